/*
 * Holds one process-wide initialization flag. The static constructor creates the only instance,
 * which starts as NotInitialized. MarkAsInitialized moves it to Initialized, and no member moves
 * it back, so repeated calls leave it Initialized.
 */
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    public class ApplicationInitializationStatusHandler
    {
        private static readonly ApplicationInitializationStatusHandler instance;

        static ApplicationInitializationStatusHandler()
        {
            instance = new ApplicationInitializationStatusHandler();
        }

        private ApplicationInitializationStatusHandler()
        {
            InitializationStatus = InitializationStatus.NotInitialized;
        }

        public static ApplicationInitializationStatusHandler Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// The private setter means only the constructor and MarkAsInitialized can change the
        /// status.
        /// </summary>
        public InitializationStatus InitializationStatus { get; private set; }

        public void MarkAsInitialized()
        {
            InitializationStatus = InitializationStatus.Initialized;
        }
    }
}
