namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    /// <summary>
    /// Editions by product code (MMViewModel.GetProductCode), for switches over the product code.
    /// </summary>
    public static class LanroVexType
    {
        /// <summary>
        /// The physical properties (estimation) edition, which calculates but does not simulate.
        /// </summary>
        public const int Estimation = ProductCode.ASPEN_PROP;
    }
}
