namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public partial class EDRMaterialViewModel
    {
        /// <summary>
        /// Material catalog entries that callers test a material id against (the copper tube materials
        /// whose model default is always written, BuildMaterialHelper of the Teams views).
        /// </summary>
        public enum MatCatValues
        {
            ASTMEXT7BSCopper,
            ASTMB33309319ASCCBTCu,
            ASTMEXT8051e20h55,
        }
    }
}
