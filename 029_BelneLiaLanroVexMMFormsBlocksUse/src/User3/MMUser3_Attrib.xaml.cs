/*
 * Defines a tabbed attribute form and two view models. The main view model binds four variables
 * under "@main.CC Nodes" and declares four tab items. Each tab lists one of those variables as its
 * entered data path: tab0 uses entnv, tab1 entiv, tab2 entne and tab3 entie. The IndexE view model
 * builds one row per child of @main.Input.FSTATUS. Each row edits element y of FSTATUS through a
 * spin box and a combo box, and element y of FSCALE through a text box, so the FSTATUS length
 * drives the row count for both lists.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
	/// <summary>
	/// MMUser3_Attrib.xaml の相互作用ロジック
	/// </summary>
	[ProgId("MMUser3.MMUser3_Attrib")]
    public partial class MMUser3_Attrib : MMTabTemplate
    {
        public MMUser3_Attrib()
        {
            // The template uses MMUser3_Attrib_ViewModel as its view model type, set before the
            // XAML content is loaded.
            ViewModelType = typeof(MMUser3_Attrib_ViewModel);
            this.InitializeComponent();
        }
    }

	/// <summary>
	///  View Model for MMUser3_Attrib
	/// </summary>
	public class MMUser3_Attrib_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each of the four properties maps one variable under the "CC Nodes" path, which holds a
		/// space.
		/// </summary>
		public static readonly CxvPropertyDeclaration entiv_Property = CxvPropertyDeclaration.Register("entiv", typeof(MMUser3_Attrib_ViewModel),new CxvVariableProperty(){ DataPath = @"@main.CC Nodes.ENTIV"});
		public object entiv 
		{
			get { return GetValue(entiv_Property);}
		}
		
		public static readonly CxvPropertyDeclaration entnv_Property = CxvPropertyDeclaration.Register("entnv", typeof(MMUser3_Attrib_ViewModel),new CxvVariableProperty(){ DataPath = @"@main.CC Nodes.ENTNV"});
		public object entnv 
		{
			get { return GetValue(entnv_Property);}
		}
		
		public static readonly CxvPropertyDeclaration entie_Property = CxvPropertyDeclaration.Register("entie", typeof(MMUser3_Attrib_ViewModel),new CxvVariableProperty(){ DataPath = @"@main.CC Nodes.ENTIE"});
		public object entie 
		{
			get { return GetValue(entie_Property);}
		}
		
		public static readonly CxvPropertyDeclaration entne_Property = CxvPropertyDeclaration.Register("entne", typeof(MMUser3_Attrib_ViewModel),new CxvVariableProperty(){ DataPath = @"@main.CC Nodes.ENTNE"});
		public object entne 
		{
			get { return GetValue(entne_Property);}
		}
		
		/// <summary>
		/// The "@" prefix points at another property of this view model by name, so the tab order
		/// does not follow the order the variables are declared in.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUser3_Attrib_ViewModel),new CxvTabItemProperty(){ EnteredDataPaths = { "@entnv" }});
		public object tab0_var 
		{
			get { return GetValue(tab0_var_Property);}
		}
		
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser3_Attrib_ViewModel),new CxvTabItemProperty(){ EnteredDataPaths = { "@entiv" }});
		public object tab1_var 
		{
			get { return GetValue(tab1_var_Property);}
		}
		
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser3_Attrib_ViewModel),new CxvTabItemProperty(){ EnteredDataPaths = { "@entne" }});
		public object tab2_var 
		{
			get { return GetValue(tab2_var_Property);}
		}
		
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMUser3_Attrib_ViewModel),new CxvTabItemProperty(){ EnteredDataPaths = { "@entie" }});
		public object tab3_var 
		{
			get { return GetValue(tab3_var_Property);}
		}
	}

	/// <summary>
	///  View Model for MMUser3_Attrib_IndexE
	/// </summary>
	public partial  class MMUser3_Attrib_IndexE_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Registers the grid property in the static constructor, leaving the readonly field below
		/// assigned before any instance exists.
		/// </summary>
		static MMUser3_Attrib_IndexE_ViewModel()
		{
			// Row count follows the children of FSTATUS, and "y" is the index name that the row
			// template's data paths use.
			MMScrollArea1_GridData_Property =  CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser3_Attrib_IndexE_ViewModel),new  CxvVectorProperty 
			{ IndexBasis =  new CxvChildCountIndexBasis ()
            {	Name = @"y",
					 DataPath = @"@main.Input.FSTATUS", UseChildId = true
            } , 	
			    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
			 } );
			 
			
		}
		
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		
		
		public object MMScrollArea1_GridData 
		{
			get { return GetValue(MMScrollArea1_GridData_Property);}
		}
		 
	
	/// <summary>
	/// Both the spin box and the combo box in a row write to the same FSTATUS element, so a change
	/// made in one is the value the other displays.
	/// </summary>
	public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
	{
		/// <summary>
		/// Exposed as an integer value of FSTATUS element y.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty(){ ExposeAs = CxvVariableTypeCode.CODE_INTEGER, DataPath = @"@main.Input.FSTATUS.@y"});
		public object MMSpinBox1_var1 
		{
			get { return GetValue(MMSpinBox1_var1_Property);}
		}
		
		/// <summary>
		/// Maps each combo choice to a value written to FSTATUS element y: "Included" writes "0"
		/// and "Excluded" writes "1".
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = @"@main.Input.FSTATUS.@y"},
            },
            Options =
            {
               new CxvMultiMapOption
               {
                    // The fixed text is used alongside a resource key; the option's own Value is
                    // only a choice id, not the stored number.
                    Display = "Included", 
                    DisplayResourceKey = "MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Included",
                    Value = "MMComboBox1_MultiMapOption_1", 
                    Values = {
                        new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "0"},
                    }
               },
               new CxvMultiMapOption
               {
                    Display = "Excluded",
                    DisplayResourceKey = "MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Excluded",
                    Value = "MMComboBox1_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "1"},
                    }
               }
            }
        });
		
		
		
		public object MMComboBox1_MultiMap 
		{
			get { return GetValue(MMComboBox1_MultiMap_Property);}
		}
		
		/// <summary>
		/// Reads FSCALE at the same index y, so a row exists only while FSTATUS has that many
		/// children, whatever FSCALE's own length.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty(){ DataPath = @"@main.Input.FSCALE.@y"});
		public object MMTextBox2_var1 
		{
			get { return GetValue(MMTextBox2_var1_Property);}
		}
	}
	}
}
