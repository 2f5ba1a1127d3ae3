using System.Threading.Tasks;
using Dapper;
using TransferenciasForm.Database;
using TransferenciasForm.Modelos;

namespace TransferenciasForm.Services;

internal class UsuariosService
{
    /// <summary>
    /// Returns the user whose code and password match, or null. Database errors reach the caller.
    /// </summary>
    public async Task<Usuarios> IniciarSesion(string usuario, string clave)
    {
        using var conn = new DatabaseContext().CreateConnection();
        return await conn.QueryFirstOrDefaultAsync<Usuarios>(
            "SELECT CodUsuario, NombreUsuario, Pasword FROM Usuarios WHERE CodUsuario = @usuario AND Pasword = @clave",
            new { usuario, clave });
    }
}
