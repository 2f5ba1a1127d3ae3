namespace TransferenciasForm.Forms;

partial class frmLogin
{
    private System.ComponentModel.IContainer components = null;
    private Telerik.WinControls.Themes.MaterialBlueGreyTheme materialBlueGreyTheme1;
    private Telerik.WinControls.UI.RadLabel lblTitulo;
    private Telerik.WinControls.UI.RadLabel lblUsuario;
    private Telerik.WinControls.UI.RadTextBox txtUsuario;
    private Telerik.WinControls.UI.RadLabel lblClave;
    private Telerik.WinControls.UI.RadTextBox txtClave;
    private Telerik.WinControls.UI.RadButton btnLogin;
    private Telerik.WinControls.UI.RadButton btnCancelar;
    private Telerik.WinControls.UI.RadLabel lblError;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            materialBlueGreyTheme1 = new Telerik.WinControls.Themes.MaterialBlueGreyTheme();
            lblTitulo = new Telerik.WinControls.UI.RadLabel();
            lblUsuario = new Telerik.WinControls.UI.RadLabel();
            txtUsuario = new Telerik.WinControls.UI.RadTextBox();
            lblClave = new Telerik.WinControls.UI.RadLabel();
            txtClave = new Telerik.WinControls.UI.RadTextBox();
            btnLogin = new Telerik.WinControls.UI.RadButton();
            btnCancelar = new Telerik.WinControls.UI.RadButton();
            lblError = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)lblTitulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblUsuario).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUsuario).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblClave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtClave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnLogin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Location = new System.Drawing.Point(22, 20);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(174, 30);
            lblTitulo.TabIndex = 0;
            lblTitulo.Text = "INICIO DE SESIÓN";
            lblTitulo.ThemeName = "MaterialBlueGrey";
            // 
            // lblUsuario
            // 
            lblUsuario.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUsuario.Location = new System.Drawing.Point(22, 65);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new System.Drawing.Size(52, 20);
            lblUsuario.TabIndex = 1;
            lblUsuario.Text = "Usuario:";
            lblUsuario.ThemeName = "MaterialBlueGrey";
            // 
            // txtUsuario
            // 
            txtUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtUsuario.Location = new System.Drawing.Point(22, 88);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.NullText = "Ingrese su usuario";
            txtUsuario.Size = new System.Drawing.Size(306, 37);
            txtUsuario.TabIndex = 2;
            txtUsuario.ThemeName = "MaterialBlueGrey";
            // 
            // lblClave
            // 
            lblClave.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblClave.Location = new System.Drawing.Point(22, 125);
            lblClave.Name = "lblClave";
            lblClave.Size = new System.Drawing.Size(73, 20);
            lblClave.TabIndex = 3;
            lblClave.Text = "Contraseña:";
            lblClave.ThemeName = "MaterialBlueGrey";
            // 
            // txtClave
            // 
            txtClave.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtClave.Location = new System.Drawing.Point(22, 148);
            txtClave.Name = "txtClave";
            txtClave.NullText = "Ingrese su contraseña";
            txtClave.PasswordChar = '●';
            txtClave.Size = new System.Drawing.Size(306, 37);
            txtClave.TabIndex = 4;
            txtClave.ThemeName = "MaterialBlueGrey";
            // 
            // btnLogin
            // 
            btnLogin.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnLogin.Location = new System.Drawing.Point(22, 215);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(145, 36);
            btnLogin.TabIndex = 5;
            btnLogin.Text = "Ingresar";
            btnLogin.ThemeName = "MaterialBlueGrey";
            btnLogin.Click += btnLogin_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            btnCancelar.Location = new System.Drawing.Point(183, 215);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(145, 36);
            btnCancelar.TabIndex = 6;
            btnCancelar.Text = "Cerrar";
            btnCancelar.ThemeName = "MaterialBlueGrey";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // lblError
            // 
            lblError.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            lblError.ForeColor = System.Drawing.Color.Red;
            lblError.Location = new System.Drawing.Point(22, 190);
            lblError.Name = "lblError";
            lblError.Size = new System.Drawing.Size(2, 2);
            lblError.TabIndex = 7;
            lblError.ThemeName = "MaterialBlueGrey";
            lblError.Visible = false;
            // 
            // frmLogin
            // 
            AcceptButton = btnLogin;
            AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(422, 274);
            Controls.Add(lblError);
            Controls.Add(btnCancelar);
            Controls.Add(btnLogin);
            Controls.Add(txtClave);
            Controls.Add(lblClave);
            Controls.Add(txtUsuario);
            Controls.Add(lblUsuario);
            Controls.Add(lblTitulo);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Acceso al Verificador de Transferencias";
            ThemeName = "MaterialBlueGrey";
            ((System.ComponentModel.ISupportInitialize)lblTitulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblUsuario).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUsuario).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblClave).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtClave).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnLogin).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancelar).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblError).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
}
