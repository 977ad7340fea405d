namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    /// <summary>
    /// Add functionality to CxvPropertyData but don't make public right now.
    /// </summary>
    internal interface ICxvPropertyData
    {
        bool IsUnloaded { get; }

        void Unload();
    }
}
