/*
 * Loads the shared debug settings from a fixed XML file, makes sure their export folders exist,
 * and lets derived managers find a baseline file by section key. All loading happens in the
 * constructor, so derived constructors can already read DebugSetting; a null DebugSetting switches
 * debugging off.
 */
using System;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System.IO;
using System.Xml.XPath;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Basic debug manager
    /// </summary>
    public abstract class CADebugManagerBase
    {
        #region Constructor
        public CADebugManagerBase()
        {
            this.InitFolder();
        }
        #endregion

        /// <summary>
        /// Debug settings
        /// </summary>
        internal CADebugSetting DebugSetting;

        /// <summary>
        /// Initial the folder
        /// </summary>
        private void InitFolder()
        {
            string filePath = @"C:\CADebug\CADebugSetting.xml";
            String defaultInputPath = CADebugSetting.TodefaultInputPath;
              // Without the settings file, DebugSetting stays null, and every derived export
              // checks for that and stays silent.
              if (!File.Exists(filePath))
              {
                  return;
              }

            //Init the debug setting
            DebugSetting = CADataHelper.DeSerializeExportData(filePath, typeof(CADebugSetting)) as CADebugSetting;
            if (DebugSetting != null)
            {
                try
                {
                    // Folders are created only when C:\CADebug\ already exists; otherwise the
                    // configured folders are used as they are.
                    if (Directory.Exists(@"C:\CADebug\"))
                    {
                        //Export input data path
                        if (!Directory.Exists(defaultInputPath))
                        {
                            Directory.CreateDirectory(defaultInputPath);
                        }

                        //Baseline path
                        if (!Directory.Exists(DebugSetting.BaseLineFolder))
                        {
                            Directory.CreateDirectory(DebugSetting.BaseLineFolder);
                        }

                        //Compare result path
                        if (!Directory.Exists(DebugSetting.CompareResultsFolder))
                        {
                            Directory.CreateDirectory(DebugSetting.CompareResultsFolder);
                        }

                        //Input export path
                        if (!Directory.Exists(DebugSetting.InputExportFolder))
                        {
                            Directory.CreateDirectory(DebugSetting.InputExportFolder);
                        }

                        //Results export path
                        if (!Directory.Exists(DebugSetting.ResultsExportFolder))
                        {
                            Directory.CreateDirectory(DebugSetting.ResultsExportFolder);
                        }


                    }
                }
                catch
                {
                    // Any failure, such as a folder setting left empty so that CreateDirectory
                    // gets a null or empty path, switches debugging off by discarding the
                    // settings.
                    DebugSetting = null;
                }
            }
        }

        /// <summary>
        /// Get file name with section key
        /// </summary>
        protected string GetFileNameWithSectionKey(string sectionKey)
        {
            if (this.DebugSetting == null)
            {
                return string.Empty;
            }

            string fileName = string.Empty;
            // Returns the first file, in EnumerateFiles order, whose root is PackingDebugInputData
            // or CADebugPlotInputData and whose first child's trimmed text equals sectionKey. A
            // file in the folder that is not XML makes XPathDocument throw to the caller.
            foreach (string file in Directory.EnumerateFiles(this.DebugSetting.BaseLineFolder))
            {
                XPathDocument myXPathDoc = new XPathDocument(file);
                XPathNavigator root = myXPathDoc.CreateNavigator();
                XPathNavigator node = root.SelectSingleNode("PackingDebugInputData");
                if (node == null)
                {
                    node = root.SelectSingleNode("CADebugPlotInputData");
                }
                if (node != null)
                {
                    node.MoveToFirstChild();
                    if (sectionKey == node.Value.Trim())
                    {
                        return file;
                    }
                }
            }
            // Reached only when nothing matched, so the result is empty and callers skip the
            // comparison.
            return fileName;
        }
    }
}
