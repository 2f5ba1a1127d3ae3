using System;
using System.IO;
using Dapper;
using TransferenciasForm.Database;
using Xunit;

// The program keeps its connection string and signed-in user in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TransferenciasForm.Tests;

static class BaseDatos
{
    /// <summary>
    /// Makes a new SQLite file from schema.sql and the demo data, and points the program at it.
    /// </summary>
    public static string Crear()
    {
        var ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        Util.Util.CnCadenaConexion = $"Data Source={ruta}";
        using var conn = new DatabaseContext().CreateConnection();
        conn.Execute(File.ReadAllText(Archivo("schema.sql")) + File.ReadAllText(Archivo("demo.sql")));
        Util.Util.CnCadenaConexion = $"Data Source={ruta};FailIfMissing=True";
        return ruta;
    }

    private static string Archivo(string nombre) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, nombre);
}
