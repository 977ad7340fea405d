/*
 * A static facade that forwards stream-report queries and commands to StreamSummaryWrapper and
 * keeps no state of its own. Methods keyed by engine name throw ArgumentNullException on a null
 * name and pass it through PrepareEngineName before the wrapper call. Methods keyed by a hierarchy
 * node throw ArgumentNullException on a null node. Many sequence results go through ToListAnyway
 * before being returned, while a few are handed back exactly as the wrapper returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    ///  reaponsible for all of data interaction between UI and physical database or algorithm
    /// </summary>
    static class WrapperProxy
    {
        /// <summary>
        /// The search result is returned as the wrapper produces it, without ToListAnyway, and
        /// searchText is not checked.
        /// </summary>
        public static IEnumerable<StreamPropertyData> SearchProperties(string searchText, bool onlyPureComponentProperties, bool excludesPetroleumCorrelations)
        {
            return StreamSummaryWrapper.SearchProperties(searchText, onlyPureComponentProperties, excludesPetroleumCorrelations);
        }

        /// <summary>
        /// Neither argument is checked; the dictionary comes straight from the wrapper.
        /// </summary>
        public static IDictionary<string, string> GetDefaultQualifiers(string engineName,string userPropertySetName)
        {
            return StreamSummaryWrapper.GetDefaultQualifiers(engineName, userPropertySetName);
        } 

        /// <summary>
        /// The null check runs before PrepareEngineName, so a null name never reaches the wrapper.
        /// </summary>
        public static bool Exists(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.ExistsPhysicalProperty(PrepareEngineName(engineName));
        }

        public static string GetDisplayName(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetDisplayName(PrepareEngineName(engineName));
        }

        /// <summary>
        /// FirstOrDefault gives the first unit row, or 0 when the wrapper reports none.
        /// </summary>
        public static int GetUnitRow(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetUnitRows(PrepareEngineName(engineName)).ToListAnyway().FirstOrDefault();
        }

        /// <summary>
        /// This method and the allowed-phase, basis, component and base-component lookups below all
        /// share the same guard, name preparation and ToListAnyway step. They differ only in the
        /// wrapper call.
        /// </summary>
        public static IEnumerable<string> GetPropertyAllowedSubstreamTypes(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetPropertyAllowedSubstreamTypes(PrepareEngineName(engineName)).ToListAnyway();
        }

        public static IEnumerable<string> GetPropertyAllowedPhases(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetPropertyAllowedPhases(PrepareEngineName(engineName)).ToListAnyway();
        }

        public static IEnumerable<string> GetPropertyAllowedBasis(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetPropertyAllowedBasis(PrepareEngineName(engineName)).ToListAnyway();
        }

        public static IEnumerable<string> GetPropertyAllowedComponents(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetPropertyAllowedComponents(PrepareEngineName(engineName)).ToListAnyway();
        }

        public static IEnumerable<string> GetPropertyAllowedBaseComponents(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.GetPropertyAllowedBaseComponents(PrepareEngineName(engineName)).ToListAnyway();
        }

        /// <summary>
        /// Maps to the wrapper's IsPropertyAllowedTemperature. The pressure and
        /// liquid-volume-or-weight-percent checks below follow the same pattern with their own
        /// wrapper calls.
        /// </summary>
        public static bool IsTemperatureAllowed(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.IsPropertyAllowedTemperature(PrepareEngineName(engineName));
        }

        public static bool IsPressureAllowed(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.IsPropertyAllowedPressure(PrepareEngineName(engineName));
        }

        public static bool IsLiquidVolumeOrWeightPercentAllowed(string engineName)
        {
            if (engineName == null)
            {
                throw new ArgumentNullException("engineName");
            }

            return StreamSummaryWrapper.IsPropertyAllowedLiquidVolumeOrWeightPercent(PrepareEngineName(engineName));
        }

        /// <summary>
        /// The name is returned unchanged. Every engine-name method routes through here, so
        /// changing the mapping here affects all of them at once.
        /// </summary>
        private static string PrepareEngineName(string engineName)
        {
            string finalPropertyEngineName = engineName;

            return finalPropertyEngineName;
        }

        /// <summary>
        /// Calls the wrapper's GetAllAvailableStreams and materializes the result with
        /// ToListAnyway.
        /// </summary>
        public static IEnumerable<StreamData> GetAvailableStreams(IHNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            return StreamSummaryWrapper.GetAllAvailableStreams(node).ToListAnyway();
        }

        /// <summary>
        /// Only the node is checked; streamName is passed through even when null.
        /// </summary>
        public static bool IsStreamInitialized(IHNode node, string streamName)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            return StreamSummaryWrapper.IsStreamInitialized(node, streamName);
        }

        public static bool HasChildHierarchyStreams(IHNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            return StreamSummaryWrapper.HasChildHierarchyStreams(node);
        }

        /// <summary>
        /// Maps to the wrapper's GetDefaultCompListComps and returns its result without
        /// ToListAnyway.
        /// </summary>
        public static IEnumerable<string> GetHierarchyComponentsList(IHNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            return StreamSummaryWrapper.GetDefaultCompListComps(node);
        }

        /// <summary>
        /// The parameterless substream and component lookups below take no guard and only apply
        /// ToListAnyway.
        /// </summary>
        public static IEnumerable<string> GetValidSubstreams()
        {
            return StreamSummaryWrapper.GetValidSubstreams().ToListAnyway();
        }

        public static string GetSubstreamType(string substream)
        {
            // substream is passed through unchecked.
            return StreamSummaryWrapper.GetSubstreamType(substream);
        }

        public static IEnumerable<string> GetComponents()
        {
            return StreamSummaryWrapper.GetComponentsList().ToListAnyway();
        }

        public static IEnumerable<string> GetNCComponents()
        {
            return StreamSummaryWrapper.Get_NC_Components().ToListAnyway();
        }

        public static IEnumerable<string> GetComponentGroups()
        {
            return StreamSummaryWrapper.GetComponentGroupsList().ToListAnyway();
        }

        public static IEnumerable<string> GetComponentGroupComponents(string componentGroupId)
        {
            // componentGroupId is passed through unchecked.
            return StreamSummaryWrapper.GetComponentGroupComponents(componentGroupId).ToListAnyway();
        }

        public static IEnumerable<ComponentAttributeTuple> GetComponentAttributeTuples(string substream)
        {
            return StreamSummaryWrapper.GetComponentAttributeTuples(substream).ToListAnyway();
        }

        public static IEnumerable<string> GetPsdLabels(string substream, out string psdId)
        {
            // psdId is assigned by the wrapper's own out parameter.
            return StreamSummaryWrapper.GetPsdLabels(substream, out psdId).ToListAnyway();
        }

        public static bool SendToEngine(string tffTable)
        {
            // Returns the wrapper's success flag for the table as is.
            return StreamSummaryWrapper.SendToEngine(tffTable);
        }

        public static bool SendToEngineWContext(IHNode mainNode, string tffTable)
        {
            // Unlike the node queries above, mainNode is not checked for null here.
            return StreamSummaryWrapper.SendToEngineWContext(mainNode, tffTable);
        }

        public static void NodeCacheExtraPropertiesToADS(IHNode mainNode, string tffTable)
        {
            // Nothing is returned, so any outcome is left to the wrapper.
            StreamSummaryWrapper.NodeCacheExtraPropertiesToADS(mainNode, tffTable);
        }

        public static bool HasBatchProperties()
        {
            return StreamSummaryWrapper.HasBatchProperties();
        }

        public static bool HasCssTemplates()
        {
            return StreamSummaryWrapper.HasCssTemplates();
        }

        public static string GetCssTemplateContent(CssTemplateHeaderInfo templateInfo)
        {
            return StreamSummaryWrapper.GetCssTemplateContent(templateInfo);
        }

        public static IList<CssTemplateHeaderInfo> GetCssTemplates(IHNode node)
        {
            // Lists templates for the given node; GetAllCssTemplates below takes no node.
            return StreamSummaryWrapper.GetCssTemplates(node).ToListAnyway();
        }

        public static IList<CssTemplateHeaderInfo> GetAllCssTemplates()
        {
            return StreamSummaryWrapper.GetAllCssTemplates().ToListAnyway();
        }

        public static void DeleteCssTemplate(CssTemplateHeaderInfo templateInfo)
        {
            StreamSummaryWrapper.DeleteCssTemplate(templateInfo);
        }

        /// <summary>
        /// Two wrapper calls. A unit label is returned only for an advanced user property; any
        /// other name gives null.
        /// </summary>
        public static string GetFixedUnitForUserProperty(string propertyEngineName)
        {
            if (StreamSummaryWrapper.IsAdvancedUserProperty(propertyEngineName))
            {
                return StreamSummaryWrapper.GetAdvancedUserPropsetUnitLabel(propertyEngineName);
            }
            return null;
        }
    }
}
