/*
 * Drives a results tab for the pot. The view model offers a Mass/Mole basis choice tied to the
 * "basis_pot" parameter and derives flags from that choice and from the ONELIQD data node. It
 * shows or hides the liquid1 and liquid2 columns of four grids on the page. The page names its
 * view model type in its constructor, and the view model reapplies column visibility after each
 * data update and whenever its view changes.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;

    public class MMBatchSep_AdsResults_Pot_ViewModel : BatchSepResultsViewModel
    {
        #region Instance Methods

        protected override void OnUpdateData()
        {
            // On the first update only, the value "Mole" is passed along with the basis path
            // "advbasis_var1.Value", and this happens before the base update runs.
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateViewPropertyPath(advbasis_var1_Property.PropertyName + ".Value", "Mole");
            }

            base.OnUpdateData();

            // This runs after the base update, so the liquid columns follow the NotOneLiquid value
            // as it stands once that update has finished.
            this.SetupL1L2Visibility();
        }

        protected override void OnViewChanged()
        {
			this.SetupL1L2Visibility();
            base.OnViewChanged();
        }

        private void SetupL1L2Visibility()
        {
            // If no view is attached, or the view is another page type, the cast yields null and
            // no column changes.
            var view = this.View as MMBatchSep_AdsResults_Pot;

            if (view != null)
            {
                var gridsL1L2 = new List<AdsDataGrid> { view.grdHoldupMole, view.grdHoldupMass, view.grdCompositionMole, view.grdCompositionMass };
                foreach (var grid in gridsL1L2)
                {
                    foreach (var field in grid.Fields)
                    {
                        // Only fields keyed exactly "liquid1" or "liquid2" are changed, and all
                        // other columns keep their current visibility.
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
        /// Offers two items, Mass first and Mole second, with the selected item bound to
        /// advbasis_var1.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration advBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsResults_Pot_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Mass", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mass" }, new CxvAdvCollectionItem { Display = "Mole", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mole" } }, SelectedItemBinding = nameof(advbasis_var1) + ".Value", IsCalculated = true });
        public object advBasis_AdvCollection { get { return GetValue(advBasis_AdvCollection_Property); } }

        /// <summary>
        /// Holds the basis in the "basis_pot" parameter. Later declarations use this field's
        /// PropertyName, and static initializers run top to bottom, so it must stay declared above
        /// them.
        /// </summary>
        public static readonly CxvPropertyDeclaration advbasis_var1_Property = CxvPropertyDeclaration.Register("advbasis_var1", typeof(MMBatchSep_AdsResults_Pot_ViewModel), new CxvParameterProperty { Parameter = "basis_pot" });
        public object advbasis_var1 { get { return GetValue(advbasis_var1_Property); } }

        /// <summary>
        /// True when the basis value equals "Mole"; MassSelected below does the same test for
        /// "Mass".
        /// </summary>
        public static readonly CxvPropertyDeclaration MoleSelected_Property = CxvPropertyDeclaration.Register("MoleSelected", typeof(MMBatchSep_AdsResults_Pot_ViewModel), new CxvLogicalProperty { PropertyPath = advbasis_var1_Property.PropertyName + ".Value", Value = "Mole" });
        public object MoleSelected { get { return GetValue(MoleSelected_Property); } }

        public static readonly CxvPropertyDeclaration MassSelected_Property = CxvPropertyDeclaration.Register("MassSelected", typeof(MMBatchSep_AdsResults_Pot_ViewModel), new CxvLogicalProperty { PropertyPath = advbasis_var1_Property.PropertyName + ".Value", Value = "Mass" });
        public object MassSelected { get { return GetValue(MassSelected_Property); } }

        /// <summary>
        /// Compares the ONELIQD node with 0, so an ONELIQD of 0 gives true. SetupL1L2Visibility
        /// turns this result into the visibility of the liquid columns.
        /// </summary>
        public static readonly CxvPropertyDeclaration NotOneLiquid_Property = CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsResults_Pot_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.ONELIQD", Operator = CxvLogicalOperator.Equal, Value = + 0 });
        public object NotOneLiquid { get { return GetValue(NotOneLiquid_Property); } }
        #endregion
    }

    /// <summary>
    /// Interaction logic for MMBatchSep_AdsResults_Pot.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_Pot")]
    public partial class MMBatchSep_AdsResults_Pot : MMControls.MMTabPage
    {
        #region Constructor
        public MMBatchSep_AdsResults_Pot()
        {
            // InitializeComponent creates the four grids that SetupL1L2Visibility reads through
            // the view.
            this.InitializeComponent();
            this.ViewModelType = typeof(MMBatchSep_AdsResults_Pot_ViewModel);
        }
        #endregion
    }
}
