// Namespaces that the client's using directives name and that hold no type the client uses.

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Control
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Entities.BusinessObjects
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Entities.Enumerations
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntities
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Controls
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.EventArgument
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.ExceptionCommon
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo
{
}
