using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;

using BelneLia.CydaRa;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Table of pasted values stored column by column: each array in VariableColumns is one column
    /// holding Height entries.
    /// </summary>
    public class SimulationClipboard2DReference
    {
        private int _height = 0;
        private int _width = 0;
        private List<object[]> _variableColumns = new List<object[]>();

        public SimulationClipboard2DReference(int Height, int Width, List<object[]> VariableColumns)
        {
            _height = Height;
            _width = Width;
            _variableColumns = VariableColumns;
        }

        public int Height
        {
            get { return _height; }
        }

        public int Width
        {
            get { return _width; }
        }

        public List<object[]> VariableColumns
        {
            get { return _variableColumns; }
        }
    }

    public class SimulationClipboardReference
    {
        #region Constructor(s)
        public SimulationClipboardReference(ISimulation sim, IVariable[] vc)
        {
            this.sim = sim;
            this.vc = vc;
        }
        #endregion Constructor(s)

        #region Public Properties
        public ISimulation Simulation
        {
            get { return sim; }
        }

        public IVariable[] Items
        {
            get { return vc; }
        }

        #endregion Public Properties

        #region Private Variables
        private ISimulation sim = null;
        private IVariable[] vc = null;
        #endregion Private Variables
    }

    /// <summary>
    /// Static-only helper; the private constructor prevents instances.
    /// </summary>
    public class SimulationClipboardHandler
    {
        private SimulationClipboardHandler()
        {
        }

        /// <summary>
        /// Returns whether valid LanroVex or RensaVex clipboard data is available or not.
        /// </summary>
        /// <returns>Whether valid LanroVex or RensaVex clipboard data is available or not.</returns>
        public static bool CanPasteFromClipboard()
        {
            bool canPaste = false;

            canPaste = CxsServices.CxsClipboardDataExists();

            return canPaste;
        }

        /// <summary>
        /// Gets the table view data list including variables and values for the case currently in the clipboard.
        /// </summary>
        /// <param name="caseInfo">CxsCaseInfo</param>
        public static SimulationClipboard2DReference Get2DReferenceFromClipboard(CxsCaseInfo caseInfo = null)
        {
            // When no case info is passed in, it is read from the clipboard, so every call
            // reflects the clipboard's current contents.
            if (caseInfo == null)
                caseInfo = CxsServices.GetCaseInfoFromClipboard();
            ZALDETIA.ZALDETIASimulation sim = ConnectCaseInfo(caseInfo);

            if (sim == null)
                return null;

            // A connected simulation with no grid cells gives null rather than an empty table, so
            // callers never see a zero-size reference.
            if (caseInfo.GridData == null || caseInfo.GridData.Length == 0)
                return null;

            List<int> columns = new List<int>();
            List<int> rows = new List<int>();
            // Cells are indexed by column and then by row; a cell that repeats a position is
            // ignored, so the first one wins.
            Dictionary<int, Dictionary<int, CxsClipboardGridCell>> d = new Dictionary<int, Dictionary<int, CxsClipboardGridCell>>();

            foreach (CxsClipboardGridCell cell in caseInfo.GridData)
            {
                // Null cells are skipped and do not widen the grid.
                if (cell == null)
                    continue;
                if (!columns.Contains(cell.Column)) columns.Add(cell.Column);
                if (!rows.Contains(cell.Row)) rows.Add(cell.Row);

                if (!d.ContainsKey(cell.Column)) d.Add(cell.Column, new Dictionary<int, CxsClipboardGridCell>());
                if (!d[cell.Column].ContainsKey(cell.Row)) d[cell.Column].Add(cell.Row, cell);
            }

            columns.Sort(); rows.Sort();

            // The grid always begins at index 0, even when the lowest occupied column or row is
            // greater. Example: cells only at column 2, rows 1 and 3 give Width 3 and Height 4,
            // with blanks filling the rest.
            int maxCol = columns[columns.Count - 1]; int maxRow = rows[rows.Count - 1];
            List<object[]> result = new List<object[]>();

            // Gaps become empty strings, so every column array has exactly maxRow + 1 entries.
            for (int col = 0; col <= maxCol; col++)
            {
                List<object> items = new List<object>();
                for (int row = 0; row <= maxRow; row++)
                    if (!d.ContainsKey(col) || !d[col].ContainsKey(row))
                        items.Add(string.Empty);
                    else
                    {
                        CxsClipboardGridCell cell = d[col][row];
                        if (cell == null)
                            items.Add(string.Empty);
                        else if (string.IsNullOrWhiteSpace(cell.Moniker))
                            items.Add(cell.TextValue);
                        else
                        {
                            ZALDETIA.ZALDETIACacheVariable tempVar = sim.ResolveVariable(cell.Moniker);
                            if (tempVar != null)
                                items.Add(tempVar);
                            else
                                items.Add(cell.TextValue);
                        }
                    }

                result.Add(items.ToArray());
            }

            return new SimulationClipboard2DReference(maxRow + 1, maxCol + 1, result);
        }

        /// <summary>
        /// Gets a list of ISimulation and a list of IVariable for the case currently in the clipboard.
        /// </summary>
        /// <param name="caseInfo">CxsCaseInfo</param>
        public static SimulationClipboardReference GetReferenceFromClipboard(CxsCaseInfo caseInfo = null)
        {
            if (caseInfo == null)
                caseInfo = CxsServices.GetCaseInfoFromClipboard();
            // May show a Yes/No prompt to add the simulation to the workbook.
            ZALDETIA.ZALDETIASimulation sim = ConnectCaseInfo(caseInfo);

            SimulationClipboardReference result = null;

            // Any failure while reading variables is swallowed, and the method returns null.
            try
            {
                if (sim != null)
                {
                    VariableCollection vc = sim.GetVariablesFromCaseInfo(caseInfo);
                    if (vc != null)
                        result = new SimulationClipboardReference(sim, vc.ToArray());
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Finds the workbook simulation whose path matches the clipboard moniker. If none matches,
        /// it asks whether to connect to the running case and add it. Returns null when there is no
        /// moniker or no active workbook, when the user declines, when connecting fails, or on any
        /// exception.
        /// </summary>
        public static ZALDETIA.ZALDETIASimulation ConnectCaseInfo(CxsCaseInfo info)
        {
            if (info == null || string.IsNullOrEmpty(info.FileMoniker)) return null;
            if (Global.Application.ActiveWorkbook == null) return null;
            ZALDETIA.ZALDETIASimulation sim = null;
            try
            {
                foreach (ISimulation s in Global.Application.ActiveWorkbook.Simulations)
                {
                    if (s.IsMatchToCurSimPath(info.FileMoniker))
                    {
                        // A matching simulation that is not an ZALDETIASimulation becomes null here and
                        // then leads to the add prompt.
                        sim = s as ZALDETIA.ZALDETIASimulation;
                        break;
                    }
                }

                if (sim == null)
                {
                    DialogResult dr = Controls.MessageBox.Show(Common.Config.TopOwnerWindow,
                        Global.GetString("DoYouWantToAddThisSim", Global.TgtResStr.messageBox, "SimulationClipboardHandler"),
                        Global.AppDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        ZALDETIA.ZALDETIASimulation tempSim = new ZALDETIA.ZALDETIASimulation(info.FileMoniker);
                        // The new simulation is added to the workbook only after it connects
                        // successfully.
                        if (tempSim.ConnectToRunningCase(null))
                        {
                            sim = tempSim;
                            Global.Application.ActiveWorkbook.Simulations.Add(sim);
                        }
                    }
                }
            }
            catch
            {
            }

            return sim;
        }
    }//end class SimulationClipboardHandler

    public static class SimulationFactoryManager
    {
        private static ISimulation GetSimulation(string fileName)
        {
            return new ZALDETIA.ZALDETIASimulation(fileName);
        }

        /// <summary>
        /// Open an Aspen Simulation API supported simulation.
        /// </summary>
        /// <param name="fileName">The case to open.</param>
        /// <returns>Returns the simulation.</returns>
        public static ISimulation OpenSimulation(string fileName)
        {
            return GetSimulation(fileName);
        }

        /// <summary>
        /// Open a dialog to browse the file system to find an Aspen Simulation API supported simulation file.  If file is chosen, a simulation is returned. Otherwise null is returned.
        /// </summary>
        /// <param name="InitialDirectory">The  initial directory to show.  If null or empty use last directory browsed.</param>
        /// <param name="fileName">The location of where the chosen file is returned.</param>
        /// <returns>Returns the simulation.</returns>
        public static ISimulation BrowseForSimulation(string InitialDirectory, ref string fileName)
        {
            return BrowseForSimulation(InitialDirectory, ref fileName, Common.Config.TopOwnerWindow);
        }

        public static ISimulation BrowseForSimulation(string InitialDirectory, ref string fileName, IWin32Window owner)
        {
            if (BrowseForSimulationFileName(owner, InitialDirectory, ref fileName))
                return GetSimulation(fileName);
            else
                return null;
        }

        /// <summary>
        /// Uses the dialog's default title.
        /// </summary>
        public static bool BrowseForSimulationFileName(IWin32Window owner, string InitialDirectory, ref string fileName)
        {
            return BrowseForSimulationFileName(owner, InitialDirectory, ref fileName, string.Empty);
        }

        /// <summary>
        /// Open a dialog to browse the file system to find an Aspen Simulation API supported simulation file.
        /// </summary>
        /// <param name="owner">The owner window.</param>
        /// <param name="InitialDirectory">The  initial directory to show.  If null or empty use last directory browsed.</param>
        /// <param name="fileName">The location of where the chosen file is returned.</param>
        /// <param name="fileBrowseDialogTitle">The title of the dialog; if null or empty the default title is used.</param>
        /// <returns>Returns true if file is chosen else false.</returns>
        public static bool BrowseForSimulationFileName(IWin32Window owner, string InitialDirectory, ref string fileName, string fileBrowseDialogTitle)
        {
            bool bFileNameSelected = false;
            ZALDETIA.ZALDETIASimulationFactory ssf = new ZALDETIA.ZALDETIASimulationFactory();
            IComparer fileTypeAttributeComparer = new FileTypeSupportAttributeComparer();

            StringBuilder sb = new StringBuilder();
            TypeArray types = new TypeArray();
            ArrayList attributes = new ArrayList();

            // populate StringBuilder with Descriptions and file types
            object[] atts = ssf.GetAttributes(typeof(FileTypeSupportAttribute));
            // Sorting fixes the filter order. The remembered file type is matched against this
            // same order, so both must stay in step.
            Array.Sort(atts, fileTypeAttributeComparer);
            foreach (FileTypeSupportAttribute att in atts)
            {
                // Each entry produces "Description (ext)|ext|"; the trailing pipe is trimmed
                // afterwards. Example: two types give four pipe-separated parts.
                sb.AppendFormat("{0} ({1})|{1}|", att.Description, att.Extension);
                types.Add(ssf.GetSimulationType());
            }
            attributes.AddRange(atts);

            // When the factory reports no file types, no dialog is shown and false is returned.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
                string fileFilter = sb.ToString();
                OpenFileDialog fileDlg = new OpenFileDialog();
                fileDlg.CheckFileExists = true;

                if (InitialDirectory != null && InitialDirectory.Length > 0)
                    fileDlg.InitialDirectory = InitialDirectory;
                fileDlg.Multiselect = false;
                fileDlg.RestoreDirectory = true;

                if (!string.IsNullOrEmpty(fileBrowseDialogTitle))
                {
                    fileDlg.Title = fileBrowseDialogTitle;
                }

                // The directory of a provided file name takes precedence over InitialDirectory.
                if (fileName != null && fileName.Length > 0)
                {
                    // Need to verify that file name is valid and exists because assigning a non existence file will
                    // cause a crash.
                    try
                    {
                        string dName = Path.GetDirectoryName(fileName);
                        if (dName.Length > 0 && Directory.Exists(dName))
                            fileDlg.InitialDirectory = dName;
                    }
                    catch (ArgumentException)
                    {
                        // If Null path just ignore
                    }
                    // assign file name after valid directory has been assigned.
                    fileDlg.FileName = fileName;
                }

                //Try to set the Filter, if it fails do not break
                try
                {
                    fileDlg.Filter = fileFilter;
                }
                catch
                {
                }

                // Try to set the previously used type as default.
                System.Collections.IDictionary data = Common.Config.SharedPreferences;
                // Restores the last chosen file type from shared preferences by rebuilding the
                // attribute through its non-public parameterless constructor. Any failure leaves
                // the default filter selected.
                if (data.Contains("SimulationFactoryManager.PreviousFileType"))
                {
                    try
                    {
                        object obj = Common.Config.SharedPreferences["SimulationFactoryManager.PreviousFileType"];
                        ConstructorInfo ci = typeof(FileTypeSupportAttribute).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, Type.EmptyTypes, null);
                        FileTypeSupportAttribute newObj = ci.Invoke(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new object[] { }, null) as FileTypeSupportAttribute;
                        if (newObj != null)
                        {
                            PersistAssist.DeserializationFromSurrogate(newObj, obj, PersistType.NonPublic | PersistType.Instance | PersistType.Fields);

                            for (int j = 0; j < attributes.Count; j++)
                            {
                                if (newObj.Match(attributes[j] as FileTypeSupportAttribute))
                                {
                                    // FilterIndex is 1-based, so list index j maps to j + 1.
                                    fileDlg.FilterIndex = j + 1;
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                DialogResult result = fileDlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    fileName = fileDlg.FileName;
                    bFileNameSelected = true;

                    // Store off the attribute information for use later as the default attribute
                    FileTypeSupportAttribute att = attributes[fileDlg.FilterIndex - 1] as FileTypeSupportAttribute;
                    try
                    {
                        // Saving preferences is best-effort; a failure does not undo the
                        // selection.
                        data["SimulationFactoryManager.PreviousFileType"] = PersistAssist.GetSerializationSurrogate(att, PersistType.NonPublic | PersistType.Instance | PersistType.Fields);
                        Common.Config.SavePreferences();
                    }
                    catch
                    {
                    }
                }
            }
            return bFileNameSelected;
        }

        /// <summary>
        /// Applies the same filter, directory and remembered-type setup to a dialog supplied by the
        /// caller, without showing it. Always returns false.
        /// </summary>
        public static bool InitializeFileOpenDialog(OpenFileDialog openFileDialog, string InitialDirectory, string fileName)
        {
            bool theInitialization = false;
            ZALDETIA.ZALDETIASimulationFactory ssf = new ZALDETIA.ZALDETIASimulationFactory();
            IComparer fileTypeAttributeComparer = new FileTypeSupportAttributeComparer();

            StringBuilder sb = new StringBuilder();
            TypeArray types = new TypeArray();
            ArrayList attributes = new ArrayList();

            // populate StringBuilder with Descriptions and file types
            object[] atts = ssf.GetAttributes(typeof(FileTypeSupportAttribute));
            Array.Sort(atts, fileTypeAttributeComparer);
            foreach (FileTypeSupportAttribute att in atts)
            {
                sb.AppendFormat("{0} ({1})|{1}|", att.Description, att.Extension);
                types.Add(ssf.GetSimulationType());
            }
            attributes.AddRange(atts);

            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
                string fileFilter = sb.ToString();
                openFileDialog.CheckFileExists = true;

                if (InitialDirectory != null && InitialDirectory.Length > 0)
                    openFileDialog.InitialDirectory = InitialDirectory;
                openFileDialog.Multiselect = false;
                openFileDialog.RestoreDirectory = true;

                if (fileName != null && fileName.Length > 0)
                {
                    // Need to verify that file name is valid and exists because assigning a non existence file will
                    // cause a crash.
                    try
                    {
                        string dName = Path.GetDirectoryName(fileName);
                        if (dName.Length > 0 && Directory.Exists(dName))
                            openFileDialog.InitialDirectory = dName;
                    }
                    catch (ArgumentException)
                    {
                        // If Null path just ignore
                    }
                    // assign file name after valid directory has been assigned.
                    openFileDialog.FileName = fileName;
                }

                //Try to set the Filter, if it fails do not break
                try
                {
                    openFileDialog.Filter = fileFilter;
                }
                catch
                {
                }

                // Try to set the previously used type as default.
                System.Collections.IDictionary data = Common.Config.SharedPreferences;
                if (data.Contains("SimulationFactoryManager.PreviousFileType"))
                {
                    try
                    {
                        object obj = Common.Config.SharedPreferences["SimulationFactoryManager.PreviousFileType"];
                        ConstructorInfo ci = typeof(FileTypeSupportAttribute).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, Type.EmptyTypes, null);
                        FileTypeSupportAttribute newObj = ci.Invoke(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new object[] { }, null) as FileTypeSupportAttribute;
                        if (newObj != null)
                        {
                            PersistAssist.DeserializationFromSurrogate(newObj, obj, PersistType.NonPublic | PersistType.Instance | PersistType.Fields);

                            for (int j = 0; j < attributes.Count; j++)
                            {
                                if (newObj.Match(attributes[j] as FileTypeSupportAttribute))
                                {
                                    openFileDialog.FilterIndex = j + 1;
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return theInitialization;
        }
    }//end class SimulationFactoryManager
}
