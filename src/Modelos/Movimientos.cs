namespace TransferenciasForm.Modelos
{
    /// <summary>
    /// One product line of a transfer; Numero is the transfer's number.
    /// </summary>
    public class Movimientos
    {
        public int Numero { get; set; }
        public string CodigoProducto { get; set; }
        public string Descripcion { get; set; }
        public float Cantidad { get; set; }
    }
}
