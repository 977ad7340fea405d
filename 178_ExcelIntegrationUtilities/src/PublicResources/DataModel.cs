/*
 * Holds the parallel arrays for one import run: original, staging and working text file names,
 * staging and target table names, and their DataTables. ContentList reads the given files through
 * TextFileProcessor and returns null for a null or empty list.
 */
using System.Data;

namespace ExcelIntegrationUtilities.PublicResources
{
    public class DataModel
    {
        public string[] TextFileNameList_Original { get; set; }

        public string[] TextFileNameList_Staging { get; set; }

        public string[] TextFileNameList { get; set; }

        public string[][] ContentList(string[] textFileNameList)
        {
            if (textFileNameList != null && textFileNameList.Length != 0)
            {
                return TextFileProcessor.ReadTextFile(textFileNameList);
            }
            else
            {
                return null;
            }
        }

        public string[] StagingTableNameList { get; set; }

        public string[] DataTableNameList { get; set; }

        public DataTable[] DataTables { get; set; }
        public DataTable[] StagingDataTables { get; set; }
    }
}
