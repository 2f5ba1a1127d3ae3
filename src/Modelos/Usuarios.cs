/*
 * Holds a user's code, name and Pasword value as strings.
 */
namespace TransferenciasForm.Modelos
{
    internal class Usuarios
    {
        public string CodUsuario { get; set; }
        public string NombreUsuario { get; set; }
        public string Pasword { get; set; }
    }
}
