/*
 * Shows the expansion-joint dimension grid with a super header above it, and prints the two
 * together. Labels for a fixed list of vocabulary keys are fetched from the service in the
 * application's language and written into the application's "VocabBuffer" result array. The buffer
 * is refilled at construction, on load, before printing and whenever RefreshVocabBuffer is called.
 * When the grid receives its column view model, the super header's columns are bound to the grid's
 * row-header and column widths so the two stay aligned.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ExpansionJointView.xaml
    /// </summary>
    public partial class ExpansionJointView : EDRTabPage, IEDRPrintContent, IRefreshVocabBuffer
    {
        private readonly IATVApp _App;
        private readonly IATVService _Service;
        /// <summary>
        /// Holds each label only while it is passed by reference to SetValue.
        /// </summary>
        private string vocab;
        private IATVArray VocabBuffer;

        public ExpansionJointView(IATVApp App)
        {
            this._App = App;
            _Service = App.ATVService as IATVService;
            // The buffer is filled before InitializeComponent, so the labels are in place before
            // the XAML elements are created.
            CheckVocabBuffer();
            InitializeComponent();
            this.Loaded += ExpansionJointView_Loaded;
            grdbTeaEJDim.DataContextChanged += grdbTeaEJDim_DataContextChanged;
        }
   
        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            CheckVocabBuffer();
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            printElements.Add(grdbTeaEJDim);

            List<string> headers = new List<string>();
            headers.Add(string.Empty);

            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            // The super-header grid is handed to the print helper along with the data grid, so it
            // is printed with it.
            var extraInfoTeaMltpleRSV = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdbTeaEJDim.Name, Label = string.Empty, SuperHeaderGrid = SuperHeadergrdbTeaEJDim };
            extraInfo.Add(extraInfoTeaMltpleRSV);

            PrintHelper.PrintElements(printElements, headers, "Expansion Joint", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        public void RefreshVocabBuffer()
        {
            CheckVocabBuffer();
        }

        void ExpansionJointView_Loaded(object sender, RoutedEventArgs e)
        {
            CheckVocabBuffer();
           
        }

        private void CheckVocabBuffer()
        {
            List<string> vocabList = new List<string>();
            vocabList.Add("EJOD");
            vocabList.Add("EJThk");
            vocabList.Add("EJOCylThk");
            vocabList.Add("EJOCRad");
            vocabList.Add("EJStrFlgORad");
            vocabList.Add("EJICRad");
            vocabList.Add("EJStrFlgIRad");
            vocabList.Add("EJOutCylLen");
            vocabList.Add("EJShlCylLen");
            vocabList.Add("EJCorAll");
           
            VocabBuffer = _App.ResultArrays["VocabBuffer"];
            // The buffer is cleared before every fill, so entries from an earlier fill are removed
            // before the labels are written again.
            VocabBuffer.Clear(true, false);
            // The index is a 1-based short passed by reference. Label i goes to slot i while the
            // list is read at i-1, so "EJOD" lands in slot 1 and "EJCorAll" in slot 10.
            for (short i = 1; i <= vocabList.Count; i++)
            {
                vocab = _Service.GetLabel(_App.Name, vocabList[i-1], _App.Language);
                VocabBuffer.SetValue(ref vocab, ref i);
            }
        }
       
        private void grdbTeaEJDim_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel viewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (viewModel == null)
            {
                return;
            }
            // Super-header column 0 follows the row-header width, and column i+1 follows data
            // column i. The super header therefore needs at least one more column definition than
            // the grid has columns, or the indexer throws.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaEJDim, SuperHeadergrdbTeaEJDim.ColumnDefinitions[0]);
            for (int i = 0; i < viewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[i], SuperHeadergrdbTeaEJDim.ColumnDefinitions[i + 1]);
            }
        }
    }
}
