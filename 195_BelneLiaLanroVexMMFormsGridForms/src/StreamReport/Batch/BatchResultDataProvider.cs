/*
 * Builds the list of streams for a batch report by walking a flowsheet tree and yielding each
 * stream with a dotted path name and its nesting depth. It also lists the component names that are
 * allowed for the mole flow property. GetHierarchyStreamElements resolves the flowsheet at the
 * configured path and hands it to GetDescendantStreamElements. That method yields the streams of
 * one level, then recurses into each block's sub-flowsheet. CreateStreamInfo builds each stream's
 * name from the parent path. The sequence is lazy, so the tree is only read as the caller
 * enumerates it.
 */
using BelneLia.Adb;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
    internal class BatchResultDataProvider
    {
        private string AdsFlowsheetPath { get; }
        public BatchResultDataProvider(string adsFlowsheetPath)
        {
            // A null path is rejected here, so every later lookup has a path to resolve.
            AdsFlowsheetPath = adsFlowsheetPath ?? throw new ArgumentNullException(nameof(adsFlowsheetPath));
        }

        public static IEnumerable<string> GetComponents()
        {
            var components = AdbDataProvider.GetChildren(AdbDataProvider.GetSubElement(null, "ComponentList.Components")).Select(x => x.GetName()).ToList();
            var allowedComponents = StreamSummaryWrapper.GetPropertyAllowedComponents("MOLEFLOW");
            // Intersect keeps the order of the first list and drops duplicates, so each name
            // appears once, in component-list order.
            return components.Intersect(allowedComponents);
        }

        public IEnumerable<BatchStreamInfo> GetHierarchyStreamElements()
        {
            var flowsheet = AdbDataProvider.GetSubElement(null, AdsFlowsheetPath);
            return GetDescendantStreamElements(flowsheet, null, 0);
        }

        private IEnumerable<BatchStreamInfo> GetDescendantStreamElements(AccessorElement flowsheetElement, string parentPath, int hierarchyLevel)
        {
            // A null or failed element yields nothing; this ends the recursion for blocks that
            // have no sub-flowsheet.
            if (flowsheetElement is { success: true })
            {
                var streams = AdbDataProvider.GetSubElement(flowsheetElement, "Streams");
                if (streams.success)
                {
                    foreach (var stream in AdbDataProvider.GetChildren(streams))
                    {
                        yield return CreateStreamInfo(stream, parentPath, hierarchyLevel);
                    }
                }
                
                var blocks = AdbDataProvider.GetSubElement(flowsheetElement, "Blocks");
                foreach (var block in AdbDataProvider.GetChildren(blocks))
                {
                    var blockName = block.GetName();
                    // Example: parentPath "B1" with block "B2" gives "B1.B2"; at the top level the
                    // path is just "B2".
                    var thisFlowsheetPath = string.IsNullOrEmpty(parentPath) ? blockName : $"{parentPath}.{blockName}";
                    var subFlowsheet = AdbDataProvider.GetSubElement(block, "SubFlowsheets.Simulation");
                    foreach (var stream in GetDescendantStreamElements(subFlowsheet, thisFlowsheetPath, hierarchyLevel+1))
                    {
                        yield return stream;
                    }
                }
            }
        }

        private static BatchStreamInfo CreateStreamInfo(AccessorElement streamElement, string parentPath, int hierarchyLevel)
        {
            // A top-level stream "S1" keeps its bare name, while the same stream under "B1.B2"
            // becomes "B1.B2.S1".
            var streamName = string.IsNullOrEmpty(parentPath) ? streamElement.GetName() : $"{parentPath}.{streamElement.GetName()}";
            return new BatchStreamInfo(streamElement, streamName, hierarchyLevel);
        }
    }
}
