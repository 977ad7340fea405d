using System.Reflection;

// DataService reads the file version for its log and its service info (Major.Minor.ServicePack.EngineeringRelease).
[assembly: AssemblyTitle("BelneLia.PME.ProcessData")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
