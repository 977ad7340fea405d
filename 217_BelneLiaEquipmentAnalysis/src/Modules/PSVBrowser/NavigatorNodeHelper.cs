using BelneLia.CydaRa.CxsViewModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Modules.PSVBrowser;
using BelneLia.EquipmentAnalysis.UserInterface;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DockManager;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Schema;

namespace BelneLia.EquipmentAnalysis.Modules.PSVBrowser
{
    /// <summary>
    /// Helper class for PSV Navigator nodes
    /// </summary>
    public static class NavigatorNodeHelper
    {
        #region [Properties]

        #region [node keys of above nodes]
        /// <summary>
        /// Get or set visual node path and mapped node keys
        /// </summary>
        public static Dictionary<PsvModelKey, string> PSVNodeKeyPathMap { get; set; }
        #endregion

        /// <summary>
        /// Get or set the value to indicate psv node is copied.
        /// </summary>
        public static PSVNode CopiedPRDNode { get; set; }

        /// <summary>
        /// Get or set copied tank node
        /// </summary>
        public static TankNode CopiedTankNode { get; set; }

        /// <summary>
        /// Get or set the dictionary which for caching node info.
        /// </summary>
        public static Dictionary<string, List<string>> NodesCache { get; set; }

        /// <summary>
        /// Get or set a value to indicate whether cut node.
        /// </summary>
        public static bool CutNode { get; set; }
        #endregion

        #region [Member functions]
        /// <summary>
        /// Initialize collections
        /// </summary>
        public static void InitializeCollections()
        {
            // Copy state is cleared so a paste cannot target a node from an earlier load.
            if (CopiedPRDNode != null)
            {
                CopiedPRDNode = null;
            }
            if (CopiedTankNode != null)
            {
                CopiedTankNode = null;
            }
            // Collections are reused when they exist, so existing references to them stay valid,
            // and they are created on first call; call this before nodes are initialized or
            // NodesCache is null.
            if (NodesCache == null)
            {
                NodesCache = new Dictionary<string, List<string>>();
            }
            else
            {
                NodesCache.Clear();
            }
            if (PSVNodeKeyPathMap == null)
            {
                PSVNodeKeyPathMap = new Dictionary<PsvModelKey, string>();
            }
            else
            {
                PSVNodeKeyPathMap.Clear();
            }
            // Resets cut mode along with the copied nodes, so a later paste does not act as a
            // move.
            CutNode = false;
        }
        #endregion

    }
}
