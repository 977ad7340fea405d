using System.Reflection;
// Use assembly versioning.
[assembly: AssemblyVersion("38.0.0.0")]
