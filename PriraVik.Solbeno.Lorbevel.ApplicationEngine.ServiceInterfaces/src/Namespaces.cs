// Namespaces that the contracts' using directives name and that hold no type the contracts use.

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

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Entities
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.BusinessEntities
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.DataTableAdapters
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ExceptionLogic
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ReportLogic
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.Translators
{
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonMail
{
}
