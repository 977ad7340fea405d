/*
 * Declares the view model behind the measurement input page. Each getter-only property reads a
 * value through a registered declaration that ties a control to a data path under @main.Input or
 * @main.CC Nodes. Most paths end in .@y, the same name that TagNameId reads as its parameter. The
 * tag-name combo's selected item is bound to TagNameId.Value, so that combo and the indexed paths
 * are linked through this one name. The close command runs UpdateAll and then CloseForm.
 */
using System;
using System.Dynamic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
	public class MMMeasur_Input_AllInp_ViewModel : MMTabPageViewModel
	{
		//constructor
		public MMMeasur_Input_AllInp_ViewModel()
		{
		}

			#region Commands

			#region command cmdClose
			/// <summary>
			/// Backing field for the close command; it stays null until cmdClose_Command is first
			/// read.
			/// </summary>
			private System.Windows.Input.ICommand _cmdClose_Command;
			public System.Windows.Input.ICommand cmdClose_Command
			{
				get
				{
					// The command is built on the first read and cached, so every binding that
					// reads the property gets the same CxvDelegateCommand instance.
					if (_cmdClose_Command == null)
						_cmdClose_Command = new 
						   CxvDelegateCommand<object>(cmdClose_CommandExecute);
					return _cmdClose_Command;
				}
			}

			/// <summary>
			/// The command parameter is ignored. UpdateAll runs before CloseForm; keep this order
			/// so that whatever UpdateAll does happens while the form is still open.
			/// </summary>
			private void cmdClose_CommandExecute(object parameter)
			{
				this.UpdateAll();
				this.CloseForm();
			}
			#endregion command cmdClose

			#endregion Commands

			#region Properties
			/// <summary>
			/// Getter-only, like every property here; its value comes from the "y" parameter
			/// declared in TagNameId_Property, not from a data path.
			/// </summary>
			public object TagNameId
        {
            get {
                return this.GetValue(TagNameId_Property);}
        }


 /// <summary>
 /// The parameter name "y" is the same name that appears as the final .@y segment of most data
 /// paths in this class, so renaming it means checking all of those paths.
 /// </summary>
 public static readonly CxvPropertyDeclaration TagNameId_Property = CxvPropertyDeclaration.Register("TagNameId", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvParameterProperty{
				 Parameter = "y"});

 public object MMAdvCombo1_var1
        {
            get {
                return this.GetValue(MMAdvCombo1_var1_Property);}
        }


 public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvAdvCollectionProperty{
				 DataPath = "@main.Input.TAGNAME",
				 SelectedItemBinding = "TagNameId.Value",
				 CreateNewPrompt = "Index:",
				 CreateNewPromptResourceKey = "MMMeasur_Input_AllInp_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Index_"});

 public object MMComboBox5_var1
        {
            get {
                return this.GetValue(MMComboBox5_var1_Property);}
        }


 public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 ExposeAs = CxvVariableTypeCode.Value,
				 DataPath = "@main.Input.OFST_UOM.@y",
				 IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.OFSUNIT.@y"}});

 public object MMComboBox4_var1
        {
            get {
                return this.GetValue(MMComboBox4_var1_Property);}
        }


 /// <summary>
 /// Follows the same pattern as the offset unit combo, but it reads PLANT_UOM and its enabled state
 /// follows the UNIT node at the same index.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 ExposeAs = CxvVariableTypeCode.Value,
				 DataPath = "@main.Input.PLANT_UOM.@y",
				 IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.UNIT.@y"}});

 public object MMComboBox1_var1
        {
            get {
                return this.GetValue(MMComboBox1_var1_Property);}
        }


 /// <summary>
 /// The PHYSQTY choices are sorted and displayed with current-culture casing. This combo has no
 /// enabling condition, so it stays enabled regardless of the CC Nodes flags.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 ExposeAs = CxvVariableTypeCode.Value,
				 DataPath = "@main.Input.PHYSQTY.@y",
				 DisplayedCase = CxsDisplayedCase.CurrentCulture,
				 Sorted = true});

 public object MMLBUText2_var1
        {
            get {
                return this.GetValue(MMLBUText2_var1_Property);}
        }


 /// <summary>
 /// The text fields here set no ExposeAs, unlike the combo boxes. DisplayedCase Default is given
 /// explicitly for the description.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.DESCRIPTION.@y",
				 DisplayedCase = CxsDisplayedCase.Default});

 public object MMLBUText3_var1
        {
            get {
                return this.GetValue(MMLBUText3_var1_Property);}
        }


 /// <summary>
 /// The model unit of measure is shown with default casing; no enabling condition is attached.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.MODEL_UOM.@y",
				 DisplayedCase = CxsDisplayedCase.Default});

 public object MMLBUText4_var1
        {
            get {
                return this.GetValue(MMLBUText4_var1_Property);}
        }


 /// <summary>
 /// This is the only text field in this class that sets no DisplayedCase at all.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.PLANT.@y"});

 public object MMLBUText7_var1
        {
            get {
                return this.GetValue(MMLBUText7_var1_Property);}
        }


 public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.VALUE.@y",
				 IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.OPTOFS"}});

 public object MMLBUText9_var1
        {
            get {
                return this.GetValue(MMLBUText9_var1_Property);}
        }


 /// <summary>
 /// The EO_MODEL value at index y is shown with default casing.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.EO_MODEL.@y",
				 DisplayedCase = CxsDisplayedCase.Default});

 public object MMLBUText10_var1
        {
            get {
                return this.GetValue(MMLBUText10_var1_Property);}
        }


 /// <summary>
 /// The LOCAL_NAME value at index y is shown with default casing.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.LOCAL_NAME.@y",
				 DisplayedCase = CxsDisplayedCase.Default});

 public object MMLBUText11_var1
        {
            get {
                return this.GetValue(MMLBUText11_var1_Property);}
        }


 /// <summary>
 /// This reads the same TAGNAME collection as the combo above, but indexed with .@y, so it shows a
 /// single entry rather than the list.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.Input.TAGNAME.@y",
				 DisplayedCase = CxsDisplayedCase.Default});

 public object MMComboBox2_var1
        {
            get {
                return this.GetValue(MMComboBox2_var1_Property);}
        }


 /// <summary>
 /// SM_MODEL at index y is exposed as a value, with no sorting, casing or enabling condition set.
 /// </summary>
 public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvVariableProperty{
				 ExposeAs = CxvVariableTypeCode.Value,
				 DataPath = "@main.Input.SM_MODEL.@y"});

 public object MMComboBox3_MultiMap
        {
            get {
                return this.GetValue(MMComboBox3_MultiMap_Property);}
        }


 public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMMeasur_Input_AllInp_ViewModel), new CxvMultiMapProperty{
				 Variables = 
				 {
				 new CxvMultiMapVariable {
				 // This name is the key that each CxvMultiMapValue refers to through its Variable
				 // field; both entries below must spell it exactly the same.
				 Name = "MMComboBox3_var1",
				 DataPath = "@main.Input.ENABLED.@y"}
				 },
				 Options =
				 {
				 new CxvMultiMapOption{
				 // Display is the text shown to the user, with its own resource key. Value
				 // identifies the option and is distinct from the stored "YES".
				 Display = "Yes",
				 DisplayResourceKey = "MMMeasur_Input_AllInp_ViewModel__CxvMultiMapOption_Display_Yes",
				 Value = "MMComboBox3_MultiMapOption_1",
				 Values =
				 {
				 new CxvMultiMapValue {
				 // This must match the variable Name declared in the Variables list, otherwise the
				 // option's value is tied to no variable.
				 Variable = "MMComboBox3_var1",
				 Value = "YES"}
				 } // end of MMComboBox3_MultiMap.Options.Values
				} // end of MMComboBox3_MultiMap.Options
				, // Next CxvMultiMapOption
				 new CxvMultiMapOption{
				 Display = "No",
				 DisplayResourceKey = "MMMeasur_Input_AllInp_ViewModel__CxvMultiMapOption_Display_No",
				 Value = "MMComboBox3_MultiMapOption_2",
				 Values =
				 {
				 new CxvMultiMapValue {
				 // For the "No" option, this pairs the same variable with the stored text "NO".
				 Variable = "MMComboBox3_var1",
				 Value = "NO"}
				 } // end of MMComboBox3_MultiMap.Options.Values
				} // end of MMComboBox3_MultiMap.Options
				} // end of MMComboBox3_MultiMap.Options collection
				});
			#endregion Properties

	}
}
