/*
 * Reads a CxsCase tree for an explorer view. It sorts the children of a unit-operation path into
 * sub-flowsheets, lists material streams with a flag taken from their upstream and downstream unit
 * operations, turns child nodes into CxsNodeInfo records, and pairs each stream with its first
 * upstream and downstream operation. BatchGet and GetChildPaths query by string path, while
 * GetNodeByPath resolves the same path from TopNode into CxsNode objects. The dictionary from
 * GetSubflowsheets feeds GetSubFlowsheetStreams, whose iscolumn argument picks the column or plain
 * Streams path. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;
using System.IO;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class AspenCaseDataRequest : IDisposable
    {
        public void Dispose()
        {
            this.Dispose(true);
        }
        protected void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Retrieve list of sub-flowsheet names and indicator of whether dere is column
        /// </summary>
        public Dictionary<string, Dictionary<string, bool>> GetSubflowsheets(string datapath, CxsCase currentcase)
        {
            Dictionary<string, Dictionary<string, bool>> subflowsheets = new Dictionary<string, Dictionary<string, bool>>();

            string[] childpaths = currentcase.GetChildPaths(datapath);
            if (childpaths != null)
            {
                foreach (string n in childpaths)
                {
                    string sfType = CxsConverter.ValueToString(currentcase.BatchGet(n, "type"));

                    if (Common.PSVColFlowshtTypeList.Contains(sfType))
                    {
                        string sfName = CxsPath.LeafId(n).Trim();
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        dic.Add(n, true);
                        subflowsheets.Add(sfName, dic);
                    }
                    if (Common.PSVFlowshtTypeList.Contains(sfType))
                    {
                        string sfName = CxsPath.LeafId(n).Trim();
                        Dictionary<string, bool> dic = new Dictionary<string, bool>();
                        dic.Add(n, false);
                        subflowsheets.Add(sfName, dic);
                    }
                }
            }

            return subflowsheets;
        }

        /// <summary>
        /// Retrieve list of stream names from a given flowsheet or sub-flowsheet
        /// </summary>
        public Dictionary<string, bool> GetFlowsheetStreams(string datapath, CxsCase currentcase)
        {
            Dictionary<string, bool> streams = new Dictionary<string, bool>();

            string[] streamPaths = currentcase.GetChildPaths(datapath);
            string[] childrenPath;

            foreach (string p in streamPaths)
            {
                if (CxsConverter.ValueToString(currentcase.BatchGet(p, "type")) == Common.hysysMaterialStream)
                {
                    bool hasAttached = false;

                    childrenPath = currentcase.GetChildPaths(string.Format("{0}.{1}", p, Common.hysysInlet));
                    if (childrenPath.Count() == 0)
                    {
                        hasAttached = true;
                    }
                    if (childrenPath.Count() == 1)
                    {
                        string tmpuoName = CxsConverter.ValueToString(currentcase.BatchGet(childrenPath[0], "display_name"));
                        if ((!string.IsNullOrEmpty(tmpuoName)) && (tmpuoName.ToLower().StartsWith("feederblock")))
                        {
                            // Example: with upstream "FeederBlock 1", downstream ["Pump"] gives
                            // true, ["ProductBlock 2"] gives false, and no downstream operation at
                            // all gives false.
                            string[] childrenPath2 = currentcase.GetChildPaths(string.Format("{0}.{1}", p, Common.hysysOutlet));
                            if (childrenPath2.Count() > 1)
                            {
                                hasAttached = true;
                            }
                            else if (childrenPath2.Count() == 1)
                            {
                                tmpuoName = CxsConverter.ValueToString(currentcase.BatchGet(childrenPath2[0], "display_name"));
                                if ((!string.IsNullOrEmpty(tmpuoName)) && (tmpuoName.ToLower().StartsWith("productblock") == false))
                                {
                                    hasAttached = true;
                                }
                            }
                        }
                    }

                    streams.Add(CxsPath.LeafId(p), hasAttached);
                }
            }

            return streams;
        }

        /// <summary>
        /// Retrieve list of sub-flowsheet streams
        /// </summary>
        public Dictionary<string, bool> GetSubFlowsheetStreams(string spath, bool iscolumn, CxsCase currentcase)
        {
            Dictionary<string, bool> subflowsheetstreams = new Dictionary<string, bool>();

            string streamPath = string.Empty;
            if (iscolumn)
            {
                streamPath = string.Format("{0}.My SubFlowsheet.Streams", spath);
            }
            else
            {
                streamPath = string.Format("{0}.Streams", spath);
            }

            subflowsheetstreams = GetFlowsheetStreams(streamPath, currentcase);
            return subflowsheetstreams;
        }

        /// <summary>
        /// Resolution starts at TopNode, so a leading "top." in any case is stripped first:
        /// "TOP.appModel.X" becomes "appModel.X" and keeps the rest's case. Returns null when the
        /// case has no TopNode.
        /// </summary>
        private CxsNode GetNodeByPath(string datapath, CxsCase currentcase)
        {
            if (datapath.ToLowerInvariant().StartsWith("top."))
            {
                datapath = datapath.Substring(4);
            }

            CxsNode cxsnode = currentcase.TopNode;
            if (cxsnode != null)
            {
                return cxsnode.ResolveNode(datapath);
            }
            return null;
        }

        /// <summary>
        /// Null means the path did not resolve, and BuildNodeInfo passes that null on. An empty
        /// list means the node resolved but has no children.
        /// </summary>
        private List<CxsNode> GetChildren(string datapath, CxsCase currentcase)
        {
            CxsNode cxsnode = GetNodeByPath(datapath, currentcase);

            if (cxsnode != null)
                return cxsnode.ChildNodes.ToList();

            return null;
        }

        /// <summary>
        /// Building tree node's info without updating CxsCase
        /// </summary>
        public List<CxsNodeInfo> BuildNodeInfo(string datapath, CxsCase currentcase)
        {
            List<CxsNode> childrennode = GetChildren(datapath, currentcase);
            if (childrennode == null) return null;

            List<CxsNodeInfo> nodeinfos = new List<CxsNodeInfo>();
            if (childrennode.Count == 0)
            {
                return nodeinfos;
            }
            string[] ids = CxsConverter.ValueToStringArray(currentcase.BatchGet(datapath, "child_ids"));
            if ((ids != null) && (ids.Count() > 0) && (ids.Count() != childrennode.Count))
            {
                for (int index = 0; index < ids.Count(); index++)
                {
                    string childPath = CxsPath.CombinePathAndId(datapath, ids[index]);
                    // In this branch isleaf is fixed to true for every id, whatever the id's real
                    // kind.
                    CxsNodeInfo node = new CxsNodeInfo
                    {
                        isleaf = true,
                        path = childPath,
                        id = ids[index],
                        type = GetChildDataType(currentcase, childPath),
                        containertype = GetChildContainerType(currentcase,childPath)
                    };
                    nodeinfos.Add(node);
                }
            }
            else
            {
                foreach (CxsNode child in childrennode.OrderBy(x=>x.Id))
                {
                    CxsNodeInfo node = new CxsNodeInfo
                    {
                        isleaf = child.IsLeaf, 
                        path = child.Path, 
                        type = child.NodeType, 
                        id = child.Id,
                        containertype = child.ContainerType
                    };
                    nodeinfos.Add(node);
                }
            }

            return nodeinfos;
        }

        /// <summary>
        /// Returns an empty dictionary, not null, for an unresolved path. Each child whose NodeType
        /// matches Common.hysysMaterialStream, ignoring case, is keyed by a new CxsNodeInfo copy of
        /// its fields. It is paired with the Id of the first child under its Common.hysysInlet and
        /// Common.hysysOutlet nodes. Further operations are ignored, and a missing side is stored
        /// as an empty string.
        /// </summary>
        public Dictionary<CxsNodeInfo, StreamConnectionInfo> RetrieveStreamConnectionInfo(string datapath, CxsCase currentcase)
        {
            List<CxsNode> childrennode = GetChildren(datapath, currentcase);
            Dictionary<CxsNodeInfo, StreamConnectionInfo> relationinfos = new Dictionary<CxsNodeInfo, StreamConnectionInfo>();
            if (childrennode != null)
            {
                // Collection the ones that are connected from an Unit-Operation downstream
                foreach (CxsNode child in childrennode)
                {
                    if (string.Compare(Common.hysysMaterialStream, child.NodeType, true) == 0)
                    {
                        CxsNodeInfo nodeinfo = new CxsNodeInfo();
                        nodeinfo.path = child.Path;
                        nodeinfo.isleaf = child.IsLeaf;
                        nodeinfo.type = child.NodeType;
                        nodeinfo.id = child.Id;
                        nodeinfo.containertype = child.ContainerType;

                        // get inlet unit operation object
                        StreamConnectionInfo relationInfo;
                        CxsNode cxsnode;
                        CxsNode streamInletNode = child.ResolveNode(Common.hysysInlet);
                        if ((streamInletNode != null) && streamInletNode.HasChildren)
                        {
                            CxsNode tmpNode = streamInletNode.ChildNodes[0];
                            relationInfo.upstreamUo = tmpNode.Id;
                        }
                        else
                        {
                            relationInfo.upstreamUo = string.Empty;
                        }

                        // get outlet unit operation object
                        cxsnode = child.ResolveNode(Common.hysysOutlet);
                        if ((cxsnode != null) && cxsnode.HasChildren)
                        {
                            CxsNode tmpNode = cxsnode.ChildNodes[0];
                            relationInfo.downstreamUo = tmpNode.Id;
                        }
                        else
                        {
                            relationInfo.downstreamUo = string.Empty;
                        }

                        // The check uses CxsNodeInfo's own equality, so among keys that compare
                        // equal, the first stream's connections are kept.
                        if (!relationinfos.ContainsKey(nodeinfo))
                        {
                            relationinfos.Add(nodeinfo, relationInfo);
                        }
                    }
                }
            }

            return relationinfos;
        }

        /// <summary>
        /// Resolves the Common.hysysPSVPath child under the node at path, and returns null when
        /// path itself does not resolve.
        /// </summary>
        public CxsNode GetPSVSizingNode(CxsCase currentcase, string path)
        {
            CxsNode cxsnode = GetNodeByPath(path, currentcase);
            if (cxsnode == null) return null;

            return cxsnode.ResolveNode(Common.hysysPSVPath);
        }

        /// <summary>
        /// Same lookup as GetPSVSizingNode, for the Common.hysysPSVScenarioPath child.
        /// </summary>
        public CxsNode GetEmergencyScenarioNode(CxsCase currentcase, string path)
        {
            CxsNode cxsnode = GetNodeByPath(path, currentcase);
            if (cxsnode == null) return null;

            return cxsnode.ResolveNode(Common.hysysPSVScenarioPath);
        }

        /// <summary>
        /// Turns a null "type" attribute into an empty string so BuildNodeInfo never stores null
        /// here; GetChildContainerType does the same for "container_type".
        /// </summary>
        private string GetChildDataType(CxsCase currentcase, string path)
        {
            object obj = currentcase.BatchGet(path, "type");
            if (obj != null)
            {
                return CxsConverter.ValueToString(obj);
            }
            return string.Empty;
        }

        private string GetChildContainerType(CxsCase currentcase, string path)
        {
            object obj = currentcase.BatchGet(path, "container_type");

            if (obj != null)
            {
                return CxsConverter.ValueToString(obj);
            }
            return string.Empty;
        }
    }
}
