// Namespaces that the pages' using directives name and that hold no type the pages use.

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Containers
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Resource
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.ErrorHandling
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.SetupParameters
{
}
