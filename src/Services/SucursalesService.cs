/*
 * Looks up one branch by its code over a connection opened for this call and disposed when it
 * returns; a code with no matching row gives null.
 */
using System.Threading.Tasks;
using Dapper;
using TransferenciasForm.Database;
using TransferenciasForm.Modelos;

namespace TransferenciasForm.Services;

internal class SucursalesService
{
    /// <summary>
    /// The branch with that code, or null.
    /// </summary>
    public async Task<Sucursales> ObtenerSucursal(string codigo)
    {
        using var conn = new DatabaseContext().CreateConnection();
        return await conn.QueryFirstOrDefaultAsync<Sucursales>(
            "SELECT Codigo, Nombre FROM Sucursales WHERE Codigo = @codigo", new { codigo });
    }
}
