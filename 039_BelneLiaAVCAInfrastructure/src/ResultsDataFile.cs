/*
 * Keeps an in-memory XML store of comparison results for pairs of files and writes it to a
 * "_Rslt.dat" file in the comparison directory. RefreshDataFile loads that file, or creates a
 * document whose "ResultsData" root carries Version "3.0", and most other members assume that root
 * exists. Each result is a child element named after the adapter and keyed by six attributes: base
 * and new file path, version and last-modified value. SaveData replaces any entry for the same
 * file pair, lookups need all six attributes to match, and the removal methods prune stale
 * entries. The document is written on Save or at application exit unless Suppress is set, and a
 * small tree of value classes turns nested results into "Node" elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.AVCA.Infrastructure
{
    public class ResultsDataFile
    {
        /// <summary>
        /// Reserve allocation that SaveData sets to null when memory runs out, so the collector can
        /// reclaim it before the failure is logged.
        /// </summary>
        private static int[] extraMemoryBuffer = new int[65536];
        static readonly string RootNode = "ResultsData";
        static readonly string ResultsSaveFile = "_Rslt.dat";
        /// <summary>
        /// Shared by every static member; RefreshDataFile and GenerateXmlDoc replace it, and a
        /// failed load leaves it null until GenerateXmlDoc runs.
        /// </summary>
        static XDocument _doc = new XDocument();
        public static readonly string FileVersion = "3.0";

        /// <summary>
        /// Hooks application exit only when a WPF Application exists, so a host without one must
        /// call Save itself.
        /// </summary>
        static ResultsDataFile()
        {
            if (Application.Current != null)
                Application.Current.Exit += OnAppExit;
        }

        /// <summary>
        /// Writes only when a comparison directory is known and saving is not suppressed; otherwise
        /// the call does nothing.
        /// </summary>
        public static void Save()
        {
            String sf = SaveDataFile;
            if (!String.IsNullOrWhiteSpace(sf) && !Suppress)
                _doc.Save(sf);
        }

        /// <summary>
        /// Unsubscribes after saving, so the handler runs at most once per subscription.
        /// </summary>
        private static void OnAppExit(object sender, ExitEventArgs e)
        {
            // Save data when the application exits.
            Save();

            // We don't need to do this anymore
            Application.Current.Exit -= OnAppExit;
        }

        public static XDocument Doc
        {
            get
            {
                return _doc;
            }
        }

        private static bool _suppress = false;
        /// <summary>
        /// When true, Save writes nothing, and RefreshDataFile starts an empty document instead of
        /// reading the file.
        /// </summary>
        public static bool Suppress
        {
            get
            {
                return _suppress;
            }
            set
            {
                _suppress = value;
            }
        }

        /// <summary>
        /// Appends the file name directly to CompareDirectory with no separator, so "C:\cmp\" gives
        /// "C:\cmp\_Rslt.dat"; the result is null when no directory is set.
        /// </summary>
        private static String SaveDataFile
        {
            get
            {
                String fn = null;
                String cd = FileComparisonDataFile.CompareDirectory;
                if (cd != null)
                    fn = cd + ResultsSaveFile;
                return fn;
            }
        }

        /// <summary>
        /// Matches by exact, case-sensitive string equality, and returns false when the attribute
        /// is absent.
        /// </summary>
        private static bool HasAttributeValue(XElement node, String attrName, string attrValue)
        {
            bool bRes = false;
            XAttribute attr = node.Attribute(attrName);
            if (attr != null)
                if (attrValue.Equals(attr.Value))
                    bRes = true;
            return bRes;
        }

        /// <summary>
        /// Keeps a result only if it exactly matches at least one detail in any of the arrays; an
        /// empty list removes every result. Removal is deferred to a second pass because removing
        /// an element while enumerating the root's children would disturb the enumeration.
        /// </summary>
        public static void RemoveUnreferenced(List<ComparisonDetail[]> allDetails)
        {
            List<XElement> remElem = new List<XElement>();

            foreach (XElement element in _doc.Element(RootNode).Elements())
            {
                bool bFound = false;

                foreach (ComparisonDetail[] details in allDetails)
                {
                    foreach (ComparisonDetail detail in details)
                    {
                        if (IsExactMatch(element, detail))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (bFound)
                        break;
                }

                if (!bFound)
                    remElem.Add(element);
            }

            foreach (XElement element in remElem)
            {
                element.Remove();
            }

        }


        /// <summary>
        /// Looks for results that share the baseline path or the new path but are not an exact
        /// match. Because of the break, at most one such element, the first in document order, is
        /// removed per call.
        /// </summary>
        public static void RemoveOldVersions(ComparisonDetail detail)
        {
            List<XElement> remElem = new List<XElement>();

            foreach (XElement element in _doc.Element(RootNode).Elements())
            {
                if (HasAttributeValue(element, "BaseFile", detail.BaselineFile.FilePath)
                    || HasAttributeValue(element, "NewFile", detail.NewFile.FilePath))
                {
                    if (!IsExactMatch(element, detail))
                    {
                        remElem.Add(element);
                        break;
                    }
                }
            }

            foreach (XElement element in remElem)
            {
                element.Remove();
            }

        }

        /// <summary>
        /// All six key attributes must be present and equal, so a change to a file's version or
        /// last-modified value makes its stored result stop matching.
        /// </summary>
        protected static bool IsExactMatch(XElement result, ComparisonDetail detail)
        {
            bool bExact = false;

            if (HasAttributeValue(result, "BaseFile", detail.BaselineFile.FilePath)
                && HasAttributeValue(result, "NewFile", detail.NewFile.FilePath)
                && HasAttributeValue(result, "BaseVersion", detail.BaselineFile.Version)
                && HasAttributeValue(result, "NewVersion", detail.NewFile.Version)
                && HasAttributeValue(result, "BaseLastModified", detail.BaseLineLastModified)
                && HasAttributeValue(result, "NewLastModified", detail.NewLastModified)
                )
            {
                bExact = true;
            }
            return bExact;
        }

        /// <summary>
        /// Matches on the two file paths only and returns the first such result, or null.
        /// </summary>
        protected static XElement FindApproximateResult(ComparisonDetail detail)
        {
            XElement result = null;

            foreach (XElement element in _doc.Element(RootNode).Elements())
            {
                if (HasAttributeValue(element, "BaseFile", detail.BaselineFile.FilePath)
                    && HasAttributeValue(element, "NewFile", detail.NewFile.FilePath))
                {
                    result = element;
                    break;

                }
            }

            return result;
        }

        /// <summary>
        /// Counts elements without children, skipping any "Diffs" subtree and ignoring attributes.
        /// For example, a result with Baseline holding two leaves and Diffs holding three counts 2.
        /// A result element with no children counts as 1.
        /// </summary>
        public static long LeafCount(XElement element)
        {
            long count = 0;
            if (!"Diffs".Equals(element.Name.LocalName))
            {
                if (element.HasElements)
                {
                    foreach (XElement child in element.Elements())
                    {
                        count += LeafCount(child);
                    }
                }
                else
                    count = 1;
            }

            return count;
        }

        /// <summary>
        /// Removes only the first result found for the file pair, even if more exist.
        /// </summary>
        public static void RemoveData(ComparisonDetail detail)
        {
            XElement existing = FindApproximateResult(detail);
            if (existing != null)
                existing.Remove();
        }


        /// <summary>
        /// Totals the leaves under the root, so stored differences are never included in the count.
        /// </summary>
        static public long TotalLeafCount
        {
            get
            {
                long lCount = 0;
                if (_doc != null)
                {
                    lCount = LeafCount(_doc.Element(RootNode));
                }
                return lCount;
            }
        }

        /// <summary>
        /// Removes the first result with the same file pair, then appends a new element named
        /// adapterName to the root before filling it. If any of the detail's results or differences
        /// is null, that element is left with no attributes or children and is still returned.
        /// </summary>
        public static XElement SaveData(string adapterName, int adapterVersion, ComparisonDetail detail)
        {

            // Delete the existing results before saving the new ones.

            XElement existing = FindApproximateResult(detail);
            if (existing != null)
                existing.Remove();

            XElement result = new XElement(adapterName);
            _doc.Element(RootNode).Add(result);

            if (detail != null && detail.BaselineResults != null
                    && detail.NewResults != null && detail.Differences != null)
            {
                XElement baseline = null;
                XElement newline = null;
                XElement diffs = null;
                try
                {

                    baseline = new XElement("Baseline");
                    // Each section records the adapter version as its own "Version" attribute.
                    baseline.Add(new XAttribute("Version", adapterVersion.ToString()));
                    baseline.Add(detail.BaselineResults.CreateXml());
                    newline = new XElement("New");
                    newline.Add(new XAttribute("Version", adapterVersion.ToString()));
                    newline.Add(detail.NewResults.CreateXml());
                    diffs = new XElement("Diffs");
                    diffs.Add(new XAttribute("Version", adapterVersion.ToString()));
                    diffs.Add(detail.Differences.CreateXml());
                
                    result.Add(new XAttribute("BaseFile", detail.BaselineFile.FilePath));
                    result.Add(new XAttribute("NewFile", detail.NewFile.FilePath));
                    result.Add(new XAttribute("BaseVersion", detail.BaselineFile.Version));
                    result.Add(new XAttribute("NewVersion", detail.NewFile.Version));
                    result.Add(new XAttribute("BaseLastModified", detail.BaseLineLastModified));
                    result.Add(new XAttribute("NewLastModified", detail.NewLastModified));
                    result.Add(baseline);
                    result.Add(newline);
                    result.Add(diffs);
                }
                catch (System.OutOfMemoryException)
                {
                    baseline = null;
                    newline = null;
                    diffs = null;

                    result = null;

                    extraMemoryBuffer = null;

                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    Logger.WriteLog("*****************************OutOfMemory in ResultsDataFile Save File        ", false);

                    throw new AVCAMemoryExhaustedException();
                }

            }

            return result;
        }

        /// <summary>
        /// Must run before lookups or saves. A missing file, or no comparison directory, gives a
        /// fresh empty document.
        /// </summary>
        public static void RefreshDataFile()
        {
            if (Suppress)
            {
                GenerateXmlDoc();
                return;
            }
            using (new OverrideCursor(Cursors.Wait))
            {
                String sf = SaveDataFile;

                if (!String.IsNullOrWhiteSpace(sf) && File.Exists(sf))
                {
                    try
                    {
                        _doc = XDocument.Load(sf);
                    }

                    catch
                    {
                        _doc = null;
                    }

                    // An unreadable file or one with another format version is replaced by an
                    // empty document, and the file on disk is deleted.
                    if (!IsCurrent)
                    {
                        GenerateXmlDoc();
                        File.Delete(sf);
                    }
                }
                else
                {
                    GenerateXmlDoc();
                }
            }
        }

        /// <summary>
        /// True only when the root carries a Version attribute exactly equal to FileVersion.
        /// </summary>
        private static bool IsCurrent
        {
            get
            {
                bool bCurrent = false;
                if (_doc != null)
                {
                    XElement rootNode = _doc.Element(RootNode);
                    if (rootNode != null)
                    {
                        XAttribute versionAttribute = rootNode.Attribute("Version");
                        if (versionAttribute != null)
                        {
                            if (versionAttribute.Value != null && versionAttribute.Value.Equals(FileVersion))
                            {
                                bCurrent = true;
                            }
                        }
                    }
                }

                return bCurrent;
            }
        }

        /// <summary>
        /// Returns the first result in document order that exactly matches the detail, or null. The
        /// adapter name plays no part in the match.
        /// </summary>
        public static XElement GetResultsData(String adapterName, ComparisonDetail detail)
        {
            XElement bestMatch = null;

            if (_doc.Element(RootNode) != null)
            {
                foreach (XElement element in _doc.Element(RootNode).Elements())
                {
                    if (IsExactMatch(element, detail))
                    {
                        bestMatch = element;
                        break;
                    }
                }
            }
            return bestMatch;
        }

        /// <summary>
        /// Uses the same exact-match test as GetResultsData, so the two always agree for the same
        /// detail.
        /// </summary>
        public static bool HasResultsData(String adapterName, ComparisonDetail detail)
        {
            bool bBest = false;
            if (_doc.Element(RootNode) != null)
            {
                foreach (XElement element in _doc.Element(RootNode).Elements())
                {
                    if (IsExactMatch(element, detail))
                    {
                        bBest = true;
                        break;
                    }
                }
            }
            return bBest;
        }

        /// <summary>
        /// Builds the root that the other members look up by name, stamped with FileVersion so a
        /// later IsCurrent check passes.
        /// </summary>
        private static void GenerateXmlDoc()
        {
            _doc = new XDocument();
            XElement rootNode = new XElement(RootNode);
            rootNode.Add(new XAttribute("Version", FileVersion));
            _doc.Add(rootNode);
        }

        public static bool HasResults
        {
            get
            {
                bool bRes = false;
                if (_doc.Element(RootNode) != null)
                    if (_doc.Element(RootNode).Elements().Any())
                        bRes = true;
                return bRes;
            }
        }
    }

    /// <summary>
    /// Base of the results value tree. CreateXml returns null here, and XContainer.Add ignores
    /// null, so a base element adds nothing to a parent node.
    /// </summary>
    public class ResultsValueTreeElement
    {
        public String ValueNodeName { get; set; }

        public virtual XElement CreateXml()
        {
            return null;
        }

        public virtual bool HasResults
        {
            get { return false; }
        }
    }

    public class ResultsValueTreeNode : ResultsValueTreeElement
    {
        public List<ResultsValueTreeElement> Children { get; set; }
        public ResultsValueTreeNode()
        {
            Children = new List<ResultsValueTreeElement>();
        }

        /// <summary>
        /// Rebuilds a subtree from XML: "Node" children recurse, "Value" children become
        /// ResultsValue, and other element names are ignored. A child whose construction throws is
        /// silently skipped, so the tree may come back with fewer children than the XML holds.
        /// </summary>
        public ResultsValueTreeNode(XElement elem, UserVariableSelectionTopNode userTree)
        {
            Children = new List<ResultsValueTreeElement>();
            XAttribute nameAttr = elem.Attribute("name");
            if (nameAttr != null)
                ValueNodeName = nameAttr.Value;
            foreach (XElement element in elem.Elements())
            {
                try
                {
                    if (element.Name.LocalName.Equals("Node"))
                        Children.Add(new ResultsValueTreeNode(element, userTree));
                    else if (element.Name.LocalName.Equals("Value"))
                        Children.Add(new ResultsValue(element, userTree));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Mirrors the constructor's format. ValueNodeName must be set, because XAttribute rejects
        /// a null value.
        /// </summary>
        public override XElement CreateXml()
        {
            XElement node = new XElement("Node");
            node.Add(new XAttribute("name", ValueNodeName));
            foreach (ResultsValueTreeElement element in Children)
            {
                node.Add(element.CreateXml());
            }
            return node;
        }

        /// <summary>
        /// True as soon as any descendant reports results; a node with no children reports false.
        /// </summary>
        public override bool HasResults
        {
            get {
                bool bRes = false;

                foreach (ResultsValueTreeElement element in Children)
                {
                    if (element.HasResults)
                    {
                        bRes = true;
                        break;
                    }
                }
                return bRes;
            }
        }

    }

    /// <summary>
    /// Thrown by SaveData after it has released memory and logged an OutOfMemoryException during
    /// result serialization.
    /// </summary>
    public class AVCAMemoryExhaustedException : Exception
    {
        public AVCAMemoryExhaustedException()
        {
        }
    }
}
