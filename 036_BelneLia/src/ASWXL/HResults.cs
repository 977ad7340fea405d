namespace BelneLia.ASWXL
{
    /// <summary>COM error codes the add-in tells apart when Excel calls fail.</summary>
    internal static class HResults
    {
        /// <summary>The RPC server is unavailable (Excel went away).</summary>
        public const int RPC_SERVER_UNAVAILABLE = unchecked((int)0x800706BA);
        /// <summary>Unknown name (the member is not there).</summary>
        public const int DISP_E_MEMBERNOTFOUND = unchecked((int)0x80020003);
    }
}
