/*
 * Defines a tab page for convergence options and its view model. The view model registers one
 * static property declaration per bound value and exposes each through a read-only getter. Six
 * multi-map properties each offer a fixed option list, and every option pairs a display label with
 * a value for one variable at an @main.Input data path. Two properties bind a variable path
 * directly, and an advanced collection property under RESCVG takes its selection from a parameter
 * named mode. A reset command passes null to eight of these properties, and the page class only
 * names the view model type and loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// Each getter below calls GetValue with its matching declaration, so a registered name string
    /// and its declaration field must stay paired when renaming.
    /// </summary>
    public class MMEOConv_DMOAdv_QP1_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Three options for the IPSIRPT mode variable: No maps to NO, Brief to BRIEF and Full to
        /// FULL. An option's Value, such as MMComboBox6_MultiMapOption_2, is its key within the
        /// property and is separate from the text mapped to the data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable{Name="MMComboBox6_var1", DataPath="@main.Input.IPSIRPT.@mode"}, }, Options =  { new CxvMultiMapOption { Display="No", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No", Value="MMComboBox6_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="NO", }, }, }, new CxvMultiMapOption { Display="Brief", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Brief", Value="MMComboBox6_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="BRIEF", }, }, }, new CxvMultiMapOption { Display="Full", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Full", Value="MMComboBox6_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="FULL", }, }, }, } }); 
        /// <summary>
        /// Two options for the QPSTATS mode variable: On maps to ON and Off maps to OFF.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable{Name="MMComboBox1_var1", DataPath="@main.Input.QPSTATS.@mode"}, }, Options =  { new CxvMultiMapOption { Display="On", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_On", Value="MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="ON", }, }, }, new CxvMultiMapOption { Display="Off", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Off", Value="MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="OFF", }, }, }, } }); 
        /// <summary>
        /// Here the label and the mapped text differ: File, Terminal maps to YES, File maps to OUT,
        /// and Neither maps to NO, so a QPDEPDIAGS mode of OUT corresponds to the File label.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable{Name="MMComboBox3_var1", DataPath="@main.Input.QPDEPDIAGS.@mode"}, }, Options =  { new CxvMultiMapOption { Display="File, Terminal", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_File__Terminal", Value="MMComboBox3_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="YES", }, }, }, new CxvMultiMapOption { Display="File", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_File", Value="MMComboBox3_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="OUT", }, }, }, new CxvMultiMapOption { Display="Neither", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Neither", Value="MMComboBox3_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="NO", }, }, }, } }); 
        /// <summary>
        /// Resource keys stay unique even where labels repeat, so this No uses Display_No_1 beside
        /// the Display_No of MMComboBox6; the _1 and _2 suffixes below follow the same rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable{Name="MMComboBox4_var1", DataPath="@main.Input.BOUNDRPT.@mode"}, }, Options =  { new CxvMultiMapOption { Display="Yes", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Yes", Value="MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="YES", }, }, }, new CxvMultiMapOption { Display="No", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No_1", Value="MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="NO", }, }, }, } }); 
        /// <summary>
        /// Yes maps to YES and No maps to NO for the ACTIVERPT mode variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable{Name="MMComboBox5_var1", DataPath="@main.Input.ACTIVERPT.@mode"}, }, Options =  { new CxvMultiMapOption { Display="Yes", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Yes_1", Value="MMComboBox5_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable="MMComboBox5_var1", Value="YES", }, }, }, new CxvMultiMapOption { Display="No", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No_2", Value="MMComboBox5_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable="MMComboBox5_var1", Value="NO", }, }, }, } }); 
        /// <summary>
        /// This property is not tied to a data path but to a parameter named mode. MMAdvCombo1_var1
        /// names this property's Value as its selected-item binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvParameterProperty() { Parameter="mode"}); 
        /// <summary>
        /// On maps to ON and Off maps to OFF for the QPMICROINF mode variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable{Name="MMComboBox2_var1", DataPath="@main.Input.QPMICROINF.@mode"}, }, Options =  { new CxvMultiMapOption { Display="On", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_On_1", Value="MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="ON", }, }, }, new CxvMultiMapOption { Display="Off", DisplayResourceKey="MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Off_1", Value="MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="OFF", }, }, }, } }); 
        /// <summary>
        /// A plain variable property on the QPMICROMAX mode path, with no option list between the
        /// bound value and the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.QPMICROMAX.@mode"}); 
        /// <summary>
        /// A plain variable property on the QPMICROTOL mode path, with no option list between the
        /// bound value and the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.QPMICROTOL.@mode"}); 
        /// <summary>
        /// Collection property rooted at RESCVG. Its selection follows MMAdvCombo1_var2.Value, and
        /// ENTDMO5 is its only entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_DMOAdv_QP1_ViewModel), new CxvAdvCollectionProperty() { DataPath="@main.Input.RESCVG", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = { "ENTDMO5", } });  
        
        public System.Windows.Input.ICommand CmdReset_Command
        {
            get
            {
                // The command is built on the first read and cached in _CmdReset_Command, so later
                // reads return the same instance.
                if (_CmdReset_Command == null)
                {
                    _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }

        public object MMComboBox6_MultiMap
        {
            get { return GetValue(MMComboBox6_MultiMap_Property); }
        }

        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        public object MMComboBox3_MultiMap
        {
            get { return GetValue(MMComboBox3_MultiMap_Property); }
        }

        public object MMComboBox4_MultiMap
        {
            get { return GetValue(MMComboBox4_MultiMap_Property); }
        }

        public object MMComboBox5_MultiMap
        {
            get { return GetValue(MMComboBox5_MultiMap_Property); }
        }

        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        public object MMComboBox2_MultiMap
        {
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }

        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Passes null to the Value path of each listed property, and the command parameter is not
        /// used. MMAdvCombo1_var1 and MMAdvCombo1_var2 are not in the list, so this method does not
        /// touch them.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox5_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox4_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox6_MultiMap.Value", null);
 
        }

        /// <summary>
        /// This getter returns the collection property registered with the RESCVG data path.
        /// </summary>
        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }
        
        /// <summary>
        /// Backing field for CmdReset_Command, which stays null until the getter first runs.
        /// </summary>
        private System.Windows.Input.ICommand _CmdReset_Command;                           
    }

    [ProgId("MMEOConv.MMEOConv_DMOAdv_QP1")]
    public partial class MMEOConv_DMOAdv_QP1 : MMTabPage
    {
        /// <summary>
        /// The ProgId attribute on this class gives it a COM ProgID, which is why
        /// System.Runtime.InteropServices is imported. The constructor names the view model type
        /// first and then calls InitializeComponent to load the page markup.
        /// </summary>
        public MMEOConv_DMOAdv_QP1()
        {
            this.ViewModelType = typeof(MMEOConv_DMOAdv_QP1_ViewModel);
            this.InitializeComponent();
        }
    }
}
