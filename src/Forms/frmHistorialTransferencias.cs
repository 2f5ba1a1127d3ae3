/*
 * Shows a read-only grid of closed transfers and opens a detail form for the chosen one. On Load,
 * CargarListadoTransferencias fetches the list into transferenciasCerradas, and only if that
 * succeeds does ConfigurarGrid build the columns, swap each branch code for a name via
 * BuscarSucursal and bind the list. Row formatting colours each row by whether FechaCierre holds a
 * date. A double-click or Enter both lead to AbrirDetallesTransferencia, which hides this form
 * while frmMovimientos is shown modally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using Serilog;
using Telerik.WinControls.UI;
using TransferenciasForm.Modelos;
using TransferenciasForm.Services;

namespace TransferenciasForm.Forms
{
    public partial class frmHistorialTransferencias : RadForm
    {
        private readonly TransferenciaService _transferenciaService;
        private readonly SucursalesService _sucursalesService;

        /// <summary>
        /// Set only by CargarListadoTransferencias; ConfigurarGrid loops over it, so it must be
        /// loaded first or that loop hits a null list.
        /// </summary>
        List<Transferencias> transferenciasCerradas;

        public frmHistorialTransferencias()
        {
            InitializeComponent();
            Log.Information("Inicializando Formulario de Historial de Transferencias");

            _transferenciaService = new TransferenciaService();
            _sucursalesService = new SucursalesService();

            // Overrides the designer's ClientSize; the group box and grid keep their designer
            // sizes.
            this.Size = new Size(1100, 550);
        }

        /// <summary>
        /// Being async void, it hands control back to the Load handler at the first pending lookup:
        /// the columns already exist by then, but rows are bound only after every name lookup has
        /// finished.
        /// </summary>
        private async void ConfigurarGrid()
        {
            // With auto-generation off, only the columns added below appear, each matched to a
            // Transferencias property by FieldName.
            gridHistorial.AutoGenerateColumns = false;
            gridHistorial.Columns.Clear();

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "Numero",
                HeaderText = "N° Transferencia",
                Width = 130,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "FechaEmision",
                HeaderText = "Fecha Emisión",
                Width = 130,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "FechaCierre",
                HeaderText = "Fecha Cierre",
                Width = 130,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "SucursalEnvia",
                HeaderText = "Envía",
                Width = 100,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "SucursalRecibe",
                HeaderText = "Recibe",
                Width = 100,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });

            // Hidden code columns keep the raw codes on each row, while the visible Envía and
            // Recibe columns show resolved names; both pairs share the same header text.
            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "CodigoEnvia",
                HeaderText = "Envía",
                Width = 100,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter,
                IsVisible = false
            });

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "CodigoRecibe",
                HeaderText = "Recibe",
                Width = 100,
                TextAlignment = ContentAlignment.MiddleCenter,
                HeaderTextAlignment = ContentAlignment.MiddleCenter,
                IsVisible = false
            });

            gridHistorial.Columns.Add(new GridViewTextBoxColumn()
            {
                FieldName = "Observacion",
                HeaderText = "Observación",
                Width = 200,
                TextAlignment = ContentAlignment.MiddleLeft,
                HeaderTextAlignment = ContentAlignment.MiddleCenter
            });

            // Lookups are awaited one after another, two per transfer, so 50 transfers mean 100
            // sequential service calls before the grid gets any rows; names are written into the
            // model objects themselves.
            foreach (var transferencia in transferenciasCerradas)
            {
                transferencia.SucursalEnvia = await BuscarSucursal(transferencia.CodigoEnvia);
                transferencia.SucursalRecibe = await BuscarSucursal(transferencia.CodigoRecibe);
            }

            gridHistorial.DataSource = transferenciasCerradas;

            gridHistorial.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Returns true only when the service returns a non-null list, and an empty list also
        /// counts as success. On null or an exception it tells the user, disposes the form and
        /// returns false so Load stops before ConfigurarGrid.
        /// </summary>
        private async Task<bool> CargarListadoTransferencias()
        {
            try
            {
                var listaTransferencias = await _transferenciaService.ListarTransferenciasCerradas();

                if (listaTransferencias == null)
                {
                    MessageBox.Show("No se encontraron transferencias.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Dispose();
                    return false;
                }

                transferenciasCerradas = listaTransferencias;

                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Ha ocurrido un error al listar las Transferencias Cerradas", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Dispose();
                return false;
            }
        }

        /// <summary>
        /// Falls back to the code itself when no branch is found or the lookup throws, so one
        /// failed lookup never stops the grid from loading; the exception is swallowed without
        /// being logged.
        /// </summary>
        private async Task<string> BuscarSucursal(string Codigo)
        {
            try
            {
                var Sucursal = await _sucursalesService.ObtenerSucursal(Codigo);

                if (Sucursal != null)
                {
                    return Sucursal.Nombre;
                }

                return Codigo;
            }
            catch
            {
                return Codigo;
            }
        }

        private void gridHistorial_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            AbrirDetallesTransferencia();
        }

        private async void frmHistorialTransferencias_Load(object sender, EventArgs e)
        {
            var result = await CargarListadoTransferencias();
            // Skips grid setup because the form was already disposed inside
            // CargarListadoTransferencias.
            if (!result) return;

            ConfigurarGrid();
        }

        /// <summary>
        /// Closed rows, those with a parsable FechaCierre, are light green, or medium sea green
        /// when selected or current. Other rows are white, except when selected or current, where
        /// local values are cleared so the theme's selection look shows.
        /// </summary>
        private void gridHistorial_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo is GridViewDataRowInfo rowInfo)
            {
                var fechaValue = rowInfo.Cells["FechaCierre"].Value;
                // Only whether the value parses matters; the parsed date is discarded. The model's
                // FechaCierre is nullable, so null marks a transfer without a closing date.
                if (fechaValue != null && fechaValue != DBNull.Value && DateTime.TryParse(fechaValue.ToString(), out _))
                {
                    e.RowElement.DrawFill = true;
                    e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;

                    if (e.RowElement.IsSelected || e.RowElement.IsCurrent)
                    {
                        e.RowElement.BackColor = Color.MediumSeaGreen;
                        e.RowElement.ForeColor = Color.Black;
                    }
                    else
                    {
                        e.RowElement.BackColor = Color.LightGreen;
                        e.RowElement.ForeColor = Color.Black;
                    }
                }
                else
                {
                    e.RowElement.DrawFill = true;
                    e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                    if (e.RowElement.IsSelected || e.RowElement.IsCurrent)
                    {
                        // Row elements are reused by the grid, so clearing the local colours and
                        // fill here keeps a white or green set for another row from sticking to
                        // this one.
                        e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                        e.RowElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                        e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
                    }
                    else
                    {
                        e.RowElement.BackColor = Color.White;
                        e.RowElement.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void frmHistorialTransferencias_FormClosed(object sender, FormClosedEventArgs e)
        {
            Log.Information("Formulario de Historial de Transferencias cerrado");
        }

        private void AbrirDetallesTransferencia()
        {
            try
            {
                // CurrentRow is null when the grid has no rows or none is current.
                if (gridHistorial.CurrentRow == null)
                {
                    MessageBox.Show("Seleccione una transferencia primero", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Passes the bound Transferencias object itself, with branch names already filled
                // in. The using disposes the detail form once ShowDialog returns.
                using var frmMovimientos = new frmMovimientos((Transferencias)gridHistorial.CurrentRow.DataBoundItem);
                // ShowDialog blocks until the detail form closes, so this form stays hidden for
                // that whole time and reappears afterwards.
                Hide();
                frmMovimientos.ShowDialog();
                Show();

            }
            catch (Exception)
            {
                MessageBox.Show("Ha ocurrido un error al mostrar los detalles de la transferencia",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridHistorial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Both flags stop the key from also reaching the grid's own Enter handling, so
                // only the detail form opens.
                e.Handled = true;
                e.SuppressKeyPress = true;
                AbrirDetallesTransferencia();
            }
        }
    }
}
