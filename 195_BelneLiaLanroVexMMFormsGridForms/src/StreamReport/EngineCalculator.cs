using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Asks the engine to calculate the report's properties that it does not keep with the streams. The request is a
    /// table with one line a stream and property: the stream id, a tab, and the property as the template saves it.
    /// </summary>
    public class EngineCalculator
    {
        /// <summary>
        /// Calculates the properties of the streams in the context of the report's node; false when there is nothing
        /// to calculate or the engine did not take the request.
        /// </summary>
        public bool DoCalculation(IHNode mainNode, string mainNodePath, IEnumerable<string> streams, IEnumerable<TemplatePropertyItem> properties)
        {
            string table = BuildTable(streams, properties);
            if (table.Length == 0)
                return false;
            return mainNode != null ? WrapperProxy.SendToEngineWContext(mainNode, table) : WrapperProxy.SendToEngine(table);
        }

        /// <summary>
        /// Calculates the properties of the streams with no context node.
        /// </summary>
        public bool DoCalculationForRawProperties(IEnumerable<string> streamIds, IEnumerable<TemplatePropertyItem> properties)
        {
            string table = BuildTable(streamIds, properties);
            return table.Length > 0 && WrapperProxy.SendToEngine(table);
        }

        private static string BuildTable(IEnumerable<string> streams, IEnumerable<TemplatePropertyItem> properties)
        {
            var table = new StringBuilder();
            var items = properties == null ? new List<TemplatePropertyItem>() : properties.Where(p => p != null).ToList();
            foreach (string stream in streams ?? Enumerable.Empty<string>())
            {
                foreach (var item in items)
                    table.Append(stream).Append('\t').Append(item.Save().ToString(SaveOptions.DisableFormatting)).Append('\n');
            }
            return table.ToString();
        }
    }
}
