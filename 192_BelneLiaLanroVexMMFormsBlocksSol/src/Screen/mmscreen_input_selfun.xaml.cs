/*
 * Defines a tab page and its view model. The view model binds a row count at SIZE2, a grid pairing
 * SIZE2 and VALUE2 entries by index, a four-way choice written to INTERPOLATE, and four YES/NO
 * options. The page's constructor names the view model type before building its components. The
 * view model declares each field as a static declaration registered against its own type, read
 * back through a getter that calls GetValue. A frame's enabled state follows CC Nodes.SFUN5, and
 * the four checkboxes are visible only while the test at CC Nodes.IFITTING holds.
 */
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
	///<summary>	
	///Input
	///</summary>
	[ProgId("MMScreen.MMScreen_Input_SelFun")]
	public partial class MMScreen_Input_SelFun : MMControls.MMTabPage
	{
		
		/// <summary>
		/// Assigns the view model type first, so it is already set when InitializeComponent builds
		/// the XAML components.
		/// </summary>
		public MMScreen_Input_SelFun() :base()
		{
			ViewModelType = typeof(MMScreen_Input_SelFun_ViewModel);
            InitializeComponent();
          	
		}
	}

	/// <summary>
	/// View model named by the page above. Every declaration here passes this type to Register, so
	/// moving a declaration to another class means changing its typeof argument too.
	/// </summary>
	public class MMScreen_Input_SelFun_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Frame holding only an enabled state, driven by the logical test at CC Nodes.SFUN5.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMScreen_Input_SelFun_ViewModel),
		new CxvGroupBoxProperty
		{ 
            IsEnabledCondition =
                new CxvLogicalTest 
                {
                    DataPath = "@main.CC Nodes.SFUN5"
                }
        	
		});
		public object MMFrame2_state
		{
			get 
			{                
				return GetValue(MMFrame2_state_Property);
			}
		}

		/// <summary>
		/// Label bound to SIZE2, the path whose children also set the grid's row count.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMScreen_Input_SelFun_ViewModel), 
			new CxvVariableProperty
			{ 
				DataPath = "@main.Input.SIZE2"
			}
		);
		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMScreen_Input_SelFun_ViewModel), 
			new CxvVectorProperty
			{ 
				ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),                
				IndexBasis = new CxvChildCountIndexBasis
				{ 
					Name = "y",
					DataPath = "@main.Input.SIZE2",
					UseChildId = true
				}
			}
		);
		/// <summary>
		/// One grid row, reading the VALUE2 and SIZE2 entries that share index y.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea2_GridData_ItemTemplate), 
				new CxvVariableProperty
				{ 
					DataPath = "@main.Input.VALUE2.@y"
				}
			);
			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea2_GridData_ItemTemplate), 
				new CxvVariableProperty
				{ 
					DataPath = "@main.Input.SIZE2.@y"
				}
			);
			public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}
		}

		public object MMScrollArea2_GridData
		{
			get
			{
				return GetValue(MMScrollArea2_GridData_Property);
			}
		}
		
		/// <summary>
		/// Combo box with four choices, each writing one string to the variable bound to
		/// INTERPOLATE. Linear writes LINEAR, Spline-linear writes LIN-SPLINE, Spline-RRSB writes
		/// LOG-SPLINE and Fitting writes FITTING. Each value's Variable must match the Name
		/// MMComboBoxInterpolate_var1. Unlike the other controls on this page, it has no enabled or
		/// visibility condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxInterpolate_MultiMap", typeof(MMScreen_Input_SelFun_ViewModel), 
			new CxvMultiMapProperty
			{ 
				Variables = 
				{
					new CxvMultiMapVariable
					{ 
						Name = "MMComboBoxInterpolate_var1",
						DataPath = "@main.Input.INTERPOLATE"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{ 
						Display = "Linear",
                        DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate",
						Value = "MMComboBoxInterpolate_MultiMap_1",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMComboBoxInterpolate_var1",
								Value = "LINEAR"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Spline-linear",
                        DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate",
						Value = "MMComboBoxInterpolate_MultiMap_2",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMComboBoxInterpolate_var1",
								Value = "LIN-SPLINE"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Spline-RRSB",
                        DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate",
						Value = "MMComboBoxInterpolate_MultiMap_3",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMComboBoxInterpolate_var1",
								Value = "LOG-SPLINE"
							}
						}
					},
					new CxvMultiMapOption
					{ 
						Display = "Fitting" ,
                        DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting",
						Value = "MMComboBoxInterpolate_MultiMap_4",
						Values = 
						{
							new CxvMultiMapValue
							{ 
								Variable = "MMComboBoxInterpolate_var1",
								Value = "FITTING"
							}
						}
					}
				},
			}
      	);
      	public object MMComboBoxInterpolate_MultiMap
		{
			get
			{
				return GetValue(MMComboBoxInterpolate_MultiMap_Property);
			}
		}

		/// <summary>
		/// Checkbox stored as text at OPT_PLITT: checked maps to YES and unchecked to NO. It is
		/// visible only while the test at CC Nodes.IFITTING holds, a condition shared with the
		/// three checkboxes below.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property = CxvPropertyDeclaration.Register("MMCheckBox_Plitt", typeof(MMScreen_Input_SelFun_ViewModel),
			new CxvBooleanProperty
			{ 
				DataPath = "@main.Input.OPT_PLITT",
				TrueValue = "YES",
				FalseValue = "NO",
				IsVisibleCondition = 
				new CxvLogicalTest
				{ 
                    DataPath = "@main.CC Nodes.IFITTING"
				}
			}
		);
		public object MMCheckBox_Plitt
		{
			get
			{
				return GetValue(MMCheckBox_Plitt_Property);
			}
		}

		/// <summary>
		/// Same YES/NO mapping and IFITTING visibility as the Plitt box, stored at OPT_ROGERS.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property = CxvPropertyDeclaration.Register("MMCheckBox_Rogers", typeof(MMScreen_Input_SelFun_ViewModel),
			new CxvBooleanProperty
			{ 
				DataPath = "@main.Input.OPT_ROGERS",
				TrueValue = "YES",
				FalseValue = "NO",
				IsVisibleCondition = 
				new CxvLogicalTest
				{ 
                    DataPath = "@main.CC Nodes.IFITTING"
				}
			}
		);
		public object MMCheckBox_Rogers
		{
			get
			{
				return GetValue(MMCheckBox_Rogers_Property);
			}
		}

		/// <summary>
		/// Same YES/NO mapping and IFITTING visibility, stored at OPT_WHITEN.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property = CxvPropertyDeclaration.Register("MMCheckBox_Whiten", typeof(MMScreen_Input_SelFun_ViewModel),
			new CxvBooleanProperty
			{ 
				DataPath = "@main.Input.OPT_WHITEN",
				TrueValue = "YES",
				FalseValue = "NO",
				IsVisibleCondition = 
				new CxvLogicalTest
				{ 
                    DataPath = "@main.CC Nodes.IFITTING"
				}
			}
		);
		public object MMCheckBox_Whiten
		{
			get
			{
				return GetValue(MMCheckBox_Whiten_Property);
			}
		}

		/// <summary>
		/// Same YES/NO mapping and IFITTING visibility, stored at OPT_MOLERUS. A change to the
		/// visibility test must be made in all four checkbox declarations.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property = CxvPropertyDeclaration.Register("MMCheckBox_Molerus", typeof(MMScreen_Input_SelFun_ViewModel),
			new CxvBooleanProperty
			{ 
				DataPath = "@main.Input.OPT_MOLERUS",
				TrueValue = "YES",
				FalseValue = "NO",
				IsVisibleCondition = 
				new CxvLogicalTest
				{ 
                    DataPath = "@main.CC Nodes.IFITTING"
				}
			}
		);
		public object MMCheckBox_Molerus
		{
			get
			{
				return GetValue(MMCheckBox_Molerus_Property);
			}
		}
	}
}
