namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the pump NPSH forms name them.
    /// </summary>
    public static class AdvCollectionPropertyInputMask
    {
        public const int Integer = CxvCompositeNewInputMaskCode.Integer;
    }
}
