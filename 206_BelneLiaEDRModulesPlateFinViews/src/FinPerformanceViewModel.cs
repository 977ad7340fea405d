/*
 * Builds the performance-data tab for plate fin types. A series combo picks which fin type is
 * being edited, and each edit and combo view model is bound to a per-fin array variable so that it
 * shows that fin's element. InitViewModel creates every control from a property bag, each inside
 * its own try/catch, so a failing control stays null while the others are still built. When the
 * fin selection changes, the handler moves every control to element SelectedLayerItem + 1 and
 * switches the grid's data set. FinIsGeneric is recomputed from the Fin_LayerInternals selection
 * at the end of initialisation, when that selection changes and after every fin switch.
 * UnRegisterEvents detaches both handlers and disposes the grid.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.StringConstants;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using System;
using System.Windows;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Plate Fin Performance data view
    /// </summary>
    public class FinPerformanceViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Only the default tab caption is set here; no control exists until InitViewModel runs.
        /// </summary>
        public FinPerformanceViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Performance data";
        }
        private bool _FinIsGeneric;

        public EDREditViewModel Fin_CodeNo { get; private set; }

        public EDRComboBoxViewModel Fin_Used { get; private set; }

        public EDRComboBoxViewModel Fin_Type { get; private set; }

        public EDRComboBoxViewModel Fin_LayerInternals { get; private set; }

        public EDRComboBoxViewModel Generic_PerformanceData { get; private set; }

        public EDREditViewModel Fin_PrCorrection { get; private set; }

        /// <summary>
        /// Three-column grid of single-precision arrays (Fin_ReynoldsNo, Fin_FrictionFactor,
        /// Fin_ColburnJ), whose size is keyed by Fin_ReynoldsNo.
        /// </summary>
        public EDRInputColumnDataGridViewModel spreadFins3 { get; private set; }

        public EDRComboBoxViewModel Fin_HardwayReFCJ { get; private set; }

        /// <summary>
        /// Its SelectedLayerItem is zero-based, while the controls' ElementInArray is one-based,
        /// hence the + 1 in the selection handler.
        /// </summary>
        public EDRSeriesComboBoxViewModel Fins { get; private set; }

        /// <summary>
        /// Notification is raised on every set, even when the value is unchanged, so bound views
        /// re-read it after each CheckIfGenericFin call.
        /// </summary>
        public bool FinIsGeneric { get { return _FinIsGeneric; } set { _FinIsGeneric = value; NotifyPropertyChanged("FinIsGeneric"); } }
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            //Fins
            var propBag0 = new EDRPropertyBag();
            // The empty catch means a control that throws during creation is left null; the
            // selection handler and UnRegisterEvents test each one for null for this reason.
            try
            {
                propBag0.WriteProperty(EDRpb.TabViewModel, this);
                propBag0.WriteProperty(EDRpb.Variable, "Exch_NumFinTypes");
                propBag0.WriteProperty(EDRpb.Prefix, "Fin");
                propBag0.WriteProperty(EDRpb.PresentStyle, EDRSeriesComboBoxViewModel.PresentStyle.Combo);
                Fins = EDRSeriesComboBoxViewModel.GetEDRSeriesComboboxViewModel(pApp, propBag0);
                // The handler is attached only after Fins exists, because it reads
                // Fins.SelectedLayerItem on every call.
                Fins.SelectionItemChanged += _Fins_SelectionItemChanged;
            }
            catch { }

            var propBag1 = new EDRPropertyBag();
            try
            {
                propBag1.WriteProperty(EDRpb.TabViewModel, this);
                propBag1.WriteProperty(EDRpb.Variable, Variables.Fin_CodeNo);  // 1800
                // Element 1 shows the first fin on opening; the selection handler repoints this
                // and the other per-fin controls later.
                propBag1.WriteProperty(EDRpb.ElementInArray, 1);
                propBag1.WriteProperty(EDRpb.CaptionWidth, 1800);
                propBag1.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                Fin_CodeNo = EDREditViewModel.GetEDREditViewModel(pApp, propBag1);
            }
            catch { }

            var propBag2 = new EDRPropertyBag();
            try
            {
                propBag2.WriteProperty(EDRpb.TabViewModel, this);
                propBag2.WriteProperty(EDRpb.Variable, Variables.Fin_Used); // 2175
                propBag2.WriteProperty(EDRpb.ElementInArray, 1);
                propBag2.WriteProperty(EDRpb.CaptionWidth, 2175);
                propBag2.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                propBag2.WriteProperty(EDRpb.ImageHeight, 0);
                propBag2.WriteProperty(EDRpb.ImageWidth, 0);

                Fin_Used = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag2);
            }
            catch { }

            var propBag3 = new EDRPropertyBag();
            try
            {
                propBag3.WriteProperty(EDRpb.TabViewModel, this);
                propBag3.WriteProperty(EDRpb.Variable, Variables.Fin_Type);
                propBag3.WriteProperty(EDRpb.ElementInArray, 1);
                propBag3.WriteProperty(EDRpb.CaptionWidth, 750);
                propBag3.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                propBag3.WriteProperty(EDRpb.ImageHeight, 0);
                propBag3.WriteProperty(EDRpb.ImageWidth, 0);

                Fin_Type = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag3);
            }
            catch { }
            // Generic_PerformanceData
            var propBag4 = new EDRPropertyBag();
            try
            {
                propBag4.WriteProperty(EDRpb.TabViewModel, this);
                propBag4.WriteProperty(EDRpb.Variable, Variables.Generic_PerformanceData);
                propBag4.WriteProperty(EDRpb.ElementInArray, 1);
                propBag4.WriteProperty(EDRpb.CaptionWidth, 750);
                propBag4.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                propBag4.WriteProperty(EDRpb.ImageHeight, 0);
                propBag4.WriteProperty(EDRpb.ImageWidth, 0);

                Generic_PerformanceData = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag4);
            }
            catch { }

            // Fin_LayerInternals
            var propBag5 = new EDRPropertyBag();
            try
            {
                propBag5.WriteProperty(EDRpb.TabViewModel, this);
                propBag5.WriteProperty(EDRpb.Variable, Variables.Fin_LayerInternals);
                propBag5.WriteProperty(EDRpb.ElementInArray, 1);
                propBag5.WriteProperty(EDRpb.CaptionWidth, 750);
                propBag5.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                propBag5.WriteProperty(EDRpb.ImageHeight, 0);
                propBag5.WriteProperty(EDRpb.ImageWidth, 0);

                Fin_LayerInternals = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag5);
                // Subscribing here makes FinIsGeneric follow the user's layer-internals choice
                // without waiting for a fin switch.
                Fin_LayerInternals.SelectionItemChanged += Fin_LayerInternals_SelectionItemChanged;
            }
            catch { }

            //Fin_PrCorrection   1400
            var propBag6 = new EDRPropertyBag();
            try
            {
                propBag6.WriteProperty(EDRpb.TabViewModel, this);
                propBag6.WriteProperty(EDRpb.Variable, Variables.Fin_PrCorrection);  // 1400
                propBag6.WriteProperty(EDRpb.ElementInArray, 1);
                propBag6.WriteProperty(EDRpb.CaptionWidth, 1400);
                propBag6.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                Fin_PrCorrection = EDREditViewModel.GetEDREditViewModel(pApp, propBag6);
            }
            catch { }


            // The grid's row count follows the size of the Fin_ReynoldsNo array, while all three
            // columns read their own arrays.
            var params3 = new EDRDataGridViewModelArgs()
            {
                SizeKey = Variables.Fin_ReynoldsNo, //array size key
                GridName = "inputSpreadFins3",
                TabViewModel = this
            };

            DataInfo info1 = new DataInfo()
            {
                Key = Variables.Fin_ReynoldsNo,
                Header = pApp.GetCaptionByValue(Variables.Fin_ReynoldsNo),
                DataType = ArrayDataType.Single
            };
            DataInfo info2 = new DataInfo()
            {
                Key = Variables.Fin_FrictionFactor,
                Header = pApp.GetCaptionByValue(Variables.Fin_FrictionFactor),
                DataType = ArrayDataType.Single
            };
            DataInfo info3 = new DataInfo()
            {
                Key = Variables.Fin_ColburnJ,
                Header = pApp.GetCaptionByValue(Variables.Fin_ColburnJ),
                DataType = ArrayDataType.Single
            };
            params3.Info.Add(info1.Key, info1);
            params3.Info.Add(info2.Key, info2);
            params3.Info.Add(info3.Key, info3);
            params3.CheckCompletenessAllSets = true;

            // The grid is built outside any try block, so a failure here propagates out of
            // InitViewModel instead of being swallowed.
            spreadFins3 = new EDRInputColumnDataGridViewModel(params3, pApp);

            //Fin_HardwayReFCJ
            var propBag9 = new EDRPropertyBag();
            try
            {
                propBag9.WriteProperty(EDRpb.TabViewModel, this);
                propBag9.WriteProperty(EDRpb.Variable, Variables.Fin_HardwayReFCJ);
                propBag9.WriteProperty(EDRpb.ElementInArray, 1);
                propBag9.WriteProperty(EDRpb.CaptionWidth, 1450);
                propBag9.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                propBag9.WriteProperty(EDRpb.ImageHeight, 0);
                propBag9.WriteProperty(EDRpb.ImageWidth, 0);

                Fin_HardwayReFCJ = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag9);
            }
            catch { }

            // Called once after every control has been built, so FinIsGeneric matches the
            // initially selected layer-internals value before any event fires.
            CheckIfGenericFin();
        }
        private void Fin_LayerInternals_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            CheckIfGenericFin();
        }

        /// <summary>
        /// Derives FinIsGeneric from the server key of the current Fin_LayerInternals selection,
        /// treating no selection as 0. Keys below 2 give false and keys of 2 or more give true; for
        /// example, key 1 gives false and key 3 gives true.
        /// </summary>
        private void CheckIfGenericFin()
        {
            var selectedLayerInterval = 0;
            if (Fin_LayerInternals.Selection != null)
            {
                selectedLayerInterval = Fin_LayerInternals.Selection.KeyInServer;
            }

            if (selectedLayerInterval < 2)
            {
                FinIsGeneric = false;
            }
            else
            {
                FinIsGeneric = true;
            }
        }

        /// <summary>
        /// Handlers are removed before base cleanup, because a subscribed event keeps a reference
        /// from the combo back to this view model. Only the grid is disposed here.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (Fins != null)
            {
                Fins.SelectionItemChanged -= _Fins_SelectionItemChanged;
            }
            if (Fin_LayerInternals != null)
            {
                Fin_LayerInternals.SelectionItemChanged -= Fin_LayerInternals_SelectionItemChanged;
            }

            if (spreadFins3 != null)
                spreadFins3.Dispose();

            base.UnRegisterEvents();
        }

        /// <summary>
        /// Repoints every per-fin control at the newly selected fin and refreshes it, then switches
        /// the grid to the matching data set. For example, choosing the third fin gives
        /// SelectedLayerItem 2, so every control reads element 3 and the grid shows data set 3.
        /// </summary>
        private void _Fins_SelectionItemChanged(object sender, EDRSeriesComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (Fin_CodeNo != null)
            {
                Fin_CodeNo.ElementInArray = (Fins.SelectedLayerItem + 1);
                Fin_CodeNo.Refresh();
            }

            if (Fin_Type != null)
            {
                Fin_Type.ElementInArray = (Fins.SelectedLayerItem + 1);
                Fin_Type.Refresh();
            }

            if (Fin_LayerInternals != null)
            {
                Fin_LayerInternals.ElementInArray = (Fins.SelectedLayerItem + 1);
                Fin_LayerInternals.Refresh();
            }

            if (Generic_PerformanceData != null)
            {
                Generic_PerformanceData.ElementInArray = (Fins.SelectedLayerItem + 1);
                Generic_PerformanceData.Refresh();
            }

            if (Fin_Used != null)
            {
                Fin_Used.ElementInArray = (Fins.SelectedLayerItem + 1);
                Fin_Used.Refresh();
            }

            if (Fin_PrCorrection != null)
            {
                Fin_PrCorrection.ElementInArray = (Fins.SelectedLayerItem + 1);
                Fin_PrCorrection.Refresh();
            }
            if (Fin_HardwayReFCJ != null)
            {
                Fin_HardwayReFCJ.ElementInArray = Fins.SelectedLayerItem + 1;
                Fin_HardwayReFCJ.Refresh();
            }

            if (spreadFins3 != null)
                spreadFins3.ChangeDataSet((short)(Fins.SelectedLayerItem + 1));
            // Runs last, after Fin_LayerInternals has been refreshed to the new fin's element, so
            // the generic flag reflects that fin and not the previous one.
            CheckIfGenericFin();
        }
    }
}
