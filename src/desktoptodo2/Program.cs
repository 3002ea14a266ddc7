/*
 * Starts the WinForms application. It sets visual styles and text rendering, installs a handler
 * that shows an error report for UI-thread exceptions and then exits, registers DevExpress bonus
 * skins, and upgrades the configuration. It then hands the command-line arguments to a
 * single-instance application base, which creates DesktopTodo2Form as the main form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.Skins;
using DevExpress.UserSkins;
using Microsoft.VisualBasic.ApplicationServices;
using ExceptionReporting;
using Galvonix.DesktopTodo2;

namespace desktoptodo2
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The handler is attached before the application runs, so exceptions from the message
            // loop reach the report dialog.
            Application.ThreadException += Application_ThreadException;

            // Search for skin assembly.
            DevExpress.UserSkins.BonusSkins.Register();
            SkinManager.EnableFormSkins();

            ConfigUtil.UpgradeConfig();

            string[] args = Environment.GetCommandLineArgs();
            var singleInstanceController = new SingleInstanceController();

            // Because IsSingleInstance is set, a second launch does not open another window; the
            // running instance receives it instead.
            singleInstanceController.Run(args);
        }

        // Show a dialog with details about the error when the program encounters an unexpected error.
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // After the report dialog is shown, the whole application exits and does not try to
            // continue.
            var reporter = new ExceptionReporter();
            reporter.Config.TitleText = "Error Desktop Todo";
            reporter.Config.EmailReportAddress = "bugreports@todo-client.example";
            reporter.Config.ShowConfigTab = false;
            reporter.Show(e.Exception);

            Application.Exit();
        }
    }
    public class SingleInstanceController : WindowsFormsApplicationBase
    {
        public SingleInstanceController()
        {
            IsSingleInstance = true;
        }
        protected override void OnCreateMainForm()
        {
            // The base class calls this while Run is executing to get the form whose closing ends
            // the application.
            MainForm = new DesktopTodo2Form();
        }
    }

}
