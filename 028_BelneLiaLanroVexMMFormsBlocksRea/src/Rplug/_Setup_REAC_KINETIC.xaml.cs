/*
 * Defines a tab page and its view model, which binds controls to data paths under @main through
 * registered property declarations. The page sets its view model type and then loads its markup;
 * each declaration maps one control property to a data path and gives the getter it reads through
 * GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Setup_Reac")]
    public partial class MMRPlug_Setup_Reac : MMTabPage
    {
        public MMRPlug_Setup_Reac()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the markup loads.
            ViewModelType = typeof(MMRPlug_Setup_Reac_ViewModel);
            InitializeComponent();
        }
    }


    public class MMRPlug_Setup_Reac_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lstpRxnSet_rxnid_Property = CxvPropertyDeclaration.Register("lstpRxnSet_rxnid", typeof(MMRPlug_Setup_Reac_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.RXN_ID", AllowSort = false, CreateNewPrompt = "Enter a name or accept default name for Reaction Set", CreateNewPromptResourceKey = "MMRPlug_Setup_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_nam", CreateNewTitle = "New Reaction Set", CreateNewTitleResourceKey = "MMRPlug_Setup_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", CreateNewPrefix = "R-" });
        public object lstpRxnSet_rxnid
        {
            get { return GetValue(lstpRxnSet_rxnid_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRPlug_Setup_Reac_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ACTLK" } });
        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMRPlug_Setup_Reac_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Input.ACT_VALUE", UseChildId = true } });
        public object MMScrollArea2_GridData
        {
            get { return GetValue(MMScrollArea2_GridData_Property); }
        }
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variant, DataPath = "@main.Input.ACT_VALUE.@x" });
            public object MMComboBox1_var1
            {
                get { return GetValue(MMComboBox1_var1_Property); }
            }
            /// <summary>
            /// Binds the same row child as the combo box, without an ExposeAs setting.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.ACT_VALUE.@x" });
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
        }




    }



}
