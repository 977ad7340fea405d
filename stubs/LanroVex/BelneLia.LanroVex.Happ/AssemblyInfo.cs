// Stand-in for the Happ type library's interop assembly identity, so the suite's embedded Happ interface copies
// find their interop type here.
using System.Runtime.InteropServices;

[assembly: ImportedFromTypeLib("Happ")]
[assembly: Guid("8E567520-F9BA-11CF-90B2-0000C0A810C4")]
