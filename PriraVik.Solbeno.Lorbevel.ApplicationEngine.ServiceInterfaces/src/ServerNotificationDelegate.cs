namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Receives the text of a notice that the server pushes to the client.
    /// </summary>
    public delegate void ServerNotificationDelegate(string notification);
}
