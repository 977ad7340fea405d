namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Data paths of the block's own nodes: its input variables and the condition nodes that
    /// enable them.
    /// </summary>
    internal static class CxsDatapath
    {
        public static string Block(string name)
        {
            return "@main.Input." + name;
        }

        public static string BlockChild(string name)
        {
            return "@main.CC Nodes." + name;
        }
    }
}
