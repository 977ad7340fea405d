/*
 * Declares the view model behind the curve tab page. Static registrations link each bound element
 * to a data path under @main.Input or @main.CC Nodes, and each read-only property only returns
 * GetValue for its registration. Two combo boxes turn display options into stored string codes.
 * Two group boxes and a checkbox show or hide on logical tests, and a grid builds its rows from
 * the children of @main.Input.SMC through a nested item template.
 */
using BelneLia.LanroVex;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// The first combo box writes CURVE_SMC_B through the single variable MMComboBox1_var1. Display
    /// holds the option text and DisplayResourceKey names a localization resource for it. Worked
    /// case: picking "Dry" (Value MMComboBox1_MultiMapOption_2) sets MMComboBox1_var1, and so
    /// CURVE_SMC_B, to "DRY".
    /// </summary>
    public class MMDryer_Input_Curve_ViewModel : MMTabPageViewModel { public static readonly CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxsViewModel.CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvMultiMapProperty() { Variables = { new CxsViewModel.CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = @"@main.Input.CURVE_SMC_B" } }, Options = { new CxsViewModel.CxvMultiMapOption() { Display = "Wet", DisplayResourceKey = "MMDryer_Input_Curve_ViewModel_MMComboBox1_MultiMapOption_1", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxsViewModel.CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "WET" } } }, new CxsViewModel.CxvMultiMapOption() { Display = "Dry", DisplayResourceKey = "MMDryer_Input_Curve_ViewModel_MMComboBox1_MultiMapOption_2", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxsViewModel.CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "DRY" } } } } });
        /// <summary>
        /// Plain variable binding to CRIT_SMC. The name is registered as a string literal instead
        /// of nameof, so it must be changed by hand to match the property of the same name further
        /// down.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBTUText1_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBTUText1_var1", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = @"@main.Input.CRIT_SMC" });
        /// <summary>
        /// Same pattern as above, bound to EQUIL_SMC.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBTUText2_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBTUText2_var1", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = @"@main.Input.EQUIL_SMC" });
        /// <summary>
        /// Maps "Drying curve function" to "FUNCTION" and "Tabular data" to "DATA" in CURVE_MODEL.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxsViewModel.CxvPropertyDeclaration.Register(nameof(MMComboBox2_MultiMap), typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvMultiMapProperty() { Variables = { new CxsViewModel.CxvMultiMapVariable() { Name = "MMComboBox2_var1", DataPath = @"@main.Input.CURVE_MODEL" } }, Options = { new CxsViewModel.CxvMultiMapOption() { Display = "Drying curve function", DisplayResourceKey = "MMDryer_Input_Curve_ViewModel_MMComboBox2_MultiMapOption_1", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxsViewModel.CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "FUNCTION" } } }, new CxsViewModel.CxvMultiMapOption() { Display = "Tabular data", DisplayResourceKey = "MMDryer_Input_Curve_ViewModel_MMComboBox2_MultiMapOption_2", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxsViewModel.CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "DATA" } } } } });
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBTUText3_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBTUText3_var1", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = @"@main.Input.SHAPE_FACTOR" });
        /// <summary>
        /// The group boxes take their visibility from logical tests on nodes under "CC Nodes",
        /// which contains a space, not from Input values.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvGroupBoxProperty() { IsVisibleCondition = new CxsViewModel.CxvLogicalTest() { DataPath = @"@main.CC Nodes.DATASEL" } });
        public static readonly CxsViewModel.CxvPropertyDeclaration MMFrame2_state_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvGroupBoxProperty() { IsVisibleCondition = new CxsViewModel.CxvLogicalTest() { DataPath = @"@main.CC Nodes.FUNCTSEL" } });
        /// <summary>
        /// The checkbox stores the strings "YES" and "NO" in INFLATION instead of a boolean, and
        /// has a default of false. Its visibility depends on POROUSEL.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration chkInfla_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("chkInfla_var1", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvBooleanProperty() { DataPath = @"@main.Input.INFLATION", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsVisibleCondition = new CxsViewModel.CxvLogicalTest() { DataPath = @"@main.CC Nodes.POROUSEL" } });
        public static readonly CxsViewModel.CxvPropertyDeclaration grdTabData_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdTabData_GridData", typeof(MMDryer_Input_Curve_ViewModel), new CxsViewModel.CxvVectorProperty() { ItemType = typeof(grdTabData_GridData_ItemTemplate), IndexBasis = new CxsViewModel.CxvChildCountIndexBasis() { Name = "VALUE", DataPath = @"@main.Input.SMC", UseChildId = true } });

        /// <summary>
        /// Each getter below has no setter or logic of its own and returns whatever GetValue yields
        /// for its registration.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        public object MMLBTUText1_var1
        {
            get
            {
                return GetValue(MMLBTUText1_var1_Property);
            }
        }

        public object MMLBTUText2_var1
        {
            get
            {
                return GetValue(MMLBTUText2_var1_Property);
            }
        }

        public object MMComboBox2_MultiMap
        {
            get
            {
                return GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        public object MMLBTUText3_var1
        {
            get
            {
                return GetValue(MMLBTUText3_var1_Property);
            }
        }

        /// <summary>
        /// Holds the group-box state built from the DATASEL test.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return GetValue(MMFrame1_state_Property);
            }
        }

        public object MMFrame2_state
        {
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// Holds the checkbox value, kept in INFLATION as "YES" or "NO".
        /// </summary>
        public object chkInfla_var1
        {
            get
            {
                return GetValue(chkInfla_var1_Property);
            }
        }

        public object grdTabData_GridData
        {
            get
            {
                return GetValue(grdTabData_GridData_Property);
            }
        }

        public class grdTabData_GridData_ItemTemplate : MMControls.MMViewModel { public static readonly CxsViewModel.CxvPropertyDeclaration txtValue_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdTabData_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty() { DataPath = @"@main.Input.SMC.@VALUE" });
            public static readonly CxsViewModel.CxvPropertyDeclaration txtRate_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtRate_var1", typeof(grdTabData_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty() { DataPath = @"@main.Input.RATE.@VALUE" });
 

            public object txtValue_var1
            {
                get
                {
                    return GetValue(txtValue_var1_Property);
                }
            }

            /// <summary>
            /// Reads the RATE entry that pairs with this row's SMC entry.
            /// </summary>
            public object txtRate_var1
            {
                get
                {
                    return GetValue(txtRate_var1_Property);
                }
            }
 

        }
    }
}
