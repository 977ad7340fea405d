/*
 * Captures, exports and compares the debug data of one tray-section plot run, using the settings
 * that the base constructor loads. The constructor uses the tray type to pick a fake-data file. If
 * input export is on, it also creates an empty input container that is reached through
 * CaDebugPlotInputData_OutPut. ExportData then writes the input XML, the results XML and a CSV
 * comparing the input with a baseline file whose section key matches, in that order. Every failure
 * inside ExportData is swallowed, so debug output never reaches the caller, and a failing step
 * skips the steps after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;


namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Debug manager for Attpsr
    /// </summary>
    class CAAttpsrPlogDebugManger : CADebugManagerBase
    {
        /// <summary>
        /// Result debug data plot input
        /// </summary>
        private CADebugPlotInputData caDebugPlotInputData_OutPut;

        /// <summary>
        /// Result debug data plot input
        /// </summary>
        private CADebugPlotInputData caDebugPlotInputData_FakeData;

        /// <summary>
        /// The base constructor runs before this body and loads DebugSetting, so InitDebugSetting
        /// can already read it; nTrayType is compared against TrayType values cast to int.
        /// </summary>
        internal CAAttpsrPlogDebugManger(int nTrayType)
        {
            InitDebugSetting(nTrayType);
        }

        /// <summary>
        /// Initial the debug setting
        /// </summary>
        private void InitDebugSetting(int nTrayType)
        {
            // With no settings loaded, neither container is created, so both properties stay null
            // and every export below does nothing.
            if (DebugSetting != null)
            {
                if (DebugSetting.NeedExportInput)
                {
                    // Created only when input export is on; ExportInput and ExportResult both
                    // require this object, so plot results are written only when NeedExportInput
                    // is also true.
                    caDebugPlotInputData_OutPut = new CADebugPlotInputData();
                    caDebugPlotInputData_OutPut.InputData = new List<AttpsManrPlotInput>();
                }

                // 将假数据XML文件反序列化为需要的数据结构
                if (DebugSetting.UsingFakeData)
                {
                    // Each listed tray type reads its own configured path, and any other value
                    // falls to DefaultFakeDataFilePath; the field is null when the file does not
                    // deserialize to a CADebugPlotInputData.
                    switch (nTrayType)
                    {
                        case (int)TrayType.Bubble_Cap:
                            caDebugPlotInputData_FakeData = CADataHelper.DeSerializeExportData(DebugSetting.BubbleFakeDataFilePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;
                            break;
                        case (int)TrayType.Sieve_Tray:
                            caDebugPlotInputData_FakeData = CADataHelper.DeSerializeExportData(DebugSetting.SieveFakeDataFilePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;
                            break;
                        case (int)TrayType.Subtype_1_Valve:
                            caDebugPlotInputData_FakeData = CADataHelper.DeSerializeExportData(DebugSetting.GlitschValveFakeDataFilePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;
                            break;
                        case (int)TrayType.Subtype_2_Valve:
                            caDebugPlotInputData_FakeData = CADataHelper.DeSerializeExportData(DebugSetting.KoachValveFakeDataFiePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;
                            break;
                        case (int)TrayType.Subtype_3_Valve:
                            caDebugPlotInputData_FakeData = CADataHelper.DeSerializeExportData(DebugSetting.NutterValveFakeDataFiePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;
                            break;
                        default:
                            caDebugPlotInputData_FakeData = CADataHelper.DeSerializeExportData(DebugSetting.DefaultFakeDataFilePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Export plot input
        /// </summary>
        internal void ExportData(TraySectionResultData sectionResultData, string trayType)
        {
            // The empty catch below swallows every exception from the three steps, such as an
            // index past the end of the baseline arrays, so a failure in one step skips the later
            // ones without reaching the caller.
            try
            {
                if (this.DebugSetting == null)
                {
                    return;
                }

                // Order matters: ExportInput stamps SectionKey on the output container, and
                // CompareInputsAndExport then finds the baseline file and names the CSV by that
                // key.
                this.ExportInput(sectionResultData.SectionKey, trayType);
                this.ExportResult(sectionResultData, trayType);
                this.CompareInputsAndExport(sectionResultData.StartStageNumber.Value);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Export section results for plot
        /// </summary>
        private void ExportResult(TraySectionResultData sectionResultData, string trayType)
        {
            // Requires both the output container and NeedExportPlotResults, so results are
            // exported only when input export is enabled as well.
            if (this.CaDebugPlotInputData_OutPut != null && this.DebugSetting != null)
            {
                if (this.DebugSetting.NeedExportPlotResults)
                {
                    CADebugPlotOutputData data = new CADebugPlotOutputData();
                    //Remove the separator characters from the time string
                    DateTime dateTime = DateTime.Now;
                    // The long time string loses its colons and spaces to form a file-name suffix,
                    // e.g. 14:05:09 becomes 140509; the format follows the current culture and has
                    // one-second resolution, so two exports of one section within a second produce
                    // the same name.
                    string dateString = dateTime.ToLongTimeString().Replace(":", "");
                    dateString = dateString.Replace(" ", string.Empty);//AM and PM space

                    //Get the exported file path
                    string path = DebugSetting.ResultsExportFolder + @"\" + sectionResultData.SectionKey + "_" + trayType + "_Result" + dateString + ".xml";
                    data.TraySectionResultDataResult = sectionResultData;
                    data.DiagramSectionData = sectionResultData.DiagramSectionData;
                    // Writes ResultsExportFolder\<SectionKey>_<trayType>_Result<time>.xml, e.g.
                    // key S1, type Sieve at 14:05:09 gives S1_Sieve_Result140509.xml; the second
                    // export appends _OneTrayPlot_ after .xml and holds only the first tray, so an
                    // empty Trays list throws into ExportData's catch.
                    CADataHelper.ExportDataToXml(path, data);

                    //Export plot results data for convenient analyzing
                    CADataHelper.ExportDataToXml(path + "_OneTrayPlot_", sectionResultData.DiagramSectionData.Trays[0]);
                }
            }
        }

        /// <summary>
        /// Export CA plot input data
        /// </summary>
        private void ExportInput(string secKey, string trayType)
        {
            if (this.CaDebugPlotInputData_OutPut != null && this.DebugSetting != null)
            {
                if (this.DebugSetting.NeedExportInput)
                {
                    // The InputData list is not cleared here, so each exported file holds every
                    // entry added to this container so far, labelled with the latest section key.
                    this.CaDebugPlotInputData_OutPut.SectionKey = secKey;

                    //Remove the separator characters from the time string
                    DateTime dateTime = DateTime.Now;
                    string dateString = dateTime.ToLongTimeString().Replace(":", "");
                    dateString = dateString.Replace(" ", string.Empty);//AM and PM space

                    //Export data
                    CADataHelper.ExportDataToXml(this.DebugSetting.InputExportFolder + @"\" + secKey + "_" + trayType + "_Input" + dateString + ".xml", CaDebugPlotInputData_OutPut);
                }
            }
        }

        /// <summary>
        /// Compare input and export CSV file
        /// </summary>
        private void CompareInputsAndExport(int startStageNumber)
        {
            // Runs whenever settings exist; if input export is off, the output container is null
            // and the first access throws into ExportData's catch.
            CADebugPlotInputData tempData = null;
            string filePath = this.GetFileNameWithSectionKey(this.CaDebugPlotInputData_OutPut.SectionKey);
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // The loaded baseline is checked again because the file lookup matches only the first
            // child's text, and a file that is not a CADebugPlotInputData deserializes to null.
            tempData = CADataHelper.DeSerializeExportData(filePath, typeof(CADebugPlotInputData)) as CADebugPlotInputData;

            if (tempData == null || tempData.SectionKey != this.CaDebugPlotInputData_OutPut.SectionKey)
            {
                return;
            }

            if (tempData != null)
            {
                //Remove the separator characters from the time string
                DateTime dateTime = DateTime.Now;
                string dateString = dateTime.ToLongTimeString().Replace(":", "");
                dateString = dateString.Replace(" ", string.Empty);//AM and PM space

                // Any earlier CSV of the same name is deleted; the writer below also opens with
                // append false.
                string path = this.DebugSetting.CompareResultsFolder + @"\CA_" + CaDebugPlotInputData_OutPut.SectionKey + "_" + dateString + "_CompareInputsResults.csv";
                if (File.Exists(path))
                {
                    File.Delete(path); ;
                }

                // These counters are reset at the start of each stage, so each stage header shows
                // only that stage's differences.
                int differenceCountInt = 0;
                int differenceCountReal = 0;
                //Fill the information
                using (StreamWriter outputFile = new StreamWriter(path, false))
                {
                    string str = string.Format("Section name: {0}", this.CaDebugPlotInputData_OutPut.SectionKey);
                    outputFile.WriteLine(str);
                    outputFile.WriteLine("-----------------------------------------------------------------------------------");

                    //New plot input
                    for (int i = 0; i < CaDebugPlotInputData_OutPut.InputData.Count; i++)
                    {
                        // Stages are paired by list position, so the baseline needs at least as
                        // many stages, and as many values per stage, as the current run or
                        // indexing throws partway through the file. Lines are buffered here
                        // because the stage header and its counts must precede them, and the
                        // counts are known only after both loops.
                        List<string> results = new List<string>();
                        differenceCountInt = 0;
                        differenceCountReal = 0;

                        results.Add("Integer input variables");
                        string titleInt = string.Format("Attpsr Index, Attpsr Name, Baseline Value, Current case Value, Difference(baseline - current)");
                        results.Add(titleInt);
                        for (int j = 0; j < CaDebugPlotInputData_OutPut.InputData[i].IntParameters.Length; j++)
                        {
                            int attpsrIndex = j + 1;
                            //Find the same name in the 2 CADebugPlotInputData
                            int baseV = tempData.InputData[i].IntParameters[j];
                            int currV = CaDebugPlotInputData_OutPut.InputData[i].IntParameters[j];
                            string attptsr_Name = string.Empty;
                            // Names are looked up by the zero-based position while the printed
                            // index is one-based: j = 0 prints index 1 with name JSEC; positions
                            // past 20 print an empty name.
                            if (TagForIntParametersArray.ContainsKey(j))
                            {
                                attptsr_Name = TagForIntParametersArray[j];
                            }

                            if (baseV != currV)
                            {
                                differenceCountInt++;
                            }
                            string content = string.Format("{0},{1},{2},{3},{4}", attpsrIndex, attptsr_Name, baseV, currV, baseV - currV);
                            results.Add(content);
                        }

                        results.Add("Real input variables");
                        titleInt = string.Format("Attpsr Index, Attpsr Name, Baseline Value, Current case Value, Difference(baseline - current)");
                        results.Add(titleInt);
                        for (int j = 0; j < CaDebugPlotInputData_OutPut.InputData[i].RealParameters.Length; j++)
                        {
                            int attpsrIndex = j + 1;
                            //Find the same name in the 2 CADebugPlotInputData
                            double baseV = tempData.InputData[i].RealParameters[j];
                            double currV = CaDebugPlotInputData_OutPut.InputData[i].RealParameters[j];
                            string attptsr_Name = string.Empty;
                            if (TagForRealParametersArray.ContainsKey(j))
                            {
                                attptsr_Name = TagForRealParametersArray[j];
                            }

                            // The count uses VariableHelper.IsDoubleEqual, while the printed
                            // difference is the plain subtraction baseV - currV.
                            if (!VariableHelper.IsDoubleEqual(baseV, currV))
                            {
                                differenceCountReal++;
                            }
                            string content = string.Format("{0},{1},{2},{3},{4}", attpsrIndex, attptsr_Name, baseV, currV, baseV - currV);
                            results.Add(content);
                        }
                        // The label adds the list position to the section's start stage, e.g.
                        // start 5 and i = 2 give Stage index 7.
                        string diffCountTitle = string.Format("Stage index {0}",  i + startStageNumber);
                        outputFile.WriteLine(diffCountTitle);

                        string diffCount = string.Format("Totally {0} integers and {1} reals are different in this stage.", differenceCountInt, differenceCountReal);
                        outputFile.WriteLine(diffCount);

                        foreach (string str1 in results)
                        {
                            outputFile.WriteLine(str1);
                        }
                        outputFile.WriteLine("-----------------------------------------------------------------------------------");
                    }
                }
            }
        }
        #region Property
        /// <summary>
        /// Get result 
        /// </summary>
        internal CADebugPlotInputData CaDebugPlotInputData_OutPut
        {
            // Null unless settings loaded and NeedExportInput was true when this manager was
            // built.
            get { return caDebugPlotInputData_OutPut; }
        }


        /// <summary>
        /// Get fake result data
        /// </summary>
        internal CADebugPlotInputData CaDebugPlotInputData_FakeData
        {
            // Null unless UsingFakeData was set and the chosen file deserialized to a
            // CADebugPlotInputData.
            get { return caDebugPlotInputData_FakeData; }
        }
        #endregion
        
        #region Static
        /// <summary>
        /// Dictionary for indexs to attpsr names of all integer data
        /// </summary>
        static Dictionary<int, string> TagForIntParametersArray = new Dictionary<int, string>
        {
            { 0, "JSEC" }, { 1, "ISTGE1" }, { 2, "ISTGE2" }, { 3, "IFMETH" }, { 4, "IWMETH" },
            { 5, "NPASS" }, { 6, "LUnitIndex" }, { 7, "VUnitIndex" }, { 8, "ITRAYTYPE" }, { 9, "IVTYPE" },
            { 10, "ITHKV" }, { 11, "ITHKT" },{ 12, "IMAT" }, { 13, "ICAP" }, { 14, "ISKIRT" },
            { 15, "NCAPS" }, { 16, "NVALVES" }, { 17, "IDPREPORT" }, { 18, "IHICAPDC" }, { 19, "IPICKET" },
            { 20, "FlagToIndicate" }
        };

        /// <summary>
        /// Dictionary for indexs to attpsr names of all Double data
        /// </summary>
        static Dictionary<int, string> TagForRealParametersArray = new Dictionary<int, string>
        {
            { 0, "TS" }, { 1, "D" }, { 2, "SYSFAC" }, { 3, "OVERDSGN" }, { 4, "HWA" }, // 4
            { 5, "HWB" }, { 6, "HWC" }, { 7, "HWD" }, { 8, "DCCLRSID" }, // 8
            { 9, "DCCLRCTR" }, { 10, "DCCLROFC" }, { 11, "DCWTOPSID" }, { 12, "DCWTOPCTR" }, { 13, "DCWTOPOFC" }, //13
            { 14, "DCWBOTSID" }, { 15, "DCWBOTCTR" }, { 16, "DCWBOTOFC" }, { 17, "DCHTSID" }, { 18, "DCHTCTR" }, //18
            { 19, "DCHTOFC" }, { 20, "DHOLE" }, { 21, "PCTOPEN_AB" }, { 22, "THKT" }, { 23, "AERPAR" }, //23
            { 24, "MAXWLOAD" }, { 25, "MINWLOAD" }, { 26, "MAX_TRAYDP" }, { 27, "RHOL" }, { 28, "RHOV" }, //28
            { 29, "MUL" }, { 30, "MUV" }, { 31, "SIGMA" }, { 32, "F_ENT" }, { 33, "L" }, //33
            { 34, "V" }, { 35, "MAX_FRACTIONJETFLOOD" }, { 36, "MAX_FRACTIONDCBACKUP" }, { 37, "VDEN" }, { 38, "VLIFT" }, //38
            { 39, "CAPSIZ" }, { 40, "CAPDEN" }, { 41, "DCOFCTRLOC" }, { 42, "VTHK" }, { 43, "PHIDC" }  //43
        };
        #endregion
    }
}
