using System.Collections.Generic;
using System.Windows.Media;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.AlbeDex.UI.Infrastructure
{
    /// <summary>
    /// A node of the AlbeDex document tree, as the configuration navigator mirrors it.
    /// </summary>
    public interface IAOLNodeModel
    {
        object ID { get; }
        string Type { get; }
        IAOLNodeModel Parent { get; }
        IEnumerable<IAOLNodeModel> Children { get; }
        AOLNodeConfig NodeConfig { get; }
    }

    /// <summary>
    /// How a node shows in the navigator and which screen it opens.
    /// </summary>
    public class AOLNodeConfig
    {
        public string NodeDisplayText { get; set; }
        public string MainFactoryKey { get; set; }
        public object MainSubject { get; set; }
        public ImageSource Image { get; set; }
        public ImageSource ExpandImage { get; set; }
    }

    /// <summary>
    /// The AlbeDex document; commands are run by name and answer through the result.
    /// </summary>
    public interface IAOLDocument
    {
        void RunCommand(string commandName, AOLUtils.AOLCommandGeneralResult result);
    }

    /// <summary>
    /// Type is "refresh", "update", "add", "delete" or "modify".
    /// </summary>
    public class AOLRefreshTreeEventArgs
    {
        public string Type { get; set; }
        public object ParentNodeID { get; set; }
        public IAOLNodeModel NodeModel { get; set; }
    }

    /// <summary>
    /// Path holds the node keys from the top of the tree down; ShowScreen also opens the node's screen.
    /// </summary>
    public class AOLNavigateToNodeEventArgs
    {
        public List<string> Path { get; set; }
        public bool ShowScreen { get; set; }
    }

    public class AOLRefreshTreeEvent : CompositePresentationEvent<AOLRefreshTreeEventArgs>
    {
    }
}

namespace BelneLia.AlbeDex.UI
{
    public class AOLNavigateToNodeEvent : CompositePresentationEvent<BelneLia.AlbeDex.UI.Infrastructure.AOLNavigateToNodeEventArgs>
    {
    }
}

namespace AOLUtils
{
    public class AOLCommandGeneralResult
    {
        public object Result { get; set; }
    }

    public static class ArrayUtils
    {
        /// <summary>
        /// Releases the list: empties it and sets the reference to null.
        /// </summary>
        public static void NullAStringList(ref List<string> list)
        {
            if (list != null)
            {
                list.Clear();
            }
            list = null;
        }
    }
}
