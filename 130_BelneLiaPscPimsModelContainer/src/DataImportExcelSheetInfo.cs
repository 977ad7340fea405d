/*
 * Plain record naming a source file, target table and sheet, and the import action to apply.
 */
namespace BelneLia.Psc.PimsModelContainer
{
    public class DataImportExcelSheetInfo
    {
        public string FileName;
        public string TableName;
        public string SheetName;
        public DataImportAction ImportAction;
    }

}
