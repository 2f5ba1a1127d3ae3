using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using TransferenciasForm.Database;
using TransferenciasForm.Modelos;

namespace TransferenciasForm.Services;

internal class MovimientosService
{
    /// <summary>
    /// The movements of the transfer with that number, by product code.
    /// </summary>
    public async Task<List<Movimientos>> ListarMovimientos(int numero)
    {
        using var conn = new DatabaseContext().CreateConnection();
        var movimientos = await conn.QueryAsync<Movimientos>(
            "SELECT * FROM Movimientos WHERE Numero = @numero ORDER BY CodigoProducto", new { numero });
        return movimientos.ToList();
    }
}
