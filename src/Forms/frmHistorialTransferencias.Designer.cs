namespace TransferenciasForm.Forms
{
    partial class frmHistorialTransferencias
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.materialBlueGreyTheme1 = new Telerik.WinControls.Themes.MaterialBlueGreyTheme();
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.gridHistorial = new Telerik.WinControls.UI.RadGridView();
            this.grpTransferencias = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTransferencias)).BeginInit();
            this.grpTransferencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridHistorial
            // 
            this.gridHistorial.Location = new System.Drawing.Point(10, 22);
            this.gridHistorial.MasterTemplate.AllowAddNewRow = false;
            this.gridHistorial.MasterTemplate.AllowDragToGroup = false;
            this.gridHistorial.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridHistorial.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridHistorial.Name = "gridHistorial";
            this.gridHistorial.ReadOnly = true;
            this.gridHistorial.Size = new System.Drawing.Size(1052, 416);
            this.gridHistorial.TabIndex = 0;
            this.gridHistorial.ThemeName = "Fluent";
            this.gridHistorial.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.gridHistorial_RowFormatting);
            this.gridHistorial.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridHistorial_CellDoubleClick);
            this.gridHistorial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridHistorial_KeyDown);
            // 
            // grpTransferencias
            // 
            this.grpTransferencias.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTransferencias.Controls.Add(this.gridHistorial);
            this.grpTransferencias.HeaderMargin = new System.Windows.Forms.Padding(1);
            this.grpTransferencias.HeaderText = "Historial de Transferencias";
            this.grpTransferencias.Location = new System.Drawing.Point(20, 12);
            this.grpTransferencias.Name = "grpTransferencias";
            this.grpTransferencias.Size = new System.Drawing.Size(1076, 453);
            this.grpTransferencias.TabIndex = 2;
            this.grpTransferencias.Text = "Historial de Transferencias";
            this.grpTransferencias.ThemeName = "Fluent";
            // 
            // frmHistorialTransferencias
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1259, 388);
            this.Controls.Add(this.grpTransferencias);
            this.Name = "frmHistorialTransferencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historial de Transferencias";
            this.ThemeName = "MaterialBlueGrey";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHistorialTransferencias_FormClosed);
            this.Load += new System.EventHandler(this.frmHistorialTransferencias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTransferencias)).EndInit();
            this.grpTransferencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.Themes.MaterialBlueGreyTheme materialBlueGreyTheme1;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        internal Telerik.WinControls.UI.RadGridView gridHistorial;
        internal Telerik.WinControls.UI.RadGroupBox grpTransferencias;
    }
}
