/*
 * Builds the columns of the grdbPWHT results grid whenever the view's data context becomes a
 * FixedReportViewModel, and prints the frmbPWHT frame together with that grid. The constructor
 * wires two handlers: SizeChanged calls Resize, which calls the empty LoadPage, and
 * DataContextChanged calls Create_grdbPWHT. Create_grdbPWHT puts six DataInfo column descriptions,
 * each with a header caption from the application, into an EDRDataGridViewModelArgs. It then hands
 * them to a new EDRResultsColumnDataGridViewModel that becomes the grid's own DataContext.
 * PrintElements passes both elements to PrintHelper with a DataGridExtraInfo naming the grid,
 * under the tab caption of the current view model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Converter;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Markup;
using System.Windows.Automation;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for PWHTView.xaml
    /// </summary>
    public partial class PWHTView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor
        public PWHTView()
        {
            InitializeComponent();
            SizeChanged += new SizeChangedEventHandler(Resize);
            // The grid is rebuilt on every data context change, so its columns always follow the
            // view model now attached. The handler ignores contexts that are not a
            // FixedReportViewModel.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(PWHTView_DataContextChanged);
        }
        #endregion

        #region IEDRPrintable Members
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #endregion

        // IEDRPrintContent Members
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // elements and titles are parallel lists: each element is paired with the title at the
            // same index, and both titles here are empty.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> titles = new List<string>();
            elements.Add(frmbPWHT);
            titles.Add(string.Empty);
            elements.Add(grdbPWHT);
            titles.Add(string.Empty);
            List<DataGridExtraInfo> gridExtraInfos = new List<DataGridExtraInfo>();
   
            #region pwht
            // PrintHelper matches this extra print information to the grid by its Name. It carries
            // a default FrozenInfo and an empty label.
            DataGridExtraInfo info = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbPWHT.Name,
                Label = "",
            };
            gridExtraInfos.Add(info);
            #endregion
            
            // Printing needs DataContext to be a FormTabViewModelBase. The as cast otherwise
            // yields null, and reading TabCaptionDefault then throws a NullReferenceException.
            PrintHelper.PrintElements(elements, titles, (DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, gridExtraInfos);
        }

        #region events
        private void Resize(object sender, EventArgs e)
        {
            // DefaultContent is fixed page
            LoadPage();
        }

        private void PWHTView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel data = DataContext as FixedReportViewModel;
            if (data == null)
                return;
            Create_grdbPWHT(data);
        }
        #endregion

        #region Build-up ESG
        #region TubesheetStationary - PWHT
        private void Create_grdbPWHT(FixedReportViewModel vm)
        {
            // infos is the argument object's own dictionary, so entries added to it below travel
            // with esgs into the grid view model.
            EDRDataGridViewModelArgs esgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> infos = esgs.Info;

            // A single byCaption variable is passed by ref to every GetCaption call, so any value
            // one call writes back is what the next call receives.
            bool byCaption = true;

            DataInfo infoArPWHTCompName = new DataInfo();
            infoArPWHTCompName.Key = "ArPWHTCompName";
            // Key is passed by ref, so GetCaption may rewrite it. The later infos.Add uses Key
            // after this call, so the dictionary key is whatever value the call leaves behind.
            infoArPWHTCompName.Header = vm.App.GetCaption(ref infoArPWHTCompName.Key, ref byCaption) as string;
            infoArPWHTCompName.Width = 180;
            infoArPWHTCompName.ValueType = CellValueType.EDRText;


            DataInfo infoArPWHTMtlName = new DataInfo();
            infoArPWHTMtlName.Key = "ArPWHTMtlName";
            infoArPWHTMtlName.Header = vm.App.GetCaption(ref infoArPWHTMtlName.Key, ref byCaption) as string;
            infoArPWHTMtlName.Width = 270;
            infoArPWHTMtlName.ValueType = CellValueType.EDRText;
            

            DataInfo infoArPWHTThk = new DataInfo();
            infoArPWHTThk.Key = "ArPWHTThk";
            infoArPWHTThk.Header = vm.App.GetCaption(ref infoArPWHTThk.Key, ref byCaption) as string;
            // The thickness column gets a unit-of-measure view model from the vm indexer instead
            // of a text ValueType. The as cast leaves it null if the entry is not an
            // EDRReadOnlyUOMViewModel.
            infoArPWHTThk.UOMViewModel = vm["UomArPWHTThk|true|true"] as EDRReadOnlyUOMViewModel;
            infoArPWHTThk.Width = 100;

            DataInfo infoArPWHTCodeSection = new DataInfo();
            infoArPWHTCodeSection.Key = "ArPWHTCodeSection";
            infoArPWHTCodeSection.Header = vm.App.GetCaption(ref infoArPWHTCodeSection.Key, ref byCaption) as string;
            infoArPWHTCodeSection.Width = 100;
            infoArPWHTCodeSection.ValueType = CellValueType.EDRText;
            

            DataInfo infoArPWHTPNo = new DataInfo();
            infoArPWHTPNo.Key = "ArPWHT-P-No";
            infoArPWHTPNo.Header = vm.App.GetCaption(ref infoArPWHTPNo.Key, ref byCaption) as string;
            infoArPWHTPNo.Width = 100;
            infoArPWHTPNo.ValueType = CellValueType.EDRText;

            DataInfo infoArPWHTGrNo = new DataInfo();
            infoArPWHTGrNo.Key = "ArPWHT-Gr-No";
            infoArPWHTGrNo.Header = vm.App.GetCaption(ref infoArPWHTGrNo.Key, ref byCaption) as string;
            // No ValueType is set for this column, so it keeps DataInfo's default.
            infoArPWHTGrNo.Width = 100;

           

            // Dictionary.Add throws ArgumentException on a duplicate key, so the six keys must
            // stay distinct after GetCaption has run. The insertion order here is the order in
            // which the columns are listed.
            infos.Add(infoArPWHTCompName.Key, infoArPWHTCompName);
            infos.Add(infoArPWHTMtlName.Key, infoArPWHTMtlName);
            infos.Add(infoArPWHTThk.Key, infoArPWHTThk);
            infos.Add(infoArPWHTCodeSection.Key, infoArPWHTCodeSection);
            infos.Add(infoArPWHTPNo.Key, infoArPWHTPNo);
            infos.Add(infoArPWHTGrNo.Key, infoArPWHTGrNo);

            // This string must match the XAML name of the grid that receives the view model on the
            // next lines.
            esgs.GridName = "grdbPWHT";
            esgs.TabViewModel = vm;
            grdbPWHT.DataContext = new EDRResultsColumnDataGridViewModel(esgs, vm.App);
        }
        #endregion
        #endregion
    }
}
