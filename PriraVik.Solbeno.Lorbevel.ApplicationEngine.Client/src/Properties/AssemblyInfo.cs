using System.Reflection;

// The product name carries the build number at characters 4 to 7, as the upgrade checks read it.
[assembly: AssemblyProduct("GSMW1350")]

// The file version's major and minor numbers are the build's first and last two digits, as a database backup's version
// (the SOFT_VERSION its migration table records) is checked against them on restore.
[assembly: AssemblyFileVersion("13.50.0.0")]
