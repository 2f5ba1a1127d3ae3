/*
 * Login dialog that checks the typed user name and password through UsuariosService and reports
 * the outcome to its caller via DialogResult. A click on the login button checks that both fields
 * are filled, disables both buttons and awaits the service. It then either records the user in
 * Util.UsuarioActual and closes with OK, or shows an inline error and lets the user retry. Cancel
 * closes with DialogResult.Cancel.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using TransferenciasForm.Services;
using TransferenciasForm.Util;

namespace TransferenciasForm.Forms;

public partial class frmLogin : Telerik.WinControls.UI.RadForm
{
    private readonly UsuariosService _usuariosService;

    public frmLogin()
    {
        InitializeComponent();

        _usuariosService = new UsuariosService();

        // Ajustar el tamaño del formulario al contenido
        this.Size = new System.Drawing.Size(348, 352);
    }

    /// <summary>
    /// Event handler, so it is async void; exceptions from the await are caught inside it.
    /// </summary>
    private async void btnLogin_Click(object sender, EventArgs e)
    {
        // Only the user name is trimmed; the password is passed exactly as typed, spaces included.
        string usuario = txtUsuario.Text.Trim();
        string clave = txtClave.Text;

        // Validaciones básicas
        if (string.IsNullOrEmpty(usuario))
        {
            MostrarError("El usuario no puede estar vacío.");
            txtUsuario.Focus();
            return;
        }

        if (string.IsNullOrEmpty(clave))
        {
            MostrarError("La contraseña no puede estar vacía.");
            txtClave.Focus();
            return;
        }

        // Deshabilitar botón mientras se procesa
        btnLogin.Enabled = false;
        // Disabling both buttons stops a second click from starting another request or closing the
        // form while the await is pending.
        btnCancelar.Enabled = false;
        lblError.Visible = false;

        try
        {
            Serilog.Log.Information("Intento de inicio de sesión para el usuario: {Usuario}", usuario);
            bool credencialesValidas = await ValidarCredenciales(usuario, clave);

            if (credencialesValidas)
            {
                Serilog.Log.Information("Inicio de sesión exitoso para el usuario: {Usuario}", usuario);
                Util.Util.UsuarioActual = usuario; // Guardar el usuario actual para acceder a él en otros formularios
                this.DialogResult = DialogResult.OK; // Indicar que el login fue exitoso
                this.Close(); // Cerrar el formulario de login
            }
            else
            {
                Serilog.Log.Warning("Inicio de sesión fallido. Credenciales incorrectas para el usuario: {Usuario}", usuario);
                MostrarError("Usuario o contraseña incorrectos.");
                // Only the password is cleared, so the user name stays for the retry.
                txtClave.Clear();
                txtClave.Focus();
            }
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, "Error al intentar iniciar sesión para el usuario {Usuario}", usuario);
            MostrarError("Error de conexión al validar las credenciales.");
        }
        finally
        {
            // Habilitar botones nuevamente
            btnLogin.Enabled = true;
            // Runs on every path, including after Close on success.
            btnCancelar.Enabled = true;
        }
    }

    private async Task<bool> ValidarCredenciales(string usuarioNombre, string clave)
    {
        try
        {
            var usuario = await _usuariosService.IniciarSesion(usuarioNombre, clave);
            // A null user from the service means the credentials did not match.
            return usuario != null;

        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, "Error al validar las credenciales para el usuario {Usuario}", usuarioNombre);
            // Rethrows a generic exception so the catch in btnLogin_Click shows the connection
            // message; the original exception is only in the log.
            throw new Exception("Error al validar las credenciales. Por favor, inténtelo de nuevo más tarde.");
        }
    }

    private void MostrarError(string mensaje)
    {
        lblError.Text = mensaje;
        lblError.Visible = true;
    }

    private void btnCancelar_Click(object sender, EventArgs e)
    {
        Serilog.Log.Information("Inicio de sesión cancelado por el usuario.");
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
}
