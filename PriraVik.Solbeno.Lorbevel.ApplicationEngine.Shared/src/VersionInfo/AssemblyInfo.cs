using System;
using System.Reflection;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo
{
    /// <summary>
    /// Version information of the running program: the attributes of its entry assembly, or of
    /// this assembly when there is none (a host that loads the program as a library).
    /// </summary>
    public static class AssemblyInfo
    {
        private static Assembly Program
        {
            get { return Assembly.GetEntryAssembly() ?? typeof(AssemblyInfo).Assembly; }
        }

        /// <summary>The product name, or the assembly name when none is set.</summary>
        public static string ProductName
        {
            get
            {
                AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyProductAttribute));
                return product != null && !string.IsNullOrEmpty(product.Product) ? product.Product : Program.GetName().Name;
            }
        }

        /// <summary>The file version, or the assembly version when none is set.</summary>
        public static string FileVersion
        {
            get
            {
                AssemblyFileVersionAttribute fileVersion = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyFileVersionAttribute));
                return fileVersion != null ? fileVersion.Version : Program.GetName().Version.ToString();
            }
        }
    }
}
