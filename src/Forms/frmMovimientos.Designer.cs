namespace TransferenciasForm.Forms
{
    partial class frmMovimientos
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
            this.gridMovimientos = new Telerik.WinControls.UI.RadGridView();
            this.grpMovimientos = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimientos.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMovimientos)).BeginInit();
            this.grpMovimientos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMovimientos
            // 
            this.gridMovimientos.Location = new System.Drawing.Point(10, 22);
            this.gridMovimientos.MasterTemplate.AllowAddNewRow = false;
            this.gridMovimientos.MasterTemplate.AllowDragToGroup = false;
            this.gridMovimientos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridMovimientos.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridMovimientos.Name = "gridMovimientos";
            this.gridMovimientos.ReadOnly = true;
            this.gridMovimientos.Size = new System.Drawing.Size(736, 366);
            this.gridMovimientos.TabIndex = 0;
            this.gridMovimientos.ThemeName = "Fluent";
            // 
            // grpMovimientos
            // 
            this.grpMovimientos.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpMovimientos.Controls.Add(this.gridMovimientos);
            this.grpMovimientos.HeaderMargin = new System.Windows.Forms.Padding(1);
            this.grpMovimientos.HeaderText = "Movimientos de la Transferencia";
            this.grpMovimientos.Location = new System.Drawing.Point(20, 12);
            this.grpMovimientos.Name = "grpMovimientos";
            this.grpMovimientos.Size = new System.Drawing.Size(756, 400);
            this.grpMovimientos.TabIndex = 0;
            this.grpMovimientos.ThemeName = "Fluent";
            // 
            // frmMovimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 426);
            this.Controls.Add(this.grpMovimientos);
            this.Name = "frmMovimientos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movimientos de la Transferencia";
            this.ThemeName = "MaterialBlueGrey";
            this.Load += new System.EventHandler(this.frmMovimientos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimientos.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMovimientos)).EndInit();
            this.grpMovimientos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        internal Telerik.WinControls.UI.RadGridView gridMovimientos;
        internal Telerik.WinControls.UI.RadGroupBox grpMovimientos;
    }
}
