/*
 * Defines a tab page and its view model, which presents a vapor and liquid flow profile read from
 * @main.Output data paths. The view model registers property declarations that bind to the
 * VAP_MIN, VAP_ACT and VAP_MAX nodes and the matching LIQ nodes. One of them is a vector property
 * that builds one grid row per child of the VAP_ACT node. A two-item combo collection, tied to the
 * _2comp parameter, picks whether the vapor or the liquid flows are shown. UpdateColumnSet turns
 * that choice into a column set stored in SelectedColumnData, and runs once on the initial data
 * update and again whenever the selection's Value changes.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.ComponentModel.Design;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Profil_Hydana")]
    public partial class MMMultifrac_Profil_Hydana : MMTabPage
    {
		public MMMultifrac_Profil_Hydana()
		{
			ViewModelType = typeof(MMMultifrac_Profil_Hydana_ViewModel);
			InitializeComponent();
		}
    }

	/// <summary>
	/// Each Object property below returns GetValue on its matching static declaration, so the
	/// declarations decide what data each property reads.
	/// </summary>
	public class MMMultifrac_Profil_Hydana_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// Holds the combo's current choice in the _2comp parameter; advcbo2_AdvCollection is
        /// linked to it through SelectedItemBinding.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvParameterProperty { Parameter = "_2comp" });
        /// <summary>
        /// Fixed list of the two view choices. Each item carries a resource key next to its English
        /// Display text, and UpdateColumnSet matches the selection against those resource strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvAdvCollectionProperty
        {
            UseItemsCollection = true,
            Items = 
            {
                new CxvAdvCollectionItem{ Display = @"Vapor to stage", DisplayResourceKey = "MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage" },
                new CxvAdvCollectionItem{ Display = @"Liquid from stage", DisplayResourceKey = "MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage" }
            },
            SelectedItemBinding = "advcbo2_var1.Value",
            CreateNewPrompt = @"View:",
            CreateNewPromptResourceKey = "MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
            IsCalculated = true
        });
        /// <summary>
        /// Each of these four flags is true when its output node has a child_count other than "0".
        /// For example, a VAP_MIN node with 5 children makes Vap_Min true, and one with no children
        /// makes it false.
        /// </summary>
        public static CxvPropertyDeclaration Vap_Min_Property = CxvPropertyDeclaration.Register("Vap_Min", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.VAP_MIN.@id", DataAttribute = @"child_count", Value = "0", Operator = CxvLogicalOperator.NotEqual });
        public static CxvPropertyDeclaration Vap_Max_Property = CxvPropertyDeclaration.Register("Vap_Max", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.VAP_MAX.@id", DataAttribute = @"child_count", Value = "0", Operator = CxvLogicalOperator.NotEqual });
        public static CxvPropertyDeclaration Liq_Min_Property = CxvPropertyDeclaration.Register("Liq_Min", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.LIQ_MIN.@id", DataAttribute = @"child_count", Value = "0", Operator = CxvLogicalOperator.NotEqual });
        public static CxvPropertyDeclaration Liq_Max_Property = CxvPropertyDeclaration.Register("Liq_Max", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.LIQ_MAX.@id", DataAttribute = @"child_count", Value = "0", Operator = CxvLogicalOperator.NotEqual });
        public static CxvPropertyDeclaration MinVaporFlowUnits_Property = CxvPropertyDeclaration.Register("MinVaporFlowUnits", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_MIN.@id" });
        public static CxvPropertyDeclaration ActVaporFlowUnits_Property = CxvPropertyDeclaration.Register("ActVaporFlowUnits", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_ACT.@id" });
        public static CxvPropertyDeclaration MaxVaporFlowUnits_Property = CxvPropertyDeclaration.Register("MaxVaporFlowUnits", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_MAX.@id" });
        public static CxvPropertyDeclaration MinLiquidFlowUnits_Property = CxvPropertyDeclaration.Register("MinLiquidFlowUnits", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_MIN.@id" });
        public static CxvPropertyDeclaration ActLiquidFlowUnits_Property = CxvPropertyDeclaration.Register("ActLiquidFlowUnits", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_ACT.@id" });
        public static CxvPropertyDeclaration MaxLiquidFlowUnits_Property = CxvPropertyDeclaration.Register("MaxLiquidFlowUnits", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_MAX.@id" });
        /// <summary>
        /// One grid row; its six cells read the six series at the row's own y value.
        /// </summary>
        public class grdHydana_GridData_ItemTemplate : MMViewModel
		{
            public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register("y", typeof(grdHydana_GridData_ItemTemplate), new CxvParameterProperty { IsLocal = true });
            /// <summary>
            /// Read-only view of the row's y parameter.
            /// </summary>
            public static readonly CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(grdHydana_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsReadOnly = true });
            /// <summary>
            /// A row whose y is 3 reads child 3 of the VAP_MIN node; the other five cells resolve
            /// the same way for their own series.
            /// </summary>
            public static CxvPropertyDeclaration MinVaporFlowCell_Property = CxvPropertyDeclaration.Register("MinVaporFlowCell", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAP_MIN.@id.@y" });
            public static CxvPropertyDeclaration ActVaporFlowCell_Property = CxvPropertyDeclaration.Register("ActVaporFlowCell", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAP_ACT.@id.@y" });
            public static CxvPropertyDeclaration MaxVaporFlowCell_Property = CxvPropertyDeclaration.Register("MaxVaporFlowCell", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAP_MAX.@id.@y" });
            public static CxvPropertyDeclaration MinLiquidFlowCell_Property = CxvPropertyDeclaration.Register("MinLiquidFlowCell", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.LIQ_MIN.@id.@y" });
            public static CxvPropertyDeclaration ActLiquidFlowCell_Property = CxvPropertyDeclaration.Register("ActLiquidFlowCell", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.LIQ_ACT.@id.@y" });
            public static CxvPropertyDeclaration MaxLiquidFlowCell_Property = CxvPropertyDeclaration.Register("MaxLiquidFlowCell", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.LIQ_MAX.@id.@y" });
            public Object y
            {
                get { return GetValue(y_Property); }
            }
            public Object indexLabel
            {
                get { return GetValue(indexLabel_Property); }
            }
            public Object MinVaporFlowCell
            {
                get { return GetValue(MinVaporFlowCell_Property); }
            }
            public Object ActVaporFlowCell
            {
                get { return GetValue(ActVaporFlowCell_Property); }
            }
            public Object MaxVaporFlowCell
            {
                get { return GetValue(MaxVaporFlowCell_Property); }
            }
            public Object MinLiquidFlowCell
            {
                get { return GetValue(MinLiquidFlowCell_Property); }
            }
            public Object ActLiquidFlowCell
            {
                get { return GetValue(ActLiquidFlowCell_Property); }
            }
            public Object MaxLiquidFlowCell
            {
                get { return GetValue(MaxLiquidFlowCell_Property); }
            }
        }
        /// <summary>
        /// Row count comes from the children of VAP_ACT alone, and UseChildId is set so each row's
        /// y is taken from a child id. The liquid and min/max cells are therefore looked up at the
        /// ids found under VAP_ACT.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHydana_GridData_Property = CxvPropertyDeclaration.Register("grdHydana_GridData", typeof(MMMultifrac_Profil_Hydana_ViewModel), new CxvVectorProperty { ItemType = typeof(grdHydana_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = @"y", DataPath = "@main.Output.VAP_ACT.@id", UseChildId = true } });
        public Object advcbo2_var1
        {
            get { return GetValue(advcbo2_var1_Property); }
        }
        public Object advcbo2_AdvCollection
        {
            get { return GetValue(advcbo2_AdvCollection_Property); }
        }
        public Object Vap_Min
        {
            get { return GetValue(Vap_Min_Property); }
        }
        public Object Vap_Max
        {
            get { return GetValue(Vap_Max_Property); }
        }
        public Object Liq_Min
        {
            get { return GetValue(Liq_Min_Property); }
        }
        public Object Liq_Max
        {
            get { return GetValue(Liq_Max_Property); }
        }
        public Object MinVaporFlowUnits
        {
            get { return GetValue(MinVaporFlowUnits_Property); }
        }
        public Object ActVaporFlowUnits
        {
            get { return GetValue(ActVaporFlowUnits_Property); }
        }
        public Object MaxVaporFlowUnits
        {
            get { return GetValue(MaxVaporFlowUnits_Property); }
        }
        public Object MinLiquidFlowUnits
        {
            get { return GetValue(MinLiquidFlowUnits_Property); }
        }
        public Object ActLiquidFlowUnits
        {
            get { return GetValue(ActLiquidFlowUnits_Property); }
        }
        public Object MaxLiquidFlowUnits
        {
            get { return GetValue(MaxLiquidFlowUnits_Property); }
        }
        public Object grdHydana_GridData
        {
            get { return GetValue(grdHydana_GridData_Property); }
        }
        /// <summary>
        /// Column set for the currently selected view; it stays null until UpdateColumnSet finds a
        /// matching choice.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;

        public MMScrollAreaColumnSet SelectedColumnData
        {
            get
            {
                return _selectedColumnData;
            }
            set
            {
                // Raises the change notification on every assignment, even when the same set is
                // assigned again.
                _selectedColumnData = value;
                OnPropertyChanged("SelectedColumnData");
            }
        }
        protected override void OnUpdateData()
        {
            // The base update runs before UpdateColumnSet reads advcbo2_AdvCollection.
            base.OnUpdateData();
            // Only the first data update builds the column set. After that it changes only through
            // OnSubPropertyDataChanged when the selection changes.
            if (IsInitialUpdate)
            {
                UpdateColumnSet();
            }
        }
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Reacts only to the Value sub-property of the selection parameter; any other change
            // goes only to the base handler.
            if (pd.Name == "advcbo2_var1" && subPropertyName == "Value")
            {
                UpdateColumnSet();
            }
        }
        /// <summary>
        /// Maps the combo's selected display text to a column set whose FieldNames list the Stage
        /// column and the min, actual and max fields of one flow.
        /// </summary>
        private void UpdateColumnSet()
        {
            // If advcbo2_AdvCollection does not hold CxvAdvCollectionPropertyData, nothing happens
            // and the previous column set stays.
            var advCollectionPropertyData = advcbo2_AdvCollection as CxvAdvCollectionPropertyData;
            if (advCollectionPropertyData != null)
            {

                // Compares against the resource strings, not the English Display literals above; a
                // selection that matches neither leaves SelectedColumnData unchanged.
                if (advCollectionPropertyData.SelectedItem == Resources.MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage)
                {
                    // Vapor to stage gives the columns Stage, MinVaporFlow, ActVaporFlow and
                    // MaxVaporFlow, with Display set to the selected text.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { Name = "Vapor", Display = advCollectionPropertyData.SelectedItem, FieldNames = @"Stage,MinVaporFlow,ActVaporFlow,MaxVaporFlow" });
                }
                else if (advCollectionPropertyData.SelectedItem == Resources.MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage)
                {
                    // Liquid from stage gives the matching four liquid columns.
                    UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet { Name = "Liquid", Display = advCollectionPropertyData.SelectedItem, FieldNames = @"Stage,MinLiquidFlow,ActLiquidFlow,MaxLiquidFlow" });
                }
            }
        }

        /// <summary>
        /// Assigns through the property setter rather than the field, so PropertyChanged is raised.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(MMScrollAreaColumnSet set)
        {
            SelectedColumnData = set;   
        }
    }
}
