/*
 * Builds the view model for a heater tab with two editable grids, one for feed stages and one for
 * product stages. Each grid is a vector property whose rows are counted from the children of an
 * input node. Each grid's row type binds that node's values per row through an "@y" path segment.
 * Within a row, a spinner and a text box bind to the same path and share one enable test, so they
 * lock and unlock together. The view class only names this view model type and loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    using System.Windows;
    using System.Runtime.InteropServices;
    using System.Dynamic;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;

    public class MMPetrofrac_Heater_Heatst_ViewModel : MMTabPageViewModel {
        public class grdInlet_GridData_ItemTemplate : MMViewModel {
            public readonly static CxvPropertyDeclaration spnFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnFEED_STAGE_var1",
                typeof(grdInlet_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.H_FEED_STAGE.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LCHFEEDS" } });

            public object spnFEED_STAGE_var1 { get { return GetValue(spnFEED_STAGE_var1_Property); } }

            /// <summary>
            /// Uses the same path and enable test as the spinner, but is exposed as a string with
            /// DisplayedCase set to TemplateValue, so both controls edit one value in two forms.
            /// </summary>
            public readonly static CxvPropertyDeclaration txtFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtFEED_STAGE_var1",
                typeof(grdInlet_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.H_FEED_STAGE.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LCHFEEDS" }, DisplayedCase = CxsDisplayedCase.TemplateValue });

            public object txtFEED_STAGE_var1 { get { return GetValue(txtFEED_STAGE_var1_Property); } }

        }

        public readonly static CxvPropertyDeclaration grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData",
            typeof(MMPetrofrac_Heater_Heatst_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdInlet_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.H_FEED_STAGE", UseChildId = true } });

        public object grdInlet_GridData { get { return GetValue(grdInlet_GridData_Property); } }

        /// <summary>
        /// Mirrors the inlet row for H_PROD_STAGE, gated by LCHPRODS instead of LCHFEEDS.
        /// </summary>
        public class grdOutlet_GridData_ItemTemplate : MMViewModel {
            public readonly static CxvPropertyDeclaration spnPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnPROD_STAGE_var1",
                typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.H_PROD_STAGE.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LCHPRODS" } });

            public object spnPROD_STAGE_var1 { get { return GetValue(spnPROD_STAGE_var1_Property); } }

            public readonly static CxvPropertyDeclaration txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1",
                typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.H_PROD_STAGE.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LCHPRODS" }, DisplayedCase = CxsDisplayedCase.TemplateValue });

            public object txtPROD_STAGE_var1 { get { return GetValue(txtPROD_STAGE_var1_Property); } }

        }

        /// <summary>
        /// Indexed over the children of H_PROD_STAGE, with the same "y" name that the outlet row
        /// paths use.
        /// </summary>
        public readonly static CxvPropertyDeclaration grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData",
            typeof(MMPetrofrac_Heater_Heatst_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdOutlet_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.H_PROD_STAGE", UseChildId = true } });

        public object grdOutlet_GridData { get { return GetValue(grdOutlet_GridData_Property); } }

    }
    /// <summary>
    /// Interaction logic for MMPetrofrac_Heater_Heatst.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Heater_Heatst")]
    public partial class MMPetrofrac_Heater_Heatst : MMTabPage {
        public MMPetrofrac_Heater_Heatst() {
            // The view model type is set before the XAML is loaded, as in the other tab views.
            ViewModelType = typeof(MMPetrofrac_Heater_Heatst_ViewModel);
            this.InitializeComponent();
        }
    }
}
