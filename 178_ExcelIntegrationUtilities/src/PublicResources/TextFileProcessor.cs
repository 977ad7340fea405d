using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using ExcelIntegrationUtilities.Properties ;
using System.Globalization;
using System.Diagnostics;

namespace ExcelIntegrationUtilities.PublicResources
{
    public class TextFileProcessor 
    {
        #region constructor

        #endregion

        #region Public static methods

        /// <summary>
        /// Returns the whole file split on '\n' only, so lines keep any trailing '\r' and a final
        /// newline yields one empty last element. A missing file always throws.
        /// </summary>
        public static string[] ReadTextFile(string fullPath)
        {
            if (File.Exists(fullPath))
            {
                FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                string content = sr.ReadToEnd();

                sr.Close();
                fs.Close();

                // Example: "a\r\nb\r\n" gives "a\r", "b\r" and "".
                return content.Split('\n');
            }

            throw new Exception("Text file does not exist.");

        }

        /// <summary>
        /// Read a test file and return a data table, include every column as string type. 
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public static DataTable ReadToDataTable(string fullPath)
        {
            if (File.Exists(fullPath))
            {
                DataTable result = new DataTable();
                FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                // Stripping '\r' first lets "\r\n" and "\n" files split the same way below.
                string fileContent = sr.ReadToEnd().Replace("\r", "");

                string[] lines = fileContent.Split('\n');

                sr.Close();
                fs.Close();
                // The first line always becomes the column names, so a header is required;
                // duplicate header names make Columns.Add throw.
                for (int i = 0; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split('\t');
                    if (i == 0)
                    {
                        for (int j = 0; j < values.Length; j++)
                        {
                            result.Columns.Add(values[j]);
                        }
                    }
                    else if (values.Length != 0 && values.Length == result.Columns.Count)
                        result.Rows.Add(values);
                }

                return result;
            }

            throw new Exception("Text file does not exist.");
        }

        /// <summary>
        /// Same parsing as the untyped overload, but columns whose name contains VALUE or QUANTITY
        /// (any case) are typed as double and parsed with the given number format.
        /// </summary>
        public static DataTable ReadToDataTable(string fullPath, NumberFormatInfo numberFormat)
        {
            
            if (File.Exists(fullPath))
            {
                DataTable result = new DataTable();
                FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read);

                StreamReader sr = new StreamReader(fs);
                string fileContent = sr.ReadToEnd().Replace("\r", "");

                string[] lines = fileContent.Split('\n');

                sr.Close();
                fs.Close();
                // the type of each column in the list.
                List<string> columnTypeList = new List<string>();
                // Per-column type tags, kept in header order so they can be read back by column
                // index for each row.
                string doubleVal = "double";
                string stringVal = "string";

                for (int i = 0; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split('\t');
                    if (i == 0)
                    {

                        Type doubleType = Type.GetType("System.Double");
                        for (int j = 0; j < values.Length; j++)
                        {
                            string cName = values[j];
                            //if this is a column that has a "Value" column then it's a numeric column
                            if (cName.ToUpper().Contains("VALUE".ToUpper()) ||
                                cName.ToUpper().Contains("QUANTITY".ToUpper()))
                            {
                                DataColumn column = result.Columns.Add(cName, doubleType);
                                columnTypeList.Add(doubleVal);
                                
                            }
                            else
                            {
                                result.Columns.Add(cName);
                                columnTypeList.Add(stringVal);
                            }
                        }
                    }
                    else if (values.Length != 0 && values.Length == result.Columns.Count)
                    {
                        DataRow dRow = result.NewRow();
                        for (int j = 0; j < result.Columns.Count; j++)
                        {
                            if (columnTypeList[j].Equals(doubleVal))
                            {
                                // Throws FormatException on an empty or non-numeric cell, which
                                // aborts the whole read.
                                dRow[j] = Convert.ToDouble(values[j], numberFormat );

                            }
                            else
                            {
                                dRow[j] = values[j];
                            } 
                        }
                        
                        result.Rows.Add(dRow);
                    }
                }

                return result;
            }

            throw new Exception("Text file does not exist.");
            
        }  

