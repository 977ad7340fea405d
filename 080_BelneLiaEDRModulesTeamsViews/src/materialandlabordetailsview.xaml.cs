/*
 * Writes six translated row labels into the application's "VocabBuffer" result array and prints a
 * description section and a materials-and-labor grid with its super header. The buffer is cleared
 * and refilled at positions 1 to 6 during construction, on Loaded, before printing, and whenever
 * RefreshVocabBuffer is called. When the grid loads, the super header's column widths are bound to
 * the grid's row header and columns so the two stay lined up.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for MaterialandLaborDetailsView.xaml
    /// </summary>
    public partial class MaterialandLaborDetailsView : EDRTabPage, IEDRPrintContent, IRefreshVocabBuffer
    {
        #region Private fields
        private readonly IATVApp _App;
        /// <summary>
        /// The service that translates label keys, taken from the App's ATVService through an `as`
        /// cast.
        /// </summary>
        private readonly IATVService _Service;

        /// <summary>
        /// Kept as a field because SetValue takes the value by ref.
        /// </summary>
        private string vocab;

        private ATVInterfacesVB.IATVArray VocabBuffer;
        #endregion
        /// <summary>
        /// Initializes a new instance of the MaterialandLaborDetailsView class.
        /// </summary>
        /// <param name="App">The application object reference.</param>
        public MaterialandLaborDetailsView(IATVApp App)
        {
            _App = App;
            _Service = App.ATVService as ATVInterfacesVB.IATVService;
            // Runs before InitializeComponent because it needs only _App and _Service, not any
            // XAML elements.
            CheckVocabBuffer();

            //This call is required by the designer.
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(MaterialandLaborDetailsView_Loaded);
            // The super header bindings need the grid's generated columns, so they are made when
            // the grid loads.
            this.grdbTeaMatLab.Loaded += grdbTeaMatLab_Loaded;
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The buffer is refilled before the grid is printed.
            CheckVocabBuffer();

            List<FrameworkElement> element = new List<FrameworkElement>();
            element.Add(DescriptionGrid);
            element.Add(grdbTeaMatLab);

            List<string> Caption = new List<string>();
            Caption.Add(string.Empty);
            Caption.Add("");

            List<DataGridExtraInfo> exInfoList = new List<DataGridExtraInfo>();

            // Passing the super header grid lets the helper print it with the data grid. Frozen is
            // left at its defaults.
            var bottom = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { },
                DataGridName = this.grdbTeaMatLab.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeadergrdbTeaMatLab
            };

            exInfoList.Add(bottom);

            // Registers this view under the grid's hash code in the helper's shared dictionary.
            // This class implements IRefreshVocabBuffer, so a caller can refill the buffer through
            // it.
            BelneLia.EDR.Infrastructure.PrintHelper.EDRDataGridVocabBufferDictionary.Add(grdbTeaMatLab.GetHashCode(), this);
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(element, Caption, "Material and Labor Details", fixedDocument, paperSize, printableArea, margin, exInfoList);

        }

        #region IRefreshVocabBuffer
        public void RefreshVocabBuffer()
        {
            // Refills the buffer from the service using the current application name and language.
            CheckVocabBuffer();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles the MaterialandLaborDetailsView Loaded event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The routed event object.</param>
        private void MaterialandLaborDetailsView_Loaded(object sender, RoutedEventArgs e)
        {
            CheckVocabBuffer();
        }

        /// <summary>
        /// Checks and fills the vocabulary buffer.
        /// </summary>
        private void CheckVocabBuffer()
        {
            // Label keys in row order. Their positions set where each translated label lands in
            // the buffer.
            List<string> LabelName = new List<string>();
            LabelName.Add("Shell");
            LabelName.Add("FrontHead");
            LabelName.Add("RearHead");
            LabelName.Add("Bundle");
            LabelName.Add("FinalAssembly");
            LabelName.Add("Total");

            VocabBuffer = _App.ResultArrays["VocabBuffer"];
            // The buffer is cleared before it is rewritten, so no labels from a previous language
            // or call remain.
            VocabBuffer.Clear(true, false);

            // The index is a short that starts at 1, because SetValue takes a ref short. For
            // example, ix 1 stores "Shell" and ix 6 stores "Total".
            for (short ix = 1; ix <= LabelName.Count; ix++)
            {
                vocab = _Service.GetLabel(_App.Name, LabelName[ix - 1], _App.Language);
                VocabBuffer.SetValue(ref vocab, ref ix);
            }
        }

        private void grdbTeaMatLab_Loaded(object sender, RoutedEventArgs e)
        {
            // Super header column 0 follows the grid's row header width.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaMatLab, SuperHeadergrdbTeaMatLab.ColumnDefinitions[0]);

            // Grid column i binds to super header column i + 1, so the super header needs at least
            // Columns.Count + 1 column definitions.
            for (int colCounter = 0; colCounter < grdbTeaMatLab.Columns.Count; colCounter++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(grdbTeaMatLab.Columns[colCounter], SuperHeadergrdbTeaMatLab.ColumnDefinitions[colCounter + 1]);
            }
        }
        #endregion
    }
}
