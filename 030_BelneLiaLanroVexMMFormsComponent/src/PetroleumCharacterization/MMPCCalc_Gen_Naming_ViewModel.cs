/*
 * Declares the naming tab's bindable properties, each tied to an input path under @main.Input,
 * with enable and visibility tests read from @main.CC Nodes paths. Two option maps write the same
 * OPTION value, two text boxes bind the same FIRST_NO, and two vector grids show one row per
 * PC_LIST child through nested item templates. The getters read the values the framework holds
 * through GetValue. MyUpdate reruns when the option maps, the checkbox, MMTextBox1_First_No or a
 * grdLIST row changes.
 */
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public partial class MMPCCalc_Gen_Naming_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Maps the PCNAME input to a checkbox, with true as YES and false as NO, unchecked by
        /// default. MyUpdate reads the same path as its auto-label switch. It is enabled per the
        /// GENPCNM test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvBooleanProperty { DataPath = @"@main.Input.PCNAME", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.GENPCNM" } });
        /// <summary>
        /// Offers the five naming rules and writes the chosen one into OPTION as NBP, ROUND-DOWN,
        /// ROUND-UP, NUMBERED or LIST, the values MyUpdate switches on. It is shown per the PCYES
        /// test, while optOption1 writes the same variable and is shown per PCNO.
        /// </summary>
        public static readonly CxvPropertyDeclaration optOption2_MultiMap_Property = CxvPropertyDeclaration.Register("optOption2_MultiMap", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "optOption2_option", DataPath = @"@main.Input.OPTION" } }, Options = { new CxvMultiMapOption { Display = "Estimated boiling point", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Estimated_boiling_point", Value = "optOption2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "optOption2_option", Value = "NBP" } } }, new CxvMultiMapOption { Display = "Lower cut temperature", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Lower_cut_temperature", Value = "optOption2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "optOption2_option", Value = "ROUND-DOWN" } } }, new CxvMultiMapOption { Display = "Upper cut temperature", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Upper_cut_temperature", Value = "optOption2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "optOption2_option", Value = "ROUND-UP" } } }, new CxvMultiMapOption { Display = "Numbers starting from:", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Numbers_starting_from_", Value = "optOption2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "optOption2_option", Value = "NUMBERED" } } }, new CxvMultiMapOption { Display = "User defined list", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_User_defined_list", Value = "optOption2_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "optOption2_option", Value = "LIST" } } } }, IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PCYES" } });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPCCalc_Gen_Naming_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@main.Input.PC_LIST", UseChildId = true, Name = "x" }, IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.OPTIONF" } });
        /// <summary>
        /// Binds FIRST_NO, the first number used by NUMBERED naming, and a change here reruns
        /// MyUpdate. It is enabled per the OPTIONE test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_First_No_Property = CxvPropertyDeclaration.Register("MMTextBox1_First_No", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.FIRST_NO", IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.OPTIONE" } });
        /// <summary>
        /// Writes the same five OPTION values as optOption2, with the first labelled as the
        /// calculated boiling point. A change to either map reruns MyUpdate.
        /// </summary>
        public static readonly CxvPropertyDeclaration optOption1_MultiMap_Property = CxvPropertyDeclaration.Register("optOption1_MultiMap", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "optOption1_option", DataPath = @"@main.Input.OPTION" } }, Options = { new CxvMultiMapOption { Display = "Calculated boiling point", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Calculated_boiling_point", Value = "optOption1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "optOption1_option", Value = "NBP" } } }, new CxvMultiMapOption { Display = "Lower cut temperature", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Lower_cut_temperature_1", Value = "optOption1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "optOption1_option", Value = "ROUND-DOWN" } } }, new CxvMultiMapOption { Display = "Upper cut temperature", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Upper_cut_temperature_1", Value = "optOption1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "optOption1_option", Value = "ROUND-UP" } } }, new CxvMultiMapOption { Display = "Numbers starting from:", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Numbers_starting_from__1", Value = "optOption1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "optOption1_option", Value = "NUMBERED" } } }, new CxvMultiMapOption { Display = "User defined list", DisplayResourceKey = "MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_User_defined_list_1", Value = "optOption1_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "optOption1_option", Value = "LIST" } } } }, IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PCNO" } });
        /// <summary>
        /// Binds the same FIRST_NO path and enable test as MMTextBox1_First_No.
        /// OnSubPropertyDataChanged does not list this name.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtFirstNo_First_No_Property = CxvPropertyDeclaration.Register("txtFirstNo_First_No", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.FIRST_NO", IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.OPTIONE" } });
        /// <summary>
        /// Shows the same PC_LIST rows as MMScrollArea1_GridData, but its item template reruns the
        /// preview when a name is edited.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdLIST_GridData_Property = CxvPropertyDeclaration.Register("grdLIST_GridData", typeof(MMPCCalc_Gen_Naming_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPCCalc_Gen_Naming_ViewModel.grdLIST_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@main.Input.PC_LIST", UseChildId = true, Name = "x" }, IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.OPTIONF" } });
        
        /// <summary>
        /// Each getter returns the value the framework holds for its declaration; none has a
        /// setter.
        /// </summary>
        public object MMCheckBox1_var1
        {
            get
            {
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }
        
        public object optOption2_MultiMap
        {
            get
            {
                return this.GetValue(optOption2_MultiMap_Property);
            }
        }
        
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        
        public object MMTextBox1_First_No
        {
            get
            {
                return this.GetValue(MMTextBox1_First_No_Property);
            }
        }
        
        public object optOption1_MultiMap
        {
            get
            {
                return this.GetValue(optOption1_MultiMap_Property);
            }
        }
        
        public object txtFirstNo_First_No
        {
            get
            {
                return this.GetValue(txtFirstNo_First_No_Property);
            }
        }
        
        public object grdLIST_GridData
        {
            get
            {
                return this.GetValue(grdLIST_GridData_Property);
            }
        }
        
        /// <summary>
        /// Row for one PC_LIST child in MMScrollArea1_GridData. It has no change handler of its
        /// own, so edits here reach the preview only through other triggers.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            
            public object MMTextBox2_PC_LIST
            {
                get
                {
                    return this.GetValue(MMTextBox2_PC_LIST_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration MMTextBox2_PC_LIST_Property = CxvPropertyDeclaration.Register("MMTextBox2_PC_LIST", typeof(MMPCCalc_Gen_Naming_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@main.Input.PC_LIST.@x", DisplayedCase = CxsDisplayedCase.FirstCase });
        }
        
        /// <summary>
        /// Row for one PC_LIST child in grdLIST_GridData.
        /// </summary>
        public class grdLIST_GridData_ItemTemplate : MMViewModel
        {
            
            public object txtLIST_PC_LIST
            {
                get
                {
                    return this.GetValue(txtLIST_PC_LIST_Property);
                }
            }
            
            /// <summary>
            /// Rebuilds the parent's preview when this row's name value changes, so LIST naming and
            /// auto-labels show the edit. It is skipped during the initial update.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                base.OnSubPropertyDataChanged(pd, subPropertyName);
                if ((this.IsInitialUpdate == true))
                {
                    return;
                }
                if (((pd.Name == "txtLIST_PC_LIST") 
                            && (subPropertyName == "Value")))
                {
                    (this.Parent as MMPCCalc_Gen_Naming_ViewModel).MyUpdate();
                }
            }
            
            /// <summary>
            /// Binds the same PC_LIST.@x path as MMTextBox2_PC_LIST.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLIST_PC_LIST_Property = CxvPropertyDeclaration.Register("txtLIST_PC_LIST", typeof(MMPCCalc_Gen_Naming_ViewModel.grdLIST_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@main.Input.PC_LIST.@x", DisplayedCase = CxsDisplayedCase.FirstCase });
        }
    }
}
