/*
 * Sets up daily rolling file logging and reads the connection string. If the database cannot be
 * reached, it stops; otherwise it shows the login modally and runs the history window only when
 * the login closes with OK.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Serilog;
using TransferenciasForm.Database;
using TransferenciasForm.Forms;

namespace TransferenciasForm;

static class Program
{
    [STAThread]
    static void Main()
    {
        Log.Logger = new LoggerConfiguration()
            .WriteTo.File("logs/transferencias-.log", rollingInterval: RollingInterval.Day)
            .CreateLogger();

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        Util.Util.CnCadenaConexion = ConfigurationManager.ConnectionStrings["Transferencias"].ConnectionString;

        // With no connection, the program ends before any form opens, and the log is flushed
        // first.
        if (!new DatabaseContext().TestConexion())
        {
            MessageBox.Show("No se puede conectar con la base de datos.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Log.CloseAndFlush();
            return;
        }

        using (var login = new frmLogin())
        {
            // Any other result, such as Cancel or closing the window, ends the program without
            // opening the history.
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmHistorialTransferencias());
            }
        }

        Log.CloseAndFlush();
    }
}
