using System;
using System.Configuration;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Server
{
    /// <summary>
    /// The server program: hosts the business facades as the WCF services named in its
    /// configuration until it is stopped.
    /// </summary>
    internal static class Program
    {
        private static readonly ManualResetEvent stopRequested = new ManualResetEvent(false);

        /// <summary>
        /// Each service keeps a pool thread waiting for its requests; the pool has these at hand
        /// from the start rather than adding them one by one.
        /// </summary>
        private const int MinimumPoolThreads = 150;

        /// <summary>
        /// Starts the communication services, then the application's initialization (the client
        /// waits for it through CheckInitializationStatus), and runs until Enter is pressed or
        /// Ctrl+C; when the program has no input (started in the background), until Ctrl+C or its
        /// end.
        /// </summary>
        private static int Main(string[] args)
        {
            int workerThreads, completionPortThreads;
            ThreadPool.GetMinThreads(out workerThreads, out completionPortThreads);
            ThreadPool.SetMinThreads(Math.Max(workerThreads, MinimumPoolThreads), Math.Max(completionPortThreads, MinimumPoolThreads));

            FSMServerCommunicationService communicationService = new FSMServerCommunicationService();
            communicationService.Start();

            Thread initialization = new Thread(delegate() { ApplicationShipEngineFacade.GetInstance().PerformInitializations(); });
            initialization.IsBackground = true;
            initialization.Start();

            ServicesSection services = ConfigurationManager.GetSection("system.serviceModel/services") as ServicesSection;
            string started = string.Format("ApplicationEngine server started; {0} services configured.", services == null ? 0 : services.Services.Count);
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, started);
            Console.WriteLine(started);
            Console.WriteLine("Press Enter to stop the server.");

            WaitForStop();

            communicationService.Stop();
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "ApplicationEngine server stopped.");
            Console.WriteLine("ApplicationEngine server stopped.");
            // The engine's upload threads run until the process ends.
            Environment.Exit(0);
            return 0;
        }

        private static void WaitForStop()
        {
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                stopRequested.Set();
            };

            Thread inputReader = new Thread(delegate()
            {
                // An input that is at its end from the start (the program was started without
                // one, in the background) stops nothing: then only Ctrl+C does.
                if (Console.ReadLine() != null)
                {
                    stopRequested.Set();
                }
            });
            inputReader.IsBackground = true;
            inputReader.Start();

            stopRequested.WaitOne();
        }
    }
}
