using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using TransferenciasForm.Database;
using TransferenciasForm.Modelos;

namespace TransferenciasForm.Services;

internal class TransferenciaService
{
    /// <summary>
    /// The transfers that have a close date, by number. Empty when there are none.
    /// </summary>
    public async Task<List<Transferencias>> ListarTransferenciasCerradas()
    {
        using var conn = new DatabaseContext().CreateConnection();
        var transferencias = await conn.QueryAsync<Transferencias>(
            "SELECT * FROM Transferencias WHERE FechaCierre IS NOT NULL ORDER BY Numero");
        return transferencias.ToList();
    }
}
