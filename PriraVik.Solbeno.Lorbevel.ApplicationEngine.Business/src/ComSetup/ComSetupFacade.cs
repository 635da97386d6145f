/*
 * WCF service facade that reads and writes communication settings: connection type, proxy mode and
 * address, proxy credentials and the NTLM domain. Each public method converts between the
 * service-contract enums and the comm library's enums, then calls one shared ICommConfig instance,
 * mostly inside the base class's FacadeTryCatch wrappers. Unrecognised enum values are never
 * passed through. Getters map them to a default or NONE, and setters return without writing
 * anything.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.ShipEngine.CommApi;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ComSetup
{
    /// <summary>
    /// With a single instance context, every client call goes through this one object and therefore
    /// shares the same commConfig.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ComSetupFacade : BusinessComponent, ServiceInterfaces.IComSettings
    {
        /// <summary>
        /// Set once in the constructor. It stays null if CommConfig construction fails, and every
        /// later call then dereferences null inside its try block or wrapper.
        /// </summary>
        private ICommConfig commConfig = null;

        public ComSetupFacade() : base(new DBTransactionContext())
        {
            try
            {
                commConfig = new CommConfig();
            }
            catch (System.Exception ex)
            {
                // The failure is logged rather than thrown, so the service host can still create
                // the facade.
                Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.ERROR, ex.ToString());
                commConfig = null;
            }
        }

        public ServiceInterfaces.ConnectionType GetCommunicationType()
        {
            try
            {
                EnumConnectionTypes connectionType = commConfig.GetConnectionType();

                // Starts at the enum's default value, so any library connection type other than
                // DEMO or PRODUCTION is returned as that default.
                ServiceInterfaces.ConnectionType retConnType = default(ServiceInterfaces.ConnectionType);
                switch (connectionType)
                {
                    case EnumConnectionTypes.DEMO:
                        retConnType = ServiceInterfaces.ConnectionType.DEMO;
                        break;
                    case EnumConnectionTypes.PRODUCTION:
                        retConnType = ServiceInterfaces.ConnectionType.PRODUCTION;
                        break;
                    default:
                        break;
                }

                return retConnType;
            }
            catch (System.Exception ex)
            {
                // Errors are passed to ProcessException with the enum default as the fallback,
                // rather than being thrown directly from here.
                return ProcessException<ServiceInterfaces.ConnectionType>(default(ServiceInterfaces.ConnectionType), ex);
            }
        }

        public void SetCommunicationType(ServiceInterfaces.ConnectionType connectionType)
        {
            FacadeTryCatch(delegate()
            {
                EnumConnectionTypes enumConnectionType;
                // A value other than DEMO or PRODUCTION leaves enumConnectionType unassigned, so
                // the default branch must return before the setter call.
                switch (connectionType)
                {
                    case ServiceInterfaces.ConnectionType.DEMO:
                        enumConnectionType = EnumConnectionTypes.DEMO;
                        break;
                    case ServiceInterfaces.ConnectionType.PRODUCTION:
                        enumConnectionType = EnumConnectionTypes.PRODUCTION;
                        break;
                    default:
                        return;
                }

                commConfig.SetConnectionType(enumConnectionType);
                return;
            });
        }

        public ProxyModeResponse GetProxyInfo()
        {
            ProxyModeResponse proxyModeResp = new ProxyModeResponse();
            ProxyMode proxyMode = ProxyMode.NONE;
            try
            {
                // The initial NO_PROXY is only a value for the ref argument. GetProxyInfo
                // overwrites it with the stored mode and returns the proxy name separately.
                EnumTCProxyModes comProxyMode = EnumTCProxyModes.NO_PROXY;
                string proxyName = commConfig.GetProxyInfo(ref comProxyMode);
                switch (comProxyMode)
                {
                    case EnumTCProxyModes.NO_PROXY:
                        proxyMode = ProxyMode.NO_PROXY;
                        break;
                    case EnumTCProxyModes.PROXY_IE_CONFIG:
                        proxyMode = ProxyMode.PROXY_IE_CONFIG;
                        break;
                    case EnumTCProxyModes.PROXY_SPECIFIED:
                        proxyMode = ProxyMode.PROXY_SPECIFIED;
                        break;
                    case EnumTCProxyModes.USE_AUTO_PROXY:
                        proxyMode = ProxyMode.USE_AUTO_PROXY;
                        break;
                    default:
                        proxyMode = ProxyMode.NONE;
                        break;
                }

                proxyModeResp.proxyMode = proxyMode;
                proxyModeResp.proxyName = proxyName;
                return proxyModeResp;
            }
            catch (System.Exception ex)
            {
                proxyMode = ProxyMode.NONE;
                ProcessExceptionS(string.Empty, ex);
                // Unlike GetCommunicationType, this method rethrows after ProcessExceptionS, so
                // callers see the exception instead of a fallback response.
                throw ex;
            }
        }

        public void SetProxyInfo(ServiceInterfaces.ProxyMode proxyMode, string proxyName, int proxyPort, Boolean detectBrowserSettings)
        {
            FacadeTryCatch(delegate()
            {
                EnumTCProxyModes comProxyMode;
                // NO_PROXY and USE_AUTO_PROXY clear the name and set the port to 0 before saving.
                // IE config and specified mode keep the values as given. Any other mode returns
                // without saving anything.
                switch (proxyMode)
                {
                    case ServiceInterfaces.ProxyMode.NO_PROXY:
                        comProxyMode = EnumTCProxyModes.NO_PROXY;
                        proxyName = null;
                        proxyPort = 0;
                        break;
                    case ServiceInterfaces.ProxyMode.PROXY_IE_CONFIG:
                        comProxyMode = EnumTCProxyModes.PROXY_IE_CONFIG;
                        break;
                    case ServiceInterfaces.ProxyMode.PROXY_SPECIFIED:
                        comProxyMode = EnumTCProxyModes.PROXY_SPECIFIED;
                        break;
                    case ServiceInterfaces.ProxyMode.USE_AUTO_PROXY:
                        comProxyMode = EnumTCProxyModes.USE_AUTO_PROXY;
                        proxyName = null;
                        proxyPort = 0;
                        break;
                    default:
                        return;
                }

                commConfig.SetProxyInfo(comProxyMode, proxyName, proxyPort, detectBrowserSettings);
                return;
            });
        }

        public void SetProxyUser(string userId)
        {
            FacadeTryCatch(delegate()
            {
                // A null or empty user id is stored as an empty string, so the setter never
                // receives null.
                if (string.IsNullOrEmpty(userId))
                {
                    commConfig.SetTcProxyUserId(string.Empty);
                    return;
                }

                commConfig.SetTcProxyUserId(userId);
                return;
            });
        }

        public void SetProxyPassword(string password)
        {
            FacadeTryCatch(delegate()
            {
                // A null password is stored as an empty string, the same rule SetProxyUser
                // applies.
                commConfig.SetTcProxyPassword(password ?? string.Empty);
                return;
            });
        }

        public string GetProxyUser()
        {
            return FacadeTryCatchString(string.Empty, delegate()
            {
                // A null stored user id comes back as empty. The wrapper also returns empty if the
                // call fails.
                return commConfig.GetTcProxyUserId() ?? string.Empty;
            });
        }

        public string GetProxyPassword()
        {
            return FacadeTryCatchString(string.Empty, delegate()
            {
                // The stored password is never returned. Callers only get a fixed mask when one is
                // set, or empty when none is, which is enough to show whether a password exists.
                return (commConfig.IsTcProxyPasswordSet() ? "xxxxxxxxxx" : string.Empty);
            });
        }

        public void SetNtlmDomain(string domain)
        {
            FacadeTryCatch(delegate()
            {
                // The domain goes to the setter as given, so null is allowed;
                // SetNtlmDomainAdvanced relies on this to clear the domain.
                commConfig.SetTcProxyNTLMDomain(domain);
                return;
            });
        }

        public void SetNtlmDomainAdvanced(ServiceInterfaces.ProxyMode proxyMode, Boolean detect)
        {
            // When detect is false, nothing is written and any previously stored domain stays in
            // place.
            if (detect)
            {
                switch (proxyMode)
                {
                    case ServiceInterfaces.ProxyMode.PROXY_IE_CONFIG:
                    case ServiceInterfaces.ProxyMode.PROXY_SPECIFIED:
                    case ServiceInterfaces.ProxyMode.USE_AUTO_PROXY:
                        {
                            string domain = System.Environment.GetEnvironmentVariable("USERDOMAIN");
                            string computerName = System.Environment.GetEnvironmentVariable("COMPUTERNAME");
                            // If USERDOMAIN matches COMPUTERNAME, the account is local to the
                            // machine rather than a domain account, so no domain is stored. For
                            // example, USERDOMAIN "CORP" with COMPUTERNAME "PC1" stores "CORP",
                            // while "PC1" with "PC1" stores null.
                            if (string.IsNullOrEmpty(domain) || string.IsNullOrEmpty(computerName) || domain.Equals(computerName))
                            {
                                domain = null;
                            }

                            // This goes through SetNtlmDomain so the write gets its FacadeTryCatch
                            // handling, because this method has no wrapper of its own.
                            SetNtlmDomain(domain);
                            break;
                        }

                    default:
                        {
                            // NO_PROXY and any unrecognised mode clear the domain by storing null.
                            SetNtlmDomain(null);
                            break;
                        }
                }
            }
        }
    }
}
