/*
 * Lets engine code post a status text and queue a delegate with arguments, getting back an
 * IAsyncResult for the queued call.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Interface implemented by AECallable.
    /// </summary>
    public interface IAECallable
    {
        void SetStatusMessage(string CodeProperty);
        IAsyncResult BeginInvoke(Delegate action, params object[] param);
    }
}
