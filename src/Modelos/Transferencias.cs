/*
 * Plain data for one transfer. The history form binds a list of these to its grid and fills
 * SucursalEnvia and SucursalRecibe from the two codes.
 */
using System;

namespace TransferenciasForm.Modelos
{
    public class Transferencias
    {
        public int Numero { get; set; }
        public string CodigoRecibe { get; set; }
        public string CodigoEnvia { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public float TotalValor { get; set; }
        public string Observacion { get; set; }
        public int Status { get; set; }
        public int InterContable { get; set; }
        public string Usuario { get; set; }
        public int IDLote { get; set; }
        public int IDDespacho { get; set; }
        /// <summary>
        /// Null means no closing date, and the history grid then paints the row white instead of
        /// green.
        /// </summary>
        public DateTime? FechaCierre { get; set; }
        public string SucursalEnvia { get; set; }
        public string SucursalRecibe { get; set; }
    }
}
