using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    /// <summary>
    /// The view model type for MMPump_Perfor_Effici.
    /// </summary>
    public class MMPump_Perfor_Effici_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// cboFlowVarFlow_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlowVarFlow_var1_Property = CxvPropertyDeclaration.Register(
            "cboFlowVarFlow_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Flow, DataPath = @"@main.Input.EF_FLOW_UNIT"});
        
        /// <summary>
        /// Accesses the bound value of the cboFlowVarFlow_var1 children
        /// </summary>
        public object cboFlowVarFlow_var1
        {
            // This is exposed as a Flow quantity and bound to EF_FLOW_UNIT, which is the flow
            // variable choice for the efficiency curves.
            get { return GetValue(cboFlowVarFlow_var1_Property); }
        }
        
        /// <summary>
        /// MMLBUText18_1_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText18_1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText18_1_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.Input.SHAFT_SPEED"});
        
        /// <summary>
        /// Accesses the bound value of the MMLBUText18_1_var1 children
        /// </summary>
        public object MMLBUText18_1_var1
        {
            // This binds the whole SHAFT_SPEED node rather than one curve's speed.
            get { return GetValue(MMLBUText18_1_var1_Property); }
        }
        
        /// <summary>
        /// MMFrame13_0_state state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame13_0_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame13_0_state",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvGroupBoxProperty
            { 
                IsEnabledCondition   = 
                    new CxvLogicalTest {DataPath = "@main.CC Nodes.EFFPOLY"},
                IsVisibleCondition   = 
                    new CxvLogicalTest {DataPath = "@main.CC Nodes.EFFPOLY"},
            });
        
        /// <summary>
        /// Accesses the bound value of the MMFrame13_0_state children
        /// </summary>
        public object MMFrame13_0_state
        {
            // The polynomial group is enabled and shown only while the EFFPOLY node test holds.
            get { return GetValue(MMFrame13_0_state_Property); }
        }
        
        /// <summary>
        /// MMMenuButton2_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton2_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = @"@main.Input.EFF_COEF1",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Curve No.:", 
