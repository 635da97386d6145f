/*
 * Carries message, stack, fault type and arguments across the service boundary; the service
 * interface in this document names it as its operation's fault type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [Serializable]
    public class PriraVikWcfServiceFault
    {
        public string Message { get; set; }

        public string Stack { get; set; }

        public string FaultType { get; set; }

        public object[] Args { get; set; }
    }
}
