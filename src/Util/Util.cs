/*
 * Shared static state: connection string and logged-in user name.
 */
namespace TransferenciasForm.Util;

public static class Util
{
    public static string CnCadenaConexion;
    public static string UsuarioActual;
}