CreateNewPromptResourceKey = "MMPump_Perfor_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__", 
                CreateNewInputMask = CxvCompositeNewInputMaskCode.Integer,
                CompletePaths = { @"EFCM2" },
            });
        
        /// <summary>
        /// Accesses the bound value of the MMMenuButton2_var1 children
        /// </summary>
        public object MMMenuButton2_var1
        {
            // This is the collection of polynomial curves, keyed on EFF_COEF1. It shares the
            // CurveEff selection with the table collection, so a curve number chosen here also
            // picks the same curve number in the other group.
            get { return GetValue(MMMenuButton2_var1_Property); }
        }
        
        /// <summary>
        /// MMTextBox9_47_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_47_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox9_47_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.Input.EFF_COEF1.@CurveEff"});
        
        /// <summary>
        /// Accesses the bound value of the MMTextBox9_47_var1 children
        /// </summary>
        public object MMTextBox9_47_var1
        {
            // This is coefficient 1 of the selected polynomial curve. The numbers in the property
            // names (47, 44, 43, 42) do not follow the coefficient order 1, 4, 3, 2.
            get { return GetValue(MMTextBox9_47_var1_Property); }
        }
        
        /// <summary>
        /// MMTextBox9_44_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_44_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox9_44_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.Input.EFF_COEF4.@CurveEff"});
        
        /// <summary>
        /// Accesses the bound value of the MMTextBox9_44_var1 children
        /// </summary>
        public object MMTextBox9_44_var1
        {
            // This is coefficient 4 of the selected polynomial curve.
            get { return GetValue(MMTextBox9_44_var1_Property); }
        }
        
        /// <summary>
        /// MMTextBox9_43_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_43_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox9_43_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.Input.EFF_COEF3.@CurveEff"});
        
        /// <summary>
        /// Accesses the bound value of the MMTextBox9_43_var1 children
        /// </summary>
        public object MMTextBox9_43_var1
        {
            // This is coefficient 3 of the selected polynomial curve.
            get { return GetValue(MMTextBox9_43_var1_Property); }
        }
        
        /// <summary>
        /// MMTextBox9_42_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_42_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox9_42_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.Input.EFF_COEF2.@CurveEff"});
        
        /// <summary>
        /// Accesses the bound value of the MMTextBox9_42_var1 children
        /// </summary>
        public object MMTextBox9_42_var1
        {
            // This is coefficient 2 of the selected polynomial curve.
            get { return GetValue(MMTextBox9_42_var1_Property); }
        }
        
        /// <summary>
        /// MMFrame13_1_state state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame13_1_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame13_1_state",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvGroupBoxProperty
            { 
                IsEnabledCondition   = 
                    new CxvLogicalTest {DataPath = "@main.CC Nodes.EFFTABL"},
                IsVisibleCondition   = 
                    new CxvLogicalTest {DataPath = "@main.CC Nodes.EFFTABL"},
            });
        
        /// <summary>
        /// Accesses the bound value of the MMFrame13_1_state children
        /// </summary>
        public object MMFrame13_1_state
        {
            // The table group is enabled and shown only while the EFFTABL node test holds.
            get { return GetValue(MMFrame13_1_state_Property); }
        }
        
        /// <summary>
        /// MMMenuButton1_var2 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var2",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvParameterProperty { Parameter = "CurveEff" });
        
        /// <summary>
        /// Accesses the bound value of the MMMenuButton1_var2 children
        /// </summary>
        public object MMMenuButton1_var2
        {
            // The CurveEff parameter is the curve number chosen on this tab. Both curve
            // collections write their selection into it through SelectedItemBinding, and every
            // "@CurveEff" path reads it. Picking a curve in either combo therefore changes the
            // curve shown in the table grid and in the coefficient boxes.
            get { return GetValue(MMMenuButton1_var2_Property); }
        }
        
        /// <summary>
        /// MMMenuButton1_var1 variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = @"@main.Input.EFF_DATA",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Curve No.:", 
