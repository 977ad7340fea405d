/*
 * Exports packing-section debug data and compares its inputs with a stored baseline. Export reads
 * PackingInput; it writes the input XML when NeedExportInput is set and a CSV of per-stage
 * differences when CompareInputWithBaseLine is set. ExportResult separately writes the section
 * results XML when NeedExportPlotResults is set. Both entry points do nothing when the base
 * constructor loaded no settings, and both swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System.Xml.XPath;
using System.IO;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Debug manager for packing section
    /// </summary>
    class CAPackingDebugManager : CADebugManagerBase
    {
        #region private functions
        /// <summary>
        /// Export input data
        /// </summary>
        private void ExportInputData()
        {
            //Remove the separator characters from the time string
            DateTime dateTime = DateTime.Now;
            string dateString = dateTime.ToLongTimeString().Replace(":", "");
            dateString = dateString.Replace(" ", string.Empty);//AM and PM space
            // Writes InputExportFolder\<SectionKey>_Input_<time>.xml, where the suffix is the long
            // time string without colons or spaces, e.g. 14:05:09 becomes 140509.
            CADataHelper.ExportDataToXml(this.DebugSetting.InputExportFolder + @"\" + PackingInput.SectionKey + "_Input_" + dateString + ".xml", PackingInput);
        }

        /// <summary>
        /// Compare input data
        /// </summary>
        private void CompareInputsAndExport()
        {
            PackingDebugInputData tempData = null;
            // Called only from Export after its settings check, so DebugSetting is not null here;
            // returns with no output when no file in BaseLineFolder carries this section key.
            string filePath = this.GetFileNameWithSectionKey(PackingInput.SectionKey);
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            tempData = CADataHelper.DeSerializeExportData(filePath, typeof(PackingDebugInputData)) as PackingDebugInputData;

            // A file found by its first child's text is still rejected unless it deserializes as
            // PackingDebugInputData with the same SectionKey.
            if (tempData == null || tempData.SectionKey !=PackingInput.SectionKey)
            {
                return;
            }

            if (tempData != null && tempData.SectionKey == PackingInput.SectionKey)
            {
                //Remove the separator characters from the time string
                DateTime dateTime = DateTime.Now;
                string dateString = dateTime.ToLongTimeString().Replace(":", "");
                dateString = dateString.Replace(" ", string.Empty);//AM and PM space

                // The CSV is named after the baseline's section key, which equals the current one
                // at this point.
                string path = this.DebugSetting.CompareResultsFolder + @"\CA_" + tempData.SectionKey + "_" + dateString + "_CompareInputsResults.csv";
                if (File.Exists(path))
                {
                    // Any earlier CSV of the same name is deleted; the writer below also opens
                    // with append false.
                    File.Delete(path); ;
                }

                // These counters are reset at the start of each stage, so each stage header shows
                // only that stage's differences.
                int differenceCountInt = 0;
                int differenceCountReal = 0;
                //Fill the information
                using (StreamWriter outputFile = new StreamWriter(path,false))
                {
                    // The results list is created once for the whole file, so the lines printed
                    // after each stage header include those of every earlier stage as well as the
                    // current one.
                    List<string> results = new List<string>();
                    string str = string.Format("Section name: {0}", PackingInput.SectionKey);
                    outputFile.WriteLine(str);
                    outputFile.WriteLine("-----------------------------------------------------------------------------------");
                    //Begin compare different tray inputs
                    for(int i = 0;i < PackingInput.IntegerInputs.Count;i ++)
                    {
                        // Stages are paired by position in the two key lists, not by key value, so
                        // the baseline needs at least as many stages and values per stage; a
                        // shorter baseline throws into Export's catch and leaves the CSV cut
                        // short.
                        int intKey = PackingInput.IntegerInputs.Keys.ToList()[i];
                        int basedIntKey = tempData.IntegerInputs.Keys.ToList()[i];
                        differenceCountInt = 0;
                        differenceCountReal = 0;

                        results.Add("Integer inputs variables");
                        string titleInt = string.Format("Attpsr Index, Attpsr Name, Baseline Value, Current case Value, " +
                            "Difference(baseline - current), CA Property Name with Value, Description");
                        results.Add(titleInt); 
                        // The loop runs over the current case's array length, so a longer baseline
                        // array is read only up to that length.
                        for (int j = 0; j < PackingInput.IntegerInputs[intKey].Length; j++)
                        {
                            int attpsrIndex = j + 1;
                            //Find the same name in the 2 PackingDebugInputData
                            int baseV = tempData.IntegerInputs[basedIntKey][j];
                            int currV = PackingInput.IntegerInputs[intKey][j];
                            string caPropName = string.Empty;
                            string description = string.Empty;
                            string attptsr_Name = string.Empty;
                            // The CA property name is looked up by the zero-based j, while the
                            // Fortran name and description tables use the one-based attpsrIndex: j
                            // = 0 reads CaPropValuesInputIntger[0] but
                            // IntegerInputsDescription[1].
                            if (PackingInput.CaPropValuesInputIntger.ContainsKey(j))
                            {
                                caPropName = PackingInput.CaPropValuesInputIntger[j].Trim();
                            }
                            if (PackingDebugInputData.IntegerInputsDescription.ContainsKey(attpsrIndex))
                            {
                                description = PackingDebugInputData.IntegerInputsDescription[attpsrIndex].Trim();
                            }
                            if (PackingDebugInputData.IntegerInputsFortranName.ContainsKey(attpsrIndex))
                            {
                                attptsr_Name = PackingDebugInputData.IntegerInputsFortranName[attpsrIndex].Trim();
                            }
                            if (baseV != currV)
                            {
                                differenceCountInt++;
                            }
                            // The description is wrapped in quotes so that commas inside it stay
                            // in one CSV field.
                            string content = string.Format("{0},{1},{2},{3},{4},{5}, \"{6}\"", attpsrIndex, attptsr_Name, baseV, currV, baseV - currV, caPropName, description);
                            results.Add(content);
                        }

                        intKey = PackingInput.IntegerInputs.Keys.ToList()[i];
                        basedIntKey = tempData.IntegerInputs.Keys.ToList()[i];

                        results.Add("Real inputs variables");
                        titleInt = string.Format("Attpsr Index, Attpsr Name, Baseline Value, Current case Value, " +
    "Difference(baseline - current), CA Property Name with Value, Description");
                        results.Add(titleInt);
                        // DoubleInputs is indexed with keys taken from IntegerInputs, so both must
                        // use the same stage keys.
                        for (int k = 0; k < PackingInput.DoubleInputs[intKey].Length; k++)
                        {
                            int attpsrIndex = k + 1;
                            //Find the same name in the 2 PackingDebugInputData
                            double baseV = tempData.DoubleInputs[basedIntKey][k];
                            double currV = PackingInput.DoubleInputs[intKey][k];
                            string caPropName = string.Empty;
                            string description = string.Empty;
                            string attptsr_Name = string.Empty;
                            if (PackingInput.CaPropValuesInputReal.ContainsKey(k))
                            {
                                caPropName = PackingInput.CaPropValuesInputReal[k].Trim();
                            }
                            if (PackingDebugInputData.DoubleInputsDescription.ContainsKey(attpsrIndex))
                            {
                                description = PackingDebugInputData.DoubleInputsDescription[attpsrIndex].Trim();
                            }
                            if (PackingDebugInputData.DoubleInputsFortranName.ContainsKey(attpsrIndex))
                            {
                                attptsr_Name = PackingDebugInputData.DoubleInputsFortranName[attpsrIndex].Trim();
                            }

                            // The count uses VariableHelper.IsDoubleEqual, while the printed
                            // difference is the plain subtraction.
                            if (!VariableHelper.IsDoubleEqual(baseV, currV))
                            {
                                differenceCountReal++;
                            }
                            string content = string.Format("{0},{1},{2},{3},{4},{5}, \"{6}\"", attpsrIndex, attptsr_Name, baseV, currV, baseV - currV, caPropName, description);
                            results.Add(content);
                        }

                        // The header shows the stage key itself, e.g. key 12 prints Stage number
                        // 12.
                        string diffCountTitle = string.Format("Stage number {0}", intKey);
                        outputFile.WriteLine(diffCountTitle);


                        string diffCount = string.Format("Totally {0} integers and {1} reals are different in this stage.", differenceCountInt, differenceCountReal);
                        outputFile.WriteLine(diffCount);
                        //End compare different tray inputs
                        foreach (string str1 in results)
                        {
                            outputFile.WriteLine(str1);
                        }
                        outputFile.WriteLine("-----------------------------------------------------------------------------------");
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Export reads this object as it stands; its SectionKey names the exported files and
        /// selects the baseline.
        /// </summary>
        internal PackingDebugInputData PackingInput = new PackingDebugInputData();

        #region internal functions
        /// <summary>
        /// Input export runs before the comparison; an exception during the export skips the
        /// comparison.
        /// </summary>
        internal void Export()
        {
            try
            {
                if (this.DebugSetting == null)
                {
                    return;
                }

                if (this.DebugSetting.NeedExportInput)
                {
                    this.ExportInputData();
                }

                if (this.DebugSetting.CompareInputWithBaseLine)
                {
                    this.CompareInputsAndExport();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Unlike the tray manager, this needs no input-export flag; it writes
        /// ResultsExportFolder\&lt;SectionKey&gt;_Result_&lt;time&gt;.xml, e.g. section P1 at
        /// 14:05:09 gives P1_Result_140509.xml.
        /// </summary>
        internal void ExportResult(CAPackingSectionResults result)
        {
            if (result == null)
            {
                return;
            }
            try
            {
                string secKey = result.SectionKey;
                if (this.DebugSetting != null && this.DebugSetting.NeedExportPlotResults)
                {
                    //Remove the separator characters from the time string
                    DateTime dateTime = DateTime.Now;
                    string dateString = dateTime.ToLongTimeString().Replace(":", "");
                    dateString = dateString.Replace(" ", string.Empty);//AM and PM space
                    CADataHelper.ExportDataToXml(this.DebugSetting.ResultsExportFolder + @"\" + secKey + "_Result_" + dateString + ".xml", result);
                }       
            }
            catch
            {
            }
        }
        #endregion
    }
}
