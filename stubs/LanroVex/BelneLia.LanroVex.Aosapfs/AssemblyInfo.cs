// Stand-in for the simulation engine's model library type library (Aosapfs): its interop contracts only, no engine.
using System.Runtime.InteropServices;

[assembly: ImportedFromTypeLib("Aosapfs")]
[assembly: Guid("8080E641-57DE-497B-B834-ABCCB50A4CA2")]
