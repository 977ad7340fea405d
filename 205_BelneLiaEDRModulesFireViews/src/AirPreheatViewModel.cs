/*
 * Input tab for air preheat data. InitViewModel builds a four-column oxidant temperature grid,
 * then creates two combo boxes, one plain edit and five physical-quantity edits. Each control
 * comes from EDRComboBoxViewModel, EDREditViewModel or EDRPQEditViewModel through a property bag
 * that names the variable it binds to. Each control is created in its own try block, so one
 * failure leaves only that property null while the rest are still built. UnRegisterEvents disposes
 * the grid before the base class unregisters its own events.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    public class AirPreheatViewModel : FormTabViewModelBase
    {
        public AirPreheatViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Air Preheat";
        }

        /// <summary>
        /// One-row input grid for oxidant temperatures, one column per oxidant. It stays null until
        /// InitViewModel runs, which UnRegisterEvents allows for.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }

        #region Comboboxes

        /// <summary>
        /// Both combo boxes are null if their creation threw inside InitViewModel. Bindings to them
        /// must tolerate a missing control.
        /// </summary>
        public EDRComboBoxViewModel Stack_Type { get; private set; }
        public EDRComboBoxViewModel FlueDuctCalc_DTMethod { get; private set; }

        #endregion

        #region PQ Edits

        /// <summary>
        /// This property uses the plain EDREditViewModel rather than the PQ variant, so no
        /// Alignment is written into its property bag.
        /// </summary>
        public EDREditViewModel FlueDuct_DrawOff { get; private set; }
        public EDRPQEditViewModel FlueDuctCalc_DrawOffTemperatureDrop { get; private set; }
        public EDRPQEditViewModel FlueDuctCalc_TemperatureDrop { get; private set; }
        public EDRPQEditViewModel FlueDuctCalc_PressureLoss { get; private set; }
        public EDRPQEditViewModel Gas_AmbientTemperature { get; private set; }
        public EDRPQEditViewModel Gas_AirTemperatureToPreheater { get; private set; }

        #endregion

        /// <summary>
        /// Each property bag carries the owning tab, the variable key, element 0 of that variable,
        /// caption width 5000 and full caption style. The PQ edits add Alignment 0, and the
        /// resulting view models are stored in the matching properties.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be assigned before the grid row info below, because the row header caption
            // is fetched through App.GetCaptionByValue.
            App = pApp;
            // TotalRecords is 4 to match the four headers produced by splitting the comma list
            // below. For example, "Oxidant 1,...,Oxidant 4" splits into exactly four column
            // captions.
            var gridArgs = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 4,
                HeaderCaptionWidth = 200
            };
            gridArgs.ColumnHeaders.AddRange("Oxidant 1,Oxidant 2,Oxidant 3,Oxidant 4".Split(','));

            // The single row is keyed "Oxid_Temperature". CreateUOM and the PQView data type give
            // each cell a quantity with units rather than a bare number.
            gridArgs.Info.Add(new RowDataInfo
            {
                Key = "Oxid_Temperature",
                Header = App.GetCaptionByValue("Oxid_Temperature"),
                CreateUOM = true,
                DataType = ArrayDataType.PQView
            });
            // This construction sits outside any try block, so a failure here propagates, and none
            // of the controls below are created.
            ATVSpread1 = new EDRInputRowDataGridViewModel(gridArgs);

            // The empty catch swallows every exception from building this combo box, so Stack_Type
            // simply stays null on failure.
            try
            {
                var pBag = new EDRPropertyBag();
                pBag.WriteProperty("TabViewModel", this);
                // "Variable" selects which data item the control reads and writes. ElementInArray
                // 0 picks its first element.
                pBag.WriteProperty("Variable", "Stack_Type");//ref_ia
                pBag.WriteProperty("ElementInArray", 0);
                pBag.WriteProperty("CaptionWidth", 5000);
                pBag.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                Stack_Type = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag);
            }
            catch { }

            try
            {
                var pBag1 = new EDRPropertyBag();
                pBag1.WriteProperty("TabViewModel", this);
                pBag1.WriteProperty("Variable", "FlueDuctCalc_DTMethod");//ref_ia
                pBag1.WriteProperty("ElementInArray", 0);
                pBag1.WriteProperty("CaptionWidth", 5000);
                pBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                FlueDuctCalc_DTMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pBag1);
            }
            catch { }

            try
            {
                var pBag2 = new EDRPropertyBag();
                pBag2.WriteProperty("TabViewModel", this);
                pBag2.WriteProperty("Variable", "FlueDuctCalc_DrawOffTemperatureDrop");//ref_ia
                pBag2.WriteProperty("ElementInArray", 0);
                pBag2.WriteProperty("CaptionWidth", 5000);
                pBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                // Alignment is written only for the PQ edits. The combo boxes and the plain edit
                // do not receive it.
                pBag2.WriteProperty("Alignment", 0);
                FlueDuctCalc_DrawOffTemperatureDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag2);
            }
            catch { }

            try
            {
                var pBag3 = new EDRPropertyBag();
                pBag3.WriteProperty("TabViewModel", this);
                pBag3.WriteProperty("Variable", "FlueDuct_DrawOff"); //ref_ia
                pBag3.WriteProperty("ElementInArray", 0);
                pBag3.WriteProperty("CaptionWidth", 5000);
                pBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                // A failure here leaves FlueDuct_DrawOff null without affecting the PQ edits
                // created afterwards.
                FlueDuct_DrawOff = EDREditViewModel.GetEDREditViewModel(pApp, pBag3);
            }
            catch { }

            try
            {
                var pBag4 = new EDRPropertyBag();
                pBag4.WriteProperty("TabViewModel", this);
                pBag4.WriteProperty("Variable", "FlueDuctCalc_TemperatureDrop");//ref_ia
                pBag4.WriteProperty("ElementInArray", 0);
                pBag4.WriteProperty("CaptionWidth", 5000);
                pBag4.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                pBag4.WriteProperty("Alignment", 0);
                FlueDuctCalc_TemperatureDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag4);
            }
            catch { }
            try
            {
                var pBag5 = new EDRPropertyBag();
                pBag5.WriteProperty("TabViewModel", this);
                pBag5.WriteProperty("Variable", "FlueDuctCalc_PressureLoss"); //ref_ia
                pBag5.WriteProperty("ElementInArray", 0);
                pBag5.WriteProperty("CaptionWidth", 5000);
                pBag5.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                pBag5.WriteProperty("Alignment", 0);
                FlueDuctCalc_PressureLoss = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag5);
            }
            catch { }

            try
            {
                var pBag6 = new EDRPropertyBag();
                pBag6.WriteProperty("TabViewModel", this);
                pBag6.WriteProperty("Variable", "Gas_AmbientTemperature");//ref_ia
                pBag6.WriteProperty("ElementInArray", 0);
                pBag6.WriteProperty("CaptionWidth", 5000);
                pBag6.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                pBag6.WriteProperty("Alignment", 0);
                Gas_AmbientTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag6);
            }
            catch { }
            try
            {
                var pBag7 = new EDRPropertyBag();
                pBag7.WriteProperty("TabViewModel", this);
                pBag7.WriteProperty("Variable", "Gas_AirTemperatureToPreheater");//ref_ia
                pBag7.WriteProperty("ElementInArray", 0);
                pBag7.WriteProperty("CaptionWidth", 5000);
                pBag7.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
                pBag7.WriteProperty("Alignment", 0);
                Gas_AirTemperatureToPreheater = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pBag7);
            }
            catch { }
        }

        /// <summary>
        /// Disposes the oxidant grid first, then lets the base class remove its own registrations.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The null check covers a tab whose InitViewModel never ran or failed before the grid
            // was assigned.
            if (ATVSpread1 != null) ATVSpread1.Dispose();
            base.UnRegisterEvents();
        }
    }
}
