/*
 * Drives the login, history and movements forms against a fresh SQLite file. Nearly every test
 * first calls BaseDatos.Crear, which resets the shared connection string and the data. The helpers
 * show a form, find its controls by name and click buttons in code, and the asserts check the
 * dialog result, labels and bound grid lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TransferenciasForm.Database;
using TransferenciasForm.Forms;
using TransferenciasForm.Modelos;
using Xunit;

namespace TransferenciasForm.Tests;

public class ProgramaTests
{
    [Fact]
    public void LaPruebaDeConexionFallaSinLaBaseDeDatos()
    {
        var ruta = BaseDatos.Crear();
        Assert.True(new DatabaseContext().TestConexion());

        // Appending a suffix points the connection string at a file that was never made; with
        // FailIfMissing set, the test expects the connection check to report false.
        Util.Util.CnCadenaConexion = $"Data Source={ruta}.falta;FailIfMissing=True";
        Assert.False(new DatabaseContext().TestConexion());
    }

    [Fact]
    public void CredencialesCorrectasCierranElLoginConOk()
    {
        BaseDatos.Crear();
        // Cleared first, so that the assertion below proves that this login set the user.
        Util.Util.UsuarioActual = null;
        using var login = AbrirLogin("admin", "admin123");

        Pulsar(login, "btnLogin");

        Assert.Equal(DialogResult.OK, login.DialogResult);
        Assert.Equal("admin", Util.Util.UsuarioActual);
    }

    [Theory]
    [InlineData("admin", "mala", "Usuario o contraseña incorrectos.", "")]
    [InlineData("", "admin123", "El usuario no puede estar vacío.", "admin123")]
    public void ElLoginMuestraElError(string usuario, string clave, string mensaje, string claveQueda)
    {
        BaseDatos.Crear();
        using var login = AbrirLogin(usuario, clave);

        Pulsar(login, "btnLogin");

        var lblError = Control(login, "lblError");
        Assert.True(lblError.Visible);
        Assert.Equal(mensaje, lblError.Text);
        Assert.Equal(claveQueda, Control(login, "txtClave").Text);
        // None means the form stays open for another try.
        Assert.Equal(DialogResult.None, login.DialogResult);
    }

    [Fact]
    public void CerrarCancelaElLogin()
    {
        // Clicking Cancel needs no database, so this test does not create one.
        using var login = AbrirLogin("", "");

        Pulsar(login, "btnCancelar");

        Assert.Equal(DialogResult.Cancel, login.DialogResult);
    }

    [Fact]
    public void ElHistorialListaLasCerradasConLosNombresDeSucursal()
    {
        BaseDatos.Crear();
        using var historial = new frmHistorialTransferencias();
        // Show raises Load, and the grid is read right after, so the test relies on the data being
        // bound by the time Show returns.
        historial.Show();

        var filas = (List<Transferencias>)historial.gridHistorial.DataSource;

        Assert.Equal(new[] { 1001, 1002, 1003 }, filas.Select(t => t.Numero));
        // S99 has no branch row in the data, and the expected values show that its code stays in
        // place of a name.
        Assert.Equal(new[] { "Casa Central", "Casa Central", "S99" }, filas.Select(t => t.SucursalEnvia));
        Assert.Equal(new[] { "Sucursal Norte", "Sucursal Sur", "Casa Central" }, filas.Select(t => t.SucursalRecibe));
    }

    [Fact]
    public void LosMovimientosSonLosDeLaTransferencia()
    {
        BaseDatos.Crear();
        using var movimientos = new frmMovimientos(new Transferencias { Numero = 1001, SucursalEnvia = "Casa Central", SucursalRecibe = "Sucursal Norte" });
        movimientos.Show();

        var filas = (List<Movimientos>)movimientos.gridMovimientos.DataSource;

        Assert.Equal(new[] { "P001", "P002" }, filas.Select(m => m.CodigoProducto));
        Assert.All(filas, m => Assert.Equal(1001, m.Numero));
        Assert.Contains("1001", movimientos.grpMovimientos.HeaderText);
    }

    private static frmLogin AbrirLogin(string usuario, string clave)
    {
        var login = new frmLogin();
        // The form is shown first because Button.PerformClick does nothing on a button that cannot
        // be selected, as on a hidden form.
        login.Show();
        Control(login, "txtUsuario").Text = usuario;
        Control(login, "txtClave").Text = clave;
        return login;
    }

    /// <summary>
    /// Searches nested controls too, such as those inside group boxes; Single throws when the name
    /// matches no control or more than one.
    /// </summary>
    private static Control Control(Form form, string nombre) => form.Controls.Find(nombre, true).Single();

    private static void Pulsar(Form form, string boton) => ((Button)Control(form, boton)).PerformClick();
}
