/*
 * Plain data holder: a 64-bit DocHandle plus FileName and FilePath strings, all settable.
 */
using System;
namespace BelneLia.LanroVex.AddInContracts
{
    public class HysysCaseInfo
    {
        public Int64 DocHandle { get; set; }

        public String FileName { get; set; }

        public String FilePath { get; set; }
    }
}
