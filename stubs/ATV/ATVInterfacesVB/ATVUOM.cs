// Stand-in for the unit sets of the EDR engine's type library ATVInterfacesVB, as IATVApp.UomSet numbers them.
namespace ATVInterfacesVB
{
    public static class ATVUOM
    {
        public const short UOM_SI = 0;
        public const short UOM_ENGLISH = 1;
        public const short UOM_METRIC = 2;
        public const short UOM_ENGLISH_WITH_MM = 3;
        public const short UOM_ENGLISH_WITH_MICRONS = 4;
    }
}
