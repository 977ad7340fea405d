/*
 * Turns an array of rich-text lines into a list of pages and exposes one page at a time for
 * binding. Slot 1 must hold the RTFDATA marker. From slot 2 on, page-break marker lines split
 * pages and filler lines are dropped. Back and forward commands move an index over the pages,
 * SetPanelData edits the current page, and UpdateArray writes all pages back into the array. For
 * printing, each page is rendered through a rich text box into its own XPS temp file, named from
 * the page's first line. Instances are cached per application and key by a static factory, and
 * each one re-splits its data after every run-finished event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Documents;
using System.Windows.Input;

using ATVInterfacesVB;
using Ribbon = Infragistics.Windows.Ribbon;

using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ModuleInfra = BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Components.TeamsPanel
{
    public class EDRRTFTextViewModel : EDRControlViewModel
    {
        #region Fields
        /// <summary>
        /// Pages shown on screen, each a list of RTF lines. _PrintPanelData holds a separate split
        /// that only SetPrintData fills, for GetPrintData.
        /// </summary>
        readonly List<List<String>> _panelData = new List<List<String>>();
        readonly List<List<String>> _PrintPanelData = new List<List<String>>();
        /// <summary>
        /// Zero-based index into _panelData of the page now in RTFData. SetData and SetPrintData
        /// both reset it to 0.
        /// </summary>
        int currentDataIndex;

        #region Binding members here
        List<String> _RTFData;

        /// <summary>
        /// The lines of the page being shown. The setter raises a change notification so the bound
        /// view re-renders.
        /// </summary>
        public List<String> RTFData
        {
            get
            {
                return _RTFData;
            }
            set
            {
                _RTFData = value;
                NotifyPropertyChanged("RTFData");                
            }
        }

        // clear the screen before printing
        public List<XpsTempFile> GetPrintData()
        {
            List<XpsTempFile> pdList = new List<XpsTempFile>();
            try
            {
                // One RichTextBoxEx is reused for every page: a page's items are inserted, printed
                // to that page's temp file, then cleared before the next page.
                using (RichTextBoxEx _rtf = new RichTextBoxEx())
                {
                    // Re-splits the array into _PrintPanelData. As a side effect, this also sets
                    // RTFData to the first page and the index to 0.
                    SetPrintData();

                    foreach (List<string> strList in _PrintPanelData)
                    {
                        string tempFile = XpsTempFile.GetTempFilePath();
                        string pageName = string.Empty;
                        // Empty pages produce no temp file, so the returned list can have fewer
                        // entries than _PrintPanelData.
                        if (strList.Count != 0)
                        {
                            foreach (String item in strList)
                            {
                                // the replace character at the end of each paragraph is added on
                                // if this is the last line, remove it
                                _rtf.SelectedRtf = item;
                                // Selecting the final character of a trailing lone-space line
                                // means the next SelectedRtf assignment replaces that character
                                // instead of appending after it.
                                if (_rtf.Lines.Length > 0 && _rtf.Lines[_rtf.Lines.Length - 1] == " ")
                                    _rtf.Select(_rtf.TextLength - 1, 1);
                            }

                            if (_rtf.Lines.Length > 0)
                            {
                                // Example of the page name: the first line "Component: Front
                                // Head\tType" loses "Component:" and its leading spaces, giving
                                // "Front Head\tType", and is then cut at the tab, giving "Front
                                // Head".
                                pageName = _rtf.Lines.First();

                                if (pageName.Contains("Component:"))
                                    pageName = pageName.Replace("Component:", "").TrimStart();

                                //This fix is for exchangers, there is no colon to the above "if" code will not work. ENH 1164833.
                                if (pageName.Contains("Component"))
                                    pageName = pageName.Replace("Component", "").TrimStart();

                                // Replace removes every occurrence in the line, not just a leading
                                // one. TrimStart only trims the start.
                                if (pageName.Contains("****"))
                                    pageName = pageName.Replace("****", "").TrimStart();


                                if (pageName.Contains("\t"))
                                {
                                    pageName = pageName.Substring(0, pageName.IndexOf("\t")).TrimEnd();
                                }
                            }

                            // The name is read before StartPrint and Clear, because Clear empties
                            // the Lines it is taken from.
                            _rtf.StartPrint(tempFile);
                            _rtf.Clear();

                            pdList.Add(new XpsTempFile(tempFile, pageName));

                        }
                    }
                }
            }
            catch (InvalidPrinterException)
            {
            }
            // On InvalidPrinterException the loop stops, and the files already written are still
            // returned.
            return pdList;
        }
        #endregion

        #endregion

        #region Initialization
        /// <summary>
        /// IsResult, which defaults to false here, chooses between the app's result arrays and its
        /// input arrays for VariableName. ContainerApp and ArrayData must be set here before
        /// SetData or the constructor's subscription use them.
        /// </summary>
        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);

            var isResult = propertyBag.ReadProperty<bool>("IsResult", false);
            ContainerApp = propertyBag.ReadProperty<IATVApp>("App", null);
            if (isResult)
            {
                ArrayData = ContainerApp.ResultArrays[VariableName];
            }
            else
            {
                ArrayData = ContainerApp.Arrays[VariableName];
            }
        }

        public override void SetData()
        {
            
            // When the array is empty or slot 1 is not the RTFDATA marker, the pages, RTFData and
            // the index are all left unchanged.
            if (ArrayData.IsEmpty() || ArrayData.szValues[1] != "RTFDATA")
                return;
          
            // separate the different panel pages
            _panelData.Clear();
            List<String> newList =new  List<String>();
            int size = ArrayData.GetNonEmptySize();
            bool hasData = false;
            // Scans slots 2 through GetNonEmptySize inclusive. Example: "a", break, "b", "" gives
            // the pages ["a"] and ["b"]. Two breaks in a row add an empty page, because the
            // current list is added whether or not it holds data.
            for (short i = 2; i <= size; i++)
            {
                string dataStr = ArrayData.szValues[i];
                if (dataStr == @"\par 						" + "\r\n" ||
                    dataStr == @"\par TableOfContents")
                {
                    //If condition will handles the case TocEntry has empty space in it's
                    //content,so it won't counted as page break.
                    //Always add at least one line data in panelData List.
                    _panelData.Add(newList);
                    
                    newList = new List<String>();
                    hasData = false;
                }
                else if (dataStr == @"\par 					" + "\r\n" || dataStr == string.Empty)
                {

                }
                else
                {
                    newList.Add(dataStr);
                    hasData = true;
                }
            }
            
            // The last list is added only if it holds lines. A trailing break marker, which
            // UpdateArray writes, therefore adds no empty page.
            if(hasData)
            _panelData.Add(newList);

            if (_panelData.Count > 0)
            {
                RTFData = _panelData[0];
                currentDataIndex = 0;
            }
            else
            {
                // With no pages, RTFData gets the empty list, and both the back and forward
                // commands stay disabled.
                RTFData = newList;
                currentDataIndex = 0;
            }
        }

        /// <summary>
        /// Same split as SetData, but into _PrintPanelData. The page contents of _panelData are
        /// left untouched.
        /// </summary>
        private void SetPrintData()
        {

            if (ArrayData.IsEmpty() || ArrayData.szValues[1] != "RTFDATA")
                return;

            // separate the different panel pages
            _PrintPanelData.Clear();
            List<String> newList = new List<String>();
            int size = ArrayData.GetNonEmptySize();
            bool hasData = false;
            for (short i = 2; i <= size; i++)
            {
                string dataStr = ArrayData.szValues[i];
                if (dataStr == @"\par 						" + "\r\n" ||
                    dataStr == @"\par TableOfContents")
                {
                    //If condition will handles the case TocEntry has empty space in it's
                    //content,so it won't counted as page break.
                    //Always add at least one line data in panelData List.
                    _PrintPanelData.Add(newList);

                    newList = new List<String>();
                    hasData = false;
                }
                else if (dataStr == @"\par 					" + "\r\n" || dataStr == string.Empty)
                {

                }
                else
                {
                    newList.Add(dataStr);
                    hasData = true;
                }
            }

            if (hasData)
                _PrintPanelData.Add(newList);

            if (_PrintPanelData.Count > 0)
            {
                RTFData = _PrintPanelData[0];
                currentDataIndex = 0;
            }
            else
            {
                RTFData = newList;
                currentDataIndex = 0;
            }
        }
        #endregion

        #region Control Implementation
        //*** not required
        public override void StatusNotify()
        {
        }

        public override void LoadLanguage()
        {
        }
        #endregion

        #region Static Methods

        // the dictionary of each application the control view models of each application will be stored.
        static readonly Dictionary<IATVApp, Dictionary<string, EDRRTFTextViewModel>> _EDRRTFTextViewModel = 
            new Dictionary<IATVApp, Dictionary<string, EDRRTFTextViewModel>>();

        // get the control view model of each application
        public static EDRRTFTextViewModel GetEDRRTFTextValueViewModel(EDRPropertyBag propertyBag)
        {
            // Returns the cached instance for this app and key, or builds and caches a new one.
            // The key joins Variable and IsResult (default true here): "DetTubesheets" with true
            // gives "DetTubesheetsTrue". Returns null when the bag has no App.
            var isResult = propertyBag.ReadProperty<bool>("IsResult", true);
            var app = propertyBag.ReadProperty<IATVApp>("App", null);
            var key = propertyBag.ReadProperty<string>("Variable", string.Empty) + isResult.ToString();
            var tabViewModel = propertyBag.ReadProperty<FormTabViewModelBase>("TabViewModel", null);

            if (app == null)
                return null;

            Dictionary<string, EDRRTFTextViewModel> RTFDictionary = null;

            if (_EDRRTFTextViewModel.ContainsKey(app))
            {
                RTFDictionary = _EDRRTFTextViewModel[app];
            }
            else
            {
                RTFDictionary = new Dictionary<string, EDRRTFTextViewModel>();
                _EDRRTFTextViewModel.Add(app, RTFDictionary);
            }

            if (RTFDictionary.ContainsKey(key))
                return RTFDictionary[key];
            else
            {
                // The constructor is private, so new instances come only from here and are cached
                // at once under this app and key.
                var newRTFetxtViewModel = new EDRRTFTextViewModel(propertyBag);
                _EDRRTFTextViewModel[app].Add(key, newRTFetxtViewModel);
                return newRTFetxtViewModel;
            }
        }

        // clear the cached EDRRTFTextViewModel when the application is close
        public static void ClearEDRRTFTextViewModel(IATVApp app)
        {
            // For each cached instance: clears the control, unsubscribes it from RunFinished,
            // drops its tab link and its pages. Then removes the app's entry, so a later request
            // builds fresh instances.
            if (_EDRRTFTextViewModel.ContainsKey(app))
            {
                foreach (var editem in _EDRRTFTextViewModel[app])
                {
                    editem.Value.ClearControl();
                    editem.Value.ContainerApp.RunFinished -= editem.Value.ContainerApp_RunFinished;
                    editem.Value.TabViewModel = null;

                    editem.Value._panelData.Clear();
                }

                _EDRRTFTextViewModel[app].Clear();
                _EDRRTFTextViewModel.Remove(app);

            }

        }
        #endregion

        #region Constructor
        private EDRRTFTextViewModel(EDRPropertyBag bag)
        {
            // Order matters: ReadProperties sets ContainerApp and ArrayData, which SetData and the
            // RunFinished subscription both use.
            ReadProperties(bag);
            SetData();
            ContainerApp.RunFinished += ContainerApp_RunFinished;
        }

        void ContainerApp_RunFinished()
        {
            // Re-splits from the array after each run. This replaces any page edits not yet
            // written back and returns to page 0.
            SetData();
        }
        #endregion

        #region Another code processing
        private EDRCommand<object> _backCommand;
        public ICommand BackCommand
        {
            get
            {
                if (_backCommand == null)
                    _backCommand= new EDRCommand<object>(ExecuteBackCommand, CanExecuteBackCommand);
                return _backCommand;
            }
        }
        private bool CanExecuteBackCommand(object args)
        {
            // Back is enabled only past page 0. With 3 pages and the index at 0, it is disabled.
            if(currentDataIndex>0 && _panelData.Count>0)
                return true;
            return false;
        }
        private void ExecuteBackCommand(object args)
        {
            // The pre-decrement moves the index and picks the page in one step: index 2 becomes 1,
            // and _panelData[1] is shown.
            RTFData = _panelData[--currentDataIndex];
        }
        public void BackPage()
        {
            int page = 0;
            if (currentDataIndex > 0 && _panelData.Count>0)
            {
                page = currentDataIndex;
                RTFData = _panelData[--page];
            }
        }

        private EDRCommand<object> _forwardCommand;
        public ICommand ForwardCommand
        {
            get
            {
                if (_forwardCommand == null)
                    _forwardCommand = new EDRCommand<object>(ExecuteForwardCommand, CanExecuteForwardCommand);
                return _forwardCommand;
            }
        }

        private bool CanExecuteForwardCommand(object args)
        {
            // Forward is enabled while a later page exists. With 3 pages and the index at 2, the
            // test 3 < 3 fails.
            if (currentDataIndex + 1 < _panelData.Count && _panelData.Count > 0)
                return true;
            return false;
        }

        private void ExecuteForwardCommand(object args)
        {
            // The pre-increment moves the index and picks the page: index 0 becomes 1, and
            // _panelData[1] is shown.
            RTFData = _panelData[++currentDataIndex];
        }
        public void NextPage()
        {
            int page = 0;
            if(currentDataIndex + 1 < _panelData.Count  && _panelData.Count>0)
            {
                page = currentDataIndex;
                RTFData = _panelData[++page];
            }
        }

        public void SetPanelData(string panelinfo)
        {
            // Replaces the current page's lines with the single given string. _panelData must
            // already hold a page at currentDataIndex, or the indexer throws.
            _panelData[currentDataIndex].Clear();
            _panelData[currentDataIndex].Add(panelinfo);
        }

        public void UpdateArray()
        {
            // Rebuilds the array from _panelData: the marker goes in slot 1, then each page's
            // lines follow, each page closed by the page-break marker. Pages ["a","b"] and ["c"]
            // give 2 "a", 3 "b", 4 break, 5 "c", 6 break. SetData reads this back as the same two
            // pages.
            ArrayData.Clear();
            ArrayData.szValues[1] = "RTFDATA";
            // pos is Int16, so slot positions are limited to 32767.
            Int16 pos = 2;

            for (int i = 0; i < _panelData.Count; i++)
            {
                for(int j=0;j<_panelData[i].Count;j++)
                {
                    ArrayData.szValues[pos] = _panelData[i][j];
                    ++pos;
                }
                ArrayData.szValues[pos] = @"\par 						" + "\r\n";
                ++pos;
            }
        }
        #endregion
    }
}
