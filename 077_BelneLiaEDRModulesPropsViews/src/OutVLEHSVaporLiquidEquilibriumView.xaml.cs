/*
 * Shows a vapor–liquid equilibrium results table for one side, chosen by a code string given at
 * construction, in a single data grid named grdbVapLiqEq. When the page's DataContext changes,
 * OnDataContextChanged builds seven column descriptions whose keys end in HS or CS. Each column
 * gets a caption from the application, and every column except the description column also gets a
 * read-only unit view model looked up on the FixedReportViewModel. The columns are then passed to
 * a new EDRResultsColumnDataGridViewModel, which becomes the grid's DataContext. A SizeChanged
 * handler keeps the grid's maximum size 25 device-independent pixels inside the page.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// OutVLEHSVaporLiquidEquilibriumView.xaml 的交互逻辑
    /// </summary>
    public partial class OutVLEHSVaporLiquidEquilibriumView : EDRTabPage, IEDRPrintable
    {
        #region "Members"

        /// <summary>
        /// Side code: the exact string "HS" selects the HS keys and any other value selects the CS
        /// keys; it is also appended to the grid name.
        /// </summary>
        public string ChString = "HS";

        #endregion
        public OutVLEHSVaporLiquidEquilibriumView(string chString)
        {
            // Stored before InitializeComponent and before DataContextChanged is hooked, so
            // OnDataContextChanged always sees the value passed here rather than the default "HS".
            ChString = chString;
            InitializeComponent();
            this.SizeChanged += OutVLEHSVaporLiquidEquilibriumView_SizeChanged;
            this.DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Does nothing; the grid is configured in OnDataContextChanged instead.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Caps the grid at the page size less 25 on each axis, but only when that cap is above the
        /// grid's minimum. With a height of 400 and MinHeight 100, MaxHeight becomes 375; a height
        /// of 110 gives 85, which is not above 100, so MaxHeight keeps its previous value.
        /// </summary>
        private void OutVLEHSVaporLiquidEquilibriumView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height - 25 > grdbVapLiqEq.MinHeight)
            {
                grdbVapLiqEq.MaxHeight = e.NewSize.Height - 25;
            }

            if (e.NewSize.Width - 25 > grdbVapLiqEq.MinWidth)
            {
                grdbVapLiqEq.MaxWidth = e.NewSize.Width - 25;
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Every later step reads members of this view model, so the DataContext has to be a
            // FixedReportViewModel when this runs.
            var fixedRepViewModel = DataContext as FixedReportViewModel;
            EDRDataGridViewModelArgs viewModelArgs = new EDRDataGridViewModelArgs();
            viewModelArgs.Info = new Dictionary<string, DataInfo>();
            DataInfo infoEqTempDesc = new DataInfo();
            DataInfo infoTemp = new DataInfo();
            DataInfo infoEqHtLd = new DataInfo();
            DataInfo infoEqFlRaVap = new DataInfo();
            DataInfo infoEqFlRaLiq = new DataInfo();
            DataInfo infoEqLatHt = new DataInfo();
            DataInfo infoEqPr = new DataInfo();

            // Only the exact, case-sensitive "HS" picks the HS keys; "CS", "hs" or any other value
            // falls through to the CS keys.
            if (ChString == "HS")
            {
                infoEqTempDesc.Key = "EqTempDescHS";
                infoTemp.Key = "EqTempHS";
                infoEqHtLd.Key = "EqHtLdHS";
                infoEqFlRaVap.Key = "EqFlRaVapHS";
                infoEqFlRaLiq.Key = "EqFlRaLiqHS";
                infoEqLatHt.Key = "EqLatHtHS";
                infoEqPr.Key = "EqPrHS";
            }
            else
            {
                infoEqTempDesc.Key = "EqTempDescCS";
                infoTemp.Key = "EqTempCS";
                infoEqHtLd.Key = "EqHtLdCS";
                infoEqFlRaVap.Key = "EqFlRaVapCS";
                infoEqFlRaLiq.Key = "EqFlRaLiqCS";
                infoEqLatHt.Key = "EqLatHtCS";
                infoEqPr.Key = "EqPrCS";
            }

            // Captions are looked up in the application by key and become the column headers.
            infoEqTempDesc.Header = fixedRepViewModel.App.GetCaptionByValue(infoEqTempDesc.Key, true) as string;
            infoTemp.Header = fixedRepViewModel.App.GetCaptionByValue(infoTemp.Key, true) as string;
            infoEqHtLd.Header = fixedRepViewModel.App.GetCaptionByValue(infoEqHtLd.Key, true) as string;
            infoEqFlRaVap.Header = fixedRepViewModel.App.GetCaptionByValue(infoEqFlRaVap.Key, true) as string;
            infoEqFlRaLiq.Header = fixedRepViewModel.App.GetCaptionByValue(infoEqFlRaLiq.Key, true) as string;
            infoEqLatHt.Header = fixedRepViewModel.App.GetCaptionByValue(infoEqLatHt.Key, true) as string;
            infoEqPr.Header = fixedRepViewModel.App.GetCaptionByValue(infoEqPr.Key, true) as string;


            // The unit view model is found by a composed key: "Uom" + "EqTempHS" + "|true|true"
            // gives "UomEqTempHS|true|true". The temperature description column gets none.
            infoTemp.UOMViewModel = fixedRepViewModel["Uom" + infoTemp.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoEqHtLd.UOMViewModel = fixedRepViewModel["Uom" + infoEqHtLd.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoEqFlRaVap.UOMViewModel = fixedRepViewModel["Uom" + infoEqFlRaVap.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoEqFlRaLiq.UOMViewModel = fixedRepViewModel["Uom" + infoEqFlRaLiq.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoEqLatHt.UOMViewModel = fixedRepViewModel["Uom" + infoEqLatHt.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoEqPr.UOMViewModel = fixedRepViewModel["Uom" + infoEqPr.Key + "|true|true"] as EDRReadOnlyUOMViewModel;

            // Info is keyed by each column's Key, and all seven keys differ, so Dictionary.Add
            // raises no duplicate-key exception.
            viewModelArgs.Info.Add(infoEqTempDesc.Key, infoEqTempDesc);
            viewModelArgs.Info.Add(infoTemp.Key, infoTemp);
            viewModelArgs.Info.Add(infoEqHtLd.Key, infoEqHtLd);
            viewModelArgs.Info.Add(infoEqFlRaVap.Key, infoEqFlRaVap);
            viewModelArgs.Info.Add(infoEqFlRaLiq.Key, infoEqFlRaLiq);
            viewModelArgs.Info.Add(infoEqLatHt.Key, infoEqLatHt);
            viewModelArgs.Info.Add(infoEqPr.Key, infoEqPr);
            // The description column's key is passed as SizeKey, and the grid name carries the
            // side code, for example "grdbVapLiqEqCS".
            viewModelArgs.SizeKey = infoEqTempDesc.Key;
            viewModelArgs.GridName = "grdbVapLiqEq" + ChString;
            viewModelArgs.TabViewModel = fixedRepViewModel;
            // A fresh grid view model is built on each DataContext change and replaces the one the
            // grid held before.
            var viewModel = new EDRResultsColumnDataGridViewModel(viewModelArgs, fixedRepViewModel.App);
            grdbVapLiqEq.DataContext = viewModel;
        }
    }
}
