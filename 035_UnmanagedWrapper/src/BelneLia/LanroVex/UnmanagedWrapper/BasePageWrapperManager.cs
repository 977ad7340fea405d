// Stand-in for the engine's grid page helper behind the EO variable and sensitivity pages: the page's node, view range
// and data type, given as decimal strings by the page view model. The engine's tree is read through the node.
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public abstract class BasePageWrapperManager
    {
        public IHNode MainNode { get; set; }

        public string ViewRange { get; set; }

        public string DataType { get; set; }

        /// <summary>
        /// Data can be shown once the page's node is known.
        /// </summary>
        public bool IsDataReadyToRender()
        {
            return MainNode != null;
        }

        /// <summary>
        /// The value of the node at a backslash path below a node, as text; null where there is no such node.
        /// </summary>
        internal static string NodeText(IHNode node, string path)
        {
            var child = node == null ? null : node.FindNode(path);
            return child == null || child.Value == null ? null : System.Convert.ToString(child.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The child nodes of the node at a backslash path below a node; empty where there is no such node.
        /// </summary>
        internal static System.Collections.Generic.List<IHNode> Children(IHNode node, string path)
        {
            var list = new System.Collections.Generic.List<IHNode>();
            var parent = node == null ? null : (string.IsNullOrEmpty(path) ? node : node.FindNode(path));
            if (parent != null && parent.Elements != null)
            {
                foreach (IHNode child in parent.Elements)
                    list.Add(child);
            }
            return list;
        }
    }
}