CreateNewPromptResourceKey = "MMPump_Perfor_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1", 
                CreateNewInputMask = CxvCompositeNewInputMaskCode.Integer,
                CompletePaths = { @"EFCM1" },
            });
        
        /// <summary>
        /// Accesses the bound value of the MMMenuButton1_var1 children
        /// </summary>
        public object MMMenuButton1_var1
        {
            // This is the collection of tabulated efficiency curves under EFF_DATA. A new curve is
            // named by an integer typed at the "Curve No.:" prompt. EFCM1 is the path checked for
            // completeness, separate from the EFCM2 path the polynomial collection uses.
            get { return GetValue(MMMenuButton1_var1_Property); }
        }
        
        /// <summary>
        /// MMScrollArea2_7_GridData vector property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_7_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea2_7_GridData",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVectorProperty
            { 
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "Point", 
                    DataPath = "@main.Input.EFF_DATA.@CurveEff", 
                    UseChildId = true,
                },
                IsEnabledCondition   = 
                    new CxvLogicalTest {Parameter = "CurveEff", Operator = CxvLogicalOperator.Exists},
                ItemType = typeof(MMPump_Perfor_Effici_ViewModel.MMScrollArea2_7_GridData_ItemTemplate),
            });
        
        /// <summary>
        /// Accesses the bound value of the MMScrollArea2_7_GridData vector
        /// </summary>
        public object MMScrollArea2_7_GridData
        {
            // There is one row for each child of the selected EFF_DATA curve, and the child id
            // becomes the Point index. The grid is enabled only while CurveEff exists, so it stays
            // disabled until a curve is selected.
            get { return GetValue(MMScrollArea2_7_GridData_Property); }
        }
        
        /// <summary>
        /// MMScrollArea1_2_GridData vector property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_2_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_2_GridData",
            typeof(MMPump_Perfor_Effici_ViewModel),
            new CxvVectorProperty
            { 
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "CurveSpeed", 
                    DataPath = "@main.Input.SHAFT_SPEED", 
                    UseChildId = true,
                    ProxyRow = false,
                },
                ItemType = typeof(MMPump_Perfor_Effici_ViewModel.MMScrollArea1_2_GridData_ItemTemplate),
            });
        
        /// <summary>
        /// Accesses the bound value of the MMScrollArea1_2_GridData vector
        /// </summary>
        public object MMScrollArea1_2_GridData
        {
            // There is one row for each child of SHAFT_SPEED, keyed by its child id as CurveSpeed.
            // ProxyRow is off.
            get { return GetValue(MMScrollArea1_2_GridData_Property); }
        }
        
        /// <summary>
        /// A class of variable property declarations representing the possible
        /// vector indices of the MMScrollArea1_2_GridData variable vector.
        /// </summary>
        public class MMScrollArea1_2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// MMTextBox5_2_var1 variable property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_2_var1",
                typeof(MMScrollArea1_2_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Speed,
                    DataPath = "@main.Input.SHAFT_SPEED.@CurveSpeed"
                });
            /// <summary>
            /// Accesses the MMTextBox5_2_var1 children of the MMScrollArea1_2_GridData vector item
            /// </summary>
            public object MMTextBox5_2_var1
            {
                // This box and MMTextBox4_2_var1 bind the same shaft speed. This one is exposed as
                // a Speed quantity, while the other uses the plain variable.
                get { return GetValue(MMTextBox5_2_var1_Property); }
            }
            

            /// <summary>
            /// MMTextBox4_2_var1 variable property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_2_var1",
                typeof(MMScrollArea1_2_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SHAFT_SPEED.@CurveSpeed"
                });
            /// <summary>
            /// Accesses the MMTextBox4_2_var1 children of the MMScrollArea1_2_GridData vector item
            /// </summary>
            public object MMTextBox4_2_var1
            {
                get { return GetValue(MMTextBox4_2_var1_Property); }
            }
            
        }

        /// <summary>
        /// A class of variable property declarations representing the possible
        /// vector indices of the MMScrollArea2_7_GridData variable vector.
        /// </summary>
        public class MMScrollArea2_7_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// MMTextBox7_7_var1 variable property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox7_7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox7_7_var1",
                typeof(MMScrollArea2_7_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EFF_DATA.@CurveEff.@Point"
                });
            /// <summary>
            /// Accesses the MMTextBox7_7_var1 children of the MMScrollArea2_7_GridData vector item
            /// </summary>
            public object MMTextBox7_7_var1
            {
                // This is the efficiency value at the row's point of the selected curve.
                get { return GetValue(MMTextBox7_7_var1_Property); }
            }
            

            /// <summary>
            /// MMTextBox8_7_var1 variable property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox8_7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox8_7_var1",
                typeof(MMScrollArea2_7_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EF_FLOW.@CurveEff.@Point"
                });
            /// <summary>
            /// Accesses the MMTextBox8_7_var1 children of the MMScrollArea2_7_GridData vector item
            /// </summary>
            public object MMTextBox8_7_var1
            {
                // Flow comes from EF_FLOW, but the rows are counted from EFF_DATA. Each flow value
                // pairs with the efficiency at the same curve and point, and EF_FLOW points beyond
                // that count are never shown.
                get { return GetValue(MMTextBox8_7_var1_Property); }
            }
            

            /// <summary>
            /// MMTextBox6_7_var1 variable property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox6_7_var1",
                typeof(MMScrollArea2_7_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    IsReadOnly = true,
                    ExposeAs   = CxvVariableTypeCode.Speed,
                    DataPath   = @"@main.Input.SHAFT_SPEED.@CurveEff"
                });
            /// <summary>
            /// Accesses the MMTextBox6_7_var1 children of the MMScrollArea2_7_GridData vector item
            /// </summary>
            public object MMTextBox6_7_var1
            {
                // This is read-only and bound to the shaft speed of the selected curve, exposed as
                // a Speed quantity.
                get { return GetValue(MMTextBox6_7_var1_Property); }
            }
            
        }
    }
}
