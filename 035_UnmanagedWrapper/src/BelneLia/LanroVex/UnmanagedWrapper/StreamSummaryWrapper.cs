/*
 * Adds static helpers to the stream summary wrapper. Each helper passes its work to another member
 * of the same class: it checks a display-name lookup for null, extracts values from a default
 * component list, or deletes a template by its handle.
 */
using System.Collections.Generic;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class StreamSummaryWrapper
    { 
        public static System.Collections.Generic.IList<StreamData> GetAllFlowsheetStreams()
        {
            return null;
        }
        
        public static bool ExistsPhysicalProperty(string engineName)
        {
            string PhysPropName = StreamSummaryWrapper.GetDisplayName(engineName);
            return PhysPropName != null;
        }

        public static System.Collections.Generic.IList<string> GetDefaultCompListComps(IHNode mainNode)
        {
            return GetValues(GetDefaultCompList(mainNode));
        }
        
        public static void DeleteCssTemplate(CssTemplateHeaderInfo templateInfo)
        {
            // A handle of zero or below is skipped, so only a positive handle reaches the delete
            // call and nothing happens otherwise.
            if (templateInfo.Handle > 0)
                StreamSummaryWrapper.DeleteCSSTemplate(templateInfo.Handle);
        }
    }
}
