/*
 * Defines the reaction-set setup page for a user block and its view model. The view model binds a
 * reaction-set picker, a group box state and a grid of rows to data paths under @main. The page
 * constructor records the view model type and then loads its XAML. The grid is a vector built from
 * a nested item template whose index basis is named 'x' over ACT_VALUE. Each item's paths end in
 * the matching '@x' segment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    public class MMUser2_Setup_React_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The picker is exposed as characters and keeps its source order because AllowSort is
        /// false. When a new entry is made, it shows the given prompt and title, each paired with a
        /// resource key, and uses 'R-' as the name prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpRxnSet_rxnid_Property = CxvPropertyDeclaration.Register("lstpRxnSet_rxnid", typeof(MMUser2_Setup_React_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Character ,
            DataPath = @"@main.Input.RXN_ID", AllowSort = false, CreateNewPrompt = @"Enter a name or accept default name for Reaction Set" , CreateNewPromptResourceKey = @"MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_na" , CreateNewTitle = @"New Reaction Set" , CreateNewTitleResourceKey = @"MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set" , CreateNewPrefix = @"R-" 
        });
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMUser2_Setup_React_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.ACTLK" } , IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.ISCSTR" } 
        });
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMUser2_Setup_React_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { Name = @"x" , DataPath = @"@main.Input.ACT_VALUE", UseChildId = true } 
        });
        public object lstpRxnSet_rxnid { get {return GetValue(lstpRxnSet_rxnid_Property); } }
        public object MMFrame2_state { get {return GetValue(MMFrame2_state_Property); } }
        public object MMScrollArea2_GridData { get {return GetValue(MMScrollArea2_GridData_Property); } }
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Both item properties use the same path. This one is exposed as an integer, while the
            /// text box property keeps the default type.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Integer ,
                DataPath = @"@main.Input.ACT_VALUE.@x" 
            });
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty {
                DataPath = @"@main.Input.ACT_VALUE.@x" 
            });
            public object MMComboBox1_var1 { get {return GetValue(MMComboBox1_var1_Property); } }
            public object MMTextBox2_var1 { get {return GetValue(MMTextBox2_var1_Property); } }
        }
    }

    // Input MMUser2 block for specifying reaction set rxn
    [System.Runtime.InteropServices.ProgIdAttribute("MMUser2.MMUser2_Setup_React")]
    public partial class MMUser2_Setup_React : MMTabPage
    {
        public MMUser2_Setup_React()
        {
            // ViewModelType is set before InitializeComponent, so it is already in place when the
            // XAML content is created.
            ViewModelType = typeof(MMUser2_Setup_React_ViewModel);
            this.InitializeComponent();

        }
    }
}
