/*
 * Decides whether a stream report has any stream results to show by reading result-table flags
 * from the active case. A node of type 1 or 2 is checked through its own results table. Any other
 * node is searched as a hierarchy: first its streams, or, if it has none, its blocks. The search
 * goes down into blocks whose Data node has children.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    static class StreamReportResultsAvailableResolver
    {
        public static bool IsResultsAvailable(this StreamReportControl src)
        {
            if (src == null)
            {
                throw new ArgumentNullException("src");
            }
            if (string.IsNullOrWhiteSpace(src.MainNodePath))
            {
                return false;
            }
            var scopedCase = src.UnityContainer?.GetActiveCxsCase();
            if (scopedCase == null)
            {
                return false;
            }
            int mainNodeType = src.MainNodeType;
            if (mainNodeType == 1 ||
                mainNodeType == 2)
            {
                return scopedCase.BatchGet(src.MainNodePath + ".Stream Results" + ".Table", "value").ValueToBoolean() == true;
            }

            string mainNodePath = src.MainNodePath;
            // Only an exact, case-sensitive '.Results Summary' suffix is removed, so
            // 'Top.H1.Results Summary' becomes 'Top.H1'; any other path is searched as given.
            string path = mainNodePath.EndsWith(".Results Summary") ? mainNodePath.Substring(0, mainNodePath.Length - ".Results Summary".Length) : mainNodePath;
            return HasMaterialResultsInHierarchy(scopedCase, path);
        }

        private static bool HasMaterialResultsInHierarchy(CxsCase cc, string hierPath)
        {
            string[] list = cc.BatchGet(hierPath + ".Streams", "child_ids").ValueToStringArray();
            // When the hierarchy has streams, the answer depends on them alone and its blocks are
            // not checked.
            if (list != null && list.Length != 0)
            {
                string[] array = list;
                foreach (string item in array)
                {
                    string path = hierPath + ".Streams." + item + ".Stream Results.Table";
                    if (cc.BatchGet(path, "value").ValueToBoolean() == true)
                    {
                        return true;
                    }
                }
                return false;
            }
            string[] list2 = cc.BatchGet(hierPath + ".Blocks", "child_ids").ValueToStringArray();
            if (list2 != null)
            {
                string[] array = list2;
                foreach (string item2 in array)
                {
                    string text = hierPath + ".Blocks." + item2;
                    string path = text + ".Data";
                    // A block whose Data node has children is searched as a nested hierarchy at
                    // 'hier.Blocks.B1.Data'. If that search finds nothing, the loop moves on to
                    // the next block without checking this block's own table.
                    if (cc.BatchGet(path, "has_children").ValueToBoolean() == true)
                    {
                        if (HasMaterialResultsInHierarchy(cc, path))
                        {
                            return true;
                        }
                        continue;
                    }
                    if (cc.BatchGet(text + ".Stream Results.Table", "value").ValueToBoolean() == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
