// Stand-in for the engine's stream summary entry points behind StreamSummaryWrapper and StreamSummaryPageWrapper (the
// native page helper stays out). What is asked of a node is read from it: its streams are the children of its
// Data\Streams node (DESCRIPTION, and Output results once run), its blocks those of Data\Blocks, its default
// component list the children of Data\Components\Comp-Lists\GLOBAL. What is asked of the engine's open document
// alone finds none here (as in Module1.Engine.cs): no property catalogue, components, substreams or user property
// sets come back, and there is no document to send a table to. Custom stream summary templates are kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class StreamSummaryWrapper
    {
        private static readonly List<KeyValuePair<CssTemplateHeaderInfo, string>> cssTemplates = new List<KeyValuePair<CssTemplateHeaderInfo, string>>();

        public static IList<StreamPropertyData> SearchProperties(string searchText, bool onlyPureComponentProperties, bool excludesPetroleumCorrelations)
        {
            return new List<StreamPropertyData>();
        }

        public static IDictionary<string, string> GetDefaultQualifiers(string engineName, string userPropertySetName)
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Null for a property the engine does not know.
        /// </summary>
        public static string GetDisplayName(string engineName) { return null; }

        public static IList<int> GetUnitRows(string engineName) { return new List<int>(); }

        public static IList<string> GetPropertyAllowedSubstreamTypes(string engineName) { return new List<string>(); }

        public static IList<string> GetPropertyAllowedPhases(string engineName) { return new List<string>(); }

        public static IList<string> GetPropertyAllowedBasis(string engineName) { return new List<string>(); }

        public static IList<string> GetPropertyAllowedComponents(string engineName) { return new List<string>(); }

        public static IList<string> GetPropertyAllowedBaseComponents(string engineName) { return new List<string>(); }

        public static bool IsPropertyAllowedTemperature(string engineName) { return false; }

        public static bool IsPropertyAllowedPressure(string engineName) { return false; }

        public static bool IsPropertyAllowedLiquidVolumeOrWeightPercent(string engineName) { return false; }

        public static bool IsAdvancedUserProperty(string engineName) { return false; }

        public static string GetAdvancedUserPropsetUnitLabel(string engineName) { return null; }

        public static IList<StreamPropertyData> GetUserPropSetsInReportOptionsM() { return new List<StreamPropertyData>(); }

        public static IList<string> GetValidSubstreams() { return new List<string>(); }

        public static string GetSubstreamType(string substream) { return null; }

        public static IList<string> GetComponentsList() { return new List<string>(); }

        public static IList<string> Get_NC_Components() { return new List<string>(); }

        public static IList<string> GetComponentGroupsList() { return new List<string>(); }

        public static IList<string> GetComponentGroupComponents(string componentGroupId) { return new List<string>(); }

        public static IList<ComponentAttributeTuple> GetComponentAttributeTuples(string substream) { return new List<ComponentAttributeTuple>(); }

        public static IList<string> GetPsdLabels(string substream, out string psdId)
        {
            psdId = null;
            return new List<string>();
        }

        public static bool HasBatchProperties() { return false; }

        /// <summary>
        /// The streams of the node, in the engine's order.
        /// </summary>
        public static IList<StreamData> GetAllAvailableStreams(IHNode node)
        {
            return BasePageWrapperManager.Children(node, @"Data\Streams")
                .Select(s => new StreamData { Name = s[null], Description = BasePageWrapperManager.NodeText(s, "DESCRIPTION") }).ToList();
        }

        /// <summary>
        /// A stream is initialized once it has results.
        /// </summary>
        public static bool IsStreamInitialized(IHNode node, string streamName)
        {
            return BasePageWrapperManager.Children(node, @"Data\Streams\" + streamName + @"\Output").Any();
        }

        /// <summary>
        /// True when a block of the node is a hierarchy with streams of its own.
        /// </summary>
        public static bool HasChildHierarchyStreams(IHNode node)
        {
            return BasePageWrapperManager.Children(node, @"Data\Blocks").Any(b => BasePageWrapperManager.Children(b, @"Data\Streams").Any());
        }

        private static IHNode GetDefaultCompList(IHNode node)
        {
            return node == null ? null : node.FindNode(@"Data\Components\Comp-Lists\GLOBAL");
        }

        private static IList<string> GetValues(IHNode node)
        {
            return BasePageWrapperManager.Children(node, null).Select(n => n[null]).ToList();
        }

        /// <summary>
        /// With no open document there is nothing to send the table to.
        /// </summary>
        public static bool SendToEngine(string tffTable) { return false; }

        /// <summary>
        /// Keeps the report's table with the node (its Input\TFF node); false when the node has none.
        /// </summary>
        public static bool SendToEngineWContext(IHNode mainNode, string tffTable)
        {
            var node = mainNode == null ? null : mainNode.FindNode(@"Input\TFF");
            if (node == null)
                return false;
            node.Value = tffTable;
            return true;
        }

        public static void NodeCacheExtraPropertiesToADS(IHNode mainNode, string tffTable)
        {
            SendToEngineWContext(mainNode, tffTable);
        }

        public static bool HasCssTemplates() { return cssTemplates.Count > 0; }

        public static string GetCssTemplateContent(CssTemplateHeaderInfo templateInfo)
        {
            return cssTemplates.Where(t => t.Key.Handle == templateInfo.Handle).Select(t => t.Value).FirstOrDefault();
        }

        /// <summary>
        /// The templates made for the node's context (its full name) or for every context (no path).
        /// </summary>
        public static IList<CssTemplateHeaderInfo> GetCssTemplates(IHNode node)
        {
            string path = node == null ? null : node[null];
            return cssTemplates.Select(t => t.Key).Where(t => string.IsNullOrEmpty(t.ContextNavPath) || t.ContextNavPath == path).ToList();
        }

        public static IList<CssTemplateHeaderInfo> GetAllCssTemplates() { return cssTemplates.Select(t => t.Key).ToList(); }

        private static void DeleteCSSTemplate(int handle) { cssTemplates.RemoveAll(t => t.Key.Handle == handle); }
    }

    public partial class StreamSummaryPageWrapper
    {
        /// <summary>
        /// The stream summary of the engine's document at a path, one list of items a stream; with no open document
        /// there is none.
        /// </summary>
        public static Dictionary<string, List<StreamTableItem>> GetStreamSummaryTable(string mainNodePath)
        {
            return new Dictionary<string, List<StreamTableItem>>();
        }
    }
}
