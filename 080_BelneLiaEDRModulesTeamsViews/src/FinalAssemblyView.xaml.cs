/*
 * Shows and prints the final assembly grid, whose row labels come from the shared VocabBuffer2
 * result array. CheckVocabBuffer refills that array with translated labels. It runs in the
 * constructor, when the view loads, when RefreshVocabBuffer is called, and again before printing,
 * so the labels match the current language and added items. When the grid loads, its super header
 * columns are bound to the grid's column widths.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class FinalAssemblyView : EDRTabPage, IEDRPrintContent, IRefreshVocabBuffer
    {
        private readonly IATVApp _App;
        private readonly IATVService _Service;
        /// <summary>
        /// This holds each translated label while it is passed by ref to SetValue.
        /// </summary>
        private string vocab;
        private ATVInterfacesVB.IATVArray VocabBuffer2;
        /// <summary>
        /// UserAddedItems is not read or written here.
        /// </summary>
        private List<string> UserAddedItems = new List<string>();

        public FinalAssemblyView(IATVApp App)
        {
            _App = App;
            // The cast uses as, so _Service is null if ATVService does not implement IATVService.
            _Service = App.ATVService as IATVService;

            // The buffer is filled before InitializeComponent, so the grid's first bindings can
            // already see the labels.
            CheckVocabBuffer();

            InitializeComponent();

            Loaded += FinalAssemblyView_Loaded;
            grdbTeaFinAssem.Loaded += grdbTeaFinAssem_Loaded;
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The buffer is refilled right before printing, so the printed labels match the
            // current item descriptions.
            CheckVocabBuffer();

            var fe = new List<FrameworkElement> { grdbTeaFinAssem };

            var titles = new List<string> { "" }; 

            var dataGridInfo = new List<DataGridExtraInfo>();
            // The super header grid goes along in the extra info so the printed copy can carry the
            // header row.
            var dataGridExtraInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbTeaFinAssem.Name,
                Label = "",
                SuperHeaderGrid = SuperHeadergrdbTeaFinAssem              
            };
            dataGridInfo.Add(dataGridExtraInfo);
            // This registers the view under the grid's hash code in PrintHelper's dictionary
            // before printing.
            PrintHelper.EDRDataGridVocabBufferDictionary.Add(grdbTeaFinAssem.GetHashCode(), this);
            PrintHelper.PrintElements(fe, titles, "Final Assembly", fixedDocument, paperSize, printableArea, margin, dataGridInfo);
        }

        public void RefreshVocabBuffer()
        {
            CheckVocabBuffer();
        }

        private void FinalAssemblyView_Loaded(object sender, RoutedEventArgs e)
        {
            CheckVocabBuffer();
        }

        private void CheckVocabBuffer()
        {

            // The order here sets each label's slot: eleven fixed keys in slots 1 to 11, then the
            // added item descriptions, and VesselTotal last. Example: with two added items,
            // VesselTotal lands in slot 14.
            var VocabList = new List<string>();
            VocabList.Add("Xray");
            VocabList.Add("PostWldHtTr");
            VocabList.Add("BendUTubes");
            VocabList.Add("InstallBundle");
            VocabList.Add("WeldOnTubesheets");
            VocabList.Add("InstallHeads");
            VocabList.Add("Test");
            VocabList.Add("Inspection");
            VocabList.Add("Painting");
            VocabList.Add("Skidding");
            VocabList.Add("SpecHandling");

            ATVInterfacesVB.IATVArray ArAddItemDesc = _App.ResultArrays["ArAddCEFinalItemDesc"];
            if (ArAddItemDesc != null)
            {
                // The ATV arrays are 1-based, so j runs from 1 to GetSize inclusive.
                for (short j = 1; j <= ArAddItemDesc.GetSize(); j++)
                {
                    VocabList.Add(ArAddItemDesc.get_szValues(j));
                }
            }

            VocabList.Add("VesselTotal");

            VocabBuffer2 = (ATVInterfacesVB.IATVArray)_App.ResultArrays["VocabBuffer2"];
            // The buffer is cleared first so no labels are left over from a longer previous list.
            VocabBuffer2.Clear(true, false);
            // j is 1-based for the array, so VocabList[j - 1] gives the matching key.
            for (short j = 1; (j <= VocabList.Count); j++)
            {
                // Each key is looked up as a label for the current app name and language.
                vocab = _Service.GetLabel(_App.Name, VocabList[j - 1], _App.Language);
                VocabBuffer2.SetValue(ref vocab, ref j);
            }
        }

        private void grdbTeaFinAssem_Loaded(object sender, RoutedEventArgs e)
        {
            // This reads the grid's own Columns rather than a view model. Super header column 0
            // follows the row header and column i + 1 follows grid column i, and the binding runs
            // again on each Loaded.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaFinAssem, SuperHeadergrdbTeaFinAssem.ColumnDefinitions[0]);
            for (int i = 0; i < grdbTeaFinAssem.Columns.Count; i++)
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(grdbTeaFinAssem.Columns[i], SuperHeadergrdbTeaFinAssem.ColumnDefinitions[i + 1]);
        }
    }
}
