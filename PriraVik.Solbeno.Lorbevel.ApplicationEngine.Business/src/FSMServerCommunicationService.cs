/*
 * Hosts the WCF services listed in the config section system.serviceModel/services. Start matches
 * each configured name to a class in the assembly that holds BusinessComponent, opens a
 * ServiceHost for each match and records it by name. Stop closes and removes every recorded host,
 * so it only touches hosts that Start opened.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Linq;
using System.Configuration;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business
{
    /// <summary>
    /// This class is responsible for starting and stopping of all comm services.
    /// </summary>
    public class FSMServerCommunicationService
    {
        /// <summary>
        /// Keyed by the configured service name. Add throws on a duplicate key, so calling Start
        /// twice without Stop ends in the catch and rethrow.
        /// </summary>
        private Dictionary<string, ServiceHost> _registeredServiceHosts;

        /// <summary>
        /// Constructor
        /// </summary>
        public FSMServerCommunicationService()
        {
            _registeredServiceHosts = new Dictionary<string, ServiceHost>();
        }

        /// <summary>
        /// Starts Communication Service
        /// </summary>
        public void Start()
        {
            try
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Entered FSM Server - Starting of communication services.");
                // If the section is absent, the cast yields null and the foreach throws, which the
                // catch logs and rethrows.
                var serviceItems = ConfigurationManager.GetSection("system.serviceModel/services") as ServicesSection;
                var serviceHostTypes = Assembly.GetAssembly(typeof(BusinessComponent)).GetTypes().Where(t => t.IsClass);

                foreach (ServiceElement service in serviceItems.Services)
                {
                    // Yields null when no class has that full name. For example, a config name
                    // "A.B.Svc" with no matching class is logged and skipped.
                    var serviceHostType = serviceHostTypes.SingleOrDefault(t => t.FullName == service.Name);
                    if (serviceHostType == null)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, "Configured WCF Service - " + service.Name + " does not exist.");
                    }
                    else
                    {
                        ServiceHost serviceHost = new ServiceHost(serviceHostType);
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Starting WCF Service - " + service.Name);
                        // Open runs before Add, so a host that fails to open is never recorded.
                        // Hosts opened earlier in the loop stay open and recorded.
                        serviceHost.Open();
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Started WCF Service - " + service.Name);
                        _registeredServiceHosts.Add(service.Name, serviceHost);
                    }
                }
            }
            catch (Exception faultEx)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, string.Format(faultEx.Message));
                // The rethrow keeps the original stack trace, and the closing log line below is
                // skipped.
                throw;
            }

            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Leaving FSM Server - Starting of communication services.");
        }

        /// <summary>
        /// Stops Communication Service
        /// </summary>
        public void Stop()
        {
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Entered FSM Server - Stopping of communication services.");

            try
            {
                // ToList takes a copy, so removing entries inside the loop does not break the
                // enumeration.
                foreach (var serviceHost in _registeredServiceHosts.ToList())
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Closing WCF Service - " + serviceHost.Key);
                    serviceHost.Value?.Close();
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Closed WCF Service - " + serviceHost.Key);

                    _registeredServiceHosts.Remove(serviceHost.Key);
                }
            }
            catch (Exception faultEx)
            {
                // Errors are logged at DEBUG and swallowed. Hosts after the failing one stay open
                // and stay in the dictionary.
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, string.Format(faultEx.Message));
            }

            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Leaving FSM Server - Stopping of communication services.");
        }
    }
}
