/*
 * View model for a tab page. Every public property returns GetValue on its static declaration, and
 * each declaration binds that value to a path in the main data tree. A group box is enabled by a
 * logical test on the ROOT2 node. The grid property is a vector of the nested item template. Its
 * index basis is the children of STEP_SIZE, with the child id exposed as y, so each item's
 * @main.Input.STEP_SIZE.@y paths resolve to that item's own child.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using CompositeEvents = BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    public class MMComplex_Input_Optimi_ViewModel : MMTabPageViewModel
    {
        public object cboOptid_display
        {
            get
            {
                return GetValue(cboOptid_display_Property);
            }
        }
        /// <summary>
        /// Registered with ExposeAs set to List, so the combo box receives OPTID as a list value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboOptid_display_Property = 
            CxvPropertyDeclaration.Register("cboOptid_display", typeof (MMComplex_Input_Optimi_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.OPTID"});
#region 'MMScrollArea2_GridData' Related Members

        public object frmManParam_state
        {
            get
            {
                return GetValue(frmManParam_state_Property);
            }
        }
        /// <summary>
        /// Has no data path of its own; its only setting is the enabled condition, which is tested
        /// against the ROOT2 node.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmManParam_state_Property =
            CxvPropertyDeclaration.Register(
                "frmManParam_state",
                typeof(MMComplex_Input_Optimi_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ROOT2" },
                });

        public object MMScrollArea2_GridData
        {
            get
            {
                return GetValue(MMScrollArea2_GridData_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property =
            CxvPropertyDeclaration.Register(
                "MMScrollArea2_GridData",
                typeof(MMComplex_Input_Optimi_ViewModel),
                new CxvVectorProperty { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.STEP_SIZE", UseChildId = true, Name = "y" } });

        /// <summary>
        /// One instance per grid row; y takes the child id of the STEP_SIZE child that the row
        /// belongs to.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            public object spnVaryno_var1
            {
                get
                {
                    return GetValue(spnVaryno_var1_Property);
                }
            }
            /// <summary>
            /// Exposed as an integer for the spinner; MMTextBox3_var1 below reads the same child
            /// with no exposure type.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnVaryno_var1_Property =
                CxvPropertyDeclaration.Register(
                    "spnVaryno_var1",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.STEP_SIZE.@y"});
            public object MMTextBox3_var1
            {
                get
                {
                    return GetValue(MMTextBox3_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox3_var1",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty {DataPath = "@main.Input.STEP_SIZE.@y"});
        }

#endregion
        /// <summary>
        /// Empty: all values come from the static declarations.
        /// </summary>
        public MMComplex_Input_Optimi_ViewModel()
        {
        }
    }
}
