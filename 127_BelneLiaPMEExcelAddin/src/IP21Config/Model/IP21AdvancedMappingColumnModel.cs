/*
 * Data holder that pairs an IP21 field name with a column reference edit's text.
 */
namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    public class IP21AdvancedMappingColumnModel
    {

        public IP21AdvancedMappingColumnModel()
        {
        }
        public string IP21FieldName { get; set; }
        public string ColumnRefEditText { get; set; }
    }
}
