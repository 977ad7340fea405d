/*
 * Builds a results tab that shows fin performance for one fin type at a time, picked in the
 * Streams series combo box that is built over Exch_NumFinTypes. InitViewModel must run first: it
 * creates each child view model in its own try block, so a failure leaves only that property null,
 * which is why the selection handler null-checks every field before using it. Changing the
 * selection points every per-element field at the chosen element and switches the grid's data set.
 * FinIsGeneric is then worked out from the server key of the Fin_LayerInternals selection. That
 * happens after initialisation, after each selection change and after each completed run.
 * UnRegisterEvents detaches both handlers and disposes the grid.
 */
using System;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OutThermalFinPerformanceViewModel : FixedReportViewModel
    {

        public OutThermalFinPerformanceViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Performance Data";
        }


        /// <summary>
        /// Set in InitViewModel by appending DAT\MDB\Navigator_PlateFin.mdb to the service path;
        /// the class itself reads it nowhere.
        /// </summary>
        public string MetaDBPath { get; private set; }



        #region ViewModels
        public EDREditViewModel Fin_CodeNo { get; private set; }
        public EDRComboBoxViewModel Fin_Used { get; private set; }
        public EDRComboBoxViewModel Fin_Type { get; private set; }
        public EDRComboBoxViewModel Fin_LayerInternals { get; private set; }
        public EDRComboBoxViewModel Generic_PerformanceData { get; private set; }
        public EDREditViewModel Fin_PrCorrection { get; private set; }        
        public EDRResultsColumnDataGridViewModel spreadFins3 { get; private set; }
        public EDRComboBoxViewModel Fin_HardwayReFCJ { get; private set; }
        public EDRSeriesComboBoxViewModel Streams { get; private set; }
        #endregion

        #region Properties goes here
        /// <summary>
        /// Starts false and stays false until CheckIfGenericFin first runs at the end of
        /// InitViewModel.
        /// </summary>
        private bool _FinIsGeneric = false;
        public bool FinIsGeneric
        {
            get
            {
                return this._FinIsGeneric;
            }
            set
            {
                this._FinIsGeneric = value;
                // Raised on every assignment, even when the value is unchanged, so bound views
                // re-evaluate after each check.
                this.NotifyPropertyChanged("FinIsGeneric");
            }
        }

        #endregion

        /// <summary>
        /// Re-points every per-element field at the fin type now selected. The +1 maps the
        /// selector's index onto the one-based ElementInArray: item 0 reads element 1, the element
        /// each field was created with, and item 2 reads element 3. Fields whose creation failed
        /// are skipped.
        /// </summary>
        private void _Streams_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (this.Fin_CodeNo != null)
            {
                this.Fin_CodeNo.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Fin_CodeNo.Refresh();
            }

            if (this.Fin_Type != null)
            {
                this.Fin_Type.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Fin_Type.Refresh();
            }

            if (this.Fin_LayerInternals != null)
            {
                this.Fin_LayerInternals.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Fin_LayerInternals.Refresh();
            }

            if (this.Generic_PerformanceData != null)
            {
                this.Generic_PerformanceData.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Generic_PerformanceData.Refresh();
            }

            if (this.Fin_Used != null)
            {
                this.Fin_Used.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Fin_Used.Refresh();
            }

            if (this.Fin_PrCorrection != null)
            {
                this.Fin_PrCorrection.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Fin_PrCorrection.Refresh();
            }

            if (this.Fin_HardwayReFCJ != null)
            {
                this.Fin_HardwayReFCJ.ElementInArray = this.Streams.SelectedLayerItem + 1;
                this.Fin_HardwayReFCJ.Refresh();
            }
            
            if (this.spreadFins3 != null)
            {
                // The grid has no ElementInArray and is switched by data-set number instead, with
                // the same +1 offset narrowed to short.
                this.spreadFins3.ChangeDataSet((short)(this.Streams.SelectedLayerItem + 1));
            }

            // Must stay after the Fin_LayerInternals refresh above, otherwise FinIsGeneric would
            // be derived from the previously selected fin type.
            this.CheckIfGenericFin();
        }



        /// <summary>
        /// Creates the selector and then every field and the grid, all starting at element 1. It
        /// ends by evaluating FinIsGeneric once and hooking RunFinished so the flag is evaluated
        /// again after each run.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is stored first because the RunFinished subscription at the end of this method
            // goes through it.
            this.App = pApp;
            string itemName = "PlateFin";  //HSS-A ITEM NAME
            // The parts are joined with no separator inserted, so the path is only well-formed
            // when GetPath's value ends with one.
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + itemName + ".mdb";
            // The selector is built before the fields. If this block fails, Streams stays null and
            // no selection handler is attached, so every field remains on element 1.
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Exch_NumFinTypes");
                args.WriteProperty("Prefix", "Fin");
                args.WriteProperty("PresentStyle", EDRSeriesComboBoxViewModel.PresentStyle.Number);
                args.WriteProperty("IsResult", true);
                this.Streams = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, args);
                // This subscription is removed in UnRegisterEvents; without that, the selector
                // would keep calling into this view model.
                this.Streams.SelectionItemChanged+= new EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(this._Streams_SelectionItemChanged);
            }
            catch
            {
                //Do not handle the exception
            }
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Fin_CodeNo");
                // Element 1 matches selector item 0, which the handler maps to element 1 through
                // its +1 offset.
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 1800);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("IsResult", true);
                this.Fin_CodeNo = EDREditViewModel.GetEDREditViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }

            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Fin_Used");
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 2175);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("ImageHeight", 0);
                args.WriteProperty("ImageWidth", 0);
                args.WriteProperty("IsResult", true);
                this.Fin_Used = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }
            
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Fin_Type");
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 750);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("ImageHeight", 0);
                args.WriteProperty("ImageWidth", 0);
                args.WriteProperty("IsResult", true);
                this.Fin_Type = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }

            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Generic_PerformanceData");
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 750);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("ImageHeight", 0);
                args.WriteProperty("ImageWidth", 0);
                args.WriteProperty("IsResult", true);
                this.Generic_PerformanceData = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }

            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Fin_LayerInternals");
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 750);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("ImageHeight", 0);
                args.WriteProperty("ImageWidth", 0);
                args.WriteProperty("IsResult", true);
                this.Fin_LayerInternals = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }

            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Fin_PrCorrection");
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 1400);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("IsResult", true);
                this.Fin_PrCorrection = EDREditViewModel.GetEDREditViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }

            // A three-column results grid for Reynolds number, friction factor and Colburn j, each
            // 130 wide. It follows the selected fin type through ChangeDataSet rather than
            // ElementInArray.
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("Variable", "Fin_ReynoldsNo,Fin_FrictionFactor,Fin_ColburnJ");
                args.WriteProperty("DataWidth", "130,130,130");
                args.WriteProperty("IsResult", true);
                args.WriteProperty("GridName", "spreadFins3");
                args.WriteProperty("TabViewModel", this);
                // The property bag is first turned into grid arguments by the inherited
                // GetDataGridViewModelArgs.
                this.spreadFins3 = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(args),pApp);
            }
            catch
            {
                //Do not handle the exception
            }
            
            try
            {
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("TabViewModel", this);
                args.WriteProperty("Variable", "Fin_HardwayReFCJ");
                args.WriteProperty("ElementInArray", 1);
                args.WriteProperty("CaptionWidth", 1450);
                args.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOnly);
                args.WriteProperty("ImageHeight", 0);
                args.WriteProperty("ImageWidth", 0);
                args.WriteProperty("IsResult", true);
                this.Fin_HardwayReFCJ = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, args);
            }
            catch
            {
                //Do not handle the exception
            }
            // Evaluated once here, with Fin_LayerInternals still on element 1.
            this.CheckIfGenericFin();
            // Results can change after a run, so the flag is evaluated again each time a run
            // finishes.
            this.App.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(this.CheckIfGenericFin);
        }

        /// <summary>
        /// Maps the server key of the current Fin_LayerInternals selection onto FinIsGeneric. Keys
        /// below 2 give false and keys of 2 or more give true: key 1 gives false and key 3 gives
        /// true. With no selection the key stays 0, so the result is false.
        /// </summary>
        private void CheckIfGenericFin()
        {
            int prevFinTypeCode = 0;

            // A null Fin_LayerInternals (failed creation) is treated like an empty selection,
            // both from InitViewModel and from the RunFinished handler.
            if (this.Fin_LayerInternals != null && this.Fin_LayerInternals.Selection != null)
            {
                prevFinTypeCode = this.Fin_LayerInternals.Selection.KeyInServer;
            }

            // Negative keys also fall into this branch.
            if (prevFinTypeCode < 2)//it is numeric
            {
                this.FinIsGeneric = false;
            }
            else
            {
                this.FinIsGeneric = true;
            }
        }

        /// <summary>
        /// Builds the same three variables and widths as spreadFins3, without GridName or
        /// TabViewModel, and returns the arguments without creating a grid. It overwrites App as a
        /// side effect.
        /// </summary>
        public EDRDataGridViewModelArgs GenerateEDRDataGridViewModelArgsForSpreadFin3(ATVInterfacesVB.IATVApp pApp)
        {
            this.App = pApp;
            EDRPropertyBag args = new EDRPropertyBag();
            args.WriteProperty("Variable", "Fin_ReynoldsNo,Fin_FrictionFactor,Fin_ColburnJ");
            args.WriteProperty("DataWidth", "130,130,130");
            args.WriteProperty("IsResult", true);
            return GetDataGridViewModelArgs(args);
        }

        /// <summary>
        /// Detaches the selector handler, disposes the grid and detaches the RunFinished handler,
        /// then lets the base class clean up. Removing a freshly created delegate works because C#
        /// delegates compare equal when their target and method match.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (Streams != null)
            {
                this.Streams.SelectionItemChanged -= new EventHandler<EDRSeriesComboBoxViewModel.SelectionChangedEventArgs>(_Streams_SelectionItemChanged);
            }
            if (this.spreadFins3 != null)
            {
                this.spreadFins3.Dispose();
            }

            if (this.App != null)
            {
                this.App.RunFinished -= new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(this.CheckIfGenericFin);
            }

            base.UnRegisterEvents();
        }
    }
}
