namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class MmgSor
    {
        /// <summary>Whether the user set of the block is complete (1) or not (0).</summary>
        public static int MMInqUSOBlockComplete(string blockId)
        {
            return Module1.GRinqUSOBlockComplete(blockId);
        }
    }
}
