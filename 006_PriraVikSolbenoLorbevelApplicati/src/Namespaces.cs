// Namespaces that the contracts' using directives name and that hold no type of this assembly yet.

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Model
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ExceptionLogic
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.ETDocumentLookup
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.LicenseEngine
{
}

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shared
{
}

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shared.Transaction
{
}
