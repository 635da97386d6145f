// Stand-in for the messages the maker's admin service exchanges with the carrier's servers: the
// requests that carry more than one engine entity, and the reply envelope (the server's error and
// the result of the operation).
using System.Runtime.Serialization;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.AdminService.CarrierServer
{
    [DataContract(Namespace = CarrierServerClient.MessageNamespace)]
    public class CarrierReply
    {
        [DataMember] public Error Error { get; set; }
    }

    [DataContract(Name = "CarrierReplyOf{0}", Namespace = CarrierServerClient.MessageNamespace)]
    public class CarrierReply<T> : CarrierReply
    {
        [DataMember] public T Result { get; set; }
    }

    /// <summary>
    /// One file of a download or an install package.
    /// </summary>
    [DataContract(Namespace = CarrierServerClient.MessageNamespace)]
    public class PackageFile
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public byte[] Content { get; set; }
    }

    [DataContract(Namespace = CarrierServerClient.MessageNamespace)]
    public class DownloadOrder
    {
        [DataMember] public AdminDownloadRequest Request { get; set; }
        [DataMember] public bool Reconcile { get; set; }
    }

    [DataContract(Namespace = CarrierServerClient.MessageNamespace)]
    public class EulaNotice
    {
        [DataMember] public Account Account { get; set; }
        [DataMember] public EULAInfor EulaInformation { get; set; }
    }
}
