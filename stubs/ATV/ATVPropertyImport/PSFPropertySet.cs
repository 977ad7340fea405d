// Stand-in for one property set (curves at one pressure) of a PSF stream (ATVPropertyImport).
namespace ATVPropertyImport
{
    public class PSFPropertySet
    {
        public PSFFileData FileData { get; } = new PSFFileData();

        /// <summary>Whether the set is to be imported.</summary>
        public bool Import { get; set; } = true;

        /// <summary>The model stream or side (from 0) the set is imported as; -1 when ignored.</summary>
        public short ImportAs { get; set; } = -1;
    }
}
