// Stand-in for the shipping engine: the namespaces the callers import without naming a type of them
// (settings, the JSON request/response layer, internal errors, shipping sub-entities). Each holds one
// internal marker so that the namespace exists in the assembly.
namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade.SharedSettings
{
    internal static class NamespaceMarker { }
}

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade.RequestResponse_SEJSONv1_9
{
    internal static class NamespaceMarker { }
}

namespace PriraVik.Solbeno.ShipEngine.Entities.Shipping.G
{
    internal static class NamespaceMarker { }
}
