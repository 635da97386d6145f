// Namespaces that the PrintLabelClient sources import and that hold none of the types they use.
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Service.Shipping { }
namespace PriraVik.Solbeno.Lorbevel.Domain.Utils { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.HttpPolicyGateway { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Factories { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.LinqHelper { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Common { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Integration.Common { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Integration.Common.Contracts.EouAndStaging { }
namespace PriraVik.Solbeno.ApplicationEngine.Shared.Enums { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Extension.GlobalPosting { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.P { }
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ClerkDataSetTableAdapters { }
