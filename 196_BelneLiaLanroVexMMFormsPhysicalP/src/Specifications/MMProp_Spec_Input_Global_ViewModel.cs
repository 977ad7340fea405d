/*
 * Backs a tab page that edits global property-method options. Each static declaration binds one
 * control to a value under @main.Input, and most of the method controls are enabled only while the
 * @main.CC Nodes.GRHS test passes. Clicks on the modify checkbox are intercepted in
 * OnViewChanged's handler and sent to ChkModifyChanged. That method reads GMODIFY, GBASEOPSET and
 * GOPSETNAME and then opens a name form, writes the flags back, or calls GxModifyModel.
 * SetVisibilities runs after every data update and after most checkbox clicks, and recomputes the
 * two plain visibility properties and the ModifyVisibility parameter.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.Localization.Properties;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.CompositeEvents;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;
	using System.Windows;

	#region Class MMProp_Spec_Input_Global_ViewModel

	/// <summary>
	///     Methods and properties that support the MMProp_Spec_Input_Global window.
	/// </summary>
	public class MMProp_Spec_Input_Global_ViewModel : MMTabPageViewModel
	{
		#region Methods and Properties

		#region 'Property Methods Assist' button

		#region CmdAssistant_Command

		/// <summary>
		/// Stays null until CmdAssistant_Command is first read.
		/// </summary>
		private System.Windows.Input.ICommand _CmdAssistant_Command;

		/// <summary>
		///     Gets the CmdAssistant_Command.
		/// </summary>
		/// <value>The CmdAssistant_Command.</value>
		public System.Windows.Input.ICommand CmdAssistant_Command
		{
			get
			{
				// The command is built on the first read and the same instance is returned
				// afterwards, so every binding shares one command that runs
				// CmdAssistant_CommandExecute.
				if (this._CmdAssistant_Command == null)
				    this._CmdAssistant_Command = new CxvDelegateCommand<object>(CmdAssistant_CommandExecute);
				return this._CmdAssistant_Command;
			}
		}

		#endregion

		#region CmdAssistant_var1

		/// <summary>
		///     Identifies the CmdAssistant_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration CmdAssistant_var1_Property =
			CxvPropertyDeclaration.Register("CmdAssistant_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvCmdButtonProperty
				{
					ToolTipText = "Property Method Selection Assistant",
					ToolTipTextResourceKey =
						"MMProp_Spec_Input_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assis",
				});

		/// <summary>
		///     Gets/sets the 'Property Method Selection Assistant' model property.
		/// </summary>
		[CxvVariable(Source = "34975", Length = 15)]
		public object CmdAssistant_var1
		{
			// Has only a getter. The value comes from GetValue, keyed by the static declaration
			// that holds the tooltip text and its resource key.
			get { return GetValue(CmdAssistant_var1_Property); }
		}

		#endregion

		#endregion

		#region View

		#region chkModifyglobal_gmodify

		/// <summary>
		///     Identifies the chkModifyglobal_gmodify dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkModifyglobal_gmodify_Property =
			CxvPropertyDeclaration.Register("chkModifyglobal_gmodify", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = "@main.Input.GMODIFY",
					TrueValue = "YES",
					FalseValue = "NO",
                    DefaultValue = false
                });

		/// <summary>
		///     Gets/sets the 'Modify property method #1 parameter options' model property.
		/// </summary>
		[CxvVariable(Source = "34978")]
		public object chkModifyglobal_gmodify
		{
			// The declaration maps "YES" and "NO" at @main.Input.GMODIFY to true and false and
			// defaults to false. ChkModifyChanged reads and writes the same path directly, so the
			// checkbox shows whatever that method leaves there.
			get { return GetValue(chkModifyglobal_gmodify_Property); }
		}

		#endregion

		#region MMComboBox1-var1

		/// <summary>
		///     Identifies the MMComboBox1_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GHEN"
				});

		/// <summary>
		///     Adapter for MMComboBox1_var1
		/// </summary>
		[CxvVariable(Source = "34979")]
		public object MMComboBox1_var1
		{
			// Exposed as a string read from @main.Input.GHEN.
			get { return GetValue(MMComboBox1_var1_Property); }
		}

		#endregion

		#region cboGPProcessType_proctype

		/// <summary>
		///     Identifies the cboGPProcessType_proctype dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboGPProcessType_proctype_Property =
			CxvPropertyDeclaration.Register("cboGPProcessType_proctype", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GPPROCTYPE"
				});

		/// <summary>
		///     Adapter to for cboGPProcessType 'Global Options for Process Type'
		/// </summary>
		[CxvVariable(Source = "34981")]
		public object cboGPProcessType_proctype
		{
			// Exposed as a string from @main.Input.GPPROCTYPE.
			get { return GetValue(cboGPProcessType_proctype_Property); }
		}

		#endregion

		#region MMComboBox4_gbaseopset

		/// <summary>
		///     Identifies the MMComboBox4_gbaseopset dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_gbaseopset_Property =
			CxvPropertyDeclaration.Register("MMComboBox4_gbaseopset", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GBASEOPSET"
				});

		/// <summary>
		///     Adapter for MMComboBox4_gbaseopset
		/// </summary>
		[CxvVariable(Source = "34983")]
		public object MMComboBox4_gbaseopset
		{
			// The base option set name at GBASEOPSET. ChkModifyChanged compares it with GOPSETNAME
			// to choose its branch.
			get { return GetValue(MMComboBox4_gbaseopset_Property); }
		}

		#endregion

		#region MMComboBox2-var1

		/// <summary>
		///     Identifies the MMComboBox2_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GFREE_WATER"
				});

		/// <summary>
		///     Adapter for MMComboBox2_var1
		/// </summary>
		[CxvVariable(Source = "34995")]
		public object MMComboBox2_var1
		{
			// Exposed as a string from @main.Input.GFREE_WATER.
			get { return GetValue(MMComboBox2_var1_Property); }
		}

		#endregion

		#region MMComboBox5-var1

		/// <summary>
		///     Identifies the MMComboBox5_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GSOLU_WATER"
				});

		/// <summary>
		///     Adapter for MMComboBox5_var1
		/// </summary>
		[CxvVariable(Source = "35002")]
		public object MMComboBox5_var1
		{
			// Exposed as a string from @main.Input.GSOLU_WATER.
			get { return GetValue(MMComboBox5_var1_Property); }
		}

		#endregion

		#region MMComboBox6-var1

		/// <summary>
		///     Identifies the MMComboBox6_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GCHEMISTRY"
				});

		/// <summary>
		///     Adapter for MMComboBox6_var1
		/// </summary>
		[CxvVariable(Source = "35006")]
		public object MMComboBox6_var1
		{
			// Exposed as a string from @main.Input.GCHEMISTRY.
			get { return GetValue(MMComboBox6_var1_Property); }
		}

		#endregion

		#region MMCheckBox1-var1

		/// <summary>
		///     Identifies the MMCheckBox1_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
			CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = "@main.Input.GTRUE_COMPS",
					TrueValue = "YES",
					FalseValue = "NO"
				});

		/// <summary>
		///     Adapter for MMCheckBox1_var1
		/// </summary>
		[CxvVariable(Source = "35018")]
		public object MMCheckBox1_var1
		{
			// Maps "YES" and "NO" at GTRUE_COMPS. Unlike the modify checkbox, it sets no
			// DefaultValue.
			get { return GetValue(MMCheckBox1_var1_Property); }
		}

		#endregion

		#region lblVaporEOS_state

		/// <summary>
		///     Identifies the lblVaporEOS_state dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblVaporEOS_state_Property =
			CxvPropertyDeclaration.Register("lblVaporEOS_state", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvLabelProperty
				{
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					},
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath = "@main.Input.GISEOS"
					}
				});

		/// <summary>
		///     Adapter for lblVaporEOS_state
		/// </summary>
		[CxvVariable(Source = "35019", Length = 13)]
		public object lblVaporEOS_state
		{
			// Enabled by the GRHS test and shown by a GISEOS test with no explicit operator.
			// lblEOS_state tests the same path for EqualTo "0", so the two labels are set up to
			// show in opposite cases.
			get { return GetValue(lblVaporEOS_state_Property); }
		}

		#endregion

		#region cboVaporEOS_gvaporeos

		/// <summary>
		///     Identifies the cboVaporEOS_gvaporeos dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboVaporEOS_gvaporeos_Property =
			CxvPropertyDeclaration.Register("cboVaporEOS_gvaporeos", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GVAPOREOS",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Adapter to for cboVaporEOS 'cboVaporEOS'
		/// </summary>
		[CxvVariable(Source = "35020")]
		public object cboVaporEOS_gvaporeos
		{
			// The vapor EOS choice at GVAPOREOS, enabled by the same GRHS test as the other method
			// controls.
			get { return GetValue(cboVaporEOS_gvaporeos_Property); }
		}

		#endregion

		#region spnVaporEOS_geossetno

		/// <summary>
		///     Identifies the spnVaporEOS_geossetno dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnVaporEOS_geossetno_Property =
			CxvPropertyDeclaration.Register("spnVaporEOS_geossetno", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.GEOSSETNO",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Gets the Data Set Number for the Vapor EOS setting.
		/// </summary>
		[CxvVariable(Source = "35021")]
		public object spnVaporEOS_geossetno
		{
			// Sets no ExposeAs, unlike the combo boxes, so GEOSSETNO is not declared as a string.
			get { return GetValue(spnVaporEOS_geossetno_Property); }
		}

		#endregion

		#region cboLiquidGamma_gliqgamma

		/// <summary>
		///     Identifies the cboLiquidGamma_gliqgamma dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboLiquidGamma_gliqgamma_Property =
			CxvPropertyDeclaration.Register("cboLiquidGamma_gliqgamma", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GLIQGAMMA",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Adapter to for cboLiquidGamma 'cboLiquidGamma'
		/// </summary>
		[CxvVariable(Source = "35024")]
		public object cboLiquidGamma_gliqgamma
		{
			// The liquid gamma choice at GLIQGAMMA, enabled by the GRHS test.
			get { return GetValue(cboLiquidGamma_gliqgamma_Property); }
		}

		#endregion

		#region cboLiquidEnthalpy_gliqenthalpy

		/// <summary>
		///     Identifies the cboLiquidEnthalpy_gliqenthalpy dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboLiquidEnthalpy_gliqenthalpy_Property =
			CxvPropertyDeclaration.Register("cboLiquidEnthalpy_gliqenthalpy", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GLIQENTHALPY",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Adapter to for cboLiquidEnthalpy 'cboLiquidEnthalpy'
		/// </summary>
		[CxvVariable(Source = "35027")]
		public object cboLiquidEnthalpy_gliqenthalpy
		{
			// The liquid enthalpy choice at GLIQENTHALPY, enabled by the GRHS test.
			get { return GetValue(cboLiquidEnthalpy_gliqenthalpy_Property); }
		}

		#endregion

		#region spnDataSetLiqdGamma_glgammasetno

		/// <summary>
		///     Identifies the spnDataSetLiqdGamma_glgammasetno dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnDataSetLiqdGamma_glgammasetno_Property =
			CxvPropertyDeclaration.Register("spnDataSetLiqdGamma_glgammasetno",
				typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.GLGAMMASETNO",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Gets the Data Set Number for the Liquid Gamma setting.
		/// </summary>
		[CxvVariable(Source = "35028")]
		public object spnDataSetLiqdGamma_glgammasetno
		{
			// Like spnVaporEOS_geossetno, GLGAMMASETNO has no ExposeAs and is enabled by the GRHS
			// test.
			get { return GetValue(spnDataSetLiqdGamma_glgammasetno_Property); }
		}

		#endregion

		#region cboLiquidDensity_gliqdensity

		/// <summary>
		///     Identifies the cboLiquidDensity_gliqdensity dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboLiquidDensity_gliqdensity_Property =
			CxvPropertyDeclaration.Register("cboLiquidDensity_gliqdensity", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GLIQDENSITY",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Adapter to for cboLiquidDensity 'cboLiquidDensity'
		/// </summary>
		[CxvVariable(Source = "35031")]
		public object cboLiquidDensity_gliqdensity
		{
			// The liquid density choice at GLIQDENSITY, enabled by the GRHS test.
			get { return GetValue(cboLiquidDensity_gliqdensity_Property); }
		}

		#endregion

		#region chkPoyntingCorrection_gpoynting

		/// <summary>
		///     Identifies the chkPoyntingCorrection_gpoynting dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkPoyntingCorrection_gpoynting_Property =
			CxvPropertyDeclaration.Register("chkPoyntingCorrection_gpoynting",
				typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = "@main.Input.GPOYNTING",
					TrueValue = "YES",
					FalseValue = "NO",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Gets/sets the Poynting Correction model property.
		/// </summary>
		[CxvVariable(Source = "35042")]
		public object chkPoyntingCorrection_gpoynting
		{
			// Maps "YES" and "NO" at GPOYNTING and is enabled only while the GRHS test passes.
			get { return GetValue(chkPoyntingCorrection_gpoynting_Property); }
		}

		#endregion

		#region chkHeatofMixing_gheatofmix

		/// <summary>
		///     Identifies the chkHeatofMixing_gheatofmix dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkHeatofMixing_gheatofmix_Property =
			CxvPropertyDeclaration.Register("chkHeatofMixing_gheatofmix", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = "@main.Input.GHEATOFMIX",
					TrueValue = "YES",
					FalseValue = "NO",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Gets/sets the Heat of Mixing model property.
		/// </summary>
		[CxvVariable(Source = "35044")]
		public object chkHeatofMixing_gheatofmix
		{
			// Maps "YES" and "NO" at GHEATOFMIX and is gated by the GRHS test.
			get { return GetValue(chkHeatofMixing_gheatofmix_Property); }
		}

		#endregion

		#region chkLiqRefState_gliqrefstate

		/// <summary>
		///     Identifies the chkLiqRefState_gliqrefstate dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkLiqRefState_gliqrefstate_Property =
			CxvPropertyDeclaration.Register("chkLiqRefState_gliqrefstate", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvBooleanProperty
				{
					DataPath = "@main.Input.GLIQREFSTATE",
					TrueValue = "YES",
					FalseValue = "NO",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.GRHS"
					}
				});

		/// <summary>
		///     Gets/sets the Liquid Reference State model property.
		/// </summary>
		[CxvVariable(Source = "35046")]
		public object chkLiqRefState_gliqrefstate
		{
			// Maps "YES" and "NO" at GLIQREFSTATE and is gated by the GRHS test.
			get { return GetValue(chkLiqRefState_gliqrefstate_Property); }
		}

		#endregion

		#region MMComboBox7-var1

		/// <summary>
		///     Identifies the MMComboBox7_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox7_var1_Property =
			CxvPropertyDeclaration.Register("MMComboBox7_var1", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Input.GOPSETNAME"
				});

		/// <summary>
		///     Adapter for MMComboBox7_var1
		/// </summary>
		[CxvVariable(Source = "36335")]
		public object MMComboBox7_var1
		{
			// The current option set name at GOPSETNAME. ChkModifyChanged can overwrite it with
			// the base name when GxModifyModel returns 2 or 3.
			get { return GetValue(MMComboBox7_var1_Property); }
		}

		#endregion

		#region lblEOS_state

		/// <summary>
		///     Identifies the lblEOS_state dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblEOS_state_Property =
			CxvPropertyDeclaration.Register("lblEOS_state", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvLabelProperty
				{
					IsEnabledCondition =
						new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.GRHS"
						},
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath = "@main.Input.GISEOS",
						Operator = CxvLogicalOperator.EqualTo,
						Value = "0"
					}
				});

		/// <summary>
		///     Adapter for lblEOS_state
		/// </summary>
		[CxvVariable(Source = "36861", Length = 13)]
		public object lblEOS_state
		{
			// Visible only when GISEOS equals "0", the opposite case to lblVaporEOS_state.
			get { return GetValue(lblEOS_state_Property); }
		}

		#endregion

		#region CommonVisibility

		/// <summary>
		/// A plain field rather than a registered declaration. It changes only through the
		/// CommonVisibility setter, which SetVisibilities calls.
		/// </summary>
		private System.Windows.Visibility _commonVisibility;

		/// <summary>
		///     Adapter for CommonVisibility to get/set.
		/// </summary>
		public System.Windows.Visibility CommonVisibility
		{
			get { return _commonVisibility; }
			set
			{
				// The setter stores the value and raises change notification on every assignment,
				// even when the value is unchanged.
				_commonVisibility = value;
				OnPropertyChanged("CommonVisibility");
			}
		}

		#endregion

		#region InfoVisibility

		/// <summary>
		/// Plain backing field, written only through InfoVisibility.
		/// </summary>
		private System.Windows.Visibility _infoVisibility;

		/// <summary>
		///     Adapter for InfoVisibility to get/set.
		/// </summary>
		public System.Windows.Visibility InfoVisibility
		{
			get { return _infoVisibility; }
			set
			{
				// As with CommonVisibility, notification fires on every set.
				_infoVisibility = value;
				OnPropertyChanged("InfoVisibility");
			}
		}

		#endregion

		#region ModifyVisibility

		/// <summary>
		///     Identifies the ModifyVisibility dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration ModifyVisibility_Property =
			CxvPropertyDeclaration.Register("ModifyVisibility", typeof (MMProp_Spec_Input_Global_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "ModifyVisibility"
				});

		/// <summary>    
		///     Gets the ModifyVisibility model property.
		/// </summary>
		[CxvVariable(Source = "ModifyVisibility")]
		public object ModifyVisibility
		{
			// Read from the "ModifyVisibility" parameter. SetVisibilities writes that parameter
			// with ResolveUpdateParameter, and ChkModifyChanged reads it with ResolveParameter.
			get { return GetValue(ModifyVisibility_Property); }
		}

		#endregion

		/// <summary>
		/// Event handler for CmdAssistant_var1
		/// </summary>
		/// <param name="parameter"></param>
		private void CmdAssistant_CommandExecute(object parameter)
		{
			// The command parameter is ignored; the click always goes to AssistVw.
			this.AssistVw();
		}

		/// <summary>
		/// ViewModel OnViewChanged
		/// </summary>
		protected override void OnViewChanged()
		{
			// The base handling runs first, then the click handler is attached to the current
			// view.
			base.OnViewChanged();

			// If View is not an MMProp_Spec_Input_Global, no handler is attached and modify clicks
			// are not intercepted.
			var view = View as MMProp_Spec_Input_Global;
			if (view != null)
			{
				// Removing before adding keeps a single subscription when OnViewChanged runs more
				// than once for the same view. Two subscriptions would run ChkModifyChanged twice
				// per click.
				view.chkModifyglobal.PreviewMouseLeftButtonUp -= chkModifyglobal_PreviewMouseLeftButtonUp;
				view.chkModifyglobal.PreviewMouseLeftButtonUp += chkModifyglobal_PreviewMouseLeftButtonUp;
			}
		}

		/// <summary>
		/// A preview handler runs before the checkbox's own mouse-up processing.
		/// </summary>
		private void chkModifyglobal_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// The new GMODIFY value is decided by ChkModifyChanged from the model state, not by
			// the checkbox's own toggle.
			ChkModifyChanged();
			// Marking the preview event handled stops the bubbling mouse-up from reaching the
			// checkbox, so it does not toggle itself as well.
			e.Handled = true;

			var s = sender as FrameworkElement;
			// The checkbox never sees the mouse-up, so it cannot release the capture it may have
			// taken on mouse-down; it is released here so later clicks elsewhere are not held.
			if ((null != s) && (s.IsMouseCaptureWithin))
			{
				s.ReleaseMouseCapture();

				// Any capture held by the keyboard-focused element is released too.
				var kfocus = System.Windows.Input.Keyboard.FocusedElement;
				if (null != kfocus)
				    kfocus.ReleaseMouseCapture();
			}
		}

		/// <summary>
		/// Decides what a click on the modify checkbox does. It never toggles GMODIFY blindly: the
		/// result depends on whether the base and current option set names match, and possibly on
		/// GxModifyModel.
		/// </summary>
		private void ChkModifyChanged()
		{
			// When the parameter reads "false" (case-insensitive), the method returns without
			// changing data and without calling SetVisibilities.
			var modifyVisibility = CxsConverter.ValueToString(ResolveParameter("ModifyVisibility")).ToLower();
			if (modifyVisibility.Equals("false"))
			    return;

			// All three values are read as strings before any write, so each branch compares the
			// state as it was at the click.
			var modify = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.GMODIFY", "value"));
			var baseOpName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.GBASEOPSET", "value"));
			var curOpName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.GOPSETNAME", "value"));

			// Only "NO" and "YES" are handled. Any other GMODIFY value skips both branches and
			// falls through to SetVisibilities.
			if (modify == "NO")
			{
				// With matching names, for example base "A" and current "A", the GopsetNameDB form
				// opens with OPSET set to "A". GMODIFY is not written in this branch.
				if(baseOpName == curOpName)
				{
					var dispParams = new DisplayFormEventArgs
					{
						FormType = typeof(MMProp_Spec_GopsetNameDB),
						LegacyFlags = 1,
						HelpId = 0,
						ShowPrompts = false,
						ShortName = Resources.ShortName_Modify_Property_Method
					};
					dispParams.Parameters.Add("OPSET", baseOpName);
					DisplayForm(dispParams);
				}
				else
				{
					// With different names, modifying is switched on directly, with no form.
					ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "YES");
				}
			}
			else if (modify == "YES") 
			{
				// With matching names, there is nothing to undo, so GMODIFY goes back to "NO". The
				// return skips SetVisibilities.
				if (baseOpName == curOpName)
				{
					ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
					return;
				}

				// Names differ, so GxModifyModel is asked with the base name, the current name and
				// 1. Its integer result picks the outcome below.
				var yes_or_no = this.GxModifyModel(baseOpName, curOpName, 1);
				switch (yes_or_no)
				{
					// Result 1 turns modifying off and keeps the current option set name.
					case 1:
						ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
						break;
					// Results 2 and 3 restore the base name first, then turn modifying off. For
					// example, base "A", current "B" and result 2 leave GOPSETNAME "A" and GMODIFY
					// "NO".
					case 2:
					case 3:
						ExpandDataPathAndSet("@main.Input.GOPSETNAME", "value", baseOpName);
						ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
						break;
					// Any other result, including 0 or a negative value, keeps GMODIFY "YES".
					default:
						ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "YES");
						break;
				}
			}

			// Reached after the "NO" branch, after a "YES" branch that called GxModifyModel, or
			// when GMODIFY was neither value.
			SetVisibilities();
		}

		/// <summary>
		///     Called when the underlying CxvElement changes.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			// Visibilities are recomputed after every data update, so a change to RUN_CLASS or to
			// the block hierarchy is picked up.
			SetVisibilities();
		}

		#endregion

		#endregion
		/// <summary>
		/// Recomputes CommonVisibility, InfoVisibility and the ModifyVisibility parameter from
		/// model data.
		/// </summary>
		private void SetVisibilities()
		{
			// RUN_CLASS is read from a fixed absolute path, not relative to @main.
			var runClass = CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Main.Input.RUN_CLASS", "value"));
			// CommonVisibility and InfoVisibility are always opposite. For example, "PCES" gives
			// Common Collapsed and Info Visible, and any other class, including empty, gives
			// Common Visible and Info Collapsed.
			CommonVisibility = (runClass == "ADA" || runClass == "PCES") ?
				Visibility.Collapsed : Visibility.Visible;
			InfoVisibility = (runClass == "ADA" || runClass == "PCES") ?
				Visibility.Visible : Visibility.Collapsed;

			// The parameter is reset to true on each pass, so a false from an earlier pass does
			// not stick once the block is no longer a hierarchy.
			ResolveUpdateParameter("ModifyVisibility", true);
			// The name of the block containing @main. An empty value skips the hierarchy check and
			// leaves the parameter true.
			var container = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "container"));
			if (!container.Equals(""))
			{
				//check if it is in a hierarchy block.
				string toplogyPath = "Top.appModelV8.Blocks." + container;
				// For container "B1" the path is "Top.appModelV8.Blocks.B1". Only an is_hierarchy
				// value of exactly "1" sets ModifyVisibility false, which then makes
				// ChkModifyChanged return early.
				if (CxsConverter.ValueToString(ExpandDataPathAndGet(toplogyPath, "is_hierarchy")).Equals("1"))
				{
					ResolveUpdateParameter("ModifyVisibility", false);
				}

			}
		}
	}
	#endregion
}
