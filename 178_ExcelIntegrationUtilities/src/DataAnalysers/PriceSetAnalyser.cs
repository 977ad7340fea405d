/*
 * Imports price sets, each read from the worksheet the settings name for its set ID, into
 * ATORIONMATPRICESET and ATORIONMaterialPriceDetails. ConvertData runs a PriceSetProcessor for
 * each sheet, keeps the processors keyed by set ID, and builds delete statements for those IDs.
 * LoadDataIntoDataBase depends on that state. It runs the deletes, inserts a header row for each
 * set and finds or creates a material definition for each price name. It then loads detail rows
 * from a DataTable (SQL Server) or a tab-separated text file. Detail and material sequence numbers
 * continue from the table maxima read at load time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;

using ExcelIntegrationUtilities.PublicResources;
using Microsoft.Office.Interop.Excel;
using ExcelIntegrationUtilities.DataAnalysers;


namespace ExcelIntegrationUtilities.DataAnalysers
{
   public class PriceSetAnalyser:ExcelDataAnalyser
    {
      /// <summary>
      /// Built in ConvertData and run first in LoadDataIntoDataBase. Details are deleted before
      /// sets because that delete finds the rows through the set table's X_SEQ.
      /// </summary>
      private string m_clearPriceDetailsCommand;
      private string m_clearPriceSetCommand;
      private List<string> m_textFileNameList = new List<string>();
      private List<string> m_dataTableNameList = new List<string>();
      private List<string> m_columnList = new List<string>();


      /// <summary>
      /// Keyed by set ID; only sets whose worksheet was found and processed without error are
      /// stored.
      /// </summary>
      private Dictionary<string, PriceSetProcessor> m_priceProcessors = new Dictionary<string, PriceSetProcessor>();
      public PriceSetAnalyser(): base()
      {
         m_dataModel.DataTableNameList = new string[1];
         m_dataModel.DataTables = new DataTable[1];
         m_dataModel.DataTables[0] = new DataTable("ATORIONMaterialPriceDetails");
         // Column order must match the row array and the text line built in LoadDataIntoDataBase.
         AddColumnForTable(m_dataModel.DataTables[0], "MAPR_XSEQ\tSTART\tPRICE_VALUE\tBASIS\tCASE_XSEQ\tX_SEQ\tX_UPDATED\tX_BY\tSETID");
         m_dataModel.TextFileNameList = new string[1];

         m_dataModel.DataTableNameList[0] = "ATORIONMaterialPriceDetails";

         m_tableColumnList = new string[1];
         m_tableColumnList[0] = "MAPR_XSEQ\tSTART\tPRICE_VALUE\tBASIS\tCASE_XSEQ\tX_SEQ\tX_UPDATED\tX_BY\tSETID";
          
         m_sheetName = "PriceSet";

      }

      #region Public methods

      public override void ConvertData()
      {
         // Each accepted set ID is appended quoted with a trailing comma; the list is closed when
         // the delete commands are built.
         string setidsIn = "SETID in (";

         // No filter, so every ID in these tables counts as valid.
         string[] tankList = GetValidationData("TANKS", "ID", string.Empty);
         string[] productList = GetValidationData("PRODUCTS", "ID", string.Empty);
         string[] materialList = GetValidationData("COMPONENTS", "ID", string.Empty);

         int itemCount = 0;

         foreach (string priceSetId in SettingsParameter.PriceSets.Keys)
         {
            // A set ID containing a space records an error and stops the loop; sets already
            // processed stay in the list.
            if (priceSetId.Contains(" "))
            {
               ErrorMsg.Add(string.Format(Properties.Resources.ERR_PRICESET_INVALID, priceSetId));
               break;
            }
            Worksheet worksheet = ExcelProcessor.GetWorkSheet(SettingsParameter.PriceSets[priceSetId]);
            // A set whose worksheet is not found is skipped without a message.
            if (worksheet != null)
            {
               PriceSetProcessor processor = new PriceSetProcessor(worksheet, productList, tankList, materialList);
               processor.Process();

               WarnMsg.AddRange(processor.WarningMsg);
               if (!string.IsNullOrEmpty(processor.ErrorMsg))
               {
                  ErrorMsg.Add(processor.ErrorMsg);
                  // A processor error stops processing of all later sets.
                  break;
               }

               itemCount = itemCount + processor.PriceSet.Count();
               m_priceProcessors.Add(priceSetId, processor);
               setidsIn += string.Format("'{0}',", priceSetId.Replace("'", "''"));
            }
         }

         // Counted across all sets; the error makes LoadDataIntoDataBase return early.
         if (itemCount == 0)
         {
            ErrorMsg.Add(Properties.Resources.exceptionString_No_Valid_Data);
         }

         // Substring drops the trailing comma, e.g. sets A and B give SETID in ('A','B') inside
         // the subquery.
         m_clearPriceDetailsCommand = "delete from ATORIONMaterialPriceDetails where SETID  in (select X_SEQ from ATORIONMATPRICESET where " + setidsIn.Substring(0, setidsIn.Length - 1) + "))";
         m_clearPriceSetCommand = "delete from ATORIONMATPRICESET where " + setidsIn.Substring(0, setidsIn.Length - 1) + ")";

      }

      public override StringBuilder[] LoadDataIntoDataBase()
      {
         // Nothing is written when conversion recorded errors. The method returns null on every
         // path.
         if (ErrorMsg.Count > 0)
         {
            return null;
         }
         bool isSqlDb = m_dbProcessor.DatabaseType.Equals("SQL_SERVER", System.StringComparison.OrdinalIgnoreCase);
         bool isOracleDb = m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", System.StringComparison.OrdinalIgnoreCase);
         // Oracle gets ISO-style text; other types use M/d/yyyy. SQL Server rows use DateTime.Now
         // directly instead.
         string Stamp = DateTime.Now.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
         if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", System.StringComparison.OrdinalIgnoreCase))
         {
            Stamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
         }
         m_dbProcessor.RumSQLCommand(m_clearPriceDetailsCommand);
         m_dbProcessor.RumSQLCommand(m_clearPriceSetCommand);
        
         // The CASE column name is quoted with double quotes for Oracle and brackets otherwise.
         int cSeq = m_dbProcessor.GetSeqFromTable("CASES", "X_SEQ", string.Format("{0}CASE{1} = '{2}'", isOracleDb ? "\"" : "[", isOracleDb ? "\"" : "]", QuoteLiteral(Case)));
         // Pre-incremented for each row, so with a current maximum of 40 the new rows get 41, 42
         // and so on.
         int maxSeq = m_dbProcessor.GetMaxSeqFromTable("ATORIONMaterialPriceDetails", "X_SEQ");

         int materialSEQ = m_dbProcessor.GetMaxSeqFromTable("ATORIONMaterialPriceDef", "X_SEQ");
         StringBuilder sb = new StringBuilder();
         if (m_dbProcessor.DatabaseType.Equals("ACCESS", System.StringComparison.OrdinalIgnoreCase))
         {
            sb.AppendLine("MAPR_XSEQ\tSTART\tPRICE_VALUE\tBASIS\tCASE_XSEQ\tX_SEQ\tX_UPDATED\tX_BY\tSETID");
         }
         // Caches the material sequence for each price name across all sets, so each name is
         // looked up at most once.
         Dictionary<string, int> outMaterialName = new Dictionary<string, int>();
         foreach (string item in m_priceProcessors.Keys)
         {
            PriceSetProcessor processor = m_priceProcessors[item];
            // The header row is inserted first, then its generated X_SEQ is read back by SETID for
            // the detail rows.
            m_dbProcessor.RumSQLCommand("Insert into ATORIONMATPRICESET(SETID,DESCRIPTION,X_BY,X_UPDATED) Values(?,?,?,?)",
                    new object[] { item, processor.Description, X_BY, DateTime.Now });
            int priceSetSEQ = m_dbProcessor.GetSeqFromTable("ATORIONMATPRICESET", "X_SEQ", string.Format("SETID = '{0}'", item.Replace("'", "''")));

            // Prices are grouped by Name; the first price of each group supplies the Id, Operation
            // and ObjType used to find the definition.
            foreach (IGrouping<string, Price> group in processor.PriceSet.GroupBy(p => p.Name))
            {
               int mSeq = -1;
               if (!outMaterialName.ContainsKey(group.Key))
               {
                  Price pFirst = group.FirstOrDefault<Price>();

                  mSeq = m_dbProcessor.GetSeqFromTable("ATORIONMaterialPriceDef", "X_SEQ", string.Format("NAME = '{0}' and PURCHASEORSALE = '{1}' and OBJ_TYPE ='{2}'", QuoteLiteral(pFirst.Id), QuoteLiteral(pFirst.Operation), QuoteLiteral(pFirst.ObjType)));
                  // -1 means no definition exists, so one is inserted with the next material
                  // sequence.
                  if (mSeq == -1)
                  {
                     m_dbProcessor.RumSQLCommand("INSERT INTO ATORIONMaterialPriceDef(NAME,PURCHASEORSALE,OBJ_TYPE,X_SEQ, X_UPDATED, X_BY) Values(?,?,?,?,?,?)",
                         new object[] { pFirst.Id, pFirst.Operation, pFirst.ObjType, ++materialSEQ, DateTime.Now, X_BY });
                  }
                  // Read again so that mSeq holds the stored sequence whether the definition was
                  // found or just inserted.
                  mSeq = m_dbProcessor.GetSeqFromTable("ATORIONMaterialPriceDef", "X_SEQ", string.Format("NAME = '{0}' and PURCHASEORSALE = '{1}' and OBJ_TYPE ='{2}'", QuoteLiteral(pFirst.Id), QuoteLiteral(pFirst.Operation), QuoteLiteral(pFirst.ObjType)));
                  outMaterialName.Add(group.Key, mSeq);
               }
               else
               {
                  mSeq = outMaterialName[group.Key];
               }
               foreach (Price p in group)
               {
                  if (isSqlDb)
                  {
                     m_dataModel.DataTables[0].Rows.Add(new object[] { mSeq, p.Dt, p.Value, p.Basis, cSeq, ++maxSeq, DateTime.Now, X_BY, priceSetSEQ });
                  }
                  else
                  {
                     string time = p.Dt.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                     if (isOracleDb)
                     {
                        time = p.Dt.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                     }
                     // Oracle rows get ISO-style dates; others get M/d/yyyy. Values use the
                     // data-file culture.
                     sb.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", new object[] { mSeq, time, p.Value.ToString(SettingsParameter.DatafileFormatCultureInfo), p.Basis, cSeq, ++maxSeq, Stamp, X_BY, priceSetSEQ }));
                  }
               }
            }
         }

         // The file is rewritten on every load; for SQL Server it stays empty because the rows
         // went into the DataTable.
         string dataFileName = WorkFolder + "ATORIONMaterialPriceDetails.txt";
         TextFileProcessor.DeleteFile(dataFileName);
         TextFileProcessor.WriteTextFile(dataFileName, sb.ToString());
         m_textFileList.Add(dataFileName);
         m_dataModel.TextFileNameList[0] = dataFileName;
       
         // Receives both the text file list and the DataTables, so one call covers both paths.
         m_dbProcessor.InsertTextDataInToTable(m_tableColumnList, m_dataModel.TextFileNameList, m_dataModel.DataTableNameList, '\t', m_dataModel.DataTables);
        

         CleanWorkFolder();

         return null;
      }
      #endregion

      /// <summary>
      /// Doubles single quotes so the text can sit inside a quoted SQL literal; Convert.ToString
      /// turns null into an empty string.
      /// </summary>
      private static string QuoteLiteral(object value)
      {
         return Convert.ToString(value).Replace("'", "''");
      }

   }
}
