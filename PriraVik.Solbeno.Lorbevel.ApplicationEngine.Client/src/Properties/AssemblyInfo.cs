using System.Reflection;

// The product name carries the build number at characters 4 to 7, as the upgrade checks read it.
[assembly: AssemblyProduct("GSMW1350")]
