/*
 * Shows the product lines of one transfer in a read-only grid. The constructor keeps the transfer
 * and puts its number and branches in the group box header. The Load handler then fetches the
 * movements through MovimientosService, builds three fixed columns and binds the list. If the
 * query fails, the error is logged and shown in a message box, and the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Serilog;
using Telerik.WinControls.UI;
using TransferenciasForm.Modelos;
using TransferenciasForm.Services;

namespace TransferenciasForm.Forms
{
    /// <summary>
    /// The movements of one transfer, opened from the history as a modal window.
    /// </summary>
    public partial class frmMovimientos : RadForm
    {
        private readonly MovimientosService _movimientosService;
        private readonly Transferencias _transferencia;

        public frmMovimientos(Transferencias transferencia)
        {
            InitializeComponent();

            _movimientosService = new MovimientosService();
            _transferencia = transferencia;

            // Replaces the header text that the designer set with this transfer's details; a null
            // transferencia throws here.
            grpMovimientos.HeaderText = $"Transferencia N° {transferencia.Numero} - Envía: {transferencia.SucursalEnvia} - Recibe: {transferencia.SucursalRecibe}";
        }

        /// <summary>
        /// Nothing awaits an async void handler, so any exception from the query or the binding has
        /// to be caught inside it.
        /// </summary>
        private async void frmMovimientos_Load(object sender, EventArgs e)
        {
            try
            {
                var movimientos = await _movimientosService.ListarMovimientos(_transferencia.Numero);

                // Without this, the grid would add a column for every Movimientos property, Numero
                // included. With it, only the three columns below appear, each bound by FieldName
                // to the property of the same name.
                gridMovimientos.AutoGenerateColumns = false;
                gridMovimientos.Columns.Clear();
                AgregarColumna("CodigoProducto", "Código", 120, ContentAlignment.MiddleCenter);
                AgregarColumna("Descripcion", "Descripción", 400, ContentAlignment.MiddleLeft);
                AgregarColumna("Cantidad", "Cantidad", 100, ContentAlignment.MiddleRight);

                gridMovimientos.DataSource = movimientos;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error al listar los movimientos de la transferencia {Numero}", _transferencia.Numero);
                MessageBox.Show("Ha ocurrido un error al listar los Movimientos de la Transferencia", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void AgregarColumna(string fieldName, string headerText, int width, ContentAlignment alineacion)
        {
            gridMovimientos.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = fieldName,
                HeaderText = headerText,
                Width = width,
                TextAlignment = alineacion,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });
        }
    }
}
