/*
 * Shows an Excel sheet tab with a combo box of numbered data sets, and when the workbook file is
 * refreshed it rewrites the variable-link notes on the sheet's cells so they point at the block
 * for the chosen set. RefreshComboList builds the combo list from either the application's stream
 * count or the integer value of a scalar. InitComboData subscribes to that scalar, so a change
 * rebuilds the list and resets the choice to the first entry. RefreshExFile opens the file in a
 * hidden Excel instance, finds the named sheet and hands it to RefreshExSheet, which parses each
 * note with the static regexes and resizes label-list runs through CheckLabelListComment. DataSet
 * is the 1-based form of ComboSelIndex and drives the rewritten indices.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.RegularExpressions;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Comment = Microsoft.Office.Interop.Excel.Comment;

namespace BelneLia.EDR.Components.ExcelSheet
{
    public class ComboExcelSheet : ExcelSheet
    {
        #region Constructor
        public ComboExcelSheet(IATVApp app, string fileName, string sheetName, string tabCaption,
            string comboVaraible = "", string comboStr = "")
            : base(app, fileName, sheetName, tabCaption, 0, true)
        {
            ComboData = null;
            ComboVariable = comboVaraible;
            _ComboStr = comboStr;
            IsStream = false;

            object control = _ExcelControl;
        }
        #endregion

        #region Private members

        /// <summary>
        /// Prefix text put before each number in the combo entries, fixed at construction.
        /// </summary>
        readonly string _ComboStr = string.Empty;
        /// <summary>
        /// Holds the scalar-change notifier created by InitComboData; its ItemChanged event
        /// rebuilds the combo list.
        /// </summary>
        EDRScalarsNotifyViewModel _ComboDataChangedNotify = null;
        int _ComboSelIndex = 0;
        readonly ObservableCollection<string> _ComboList = new ObservableCollection<string>();
        ComboExcelSheetView _TabContent = null;

        #endregion

        #region Properties

        public ComboExcelSheetView TabContent
        {
            get { return _TabContent; }
            set
            {
                _TabContent = value;
                Notify("TabContent");
            }
        }

        /// <summary>
        /// When true, the list length comes from the application's stream count and no scalar is
        /// needed; the constructor sets it to false.
        /// </summary>
        private bool IsStream { get; set; }

        public string ComboVariable { get; private set; }

        public IATVScalar ComboData { get; private set; }

        public string ComboStr { get { return _ComboStr; } }

        public ObservableCollection<string> ComboList { get { return _ComboList; } }

        /// <summary>
        /// Zero-based position in ComboList; assigning the current value returns early, so neither
        /// ComboSelectChanged nor the change notification runs.
        /// </summary>
        public int ComboSelIndex
        {
            get { return _ComboSelIndex; }
            set
            {
                if (_ComboSelIndex == value)
                    return;

                _ComboSelIndex = value;
                ComboSelectChanged();

                Notify("ComboSelIndex");
            }
        }

        /// <summary>
        /// One-based set number used in rewritten notes: ComboSelIndex 0 reads as DataSet 1, and
        /// assigning DataSet 3 sets ComboSelIndex to 2.
        /// </summary>
        public int DataSet
        {
            get { return _ComboSelIndex + 1; }
            set { ComboSelIndex = value - 1; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ignores events unless stream mode is on and the event names this application's node,
        /// then rebuilds the list and selects the first entry.
        /// </summary>
        private void StreamNumberChanged(ReloadPropertyNodeEventArgs args)
        {
            if (!IsStream || args.ApplicationNodeName != _App.Name)
                return;

            RefreshComboList();
            ComboSelIndex = 0;
        }

        /// <summary>
        /// Returns true when a list source is ready: at once in stream mode, and false when no
        /// variable name is given or the scalar lookup yields null. ComboData is assigned before
        /// the notifier is created so that a later refresh can read its value.
        /// </summary>
        private bool InitComboData()
        {
            if (IsStream)
                return true;

            if (string.IsNullOrEmpty(ComboVariable))
                return false;

            ComboData = _App.Scalars[ComboVariable];
            if (ComboData == null)
                return false;

            // The notifier is given a single-name list under the ScalarsCollection key, so it
            // watches only the combo variable.
            List<string> scalarsList = new List<string> {ComboVariable};
            EDRPropertyBag dataBag = new EDRPropertyBag();
            dataBag.WriteProperty("ScalarsCollection", scalarsList);
            _ComboDataChangedNotify = new EDRScalarsNotifyViewModel(_App, dataBag);
            _ComboDataChangedNotify.ItemChanged += ComboDataValueChanged;

            return true;
        }

        private void ComboDataValueChanged(object sender, EventArgs e)
        {
            RefreshComboList();
            ComboSelIndex = 0;
        }

        /// <summary>
        /// Clears the list first, so a false return leaves it empty. Entries are the prefix, a
        /// space and a 1-based number: prefix "Set" with a count of 3 gives "Set 1", "Set 2", "Set
        /// 3"; a count of zero or less adds nothing.
        /// </summary>
        private bool RefreshComboList()
        {
            _ComboList.Clear();

            int numberOfItems;
            if (IsStream)
                numberOfItems = _App.NumberOfStreams;
            else if (ComboData == null)
                return false;
            else
                numberOfItems = Convert.ToInt32(ComboData.get_Value(string.Empty));

            for (int i = 0; i < numberOfItems; i++)
                _ComboList.Add(_ComboStr + " " + (i + 1));
            return true;
        }

        private void ComboSelectChanged()
        {
        }
        #endregion

        #region Override methods

        /// <summary>
        /// Writes the current data set into the workbook on disk. A missing file or empty name does
        /// nothing; a read-only file is made writable for the save and set back to read-only at the
        /// end.
        /// </summary>
        protected override void RefreshExFile()
        {
            if (string.IsNullOrEmpty(_FileName) || !File.Exists(_FileName))
                return;

            FileInfo fileInfo = new FileInfo(_FileName);
            bool isReadOnly = false;
            if (fileInfo.IsReadOnly)
            {
                fileInfo.IsReadOnly = false;
                isReadOnly = true;
            }

            // Excel is started hidden. A failed open is swallowed, and the Count check below then
            // skips all workbook work while Excel is still quit and released.
            Application xlApp = new Application();
            xlApp.Visible = false;
            Workbooks workbooks = null;
            try
            {
                workbooks = xlApp.Workbooks;
                workbooks.Open(_FileName);
            }
            catch
            {
            }

            if (workbooks != null && workbooks.Count > 0)
            {
                // Excel collections are 1-based, so index 1 is the workbook just opened.
                Workbook workbook = workbooks[1];
                Sheets sheets = workbook.Sheets;
                if (sheets.Count > 0)
                {
                    Worksheet xlSheet = null;
                    // Sheets are matched by name without regard to case.
                    for (int i = 1; i <= sheets.Count; i++)
                    {
                        xlSheet = sheets[i] as Worksheet;
                        if (xlSheet.Name.ToUpper() == SheetName.ToUpper())
                            break;
                    }
                    if (xlSheet != null)
                        RefreshExSheet(xlSheet);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlSheet);
                }
                // Saving before closing keeps the rewritten notes; the COM references are then
                // released so the hidden Excel process can end after Quit.
                workbook.Save();
                workbook.Close();
                if (sheets != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(sheets);
                if (workbook != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            }
            xlApp.Quit();
            if (workbooks != null)
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
            if (xlApp != null)
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
            if (isReadOnly)
                fileInfo.IsReadOnly = true;
        }
        #endregion

        /// <summary>
        /// Visits every cell of the used range that has a non-empty note. Notes that parse as array
        /// links are rewritten to the selected data set, and any others are passed on as possible
        /// label-list headers.
        /// </summary>
        private void RefreshExSheet(Worksheet xlSheet)
        {
            Comment xlComment = null;
            string commentText = null;
            foreach (Range cell in xlSheet.UsedRange)
            {
                xlComment = cell.Comment;
                if (xlComment == null)
                    continue;

                commentText = xlComment.Text();
                if (string.IsNullOrEmpty(commentText))
                    continue;

                bool isResult;
                // isResult here is true only for the single-index form; the range form leaves it
                // false.
                string varName = GetVarNameFromComment(commentText, out isResult);
                if (!string.IsNullOrEmpty(varName))
                {
                    // Character 17 is the first type letter after "JALDEVIKVariable."; "R" picks the
                    // result arrays, any other letter the input arrays.
                    IATVArray arrayData = string.Compare(commentText[17].ToString(), "R", StringComparison.OrdinalIgnoreCase) == 0
                        ? _App.ResultArrays[varName]
                        : _App.Arrays[varName];
                    if (arrayData != null)
                    {
                        // The single-index form is rewritten to name element DataSet itself, e.g.
                        // "@2" for the second set.
                        if (!isResult)
                        {
                            //Input Array
                            int size = arrayData.SizePerSet;
                            // A size per set of zero leaves the range note unchanged.
                            if (size != 0)
                            {
                                // The block of set DataSet is written: with DataSet 2 and a size
                                // per set of 5, index is 6 and the note ends "@6-10".
                                int index = (DataSet - 1) * size + 1;
                                // The first 22 characters keep the prefix and type code, and only
                                // the name and index part is rebuilt.
                                xlComment.Text(commentText.Substring(0, 22) + varName + "@" + index + "-" + (index - 1 + size));
                            }
                        }
                        else
                        {
                            //Result Array
                            xlComment.Text(commentText.Substring(0, 22) + varName + "@" + DataSet);
                        }
                    }
                }
                else
                {
                    //Label List
                    CheckLabelListComment(commentText, cell);
                }
            }

            if (xlComment != null)
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlComment);
        }

        private string GetVarNameFromComment(string comment, out bool isElem)
        {
            isElem = false;
            if (string.IsNullOrEmpty(comment))
                return null;

            if (ArrValCommentReg.IsMatch(comment))
                return ArrValCommentReg.Match(comment).Groups[1].Value;
            if (ArrValElemCommentReg.IsMatch(comment))
            {
                isElem = true;
                return ArrValElemCommentReg.Match(comment).Groups[1].Value;
            }

            return null;
        }

        /// <summary>
        /// Handles a label-list header note whose captured letter picks the direction ("H" or any
        /// other) and whose trailing number is the current list length.
        /// </summary>
        private void CheckLabelListComment(string comment, Range cell)
        {
            if (string.IsNullOrEmpty(comment) || !LabelListCommentReg.IsMatch(comment))
                return;

            Match labelListMatch = LabelListCommentReg.Match(comment);
            bool isHorizontal = labelListMatch.Groups[1].Value == "H";
            Range currRange = null;
            Comment currComment = null;
            List<string> arrayNameList = new List<string>();
            int index = 1;
            // Collects variable names from consecutive neighbouring cells, starting one step away
            // and stopping at the first cell with no note, empty text or no parsable name.
            for (; ; ++index)
            {
                currRange = isHorizontal ? cell.Offset[index, 0] : cell.Offset[0, index];
                if (currRange == null)
                    break;

                currComment = currRange.Comment;
                if (currComment == null || string.IsNullOrEmpty(currComment.Text()))
                    break;

                bool isElement;
                string varName = GetVarNameFromComment(currComment.Text(), out isElement);
                if (string.IsNullOrEmpty(varName))
                    break;

                arrayNameList.Add(varName);
            }

            // The new length is the largest size per set among the collected names found in the
            // result arrays; names not found are skipped, and no names give 0.
            int maxSize = 0;
            foreach (string arrName in arrayNameList)
            {
                IATVArray arrayData = _App.ResultArrays[arrName];
                if (arrayData == null)
                    continue;
                int size = arrayData.SizePerSet;
                if (size > maxSize)
                    maxSize = size;
            }

            int orgSize = Convert.ToInt32(labelListMatch.Groups[2].Value);
            // Cells beyond the new length up to the old one are blanked: an old length of 8 and a
            // new length of 5 clear the cells at offsets 5, 6 and 7.
            if (orgSize > maxSize)
            {
                for (int extendIndex = maxSize; extendIndex < orgSize; extendIndex++)
                {
                    currRange = isHorizontal ? cell.Offset[0, extendIndex] : cell.Offset[extendIndex, 0];
                    currRange.Value2 = string.Empty;
                }
            }

            // The old count is cut off the end of the header note and the new one appended, so the
            // count must be the note's last characters: "@8" becomes "@5". With an old count of 3
            // and a new one of 10, nothing is cleared but "@3" becomes "@10".
            currComment = cell.Comment;
            currComment.Text(currComment.Text().Substring(0, currComment.Text().Length - orgSize.ToString().Length) + maxSize);
        }

        #region Static members

        /// <summary>
        /// All three patterns ignore case. The first two need type letters with A second and V
        /// fourth and capture the name before the @; the first also captures a range and the second
        /// a single number. The label-list pattern needs L as the fourth letter and captures the
        /// third letter and the trailing count.
        /// </summary>
        static readonly Regex ArrValCommentReg = new Regex(@"^JALDEVIKVariable.\wA\wV.([^@]+)@(\d+-\d+)", RegexOptions.IgnoreCase);
        static readonly Regex ArrValElemCommentReg = new Regex(@"^JALDEVIKVariable.\wA\wV.([^@]+)@(\d+)", RegexOptions.IgnoreCase);
        static readonly Regex LabelListCommentReg = new Regex(@"^JALDEVIKVariable.\w\w(\w)L.(?:[^@]+)@(\d+)", RegexOptions.IgnoreCase);

        #endregion
    }
}
