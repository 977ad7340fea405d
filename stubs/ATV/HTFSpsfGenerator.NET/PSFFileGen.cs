// Stand-in for HTFSpsfGenerator.NET.PSFFileGen: writes a temporary PSF file from a process simulator case. It needs the
// simulator, which is not here, so no file is written and GetPSF answers false.
namespace HTFSpsfGenerator.NET
{
    public class PSFFileGen
    {
        /// <summary>The PSF file last written.</summary>
        public string TempPSFFile { get; private set; }

        public bool GetPSF(ref object app, ref string caseFileName)
        {
            TempPSFFile = null;
            return false;
        }
    }
}
