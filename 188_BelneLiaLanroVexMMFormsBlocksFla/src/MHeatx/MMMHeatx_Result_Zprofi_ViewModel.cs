/*
 * Supplies the results table for this page. Declared properties map host output data paths to
 * bindable values, and a nested item template gives one grid row per child index y. A view
 * selector with four entries (Temperature, Duty/UA, Pinch point, Summary) is tied to the "view"
 * parameter. Whenever data is refreshed, or that parameter's Value changes, UpdateColumnSet picks
 * the matching comma-separated column list and publishes it through SelectedColumnData. The rows
 * are indexed by the "two" selector, which switches between COLD_TEMP and Q_COLD depending on
 * whether DUTY2 has children.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

/// <summary>
/// XAML view model class. All of the variables which come to this class
/// from the host directly bind to the view through this view model.
/// @mms-vm MMMHeatx_Result_Zprofi_ViewModel
/// @mms-companion-page MMMHeatx_Result_Zprofi
/// </summary>
public class MMMHeatx_Result_Zprofi_ViewModel : MMTabPageViewModel
{

    /// <summary>
    /// Exposes the "view" parameter. Its Value is the binding target of the selector declared
    /// below, and changes to it reach UpdateColumnSet through OnSubPropertyDataChanged.
    /// </summary>
    public static readonly CxvPropertyDeclaration Advcob_var1_Property = CxvPropertyDeclaration.Register("Advcob_var1", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvParameterProperty { Parameter = "view" }); public object Advcob_var1 { get { return GetValue(Advcob_var1_Property); } }
    public static readonly CxvPropertyDeclaration grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVectorProperty { ItemType = typeof(grdAll_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.@two", UseChildId = true } }); public object grdAll_GridData { get { return GetValue(grdAll_GridData_Property); } }
    /// <summary>
    /// The four view choices, with display text from localized resource keys. SelectedItemBinding
    /// ties the current choice to Advcob_var1.Value. UpdateColumnSet compares SelectedItem against
    /// the same resource strings, so a key or its text must change in both places; otherwise no
    /// branch matches and the previous column set stays.
    /// </summary>
    public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcob_AdvCollection", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Temperature", DisplayResourceKey = "MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Temperature"} , new CxvAdvCollectionItem { Display = "Duty/UA", DisplayResourceKey = "MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Duty_UA"} , new CxvAdvCollectionItem { Display = "Pinch point", DisplayResourceKey = "MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Pinch_point"} , new CxvAdvCollectionItem { Display = "Summary", DisplayResourceKey = "MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Summary"} } , SelectedItemBinding = "Advcob_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", IsCalculated = true }); public object Advcob_AdvCollection { get { return GetValue(Advcob_AdvCollection_Property); } }
    /// <summary>
    /// True when the DUTY2 output node has a child_count greater than 0, that is, when it holds at
    /// least one entry.
    /// </summary>
    public static CxvPropertyDeclaration DUTY2_Property = CxvPropertyDeclaration.Register("DUTY2", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.DUTY2", DataAttribute = "child_count", Value = "0", Operator = CxvLogicalOperator.GreaterThan, }); public object DUTY2 { get { return GetValue(DUTY2_Property); } }
    /// <summary>
    /// Inverse of DUTY2. It gives the second choice of the "two" selector a property that is true
    /// exactly when DUTY2 is false.
    /// </summary>
    public static CxvPropertyDeclaration No_DUTY2_Property = CxvPropertyDeclaration.Register("No_DUTY2", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvLogicalProperty { PropertyPath = "DUTY2.Value", Operator = CxvLogicalOperator.EqualTo, Value = false, }); public object No_DUTY2 { get { return GetValue(No_DUTY2_Property); } }
    public static readonly CxvPropertyDeclaration CumDutyUnits_Property = CxvPropertyDeclaration.Register("CumDutyUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY2" }); public object CumDutyUnits { get { return GetValue(CumDutyUnits_Property); } }
    public static readonly CxvPropertyDeclaration QHotUnits_Property = CxvPropertyDeclaration.Register("QHotUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Q_HOT" }); public object QHotUnits { get { return GetValue(QHotUnits_Property); } }
    public static readonly CxvPropertyDeclaration QColdUnits_Property = CxvPropertyDeclaration.Register("QColdUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Q_COLD" }); public object QColdUnits { get { return GetValue(QColdUnits_Property); } }
    public static readonly CxvPropertyDeclaration THotUnits_Property = CxvPropertyDeclaration.Register("THotUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOT_TEMP" }); public object THotUnits { get { return GetValue(THotUnits_Property); } }
    public static readonly CxvPropertyDeclaration TColdUnits_Property = CxvPropertyDeclaration.Register("TColdUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COLD_TEMP" }); public object TColdUnits { get { return GetValue(TColdUnits_Property); } }
    public static readonly CxvPropertyDeclaration DeltaTUnits_Property = CxvPropertyDeclaration.Register("DeltaTUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DELT" }); public object DeltaTUnits { get { return GetValue(DeltaTUnits_Property); } }
    public static readonly CxvPropertyDeclaration LMTDUnits_Property = CxvPropertyDeclaration.Register("LMTDUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LMTD2" }); public object LMTDUnits { get { return GetValue(LMTDUnits_Property); } }
    public static readonly CxvPropertyDeclaration ZoneDutyUnits_Property = CxvPropertyDeclaration.Register("ZoneDutyUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QZONE" }); public object ZoneDutyUnits { get { return GetValue(ZoneDutyUnits_Property); } }
    public static readonly CxvPropertyDeclaration ZoneUAUnits_Property = CxvPropertyDeclaration.Register("ZoneUAUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UAZONE" }); public object ZoneUAUnits { get { return GetValue(ZoneUAUnits_Property); } }
    public static readonly CxvPropertyDeclaration CumUAUnits_Property = CxvPropertyDeclaration.Register("CumUAUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UA2" }); public object CumUAUnits { get { return GetValue(CumUAUnits_Property); } }
    public static readonly CxvPropertyDeclaration PinchPointUnits_Property = CxvPropertyDeclaration.Register("PinchPointUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PPOINT" }); public object PinchPointUnits { get { return GetValue(PinchPointUnits_Property); } }
    public static readonly CxvPropertyDeclaration StmPhaseUnits_Property = CxvPropertyDeclaration.Register("StmPhaseUnits", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STR_PH" }); public object StmPhaseUnits { get { return GetValue(StmPhaseUnits_Property); } }
    /// <summary>
    /// Chooses which output node indexes the grid rows: COLD_TEMP when DUTY2 has children,
    /// otherwise Q_COLD. Example: with 5 DUTY2 entries, DUTY2 is true and the first choice applies;
    /// with 0 entries, No_DUTY2 is true and Q_COLD is used.
    /// </summary>
    public static CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register("two", typeof(MMMHeatx_Result_Zprofi_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Conditions = { new CxvLogicalTest { PropertyPath = "DUTY2.Value" } } , Operator = CxvLogicalOperator.Or, Property = new CxvVariableProperty { DataPath = "COLD_TEMP" } } , new CxvPropertyChoice { Conditions = { new CxvLogicalTest { PropertyPath = "No_DUTY2.Value" } } , Operator = CxvLogicalOperator.Or, Property = new CxvVariableProperty { DataPath = "Q_COLD" } } } }); public object two { get { return GetValue(two_Property); } }
    
    /// <summary>
    /// Data for the selected column set.
    /// </summary>
    private MMScrollAreaColumnSet _selectedColumnData;
    /// <summary>
    /// Column set currently shown. The setter raises OnPropertyChanged, so the view rebinds after
    /// each assignment made in UpdateColumnSet. It stays null until a view choice matches one of
    /// the four branches.
    /// </summary>
    public MMScrollAreaColumnSet SelectedColumnData
    {
        get
        {
            return this._selectedColumnData;
        }
        set
        {
            this._selectedColumnData = value;
            OnPropertyChanged(nameof(SelectedColumnData));
        }
    }

    /// <summary>
    /// After the base refresh, recomputes the column set so the columns match the view choice
    /// present in the refreshed data.
    /// </summary>
    protected override void OnUpdateData()
    {
        base.OnUpdateData();
        this.UpdateColumnSet();
    }

    /// <summary>
    /// Reacts only to the Value sub-property of Advcob_var1, the selector's bound choice. Changes
    /// to any other property reach only the base handler.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
        base.OnSubPropertyDataChanged(pd, subPropertyName);
        if (pd.Name == nameof(Advcob_var1) && subPropertyName == "Value")
        {
            this.UpdateColumnSet();
        }
    }

    /// <summary>
    /// Maps the selected view text to a column list. SelectedColumnData keeps its previous value if
    /// Advcob_AdvCollection is not CxvAdvCollectionPropertyData, or if SelectedItem matches none of
    /// the four resource strings, which includes a null selection.
    /// </summary>
    private void UpdateColumnSet()
    {
        if (this.Advcob_AdvCollection is CxvAdvCollectionPropertyData advCollectionPropertyData)
        {
            // Compares against the localized display text from Resources, using the same keys as
            // the items declared in Advcob_AdvCollection_Property.
            if (advCollectionPropertyData.SelectedItem == Resources.MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Temperature)
            {
                // Temperature view has 7 columns: Point, CumDuty and QHot, then THot, TCold,
                // DeltaT and LMTD.
                this.SelectedColumnData = new MMScrollAreaColumnSet
                {
                    Display = advCollectionPropertyData.SelectedItem,
                    FieldNames = "Point,CumDuty,QHot,THot,TCold,DeltaT,LMTD",
                };
            }
            else if (advCollectionPropertyData.SelectedItem == Resources.MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Duty_UA)
            {
                // Duty/UA view has 7 columns. It keeps the leading Point, CumDuty, QHot and LMTD
                // and adds ZoneDuty, ZoneUA and CumUA.
                this.SelectedColumnData = new MMScrollAreaColumnSet
                {
                    Display = advCollectionPropertyData.SelectedItem,
                    FieldNames = "Point,CumDuty,QHot,LMTD,ZoneDuty,ZoneUA,CumUA",
                };
            }
            else if (advCollectionPropertyData.SelectedItem == Resources.MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Pinch_point)
            {
                // Pinch point view has 6 columns: the same leading four plus PinchPoint and
                // StmPhase.
                this.SelectedColumnData = new MMScrollAreaColumnSet
                {
                    Display = advCollectionPropertyData.SelectedItem,
                    FieldNames = "Point,CumDuty,QHot,LMTD,PinchPoint,StmPhase",                    
                };
            }
            else if (advCollectionPropertyData.SelectedItem == Resources.MMMHeatx_Result_Zprofi_ViewModel__CxvAdvCollectionItem_Display_Summary)
            {
                // Summary view lists all 13 field names: the 12 that appear across the other three
                // lists, plus QCold, which appears only here.
                this.SelectedColumnData = new MMScrollAreaColumnSet
                {
                    Display = advCollectionPropertyData.SelectedItem,
                    FieldNames = "Point,CumDuty,QHot,QCold,THot,TCold,DeltaT,LMTD,ZoneDuty,ZoneUA,CumUA,PinchPoint,StmPhase",
                };
            }
            
        }
    }

    /// <summary>
    /// Row view model for the grid. Each instance is bound to one index y, and each cell property
    /// resolves its value at that index.
    /// </summary>
    public class grdAll_GridData_ItemTemplate : MMViewModel
    {
        /// <summary>
        /// Row label taken from the local y parameter that the grid's index basis sets for this
        /// row.
        /// </summary>
        public static readonly CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(grdAll_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsLocal = true }); public object indexLabel { get { return GetValue(indexLabel_Property); } }
        public static readonly CxvPropertyDeclaration ComDutyCell_Property = CxvPropertyDeclaration.Register("ComDutyCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DUTY2.@y" }); public object ComDutyCell { get { return GetValue(ComDutyCell_Property); } }
        public static readonly CxvPropertyDeclaration QHotCell_Property = CxvPropertyDeclaration.Register("QHotCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Q_HOT.@y" }); public object QHotCell { get { return GetValue(QHotCell_Property); } }
        public static readonly CxvPropertyDeclaration QColdCell_Property = CxvPropertyDeclaration.Register("QColdCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Q_COLD.@y" }); public object QColdCell { get { return GetValue(QColdCell_Property); } }
        public static readonly CxvPropertyDeclaration THotCell_Property = CxvPropertyDeclaration.Register("THotCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@THotUnits.@y" }); public object THotCell { get { return GetValue(THotCell_Property); } }
        public static readonly CxvPropertyDeclaration TColdCell_Property = CxvPropertyDeclaration.Register("TColdCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TColdUnits.@y" }); public object TColdCell { get { return GetValue(TColdCell_Property); } }
        public static readonly CxvPropertyDeclaration DeltaTCell_Property = CxvPropertyDeclaration.Register("DeltaTCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@DeltaTUnits.@y" }); public object DeltaTCell { get { return GetValue(DeltaTCell_Property); } }
        public static readonly CxvPropertyDeclaration LMTDCell_Property = CxvPropertyDeclaration.Register("LMTDCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@LMTDUnits.@y" }); public object LMTDCell { get { return GetValue(LMTDCell_Property); } }
        public static readonly CxvPropertyDeclaration ZoneDutyCell_Property = CxvPropertyDeclaration.Register("ZoneDutyCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ZoneDutyUnits.@y" }); public object ZoneDutyCell { get { return GetValue(ZoneDutyCell_Property); } }
        public static readonly CxvPropertyDeclaration ZoneUACell_Property = CxvPropertyDeclaration.Register("ZoneUACell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ZoneUAUnits.@y" }); public object ZoneUACell { get { return GetValue(ZoneUACell_Property); } }
        public static readonly CxvPropertyDeclaration CumUACell_Property = CxvPropertyDeclaration.Register("CumUACell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@CumUAUnits.@y" }); public object CumUACell { get { return GetValue(CumUACell_Property); } }
        public static readonly CxvPropertyDeclaration PinchPointCell_Property = CxvPropertyDeclaration.Register("PinchPointCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@PinchPointUnits.@y" }); public object PinchPointCell { get { return GetValue(PinchPointCell_Property); } }
        public static readonly CxvPropertyDeclaration StmPhaseCell_Property = CxvPropertyDeclaration.Register("StmPhaseCell", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@StmPhaseUnits.@y" }); public object StmPhaseCell { get { return GetValue(StmPhaseCell_Property); } }
    }
}
}
