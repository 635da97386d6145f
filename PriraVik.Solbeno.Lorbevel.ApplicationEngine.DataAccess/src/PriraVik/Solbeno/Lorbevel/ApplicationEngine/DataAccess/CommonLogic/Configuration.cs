using System;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// The client's configuration as it is sent with the logon.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Configuration
    {
    }
}
