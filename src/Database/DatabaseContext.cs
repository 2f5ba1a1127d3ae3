/*
 * Builds SQL Server connections from the static connection string in Util and offers a probe that
 * opens one, runs SELECT 1 and reports success as a boolean.
 */
using System;
using Dapper;
using Microsoft.Data.SqlClient;
using System.Data;
using TransferenciasForm.Util;

namespace TransferenciasForm.Database;

class DatabaseContext
{
    public IDbConnection CreateConnection()
    {
        return new SqlConnection(Util.Util.CnCadenaConexion);
    }
    public bool TestConexion()
    {
        try
        {
            using IDbConnection conn = CreateConnection();
            conn.Open();
            conn.QueryFirstOrDefault<int>("SELECT 1");
            conn.Close();
            return true;
        }
        catch(Exception ex)
        {
            Serilog.Log.Error(ex, "Error al probar la conexión con la base de datos.");
            // Failures are logged, not thrown.
            return false;
        }
    }
}
