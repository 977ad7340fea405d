namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the RadFrac property correlation forms name them.
    /// </summary>
    public static class MaskCode
    {
        /// <summary>A correlation number (the controls' integer mask).</summary>
        public const int Tag = CxvCompositeNewInputMaskCode.Integer;
    }
}
