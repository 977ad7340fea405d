/*
 * Builds CxsNodeInfo records for tree nodes from a CxsCase, with each method opening a short-lived
 * AspenCaseDataRequest for its lookups. Valve and scenario lookups return blank records or empty
 * lists rather than null. CollectUoAndStream sorts a flowsheet's streams into three static
 * collections: outlet streams per unit operation, feeds, and standalone streams. These collections
 * are replaced on every call and shared by all readers. They therefore reflect only the last path
 * collected and must be filled before they are read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BelneLia.CydaRa;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public static class CxsNodeInfoHelper
    {
        /// <summary>
        /// Keyed by upstream unit operation id, with each list holding the streams leaving that
        /// operation without repeats. All three properties are null until CollectUoAndStream runs.
        /// </summary>
        public static Dictionary<string, List<CxsNodeInfo>> uoOutletDic { get; set; }
        public static List<CxsNodeInfo> standaloneStreams { get; set; }
        public static List<CxsNodeInfo> Feeds { get; set; }        

        /// <summary>
        /// Gathering Valve node information given a path, used by Equipment Explorer tree view
        /// </summary>
        public static CxsNodeInfo GetValveNodeInfo(CxsCase currentcase, string path)
        {
            CxsNode psvNode = null;
            CxsNodeInfo valveInfo = new CxsNodeInfo();
            using (AspenCaseDataRequest aspen = new AspenCaseDataRequest())
            {
                psvNode = aspen.GetPSVSizingNode(currentcase, path);
            }

            if ((psvNode != null) && (!String.IsNullOrEmpty(psvNode.DisplayValue)))
            {
                valveInfo.id = psvNode.DisplayValue;
                valveInfo.path = psvNode.Path;
                valveInfo.type = psvNode.NodeType;
                valveInfo.isleaf = psvNode.IsLeaf;
                valveInfo.containertype = psvNode.ContainerType;

                if (psvNode.ChildNodes.Count > 0)
                {
                    for (int i = 0; i < psvNode.ChildNodes.Count; i++)
                    {                        
                        if (psvNode.ChildNodes[i].Id.Trim() == "PRD Type")
                        {
                            string prdType = psvNode.ChildNodes[i].DisplayValue.Trim();
                            valveInfo.prdType = (prdType == "0") ? ReliefDeviceType.PSV : ReliefDeviceType.BDR;
                            break;
                        }
                    }
                }
            }
            return valveInfo;
        }

        /// <summary>
        /// When "child_ids" is non-empty and its length differs from the loaded children, the tree
        /// counts as partly loaded. The record is then built from ids[index] as a leaf "Attachment"
        /// with an empty container type, and index must be below the id count or the array access
        /// throws. Otherwise index is checked against the loaded children, and an out-of-range
        /// index or an empty DisplayValue gives a blank record.
        /// </summary>
        public static CxsNodeInfo GetScenarioNodeInfo(CxsCase currentcase, string path, int index)
        {
            CxsNode cxsScenarionode = null;
            CxsNodeInfo scenarionodeinfo = new CxsNodeInfo();

            using (AspenCaseDataRequest aspen = new AspenCaseDataRequest())
            {
                cxsScenarionode = aspen.GetEmergencyScenarioNode(currentcase, path);
            }

            if ((cxsScenarionode != null) && (cxsScenarionode.ChildNodes.Count != 0))
            {
                string[] ids = CxsConverter.ValueToStringArray(currentcase.BatchGet(
                    string.Format("{0}.{1}", path, Common.hysysPSVScenarioPath), "child_ids"));

                if ((ids != null) && (ids.Count() > 0) && (ids.Count() != cxsScenarionode.ChildNodes.Count))
                {
                    // seems like that we will need to just load the IDs based on the PPC result, we should expect
                    // that the node might be "partial" loaded.
                    
                    string tmpPath = CxsPath.CombinePathAndId(string.Format("{0}.{1}", path, Common.hysysPSVScenarioPath), ids[index]);
                    scenarionodeinfo.id = ids[index];
                    scenarionodeinfo.path = tmpPath;
                    scenarionodeinfo.type = "Attachment";
                    scenarionodeinfo.isleaf = true;
                    scenarionodeinfo.containertype = "";
                }
                else
                {
                    if (index < cxsScenarionode.ChildNodes.Count)
                    {
                        CxsNode tmpNode = cxsScenarionode.ChildNodes[index];
                        if (!String.IsNullOrEmpty(tmpNode.DisplayValue))
                        {
                            scenarionodeinfo.id = tmpNode.DisplayValue;
                            scenarionodeinfo.path = tmpNode.Path;
                            scenarionodeinfo.type = tmpNode.NodeType;
                            scenarionodeinfo.isleaf = tmpNode.IsLeaf;
                            scenarionodeinfo.containertype = tmpNode.ContainerType;
                        }
                    }
                }
            }

            return scenarionodeinfo;
        }

        /// <summary>
        /// Applies the same choice as GetScenarioNodeInfo to every scenario. It builds one
        /// "Attachment" leaf per id when the counts differ, and otherwise one record per non-null
        /// loaded child, kept even with an empty DisplayValue. Returns an empty list, never null.
        /// </summary>
        public static List<CxsNodeInfo> GetScenarioNodesInfo(CxsCase currentcase, string path)
        {
            CxsNode cxsScenarionode = null;
            using (AspenCaseDataRequest aspen = new AspenCaseDataRequest())
            {
                cxsScenarionode = aspen.GetEmergencyScenarioNode(currentcase, path);
            }

            List<CxsNodeInfo> scenarionodes = new List<CxsNodeInfo>();
            if ((cxsScenarionode != null) && (cxsScenarionode.ChildNodes.Count != 0))
            {
                string[] ids = CxsConverter.ValueToStringArray(currentcase.BatchGet(
                    string.Format("{0}.{1}", path, Common.hysysPSVScenarioPath), "child_ids"));
                if ((ids != null) && (ids.Count() > 0) && (ids.Count() != cxsScenarionode.ChildNodes.Count))
                {
                    for (int i = 0; i < ids.Count(); i++)
                    {
                        // seems like that we will need to just load the IDs based on the PPC result, we should expect
                        // that the node might be "partial" loaded.
                        CxsNodeInfo scenarionodeinfo = new CxsNodeInfo();

                        string tmpPath = CxsPath.CombinePathAndId(string.Format("{0}.{1}", path, Common.hysysPSVScenarioPath), ids[i]);
                        scenarionodeinfo.id = ids[i];
                        scenarionodeinfo.path = tmpPath;
                        scenarionodeinfo.type = "Attachment";
                        scenarionodeinfo.isleaf = true;
                        scenarionodeinfo.containertype = "";

                        scenarionodes.Add(scenarionodeinfo);
                    }
                }
                else
                {
                    foreach (CxsNode tmpNode in cxsScenarionode.ChildNodes)
                    {
                        if (tmpNode != null)
                        {
                            CxsNodeInfo scenarionodeinfo = new CxsNodeInfo
                            {
                                id = tmpNode.DisplayValue,
                                path = tmpNode.Path,
                                type = tmpNode.NodeType,
                                isleaf = tmpNode.IsLeaf,
                                containertype = tmpNode.ContainerType
                            };
                            scenarionodes.Add(scenarionodeinfo);
                        }
                    }
                }
                return scenarionodes;
            }
            return scenarionodes;
        }

        /// <summary>
        /// Collecting UO and STream information so that we can join them together when wanted
        /// </summary>
        public static void CollectUoAndStream(CxsCase currentcase, string path)
        {
            uoOutletDic = new Dictionary<string, List<CxsNodeInfo>>();
            Dictionary<CxsNodeInfo, List<bool>> StreamUoPair = new Dictionary<CxsNodeInfo, List<bool>>();

            using (AspenCaseDataRequest aspen = new AspenCaseDataRequest())
            {
                foreach (var strmInfo in aspen.RetrieveStreamConnectionInfo(path, currentcase))
                {
                    bool isFeed = false;
                    bool isAttached = false;

                    CxsNodeInfo nodeinfo = strmInfo.Key;
                    StreamConnectionInfo sci = strmInfo.Value;
                    string inlet = sci.upstreamUo;
                    string outlet = sci.downstreamUo;

                    if (!string.IsNullOrEmpty(inlet) && !inlet.ToLowerInvariant().StartsWith("feeder"))
                    {
                        AddTargetToCollection(inlet, nodeinfo, uoOutletDic);
                    }
                    else
                    {
                        isFeed = true;
                    }

                    // An empty downstream id never starts with "product", so a stream with no
                    // downstream operation is not attached.
                    if (outlet.ToLowerInvariant().StartsWith("product"))
                    {
                        // product stream
                        isAttached = true;
                    }

                    // stream that waiting to end
                    if (isFeed | isAttached)
                    {
                        // Only feeds or attached streams are added here, and since the keys come
                        // from a dictionary, Add meets no repeats.
                        StreamUoPair.Add(nodeinfo, new List<bool>() { isFeed, isAttached });
                    }
                }
            }
            CollectFeedsAndUnattached(StreamUoPair);
        }

        /// <summary>
        /// True when GetSubflowsheets finds at least one column or plain sub-flowsheet among the
        /// children at Common.hysysUOPath.
        /// </summary>
        public static bool HasStandAloneSubFlowsheet(CxsCase currentcase)
        {
            bool hasSFS = false;
            string path = Common.hysysUOPath;
            using (AspenCaseDataRequest aspen = new AspenCaseDataRequest())
            {
                Dictionary<string, Dictionary<string, bool>> sfsws = aspen.GetSubflowsheets(path, currentcase);
                if (sfsws.Count > 0)
                {
                    hasSFS = true;
                }
            }
            return hasSFS;
        }

        /// <summary>
        /// Creates the operation's list on first use, and skips a stream that List.Contains already
        /// finds there.
        /// </summary>
        private static void AddTargetToCollection(string uoid, CxsNodeInfo streamInfo, Dictionary<string, List<CxsNodeInfo>> collection)
        {
            if (collection.ContainsKey(uoid))
            {
                List<CxsNodeInfo> collectionValue = collection[uoid];

                if (!collectionValue.Contains(streamInfo))
                {
                    collectionValue.Add(streamInfo);
                }

                // Update
                collection[uoid] = collectionValue;
            }
            else
            {
                List<CxsNodeInfo> newCollectionValue = new List<CxsNodeInfo>() { streamInfo };
                collection.Add(uoid, newCollectionValue);
            }
        }

        private static void AddTargetToList(CxsNode node, List<CxsNode> collection)
        {
            if (collection.Contains(node))
                return;

            collection.Add(node);
            return;
        }

        /// <summary>
        /// Rebuilds Feeds and standaloneStreams from the (isFeed, isAttached) pairs. Feed and not
        /// attached goes to Feeds, feed and attached goes to standaloneStreams, and attached but
        /// not a feed goes to neither.
        /// </summary>
        private static void CollectFeedsAndUnattached(Dictionary<CxsNodeInfo, List<bool>> source)
        {
            Feeds = new List<CxsNodeInfo>();
            standaloneStreams = new List<CxsNodeInfo>();

            foreach (var ss in source)
            {
                CxsNodeInfo info = ss.Key;
                List<bool> cmp = ss.Value;

                if (cmp[0] && !cmp[1])
                {
                    Feeds.Add(info);
                }
                else if (cmp[0] && cmp[1])
                {
                    standaloneStreams.Add(info);
                }
            }
        }
    }
}
