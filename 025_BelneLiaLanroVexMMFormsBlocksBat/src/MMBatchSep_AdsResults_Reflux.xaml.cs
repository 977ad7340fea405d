/*
 * Builds the results tab for the reflux. Its view model maps the "basis_reflux" parameter to a
 * Mass/Mole choice and derives logical flags from that choice and from data nodes for the liquid
 * count, the drum holdup mode and the drum liquid compositions. It keeps the liquid1 and liquid2
 * columns of four grids in step with the NotOneLiquid flag. The page names its view model type in
 * its constructor, and the view model reapplies column visibility after each data update and when
 * its view changes. Many flags combine others through property paths, so their declarations depend
 * on one another.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;


    /// <summary>
    /// Interaction logic for MMBatchSep_AdsResults_Reflux.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_Reflux")]
    public partial class MMBatchSep_AdsResults_Reflux : MMControls.MMTabPage
    {
        #region Constructor
        public MMBatchSep_AdsResults_Reflux()
        {
            // InitializeComponent builds the page's elements, including the four grids that the
            // view model reads through its View.
            this.InitializeComponent();
            this.ViewModelType = typeof(MMBatchSep_AdsResults_Reflux_ViewModel);
        }
        #endregion
    }

    public class MMBatchSep_AdsResults_Reflux_ViewModel : BelneLia.LanroVex.MMControls.MMViewModel
    {
        #region Instance Methods

        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // On the first update only, "Mole" is passed with the path "advbasis_var1.Value",
                // and this happens before the base update.
                this.ResolveUpdateViewPropertyPath(advbasis_var1_Property.PropertyName + ".Value", "Mole");
            }

            base.OnUpdateData();

            // This runs after the base update, so the columns reflect NotOneLiquid as it stands
            // once that update has finished.
            this.SetupL1L2Visibility();
        }

        protected override void OnViewChanged()
        {
			// Here visibility is set before the base call, the reverse of the order in
			// OnUpdateData.
			this.SetupL1L2Visibility();
            base.OnViewChanged();
        }

        private void SetupL1L2Visibility()
        {
            // A null or different view makes the cast return null, and the method then changes
            // nothing.
            var view = this.View as MMBatchSep_AdsResults_Reflux;

            if (view != null)
            {
                var gridsL1L2 = new List<AdsDataGrid> { view.grdHoldupMole, view.grdHoldupMass, view.grdCompositionMole, view.grdCompositionMass };
                foreach (var grid in gridsL1L2)
                {
                    foreach (var field in grid.Fields)
                    {
                        // Only fields keyed "liquid1" or "liquid2" are changed. Each matching
                        // field in all four grids gets the same visibility taken from
                        // NotOneLiquid.
                        if (field.Key == "liquid1" || field.Key == "liquid2")
                        {
                            field.Visibility = (this.NotOneLiquid as CxvLogicalPropertyData).ValueAsVisibility;
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// True when ONELIQD equals 0; OneLiquid below tests for 1. Any other ONELIQD value, such
        /// as 2, leaves both flags false.
        /// </summary>
        public static readonly CxvPropertyDeclaration NotOneLiquid_Property = CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = + 0 });
        public object NotOneLiquid { get { return GetValue(NotOneLiquid_Property); } }
                
        public static readonly CxvPropertyDeclaration OneLiquid_Property = CxvPropertyDeclaration.Register("OneLiquid", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = + 1 });
        public object OneLiquid { get { return GetValue(OneLiquid_Property); } }

        /// <summary>
        /// True only when NotOneLiquid is false and MoleSelected is true. MoleSelected is
        /// referenced through nameof, a compile-time string, so its declaration may sit lower down.
        /// OneLiquidMass below mirrors this test for Mass.
        /// </summary>
        public static readonly CxvPropertyDeclaration OneLiquidMole_Property = CxvPropertyDeclaration.Register("OneLiquidMole", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.AND, Tests = { new CxvLogicalTest { PropertyPath = NotOneLiquid_Property.PropertyName + ".Value", Value = false }, new CxvLogicalTest { PropertyPath = nameof(MoleSelected) + ".Value", Value = true } } });
        public object OneLiquidMole { get { return GetValue(OneLiquidMole_Property); } }
        
        public static readonly CxvPropertyDeclaration OneLiquidMass_Property = CxvPropertyDeclaration.Register("OneLiquidMass", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.AND, Tests = { new CxvLogicalTest { PropertyPath = NotOneLiquid_Property.PropertyName + ".Value", Value = false }, new CxvLogicalTest { PropertyPath = nameof(MassSelected) + ".Value", Value = true } } });
        public object OneLiquidMass { get { return GetValue(OneLiquidMass_Property); } }
        
        /// <summary>
        /// Offers Mass and Mole items, with the selection bound to advbasis_var1.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration advBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Mass", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mass" }, new CxvAdvCollectionItem { Display = "Mole", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mole" } }, SelectedItemBinding = nameof(advbasis_var1) + ".Value", IsCalculated = true });
        public object advBasis_AdvCollection { get { return GetValue(advBasis_AdvCollection_Property); } }

        /// <summary>
        /// Holds the basis in the "basis_reflux" parameter. MoleSelected and MassSelected read its
        /// PropertyName during static initialization, so it must stay declared above them.
        /// </summary>
        public static readonly CxvPropertyDeclaration advbasis_var1_Property = CxvPropertyDeclaration.Register("advbasis_var1", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvParameterProperty { Parameter = "basis_reflux" });
        public object advbasis_var1 { get { return GetValue(advbasis_var1_Property); } }

        /// <summary>
        /// True when the basis value equals "Mole"; MassSelected does the same test for "Mass".
        /// </summary>
        public static readonly CxvPropertyDeclaration MoleSelected_Property = CxvPropertyDeclaration.Register("MoleSelected", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { PropertyPath = advbasis_var1_Property.PropertyName + ".Value", Value = "Mole" });
        public object MoleSelected { get { return GetValue(MoleSelected_Property); } }

        public static readonly CxvPropertyDeclaration MassSelected_Property = CxvPropertyDeclaration.Register("MassSelected", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { PropertyPath = advbasis_var1_Property.PropertyName + ".Value", Value = "Mass" });
        public object MassSelected { get { return GetValue(MassSelected_Property); } }

        
        /// <summary>
        /// Requires NotOneLiquid true together with the chosen basis. For example, ONELIQD 0 with
        /// basis "Mass" makes L1L2Mass true while L1L2Mole, OneLiquidMole and OneLiquidMass stay
        /// false. It reads the NotOneLiquid_Property and MoleSelected_Property fields, and static
        /// initializers run in textual order, so both must be declared above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration L1L2Mole_Property = CxvPropertyDeclaration.Register("L1L2Mole", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.AND, Tests = { new CxvLogicalTest { PropertyPath = NotOneLiquid_Property.PropertyName + ".Value", Value = true }, new CxvLogicalTest { PropertyPath = MoleSelected_Property.PropertyName + ".Value", Value = true } } });
        public object L1L2Mole { get { return GetValue(L1L2Mole_Property); } }
        
        public static readonly CxvPropertyDeclaration L1L2Mass_Property = CxvPropertyDeclaration.Register("L1L2Mass", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.AND, Tests = { new CxvLogicalTest { PropertyPath = NotOneLiquid_Property.PropertyName + ".Value", Value = true }, new CxvLogicalTest { PropertyPath = MassSelected_Property.PropertyName + ".Value", Value = true } } });
        public object L1L2Mass { get { return GetValue(L1L2Mass_Property); } }

        /// <summary>
        /// True only when PRESHOLDUP equals "CALCULATED".
        /// </summary>
        public static readonly CxvPropertyDeclaration DrumLevelVisible_Property = CxvPropertyDeclaration.Register("DrumLevelVisible", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { DataPath = "@main.Input.PRESHOLDUP", Operator = CxvLogicalOperator.Equal, Value = "CALCULATED" });
        public object DrumLevelVisible { get { return GetValue(DrumLevelVisible_Property); } }
        
        /// <summary>
        /// Reads the child_count attribute of DrumL1MoleComposition and is true when that count is
        /// above 0, so a node with no children gives false. HasL2 applies the same test to the L2
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration HasL1_Property = CxvPropertyDeclaration.Register("HasL1", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { DataPath = "@main.SharedData.DrumL1MoleComposition", DataAttribute = "child_count", Operator = CxvLogicalOperator.Greater, Value = 0 });
        public object HasL1 { get { return GetValue(HasL1_Property); } }
        
        public static readonly CxvPropertyDeclaration HasL2_Property = CxvPropertyDeclaration.Register("HasL2", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { DataPath = "@main.SharedData.DrumL2MoleComposition", DataAttribute = "child_count", Operator = CxvLogicalOperator.Greater, Value = 0 });
        public object HasL2 { get { return GetValue(HasL2_Property); } }

        /// <summary>
        /// Needs both NotOneLiquid and DrumLevelVisible to be true. For example, ONELIQD 0 with
        /// PRESHOLDUP set to anything other than "CALCULATED" gives false.
        /// </summary>
        public static readonly CxvPropertyDeclaration InterfaceLevelVisible_Property = CxvPropertyDeclaration.Register("InterfaceLevelVisible", typeof(MMBatchSep_AdsResults_Reflux_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.AND, Tests = { new CxvLogicalTest { PropertyPath = NotOneLiquid_Property.PropertyName + ".Value", Value = true }, new CxvLogicalTest { PropertyPath = DrumLevelVisible_Property.PropertyName + ".Value", Value = true } } });
        public object InterfaceLevelVisible { get { return GetValue(InterfaceLevelVisible_Property); } }
        #endregion
    }
}
