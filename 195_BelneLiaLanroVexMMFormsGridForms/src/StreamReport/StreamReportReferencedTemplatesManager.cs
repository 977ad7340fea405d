/*
 * Reads and writes the stream-report settings stored on flowsheet nodes, and records which paths
 * and user-defined report templates those settings reference. Each report node path maps to an
 * SSXML node in the active case. Blocks and streams keep it under their own Input, and a Results
 * Summary keeps it under the owning hierarchy's EO VarGrid input. GetSSXMLSettings and
 * SaveSSXMLSettings convert between that stored XML string and an SSXMLSettings object.
 * SaveReferencedTemplates walks the known stream, block and hierarchy paths, reads their settings,
 * and saves the paths and matching user-defined templates into StreamReportSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Unity;
using BelneLia.Adb;
using BelneLia.Adb.AdsAccessor;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Holds the values stored in a node's SSXML string; each property maps to the child element of
    /// the same name.
    /// </summary>
    internal class SSXMLSettings
    {
        public string GroupName { get; set; }
        public string TemplateName { get; set; }
        public bool IsTemplateGroupDefaulted { get; set; }
        public bool IsTemplateGlobalDefaulted { get; set; }
        public bool IncludesChildHierarchyStreams { get; set; }
        public string CommonShellSettings { get; set; }
    }
    internal static class StreamReportReferencedTemplatesManager
    {
        /// <summary>
        /// Static, so paths registered from any report go into one process-wide list; entries are
        /// trimmed and kept unique, ignoring case.
        /// </summary>
        private static readonly List<string> __mainNodePathList = new List<string>();
        /// <summary>
        /// Codes returned by GetMainNodeType when the parent segment is 'Blocks' or 'Streams'; 0
        /// means another dotted path, and null means an empty path or one with no dot.
        /// </summary>
        private const int NodeTypeBlock = 1;
        private const int NodeTypeStream = 2;

        /// <summary>
        /// Registers all main nodes paths displayed by stream report.
        /// </summary>
        public static void RegisterOpenedNode(string mainNodePath)
        {
            if (string.IsNullOrWhiteSpace(mainNodePath))
            {
                return;
            }

            // Trimming happens before the case-insensitive check, so ' Top.B1 ' and 'top.b1' match
            // an existing 'Top.B1' and are not added again.
            var nodePath = mainNodePath.Trim();
            if (!__mainNodePathList.Contains(nodePath, StringComparer.InvariantCultureIgnoreCase))
            {
                __mainNodePathList.Add(nodePath);
            }
        }

        public static void SaveReferencedTemplates(this IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            try
            {
                // ReferencedPaths is rebuilt from the current model, in the order
                // GetValidReferencedPaths returns the paths, without removing repeats.
                var list = GetValidReferencedPaths(unityContainer);
                StreamReportSettings.Default.ReferencedPaths.Clear();
                foreach (var
                    path in list)
                {
                    StreamReportSettings.Default.ReferencedPaths.Add(path);
                }
                //save the referenced templates
                var
                    contextGroupItemNames = new List<string>();
                // Template names are gathered across all paths without repeats, ignoring case; a
                // path with no readable settings or with a blank template name adds nothing.
                foreach (var
                    id in list)
                {
                    var
                        ssxmlSettings = unityContainer.GetSSXMLSettings(id);
                    if (ssxmlSettings != null && !string.IsNullOrWhiteSpace(ssxmlSettings.TemplateName))
                    {
                        if (!contextGroupItemNames.Contains(ssxmlSettings.TemplateName, StringComparer.InvariantCultureIgnoreCase))
                        {
                            contextGroupItemNames.Add(ssxmlSettings.TemplateName);
                        }
                    }
                }
                //get user defined templates which are referenced by the hierarchies in this case.
                var
                    usedTemplates = new List<ReportTemplateItem>();
                foreach (var
                    tpl in unityContainer.Resolve<ReportTemplatesManager>().GetTemplateItems(false))
                {
                    // Only user-defined templates whose names were referenced are kept, and each
                    // one has its settings reloaded before it is stored.
                    if (tpl.Type == ReportTemplateType.UserDefined &&
                        contextGroupItemNames.Contains(tpl.Name, StringComparer.InvariantCultureIgnoreCase))
                    {
                        ReportTemplatesManager.ReloadTemplateSettings(tpl);
                        usedTemplates.Add(tpl);
                    }
                }
                StreamReportSettings.Default.ReferencedTemplates.Clear();
                foreach (var
                    tpl in usedTemplates)
                {
                    StreamReportSettings.Default.ReferencedTemplates.Add(tpl);
                }
                // Both lists are filled before the single Save call, so the saved settings hold
                // paths and templates from the same pass.
                StreamReportSettings.Default.Save();
            }
            catch (Exception ex)
            {
                // Any failure while collecting or saving is logged with its stack trace at low
                // priority and is not rethrown, so callers carry on even when nothing was saved.
                SystemEnvironment.Logger.Log("SaveReferencedTemplates error: " + ex.Message + "\n" + ex.StackTrace, Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.Low);
            }
        }

        private static List<string> GetValidReferencedPaths(IUnityContainer unityContainer)
        {
            // Paths are added in this order: the top-level results summary, every flowsheet
            // stream, then each block. A hierarchy block also adds its own Results Summary and the
            // streams of its simulation sub-flowsheet.
            List<string> paths = new List<string>();
            //append main result summary path
            paths.Add("Top.appModelV8.Results Summary");
            //append all flowsheet stream nodes
            IEnumerable<AccessorElement> flowsheetStreamNodes = AdbDataProvider.GetChildren(AdbDataProvider.GetSubElement(null, "Flowsheet.Streams"));
            if (flowsheetStreamNodes != null)
            {
                foreach (var item in flowsheetStreamNodes)
                {
                    paths.Add(AdbDataProvider.ConvertElementCxsPath(item.cxsPath));
                }
            }
            //append all flowsheet block nodes and first level sub hierarchies with Results summary.
            IEnumerable<AccessorElement> blockNodes = AdbDataProvider.GetAllBlockElements();
            foreach (var item in blockNodes)
            {
                paths.Add(AdbDataProvider.ConvertElementCxsPath(item.cxsPath));
                // Hierarchy blocks are recognized by an exact match on the runtime type name of
                // the element.
                if (item.type.Name == "AdbHierarchy")
                {
                    paths.Add(AdbDataProvider.ConvertElementCxsPath(item.cxsPath + ".Results Summary"));
                    IEnumerable<AccessorElement> hierStreamNodes = AdbDataProvider.GetChildren(AdbDataProvider.GetSubElement(item, "SubFlowsheets.Simulation.Streams"));
                    if (hierStreamNodes != null)
                    {
                        foreach (var stm in hierStreamNodes)
                        {
                            paths.Add(AdbDataProvider.ConvertElementCxsPath(stm.cxsPath));
                        }
                    }
                }
            }

            return paths;
        }

        private static bool IsPathValid(IUnityContainer unityContainer, string path)
        {
            return TormedorDocumentControl.IsMainNodeExisting(unityContainer, path);
        }

        public static SSXMLSettings GetSSXMLSettings(this IUnityContainer unityContainer, string mainNodePath)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            // A null or empty path, a missing or empty SSXML value, and XML that fails to parse
            // all return null instead of throwing.
            if (!string.IsNullOrEmpty(mainNodePath))
            {
                string ssxml = unityContainer.GetSSXML(mainNodePath);
                if (!string.IsNullOrEmpty(ssxml))
                {
                    try
                    {
                        var xmlRoot = XElement.Parse(ssxml);
                        // Missing elements read as null strings and, through GetValueOrDefault, as
                        // false flags. A flag element whose text is not a valid XML boolean throws
                        // FormatException, which the catch below turns into a null result.
                        string groupName = (string)xmlRoot.Element("GroupName");
                        string templateName = (string)xmlRoot.Element("TemplateName");
                        bool? isTemplateGroupDefaulted = (bool?)xmlRoot.Element("IsTemplateGroupDefaulted");
                        bool? isTemplateGlobalDefaulted = (bool?)xmlRoot.Element("IsTemplateGlobalDefaulted");
                        bool? includesChildHierarchyStreams = (bool?)xmlRoot.Element("IncludesChildHierarchyStreams");
                        string csSettings = (string)xmlRoot.Element("CommonShellSettings");
                        return new SSXMLSettings()
                        {

                            GroupName = groupName,
                            TemplateName = templateName,
                            IsTemplateGroupDefaulted = isTemplateGroupDefaulted.GetValueOrDefault(),
                            IsTemplateGlobalDefaulted = isTemplateGlobalDefaulted.GetValueOrDefault(),
                            IncludesChildHierarchyStreams = includesChildHierarchyStreams.GetValueOrDefault(),
                            CommonShellSettings = csSettings
                        };
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return null;
        }
        public static void SaveSSXMLSettings(this IUnityContainer unityContainer, string mainNodePath, SSXMLSettings settings)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            if (!string.IsNullOrEmpty(mainNodePath) && settings != null)
            {
                // The root is named 'tffString'; GetSSXMLSettings reads only the child elements
                // and ignores the root name.
                XElement doc = new XElement("tffString");
                // SetElementValue with a null value removes or skips the element, so a null
                // GroupName or TemplateName is left out and reads back as null.
                doc.SetElementValue("GroupName", settings.GroupName);
                doc.SetElementValue("TemplateName", settings.TemplateName);
                // Booleans are written as XML 'true' or 'false', which the bool? casts in
                // GetSSXMLSettings read back.
                doc.SetElementValue("IsTemplateGroupDefaulted", settings.IsTemplateGroupDefaulted);
                doc.SetElementValue("IsTemplateGlobalDefaulted", settings.IsTemplateGlobalDefaulted);
                doc.SetElementValue("IncludesChildHierarchyStreams", settings.IncludesChildHierarchyStreams);
                doc.SetElementValue("CommonShellSettings", settings.CommonShellSettings);
                // Written without formatting, so the whole settings block is a single line of XML.
                var xml = doc.ToString(SaveOptions.DisableFormatting);
                unityContainer.SaveSSXML(mainNodePath, xml);
            }
        }

        public static int? GetMainNodeType(string mainNodePath)
        {
            var pth = mainNodePath;
            if (!string.IsNullOrEmpty(pth))
            {
                // The type comes from the segment before the last one. For example,
                // 'Top.Flowsheet.Blocks.B1' gives 'Blocks' and returns 1, 'Flowsheet.Streams.S1'
                // returns 2, 'Top.appModelV8.Results Summary' gives 'appModelV8' and returns 0,
                // and a path with no dot returns null.
                int index2 = pth.LastIndexOf('.');
                // A dot at position 0 does not count as a separator, so '.B1' returns null.
                if (index2 > 0)
                {
                    var prt2 = pth.Substring(0, index2);
                    int index1 = prt2.LastIndexOf('.');
                    if (index1 > 0)
                    {
                        var prt1 = prt2.Substring(index1 + 1);
                        if (string.Equals(prt1, "blocks", StringComparison.InvariantCultureIgnoreCase))//blocks
                        {
                            return NodeTypeBlock;
                        }
                        if (string.Equals(prt1, "streams", StringComparison.InvariantCultureIgnoreCase))//streams
                        {
                            return NodeTypeStream;
                        }
                    }

                    //Report attributes for all hierarchy streams
                    return 0;
                }
            }
            return null;
        }
        private static string GetSSXML(this IUnityContainer unityContainer, string mainNodePath)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            string ssxmlNodePath = CalculateSSXmlNodePath(mainNodePath);
            if (!string.IsNullOrEmpty(ssxmlNodePath) && unityContainer != null)
            {
                {
                    // Reads the 'value' attribute of the SSXML node from the active case. No
                    // active case, a null or DBNull value, or a value that is not a string all
                    // return null.
                    var cxsCase = unityContainer.GetActiveCxsCase();
                    if (cxsCase != null)
                    {
                        object obj = cxsCase.BatchGet(ssxmlNodePath, "value");
                        if (obj != null && obj != DBNull.Value)
                        {
                            return obj as string;
                        }
                    }
                }
            }
            return null;
        }
        private static void SaveSSXML(this IUnityContainer unityContainer, string mainNodePath, string xml)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            string ssxmlNodePath = CalculateSSXmlNodePath(mainNodePath);
            if (!string.IsNullOrEmpty(ssxmlNodePath) && unityContainer != null)
            {
                {
                    var cxsCase = unityContainer.GetActiveCxsCase();
                    if (cxsCase != null)
                    {
                        // The three MmgSor values are captured before the write and restored after
                        // it; because the catch swallows a failed write, the restore runs whether
                        // the write succeeded or not.
                        var cpt = MmgSor.MMinqcpt();
                        var pgc = MmgSor.MMinqpgc();
                        var nec = MmgSor.MMinqnec();
                        try
                        {
                            cxsCase.BatchSet(ssxmlNodePath, "value", xml);
                        }
                        catch (Exception)
                        {
                            //The SSXML node might be read only.
                        }
                        MmgSor.MMsetcpt(cpt);
                        MmgSor.MMsetpgc(pgc);
                        MmgSor.MMsetnec(nec);
                    }
                }
            }
        }

        private static string CalculateSSXmlNodePath(string mainNodePath)
        {
            // Blocks and streams keep their SSXML under their own Input node. A Results Summary
            // path maps to its owner's EO VarGrid, so 'Top.appModelV8.Results Summary' becomes
            // 'Top.appModelV8.EO Configuration.EO VarGrid.Input.SSXML'. Other paths return null,
            // and the read or write is then skipped.
            var nt = GetMainNodeType(mainNodePath);
            if (nt == NodeTypeBlock || nt == NodeTypeStream)
            {
                return string.Format("{0}.Input.SSXML", mainNodePath);
            }
            if (mainNodePath.EndsWith(".Results Summary", StringComparison.InvariantCultureIgnoreCase))
            {
                return string.Format("{0}.EO Configuration.EO VarGrid.Input.SSXML", mainNodePath.Substring(0, mainNodePath.LastIndexOf(".Results Summary")));
            }
            return null;
        }
    }
}
