/*
 * Recognizes path text that ends with a streamReport metadata block and splits it into the plain
 * path and an XML fragment. It reads a stream id and the first property definition from that
 * fragment. Preprocess runs the calculator for that stream and property before handing back the
 * stripped path. Parsing is static and needs no container; the calculator is resolved only when
 * Preprocess needs it.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class StreamReportCxsPathPreprocessor
    {
        /// <summary>
        /// Text qualifies only if it contains this opening tag and ends with the closing tag;
        /// everything before the opening tag is taken as the path.
        /// </summary>
        private const string MetadataBegin = @"<metadata for=""streamReport"">";
        private const string MetadataEnd = @"</metadata>";

        private readonly IUnityContainer _unityContainer;
        private EngineCalculator _calculator;

        public EngineCalculator Calculator
        {
            get
            {
                // Resolved from the container on first access and cached for later calls.
                if (_calculator == null && _unityContainer != null)
                {
                    _calculator = _unityContainer.Resolve<EngineCalculator>();
                }
                return _calculator;
            }
        }

        public StreamReportCxsPathPreprocessor(IUnityContainer unityContainer)
        {
            _unityContainer = unityContainer ?? throw new ArgumentNullException(nameof(unityContainer));
        }

        public bool Preprocess(string cxsPathText, out string resolvedCxsPath)
        {
            // When parsing fails, the caller gets the original text back unchanged along with
            // false.
            resolvedCxsPath = cxsPathText;
            var complexItem = TryParse(cxsPathText);
            if (complexItem != null)
            {
                // Calculation covers exactly one stream and one property, and it finishes before
                // the stripped path is returned.
                Calculator.DoCalculationForRawProperties(new[] { complexItem.StreamId },
                    new[] { complexItem.Property });
                resolvedCxsPath = complexItem.CxsPath;
                return true;
            }
            return false;
        }

        public static bool IsComplexStreamReportCxsPath(string cxsPathText)
        {
            // Trailing whitespace after the closing tag makes EndsWith fail, so such text is not
            // treated as complex.
            return !string.IsNullOrWhiteSpace(cxsPathText)
                   && cxsPathText.Contains(MetadataBegin)
                   && cxsPathText.EndsWith(MetadataEnd);
        }

        public static StreamReportComplexCxsPathInfo TryParse(string cxsPathText)
        {
            if (IsComplexStreamReportCxsPath(cxsPathText))
            {
                var pos = cxsPathText.IndexOf(MetadataBegin);
                var cxsPath = cxsPathText.Substring(0, pos);
                // An empty or whitespace-only prefix means there is no path, so null is returned.
                if (!string.IsNullOrWhiteSpace(cxsPath))
                {
                    // The substring from the opening tag to the end is the metadata element that
                    // gets parsed as XML.
                    return ExtractCxsPathInfo(cxsPathText.Substring(pos), cxsPath);
                }
            }
            return null;
        }

        private static StreamReportComplexCxsPathInfo ExtractCxsPathInfo(string xmlText, string cxsPath)
        {
            try
            {
                var root = XElement.Parse(xmlText);
                if (root != null)
                {
                    var streamId = (string)root.Element("streamId");
                    if (!string.IsNullOrEmpty(streamId))
                    {
                        var templatePropertyDefinitionRoot = root.Element("property");
                        if (templatePropertyDefinitionRoot != null && templatePropertyDefinitionRoot.HasElements)
                        {
                            // Only the first child of the property element is parsed; any further
                            // children are ignored.
                            var propertyItem =
                                TemplatePropertyItem.Parse(templatePropertyDefinitionRoot.Elements().First());
                            if (propertyItem != null)
                            {
                                //From CXS, cxsPath start with "cxs:", can not find file when call the API of getting stream report cell config item
                                if (cxsPath.StartsWith("cxs:", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // For example, "CXS:reports/a" becomes "reports/a", because
                                    // the prefix check ignores case.
                                    cxsPath = cxsPath.Substring(4);
                                }
                                return new StreamReportComplexCxsPathInfo(cxsPath, streamId, propertyItem);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Malformed XML or any failure during parsing is logged and ends in a null result
                // instead of propagating.
                SystemEnvironment.Logger.Log(e.Message + e.StackTrace, Category.Exception, Priority.High);
            }
            return null;
        }
    }

    /// <summary>
    /// Values are assigned only by the constructor.
    /// </summary>
    public class StreamReportComplexCxsPathInfo
    {
        public string CxsPath { get; private set; }
        public string StreamId { get; private set; }
        public TemplatePropertyItem Property { get; private set; }

        public StreamReportComplexCxsPathInfo(string cxsPath, string streamId, TemplatePropertyItem property)
        {
            CxsPath = cxsPath;
            StreamId = streamId;
            Property = property;
        }
    }
}
