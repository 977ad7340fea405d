/*
 * Declares the view model and tab page for a constraint input form. Each static declaration
 * registers a named property with a descriptor whose DataPath points into the @main.Input data.
 * The matching read-only getter fetches that property through GetValue, using the same
 * declaration. The page does not create a view model instance; its constructor assigns the view
 * model type and then loads its markup.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Constraint
{
	/// <summary>
	/// Every property is exposed as a read-only object getter, and no setters are declared in this
	/// class.
	/// </summary>
	public class MMConstrain_Input_Specif_ViewModel : MMTabPageViewModel
	{

		public static readonly CxvPropertyDeclaration spnIndex2_var1_Property = CxvPropertyDeclaration.Register
		(
		"spnIndex2_var1",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvVariableProperty
		{
			DataPath = "@main.Input.INDEX2",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.VCHECK"
			}
		}
		);
		public object spnIndex2_var1
		{
			get{ return GetValue(spnIndex2_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration spnIndex1_var1_Property = CxvPropertyDeclaration.Register
		(
		"spnIndex1_var1",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvVariableProperty
		{
			DataPath = "@main.Input.INDEX1",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.VCHECK"
			}
		}
		);
		public object spnIndex1_var1
		{
			get{ return GetValue(spnIndex1_var1_Property); }
		}
		/// <summary>
		/// Maps the checkbox to VECTOR using the strings YES and NO rather than a boolean, and
		/// starts unchecked when no value is set.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkVector_var1_Property = CxvPropertyDeclaration.Register
		(
		"chkVector_var1",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvBooleanProperty
		{
			DataPath = "@main.Input.VECTOR",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue=false
		}
		);
		public object chkVector_var1
		{
			get{ return GetValue(chkVector_var1_Property); }
		}
		/// <summary>
		/// TOL, EXPR2 and EXPR1 are bound with no enable condition, unlike the index spinners, so
		/// they do not depend on VCHECK.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFortranLine3_display_Property = CxvPropertyDeclaration.Register
		(
		"MMFortranLine3_display",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvVariableProperty
		{
			DataPath = "@main.Input.TOL"
		}
		);
		public object MMFortranLine3_display
		{
			get{ return GetValue(MMFortranLine3_display_Property); }
		}
		public static readonly CxvPropertyDeclaration MMFortranLine2_display_Property = CxvPropertyDeclaration.Register
		(
		"MMFortranLine2_display",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvVariableProperty
		{
			DataPath = "@main.Input.EXPR2"
		}
		);
		public object MMFortranLine2_display
		{
			get{ return GetValue(MMFortranLine2_display_Property); }
		}
		public static readonly CxvPropertyDeclaration MMFortranLine1_display_Property = CxvPropertyDeclaration.Register
		(
		"MMFortranLine1_display",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvVariableProperty
		{
			DataPath = "@main.Input.EXPR1"
		}
		);
		public object MMFortranLine1_display
		{
			get{ return GetValue(MMFortranLine1_display_Property); }
		}
		/// <summary>
		/// Combo box whose three options each write one code into the single variable cboOper_var1,
		/// which is bound to OPER. For example, picking Greater than or equal to stores GE in OPER.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboOper_MultiMap_Property = CxvPropertyDeclaration.Register
		(
		"cboOper_MultiMap",
		typeof(MMConstrain_Input_Specif_ViewModel),
		new CxvMultiMapProperty
		{		
			Variables =
			{
				new CxvMultiMapVariable
				{
					Name = "cboOper_var1",
					DataPath = "@main.Input.OPER",
				},
			},
			
			Options =
			{
				new CxvMultiMapOption
				{
					// Display is the literal label and DisplayResourceKey names its localized
					// string. Value identifies the option itself and is separate from the EQ code
					// written to the variable.
					Display = "Equal to",
					DisplayResourceKey = "MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equal_to",
					Value = "cboOper_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "cboOper_var1",
							Value = "EQ",
						},
					},
				},
				new CxvMultiMapOption
				{
					Display = "Less than or equal to",
					DisplayResourceKey = "MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Less_than_or_equal_to",
					Value = "cboOper_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "cboOper_var1",
							Value = "LE",
						},
					},
				},
				new CxvMultiMapOption
				{
					Display = "Greater than or equal to",
					DisplayResourceKey = "MMConstrain_Input_Specif_ViewModel__CxvMultiMapOption_Display_Greater_than_or_equal_to",
					Value = "cboOper_MultiMapOption_3",
					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "cboOper_var1",
							Value = "GE",
						},
					},
				},
			},
			
		}
		);
		public object cboOper_MultiMap
		{
			get{ return GetValue(cboOper_MultiMap_Property); }
		}
	}

	[ProgId("MMConstraint.MMConstrain_Input_Specif")]
	
	public partial class MMConstrain_Input_Specif : MMTabPage
	{
		public MMConstrain_Input_Specif()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the markup is loaded.
			this.ViewModelType = typeof(MMConstrain_Input_Specif_ViewModel);
			this.InitializeComponent();
		}
	}
}