        /// <summary>
        /// read text files
        /// </summary>
        /// <param name="fullPathes"></param>
        /// <returns></returns>
        public static string[][] ReadTextFile(string[] fullPathes)
        {
            string[][] result = new string[fullPathes.Length][];
            for (int i = 0; i < fullPathes.Length; i++)
            {
                if (File.Exists(fullPathes[i]))
                {
                    FileStream fs = new FileStream(fullPathes[i], FileMode.Open, FileAccess.Read);

                    StreamReader sr = new StreamReader(fs);
                    string content = sr.ReadToEnd();
                    sr.Close();
                    fs.Close();
                    result[i] = SplitString(content);
                }
                else if (fullPathes[i] != null)
                    throw new Exception("Text file does not exist.");
            }

            return result;
        }

        /// <summary>
        /// split text based on "\r\n"
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        public static string[] SplitString(string inputString)
        {
            List<string> result = new List<string>();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < inputString.Length; i++)
            {
                if (inputString[i] == '\r' && i + 1 < inputString.Length && inputString[i + 1] == '\n')
                {
                    // An empty piece is not added, so "a\r\n\r\nb" gives "a" and "b".
                    if (sb.Length > 0)
                    {
                        result.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                    }
                    // Skips the '\n' of the pair.
                    i++;
                    continue;
                }
                else
                    sb.Append(inputString[i]);
            }

                
            if (sb.Length > 0)
            {
                result.Add(sb.ToString().Trim());
                sb.Remove(0, sb.Length);
            }
            
            return result.ToArray();
        }

        /// <summary>
        /// Save text to a text file with fullContent.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fullContent"></param>
        /// <returns></returns>
        public static string  WriteTextFile(string fileName, string fullContent)
        {
            // Overwrites any existing file rather than appending.
            StreamWriter sw = new StreamWriter(fileName, false);
            sw.Write(fullContent);
            sw.Close();
            
            return fileName;

        }

        /// <summary>
        /// delete a file
        /// </summary>
        /// <param name="textFilePath"></param>
        public static void DeleteFile(string textFilePath)
        {
            if (File.Exists(textFilePath))
            {
                File.Delete(textFilePath);
            }
        }

        /// <summary>
        /// delete a list of files
        /// </summary>
        /// <param name="textFiles"></param>
        public static void DeleteFile(List<string> textFiles)
        {
            // A null list throws here. Null or empty entries and files that are already gone are
            // skipped.
            if (textFiles.Count > 0)
            {
                foreach (string textFilePath in textFiles)
                {
                    if (!string.IsNullOrEmpty(textFilePath) && File.Exists(textFilePath))
                        File.Delete(textFilePath);
                }
            }
        }


        /// <summary>
        /// Writes Schema.ini and a version marker into filePath, which the text import reads
        /// alongside textFileName. textFileName itself is not used here. Errors are reported in a
        /// message box, not thrown.
        /// </summary>
        public static void GenerateSchemaFileForAccess(string filePath, string textFileName)
        {
            try
            {
                //this is the path for either the schema file or the file containing its version.
                string fileSchemaPath = filePath + "\\Schema.ini";
                string versionSchemaPath = filePath + "\\EIUVersion.txt";

                //this is the only tricky part about this method
                //we make sure that the Schema.ini file and EIUVersion.txt exist and the version file contains the right version
                //we only create them if it doesn't happen to be so. This is done as an optimization
                //instead of creating a Schema.ini and a EIUVersion.txt file several times in a single submit
                //we only need to create them once especially the Schema file which is the expensive operation here.
                string schemaCopyRightVersion = "9";
                // A failure while checking the existing files only falls through to rewriting
                // them.
                try
                {
                    //attempt to see if both files are present and if the version is all right
                    if (File.Exists(fileSchemaPath) &&
                        File.Exists(versionSchemaPath) &&
                        File.ReadAllText(versionSchemaPath) == schemaCopyRightVersion)
                    {
                        //return if everything is already in order we don't need to create them again
                        return;
                    }
                }
                catch (Exception eAttempt)
                {
                    Trace.WriteLine(eAttempt.ToString());
                }
           
                //get the schema ini file from the resource
                String schemaString = Resources.Schema;

                //create the schema file
                StreamWriter sw = new StreamWriter(fileSchemaPath, false);
                // The schema is written before the version file, so a failure between the two
                // leaves no matching version, and the next call writes both again.
                sw.Write(schemaString);
                sw.Close();

                //create the version file
                StreamWriter sw2 = new StreamWriter(versionSchemaPath);
                sw2.Write(schemaCopyRightVersion);
                sw2.Close();

            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                MessageBox.Show(e.Message);
                
            }
        }

        #endregion

        #region Public methods
    

        #endregion

    }
}
