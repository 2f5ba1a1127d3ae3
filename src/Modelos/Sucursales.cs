namespace TransferenciasForm.Modelos
{
    /// <summary>
    /// A branch; transfers name it by Codigo and the history grid shows its Nombre.
    /// </summary>
    public class Sucursales
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
