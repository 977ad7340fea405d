/*
 * Writes the tags of every tagged table in the workbook as a single custom XML part, whose
 * namespace ends in "ListObjectTags". Loading is inherited unchanged from the base class.
 */
using System.Collections.Generic;
using VSTO = Microsoft.Office.Tools.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    /// <summary>
    /// Provide an object used to (de)serialize a workbook's list object mappings
    /// </summary>
    public class PersistentListObjectTags : PersistentCustomXmlPart<List<ListObjectTag>>
    {
        public PersistentListObjectTags() : base("ListObjectTags")
        {
        }

        public override bool Save(VSTO.Workbook workbook)
        {
            CustomXmlPart = new List<ListObjectTag>();

            foreach (var listObject in workbook.GetProcessDataListObjects())
                CustomXmlPart.Add(listObject.Tag as ListObjectTag);

            // With no tagged tables the part is set to null, so the base Save only deletes any
            // stored part and returns false.
            if (CustomXmlPart.Count == 0)
                CustomXmlPart = null;

            return base.Save(workbook);
        }
    }
}
