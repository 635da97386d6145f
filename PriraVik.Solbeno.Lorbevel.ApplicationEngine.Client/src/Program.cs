using System;
using System.Reflection;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client
{
    /// <summary>
    /// The client program: shows the splash and the log-on dialog, then the shell for the user
    /// logged on, and again after a logout or a lost connection for as long as the controller
    /// allows a new log-on.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// args[0], when given, names the ApplicationCommand that the shell starts with; else the
        /// shipping screen.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            ApplicationCommand startUpCommand = ApplicationCommand.Ship;
            if (args.Length > 0 && !DataAccess.CommonLogic.Utils.TryParseEnum<ApplicationCommand>(args[0], out startUpCommand))
            {
                Console.Error.WriteLine("Unknown start command: " + args[0]);
                return 2;
            }

            Controller controller = Controller.GetInstance();
            controller.ServerIPAddress = new Uri(ServiceChannel.ServerAddress).Host;
            AppDomain.CurrentDomain.UnhandledException += controller.HandleApplicationException;
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "Client started, server at " + ServiceChannel.ServerAddress);

            do
            {
                SplashForm splashForm = new SplashForm();
                splashForm.Show();
                splashForm.Refresh();

                bool loggedOn;
                using (LoginForm loginForm = new LoginForm(controller))
                {
                    loggedOn = loginForm.ShowDialog(splashForm) == DialogResult.OK;
                }
                if (!loggedOn)
                {
                    splashForm.Close();
                    break;
                }

                // The shell closes the splash once it shows itself; where the shell's Load finds
                // itself visible already (Mono) the splash closes when the shell has been shown.
                ShellForm shellForm = new ShellForm(startUpCommand, controller, splashForm);
                shellForm.FormLoaded += delegate { if (!splashForm.IsDisposed) splashForm.Close(); };
                Application.ThreadException += shellForm.HandleApplicationUIException;
                try
                {
                    Application.Run(shellForm);
                }
                finally
                {
                    Application.ThreadException -= shellForm.HandleApplicationUIException;
                }
            }
            while (controller.CanReLogOn);

            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "Client stopped.");
            return 0;
        }
    }
}
