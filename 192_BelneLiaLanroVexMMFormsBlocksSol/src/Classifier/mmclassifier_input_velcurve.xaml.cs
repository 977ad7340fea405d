/*
 * Builds a tab page for velocity curve input whose view model binds its fields to paths under
 * "@main.Input". A nested item type holds two per-row values, GEFFVEL and VEL_EFF, each read at
 * index "@y". The grid property builds rows of that type indexed by a basis named "y" over
 * GEFFVEL. A combo box maps four display choices onto INTERPOLATE. Four YES/NO check boxes are
 * shown depending on "@main.CC Nodes.IFITTING". The page class sets its view model type and then
 * builds its layout.
 */
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    public class MMClassifier_Input_VelCurve_ViewModel : MMTabPageViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each property pairs a static declaration with a getter that reads through GetValue;
            /// this one takes the GEFFVEL entry for the current row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMClassifier_Input_VelCurve_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.GEFFVEL.@y" });
            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMClassifier_Input_VelCurve_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VEL_EFF.@y" });
            public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }
        }
        /// <summary>
        /// Row count and row index come from GEFFVEL, so VEL_EFF rows line up only with positions
        /// that exist under GEFFVEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMClassifier_Input_VelCurve_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.GEFFVEL", UseChildId = true, ProxyRow = true } });
        public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.GEFFVEL" });
        public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); } }
        /// <summary>
        /// The map has one variable, so each option writes exactly one value to INTERPOLATE. For
        /// example, picking "Spline-RRSB" stores "LOG-SPLINE" and picking "Fitting" stores
        /// "FITTING". Each option's Value is the key the combo box uses, not the stored string.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxInterpolate_MultiMap", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBoxInterpolate_var1", DataPath = "@main.Input.INTERPOLATE" } }, Options = { new CxvMultiMapOption() { Display = "Linear", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate", Value = "MMComboBoxInterpolate_MultiMap_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBoxInterpolate_var1", Value = "LINEAR" } } }, new CxvMultiMapOption() { Display = "Spline-linear", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate", Value = "MMComboBoxInterpolate_MultiMap_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBoxInterpolate_var1", Value = "LIN-SPLINE" } } }, new CxvMultiMapOption() { Display = "Spline-RRSB", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate", Value = "MMComboBoxInterpolate_MultiMap_3", Values = { new CxvMultiMapValue() { Variable = "MMComboBoxInterpolate_var1", Value = "LOG-SPLINE" } } }, new CxvMultiMapOption() { Display = "Fitting", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting", Value = "MMComboBoxInterpolate_MultiMap_4", Values = { new CxvMultiMapValue() { Variable = "MMComboBoxInterpolate_var1", Value = "FITTING" } } } } });
        public object MMComboBoxInterpolate_MultiMap { get { return this.GetValue(MMComboBoxInterpolate_MultiMap_Property); } }
        /// <summary>
        /// A checked box stores "YES" and an unchecked one stores "NO" in OPT_PLITT. Its visibility
        /// test reads from the "CC Nodes" root instead of "Input", as do the three check boxes
        /// below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property = CxvPropertyDeclaration.Register("MMCheckBox_Plitt", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.OPT_PLITT", TrueValue = ("YES"), FalseValue = ("NO"), IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.IFITTING" } });
        public object MMCheckBox_Plitt { get { return this.GetValue(MMCheckBox_Plitt_Property); } }
        /// <summary>
        /// Same YES/NO mapping and IFITTING visibility test as the Plitt box, stored in OPT_ROGERS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property = CxvPropertyDeclaration.Register("MMCheckBox_Rogers", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.OPT_ROGERS", TrueValue = ("YES"), FalseValue = ("NO"), IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.IFITTING" } });
        public object MMCheckBox_Rogers { get { return this.GetValue(MMCheckBox_Rogers_Property); } }
        public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property = CxvPropertyDeclaration.Register("MMCheckBox_Whiten", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.OPT_WHITEN", TrueValue = ("YES"), FalseValue = ("NO"), IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.IFITTING" } });
        public object MMCheckBox_Whiten { get { return this.GetValue(MMCheckBox_Whiten_Property); } }
        public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property = CxvPropertyDeclaration.Register("MMCheckBox_Molerus", typeof(MMClassifier_Input_VelCurve_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.OPT_MOLERUS", TrueValue = ("YES"), FalseValue = ("NO"), IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.IFITTING" } });
        public object MMCheckBox_Molerus { get { return this.GetValue(MMCheckBox_Molerus_Property); } }
        /// <summary>
        /// Empty because every bound value comes from the static declarations above.
        /// </summary>
        public MMClassifier_Input_VelCurve_ViewModel()
        {
        }
    }
    [ProgId("MMClassifier.MMClassifier_Input_VelCurve")]
    public partial class MMClassifier_Input_VelCurve : MMTabPage
    {
        public MMClassifier_Input_VelCurve()
        {
            // Assigned before InitializeComponent builds the markup content.
            this.ViewModelType = typeof(MMClassifier_Input_VelCurve_ViewModel);
            InitializeComponent();
        }
    }
}
