/*
 * Declares a tab page and its view model, which bind one combo box to an input string and a grid
 * to the children of an input node. The outer view model registers a top-level combo value and a
 * vector property whose index, named y, walks the children of @main.Input.WF. Each row gets an
 * MMScrollArea1_GridData_ItemTemplate whose two properties read the same child path through @y,
 * once as a plain value and once exposed as a spec reference. The page constructor links the
 * view-model type to the page before the markup loads.
 */
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// Interaction logic for MMPCCalc_Gen_Spec.xaml
    /// </summary>
    public class MMPCCalc_Gen_Spec_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMPCCalc_Gen_Spec_ViewModel),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Input.PCOPSETNAME" , ExposeAs = CxvVariableTypeCode.CxvVariableTypeString }
          );
        public object MMComboBox2_var1
        {
          get { return GetValue(MMComboBox2_var1_Property); }
        }
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPCCalc_Gen_Spec_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                     Name = "y", DataPath = "@main.Input.WF", UseChildId = true
                },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            }
        );
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
                    
                public static readonly CxvPropertyDeclaration MMTextBox1_wf_Property = CxvPropertyDeclaration.Register("MMTextBox1_wf", typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Input.WF.@y" }
          );
                public object MMTextBox1_wf
                {
                  get { return GetValue(MMTextBox1_wf_Property); }
                }
                    
                /// <summary>
                /// Uses the same data path as MMTextBox1_wf and differs only in ExposeAs, so both
                /// controls in a row present the same child in two forms.
                /// </summary>
                public static readonly CxvPropertyDeclaration MMComboBox1_AID_Property = CxvPropertyDeclaration.Register("MMComboBox1_AID", typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Input.WF.@y" , ExposeAs = CxvVariableTypeCode.SpecReference }
          );
                public object MMComboBox1_AID
                {
                  get { return GetValue(MMComboBox1_AID_Property); }
                }
                    
        }
        
    }
    
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMADASet.MMPCCalc_Gen_Spec")]
    public partial class MMPCCalc_Gen_Spec : MMTabPage
    {
        public MMPCCalc_Gen_Spec()
        {
            ViewModelType = typeof(MMPCCalc_Gen_Spec_ViewModel);
            InitializeComponent();
        }
    }
}
