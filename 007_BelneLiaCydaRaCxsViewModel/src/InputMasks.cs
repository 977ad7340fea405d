namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks given to GetUserInputEventArgs.InputMask; the values match CreateNewInputMask.
    /// </summary>
    public static class InputMasks
    {
        /// <summary>
        /// A new global object id (the default mask for new items).
        /// </summary>
        public const int GlobalId = 2;
    }
}
