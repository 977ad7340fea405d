/*
 * Declares the view model behind one tab page. Its fields bind to input entries under @main.Input,
 * and its group boxes are enabled or shown by tests on entries under @main.CC Nodes. Each binding
 * has two parts: a static CxvPropertyDeclaration registered with a name, this owner type and one
 * descriptor (variable, group box, parameter, collection, vector or multi-map), and a getter-only
 * property that passes that declaration to the inherited GetValue. Many declarations share the
 * name Curve. Parameter properties expose it, both collection properties bind their selected item
 * to it, and many data paths end in @Curve or @Curve.@Point. The three vector properties take
 * their rows from a data path and describe each row with a nested item-template view model.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr
{
	namespace Compr
	{
		/// <summary>
		/// The base is MMTabPageViewModel, while the three row templates nested below derive from
		/// MMViewModel. Declarations here pass typeof(MMcompr_perfcu_eff_ViewModel) as the owner,
		/// and those inside a template pass the template type. A declaration moved between them
		/// must have its owner argument changed to match. The static fields are initialized in
		/// textual order when the type is first initialized, and no field reads another, so
		/// reordering them changes nothing.
		/// </summary>
		public class MMcompr_perfcu_eff_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
		{
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame3_8_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame3_8_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.CHCORR"}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.CHCORR"}});
			
			/// <summary>
			/// Every property in this class follows this shape: it has no setter and returns
			/// GetValue for its own static declaration. The string passed to Register matches the
			/// property name in every case shown, so renaming the property means renaming the
			/// string as well.
			/// </summary>
			public object MMFrame3_8_state
			{
				get
				{
					return GetValue(MMFrame3_8_state_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF1"});
			
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFCORR_COEF2. The control number matches the coefficient index only for the
			/// first three boxes.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF2"});
			
			public object MMTextBox2_var1
			{
				get
				{
					return GetValue(MMTextBox2_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFCORR_COEF3, the last coefficient whose box number matches its index.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF3"});
			
			public object MMTextBox3_var1
			{
				get
				{
					return GetValue(MMTextBox3_var1_Property);
				}
			}
			
			/// <summary>
			/// From here on the control names stop tracking the coefficient index. MMTextBox6_0
			/// binds EFCORR_COEF4, 7_0 binds COEF5, 8_0 binds COEF6, 9_0 binds COEF7 and
			/// MMTextBox10 binds COEF8. To find a coefficient, search by data path rather than by
			/// control name.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox6_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox6_0_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF4"});
			
			public object MMTextBox6_0_var1
			{
				get
				{
					return GetValue(MMTextBox6_0_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFCORR_COEF5 despite the 7_0 in its name.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox7_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox7_0_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF5"});
			
			public object MMTextBox7_0_var1
			{
				get
				{
					return GetValue(MMTextBox7_0_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFCORR_COEF6 despite the 8_0 in its name.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox8_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox8_0_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF6"});
			
			public object MMTextBox8_0_var1
			{
				get
				{
					return GetValue(MMTextBox8_0_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFCORR_COEF7. Note that MMTextBox9_0 is a different control from the
			/// MMTextBox9_4x boxes below, which bind EFF_COEF paths.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_0_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF7"});
			
			public object MMTextBox9_0_var1
			{
				get
				{
					return GetValue(MMTextBox9_0_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFCORR_COEF8, the last of the eight scalar coefficients.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox10_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFCORR_COEF8"});
			
			public object MMTextBox10_var1
			{
				get
				{
					return GetValue(MMTextBox10_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame13_0_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame13_0_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.EFFPOLY"}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.EFFPOLY"}});
			
			public object MMFrame13_0_state
			{
				get
				{
					return GetValue(MMFrame13_0_state_Property);
				}
			}
			
			/// <summary>
			/// Parameter property exposing the parameter named Curve. Three other declarations
			/// expose the same name: MMMenuButton1_var2, MMFrame13_1_Curve and MMMenuButton2_var2.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame13_0_Curve_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame13_0_Curve", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty(){Parameter = "Curve"});
			
			public object MMFrame13_0_Curve
			{
				get
				{
					return GetValue(MMFrame13_0_Curve_Property);
				}
			}
			
			/// <summary>
			/// Another Curve parameter property. The next declaration names it by string in
			/// SelectedItemBinding ("MMMenuButton1_var2.Value"), and the compiler does not check
			/// that string. Renaming this property without editing that string breaks the link.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_var2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty(){Parameter = "Curve"});
			
			public object MMMenuButton1_var2
			{
				get
				{
					return GetValue(MMMenuButton1_var2_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty(){DataPath = "@main.Input.EFF_COEF1", SelectedItemBinding = "MMMenuButton1_var2.Value", CreateNewPrompt = "Curve No.:", CreateNewPromptResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__", CreateNewInputMask = BelneLia.CydaRa.CxsViewModel.MXInputMask.Int, CompletePaths = {"EFCM2"}});
			
			public object MMMenuButton1_var1
			{
				get
				{
					return GetValue(MMMenuButton1_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFP_CURVE_NO. Its enabled test names the Curve parameter with the NotEqual
			/// operator and sets no Value, unlike MMFrame2_state's test, which states both.
			/// MMScrollArea2_7_GridData repeats this exact test, so both should be edited together.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration NumRow_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("NumRow", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFP_CURVE_NO", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){Parameter = "Curve", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual}});
			
			public object NumRow
			{
				get
				{
					return GetValue(NumRow_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_47_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_47_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF1.@Curve"});
			
			public object MMTextBox9_47_var1
			{
				get
				{
					return GetValue(MMTextBox9_47_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_44_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_44_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF4.@Curve"});
			
			public object MMTextBox9_44_var1
			{
				get
				{
					return GetValue(MMTextBox9_44_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_43_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_43_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF3.@Curve"});
			
			public object MMTextBox9_43_var1
			{
				get
				{
					return GetValue(MMTextBox9_43_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_42_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_42_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF2.@Curve"});
			
			public object MMTextBox9_42_var1
			{
				get
				{
					return GetValue(MMTextBox9_42_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame5_1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame5_1_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.MSCS"}});
			
			public object MMFrame5_1_state
			{
				get
				{
					return GetValue(MMFrame5_1_state_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea1_1_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea1_1_GridData", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty(){IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis(){DataPath = "@main.Input.MACH_NO", UseChildId = true, Name = "Curve"}, ItemType = typeof(MMScrollArea1_1_GridData_ItemTemplate)});
			
			public object MMScrollArea1_1_GridData
			{
				get
				{
					return GetValue(MMScrollArea1_1_GridData_Property);
				}
			}
			
			public class MMScrollArea1_1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
			{
				
				/// <summary>
				/// Binds the row's MACH_NO entry with no ExposeAs, so the descriptor's default type
				/// applies.
				/// </summary>
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.MACH_NO.@Curve"});
				
				public object MMTextBox4_1_var1
				{
					get
					{
						return GetValue(MMTextBox4_1_var1_Property);
					}
				}
				
				/// <summary>
				/// Same path as MMTextBox4_1_var1 but exposed as Int, giving two typed views of one
				/// value. Changing one path without the other splits them.
				/// </summary>
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox5_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox5_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Int, DataPath = "@main.Input.MACH_NO.@Curve"});
				
				public object MMTextBox5_1_var1
				{
					get
					{
						return GetValue(MMTextBox5_1_var1_Property);
					}
				}
				
				/// <summary>
				/// Adds no setup. The row's bindings are the static declarations above, registered
				/// against this template type.
				/// </summary>
				public MMScrollArea1_1_GridData_ItemTemplate()
				{
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame5_0_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame5_0_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.SSCS"}});
			
			public object MMFrame5_0_state
			{
				get
				{
					return GetValue(MMFrame5_0_state_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame13_1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame13_1_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.EFFTABL"}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.EFFTABL"}});
			
			public object MMFrame13_1_state
			{
				get
				{
					return GetValue(MMFrame13_1_state_Property);
				}
			}
			
			/// <summary>
			/// Curve parameter property for frame 13_1. It is declared the same way as
			/// MMFrame13_0_Curve.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame13_1_Curve_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame13_1_Curve", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty(){Parameter = "Curve"});
			
			public object MMFrame13_1_Curve
			{
				get
				{
					return GetValue(MMFrame13_1_Curve_Property);
				}
			}
			
			/// <summary>
			/// Curve parameter property named by string in the next declaration's
			/// SelectedItemBinding ("MMMenuButton2_var2.Value"). Renaming it requires editing that
			/// string too.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton2_var2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton2_var2", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty(){Parameter = "Curve"});
			
			public object MMMenuButton2_var2
			{
				get
				{
					return GetValue(MMMenuButton2_var2_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton2_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty(){DataPath = "@main.Input.EFF_DATA", SelectedItemBinding = "MMMenuButton2_var2.Value", CreateNewPrompt = "Curve No.:", CreateNewPromptResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1", CreateNewInputMask = BelneLia.CydaRa.CxsViewModel.MXInputMask.Int, CompletePaths = {"EFCM1"}});
			
			public object MMMenuButton2_var1
			{
				get
				{
					return GetValue(MMMenuButton2_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea2_7_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea2_7_GridData", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty(){IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis(){DataPath = "@main.Input.EFF_DATA.@Curve", UseChildId = true, Name = "Point"}, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){Parameter = "Curve", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual}, ItemType = typeof(MMScrollArea2_7_GridData_ItemTemplate)});
			
			public object MMScrollArea2_7_GridData
			{
				get
				{
					return GetValue(MMScrollArea2_7_GridData_Property);
				}
			}
			
			public class MMScrollArea2_7_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
			{
				
				/// <summary>
				/// Editable binding of the EFF_DATA point value. It has no ExposeAs or read-only
				/// flag.
				/// </summary>
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox7_7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox7_7_var1", typeof(MMScrollArea2_7_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_DATA.@Curve.@Point"});
				
				public object MMTextBox7_7_var1
				{
					get
					{
						return GetValue(MMTextBox7_7_var1_Property);
					}
				}
				
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox8_7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox8_7_var1", typeof(MMScrollArea2_7_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EF_FLOW.@Curve.@Point"});
				
				public object MMTextBox8_7_var1
				{
					get
					{
						return GetValue(MMTextBox8_7_var1_Property);
					}
				}
				
				/// <summary>
				/// Same path as MMTextBox7_7_var1 but exposed as Int and marked IsReadOnly. This
				/// gives a second, non-editable view of the one EFF_DATA point entry.
				/// </summary>
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox6_7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox6_7_var1", typeof(MMScrollArea2_7_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Int, DataPath = "@main.Input.EFF_DATA.@Curve.@Point", IsReadOnly = true});
				
				public object MMTextBox6_7_var1
				{
					get
					{
						return GetValue(MMTextBox6_7_var1_Property);
					}
				}
				
				/// <summary>
				/// Adds no setup. The three bindings are the static declarations registered against
				/// this template type.
				/// </summary>
				public MMScrollArea2_7_GridData_ItemTemplate()
				{
				}
			}
			
			/// <summary>
			/// Declares the same CHCORR enabled and visible tests as MMFrame3_8_state, with a data
			/// path only and no operator.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame3_7_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame3_7_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.CHCORR"}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.CHCORR"}});
			
			public object MMFrame3_7_state
			{
				get
				{
					return GetValue(MMFrame3_7_state_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_6_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_6_MultiMap", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty(){Variables = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name = "MMComboBox26_var1", DataPath = "@main.Input.EF_FLOW_UNIT"}}, Options = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cum/sec", Value = "MMComboBox26_MultiMapOption_1", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUM/SEC"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cuft/hr", Value = "MMComboBox26_MultiMapOption_2", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUFT/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "l/min", Value = "MMComboBox26_MultiMapOption_3", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "L/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "gal/min", Value = "MMComboBox26_MultiMapOption_4", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "GAL/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "gal/hr", Value = "MMComboBox26_MultiMapOption_5", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "GAL/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "bbl/day", Value = "MMComboBox26_MultiMapOption_6", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "BBL/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cum/hr", Value = "MMComboBox26_MultiMapOption_7", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUM/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cuft/min", Value = "MMComboBox26_MultiMapOption_8", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUFT/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "bbl/hr", Value = "MMComboBox26_MultiMapOption_9", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "BBL/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cuft/sec", Value = "MMComboBox26_MultiMapOption_10", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUFT/SEC"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cum/day", Value = "MMComboBox26_MultiMapOption_11", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUM/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cum/year", Value = "MMComboBox26_MultiMapOption_12", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUM/YEAR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "l/hr", Value = "MMComboBox26_MultiMapOption_13", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "L/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "kbbl/day", Value = "MMComboBox26_MultiMapOption_14", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "KBBL/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMcuft/hr", Value = "MMComboBox26_MultiMapOption_15", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMCUFT/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMcuft/day", Value = "MMComboBox26_MultiMapOption_16", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMCUFT/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mcuft/day", Value = "MMComboBox26_MultiMapOption_17", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MCUFT/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "l/sec", Value = "MMComboBox26_MultiMapOption_18", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "L/SEC"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "l/day", Value = "MMComboBox26_MultiMapOption_19", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "L/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cum/min", Value = "MMComboBox26_MultiMapOption_20", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUM/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "kcum/sec", Value = "MMComboBox26_MultiMapOption_21", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "KCUM/SEC"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "kcum/hr", Value = "MMComboBox26_MultiMapOption_22", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "KCUM/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "kcum/day", Value = "MMComboBox26_MultiMapOption_23", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "KCUM/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mcum/hr", Value = "MMComboBox26_MultiMapOption_24", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MCUM/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mcum/day", Value = "MMComboBox26_MultiMapOption_25", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MCUM/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mcum/sec", Value = "MMComboBox26_MultiMapOption_26", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MCUM/SEC"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "ACFM", Value = "MMComboBox26_MultiMapOption_27", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "ACFM"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cuft/day", Value = "MMComboBox26_MultiMapOption_28", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUFT/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mcuft/min", Value = "MMComboBox26_MultiMapOption_29", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MCUFT/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mcuft/hr", Value = "MMComboBox26_MultiMapOption_30", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MCUFT/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMcuft/hr", Value = "MMComboBox26_MultiMapOption_31", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMCUFT/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mgal/min", Value = "MMComboBox26_MultiMapOption_32", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MGAL/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMgal/min", Value = "MMComboBox26_MultiMapOption_33", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMGAL/MIN"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mgal/hr", Value = "MMComboBox26_MultiMapOption_34", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MGAL/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMgal/hr", Value = "MMComboBox26_MultiMapOption_35", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMGAL/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mbbl/hr", Value = "MMComboBox26_MultiMapOption_36", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MBBL/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMbbl/hr", Value = "MMComboBox26_MultiMapOption_37", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMBBL/HR"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Mbbl/day", Value = "MMComboBox26_MultiMapOption_38", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MBBL/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMbbl/day", Value = "MMComboBox26_MultiMapOption_39", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "MMBBL/DAY"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "cum/oper-year", Value = "MMComboBox26_MultiMapOption_40", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox26_var1", Value = "CUM/OPER-YEAR"}}}}});
			
			/// <summary>
			/// Exposes the flow-unit multi-map. EF_FLOW_UNIT is also bound directly, as a string,
			/// by MMComboBox4_var1.
			/// </summary>
			public object MMComboBox2_6_MultiMap
			{
				get
				{
					return GetValue(MMComboBox2_6_MultiMap_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox3_7_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox3_7_MultiMap", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty(){Variables = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name = "MMComboBox3_7_var1", DataPath = "@main.Input.EFF_SP_UNIT"}}, Options = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "Hz", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_Hz", Value = "MMComboBox3_7_MultiMapOption_1", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "HZ"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "rpm", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rpm", Value = "MMComboBox3_7_MultiMapOption_2", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "RPM"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "rad/sec", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rad_sec", Value = "MMComboBox3_7_MultiMapOption_3", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "RAD/SEC"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "rps", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rps", Value = "MMComboBox3_7_MultiMapOption_4", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "RPS"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "krpm", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_krpm", Value = "MMComboBox3_7_MultiMapOption_5", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "KRPM"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "MMrpm", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_MMrpm", Value = "MMComboBox3_7_MultiMapOption_6", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "MMRPM"}}},new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display = "rph", DisplayResourceKey = "MMcompr_perfcu_eff_ViewModel__CxvMultiMapOption_Display_rph", Value = "MMComboBox3_7_MultiMapOption_7", Values = {new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable = "MMComboBox3_7_var1", Value = "RPH"}}}}});
			
			public object MMComboBox3_7_MultiMap
			{
				get
				{
					return GetValue(MMComboBox3_7_MultiMap_Property);
				}
			}
			
			/// <summary>
			/// Binds EF_FLOW_UNIT, the variable set by the flow-unit multi-map, exposed as a
			/// String. It gives the raw stored unit text alongside the option list.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String, DataPath = "@main.Input.EF_FLOW_UNIT"});
			
			public object MMComboBox4_var1
			{
				get
				{
					return GetValue(MMComboBox4_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFF_COEF1.@Curve, the path MMTextBox9_47_var1 already binds. MMTextBox21 to 24
			/// follow coefficient order 1 to 4, while the 9_4x boxes run in reverse.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox21_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox21_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF1.@Curve"});
			
			public object MMTextBox21_var1
			{
				get
				{
					return GetValue(MMTextBox21_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFF_COEF2.@Curve, duplicating MMTextBox9_42_var1.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox22_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox22_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF2.@Curve"});
			
			public object MMTextBox22_var1
			{
				get
				{
					return GetValue(MMTextBox22_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFF_COEF3.@Curve, duplicating MMTextBox9_43_var1.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox23_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox23_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF3.@Curve"});
			
			public object MMTextBox23_var1
			{
				get
				{
					return GetValue(MMTextBox23_var1_Property);
				}
			}
			
			/// <summary>
			/// Binds EFF_COEF4.@Curve, duplicating MMTextBox9_44_var1.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox24_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox24_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.EFF_COEF4.@Curve"});
			
			public object MMTextBox24_var1
			{
				get
				{
					return GetValue(MMTextBox24_var1_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame2_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.CHCORR", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo, Value = 0}, IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.CHCORR", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo, Value = 0}});
			
			public object MMFrame2_state
			{
				get
				{
					return GetValue(MMFrame2_state_Property);
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea1_0_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea1_0_GridData", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty(){IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis(){DataPath = "@main.Input.SHAFT_SPEED", UseChildId = true, Name = "Curve", ProxyRow = false}, AllowCollectionChange = false, ItemType = typeof(MMScrollArea1_0_GridData_ItemTemplate)});
			
			public object MMScrollArea1_0_GridData
			{
				get
				{
					return GetValue(MMScrollArea1_0_GridData_Property);
				}
			}
			
			public class MMScrollArea1_0_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
			{
				
				/// <summary>
				/// Exposes the row's SHAFT_SPEED entry as Int, read-only.
				/// </summary>
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox5_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox5_0_var1", typeof(MMScrollArea1_0_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Int, DataPath = "@main.Input.SHAFT_SPEED.@Curve", IsReadOnly = true});
				
				public object MMTextBox5_0_var1
				{
					get
					{
						return GetValue(MMTextBox5_0_var1_Property);
					}
				}
				
				/// <summary>
				/// Same path as MMTextBox5_0_var1 with no ExposeAs, also read-only. The row
				/// therefore shows one entry through two views.
				/// </summary>
				public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_0_var1", typeof(MMScrollArea1_0_GridData_ItemTemplate), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.SHAFT_SPEED.@Curve", IsReadOnly = true});
				
				public object MMTextBox4_0_var1
				{
					get
					{
						return GetValue(MMTextBox4_0_var1_Property);
					}
				}
				
				/// <summary>
				/// Adds no setup. The row's two read-only bindings are the static declarations
				/// above.
				/// </summary>
				public MMScrollArea1_0_GridData_ItemTemplate()
				{
				}
			}
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText18_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText18_1_var1", typeof(MMcompr_perfcu_eff_ViewModel), (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.SHAFT_SPEED", IsReadOnly = true});
			
			public object MMLBUText18_1_var1
			{
				get
				{
					return GetValue(MMLBUText18_1_var1_Property);
				}
			}
			
			/// <summary>
			/// The constructor adds no setup. Every binding is a static declaration registered when
			/// the type is initialized, so an instance carries no per-page fields of its own.
			/// </summary>
			public MMcompr_perfcu_eff_ViewModel()
			{
			}
		}
	}
}
