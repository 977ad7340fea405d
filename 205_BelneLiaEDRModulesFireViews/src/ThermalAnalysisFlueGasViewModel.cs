/*
 * Sets up the flue gas tab from three parts: a fixed nine-column input grid of per-bank values, a
 * combo box bound to CBCalc_HighFinHTCMethod, and an EDRPQEditViewModel bound to
 * StackCalc_TemperatureDrop. InitViewModel builds them in that order. The two single controls are
 * each created inside their own try block that swallows any exception, so a failure leaves that
 * property null without stopping the rest. UnRegisterEvents disposes only the grid and then hands
 * off to the base class.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;


namespace BelneLia.EDR.Modules.FireViews
{
    public class ThermalAnalysisFlueGasViewModel : FormTabViewModelBase
    {
        public ThermalAnalysisFlueGasViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Flue Gas";
        }

        /// <summary>
        /// Assigned once in InitViewModel and not rebuilt afterwards. It stays null until then,
        /// which is why UnRegisterEvents checks for null.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }
        /// <summary>
        /// Stays null if GetEDRComboBoxViewModel throws, because the exception is swallowed.
        /// </summary>
        public EDRComboBoxViewModel CBCalc_HighFinHTCMethod { get; private set; }
        public EDRPQEditViewModel StackCalc_TemperatureDrop { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // TotalRecords is fixed at 9, matching the nine Bank headers added next, rather than
            // being read from a scalar.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs { App = pApp, ColumnHeaderHeight = 25, TabViewModel = this, TotalRecords = 9, HeaderCaptionWidth = 200 };
            args.ColumnHeaders.AddRange("Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9".Split(','));

            // All six entries use the bank dimension, and the first is Boolean. The multiplier
            // entry has no unit, while the other four non-Boolean entries get one through
            // CreateUOM.
            RowDataInfo miInfo = new RowDataInfo { Key = @"CBcalc_RadiationfromGas", Header = (string)App.GetCaptionByValue(@"CBcalc_RadiationfromGas", false), DataType = ArrayDataType.DimCBank, ValueType = CellValueType.Boolean };
            RowDataInfo tgInfo = new RowDataInfo { Key = @"CBcalc_HTCGas", Header = (string)App.GetCaptionByValue(@"CBcalc_HTCGas", false), DataType = ArrayDataType.DimCBank, CreateUOM = true };
            RowDataInfo hfgInfo = new RowDataInfo { Key = @"CBcalc_ThermalConductivity", Header = (string)App.GetCaptionByValue(@"CBcalc_ThermalConductivity", false), DataType = ArrayDataType.DimCBank, CreateUOM = true };
            RowDataInfo miwInfo = new RowDataInfo { Key = @"CBcalc_FinThermalConductivity", Header = (string)App.GetCaptionByValue(@"CBcalc_FinThermalConductivity", false), DataType = ArrayDataType.DimCBank, CreateUOM = true };
            RowDataInfo qiInfo = new RowDataInfo { Key = @"Cbank_HeatLoss", Header = (string)App.GetCaptionByValue(@"Cbank_HeatLoss", false), DataType = ArrayDataType.DimCBank, CreateUOM = true };
            RowDataInfo dpiInfo = new RowDataInfo { Key = @"CBcalc_GasHTCMultiplier", Header = (string)App.GetCaptionByValue(@"CBcalc_GasHTCMultiplier", false), DataType = ArrayDataType.DimCBank };

            // The order of these Add calls is the order of the six entries in args.Info.
            args.Info.Add(miInfo);
            args.Info.Add(tgInfo);
            args.Info.Add(hfgInfo);
            args.Info.Add(miwInfo);
            args.Info.Add(qiInfo);
            args.Info.Add(dpiInfo);

            ATVSpread1 = new EDRInputRowDataGridViewModel(args);

            try
            {
                // Each control gets its own property bag that names the owning tab, the variable
                // and element 0 of its array, and keeps its caption always shown.
                EDRPropertyBag pbag = new EDRPropertyBag();
                pbag.WriteProperty("TabViewModel", this);
                pbag.WriteProperty("Variable", @"CBCalc_HighFinHTCMethod");
                pbag.WriteProperty("ElementInArray", 0);
                pbag.WriteProperty("CaptionWidth", 4550);
                pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysShowCaption);
                CBCalc_HighFinHTCMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbag);
            }
            catch
            {
            }

            // This block runs even if the combo box block above failed, because each block catches
            // its own exceptions.
            try
            {
                EDRPropertyBag pbag = new EDRPropertyBag();
                pbag.WriteProperty("TabViewModel", this);
                pbag.WriteProperty("Variable", @"StackCalc_TemperatureDrop");
                pbag.WriteProperty("ElementInArray", 0);
                pbag.WriteProperty("CaptionWidth", 5000);
                pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.AlwaysShowCaption);
                pbag.WriteProperty("Alignment", 0);
                StackCalc_TemperatureDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
            }
            catch
            {
            }
        }
        public override void UnRegisterEvents()
        {
            // Covers the case where UnRegisterEvents runs before InitViewModel has built the grid.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
