#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using ViewModel = BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options.MMEOConv_DMOBas_Basic_ViewModel;
	
	/// <summary>
	/// ViewModel for use with MMEOConv_DMOBas_Basic.xaml
	/// </summary>
	public class MMEOConv_DMOBas_Basic_ViewModel : MMTabPageViewModel
	{
		//Commands
		#region CmdReset_Command
		
		private System.Windows.Input.ICommand _CmdReset_Command = null;
		public System.Windows.Input.ICommand CmdReset_Command
		{
			get
			{
				if (_CmdReset_Command == null)
				{
					_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
				}
				return _CmdReset_Command;
			}
		}
		#endregion
		
		//Properties
		#region MMAdvCombo1_var2
		
		/// <summary>
		/// The property readonly dependency property for MMAdvCombo1_var2
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(ViewModel), new CxvParameterProperty
		{
			Parameter = "mode"
		});
		
		/// <summary>
		/// Get the MMAdvCombo1_var2 readonly property
		/// </summary>
		public object MMAdvCombo1_var2 { get { return GetValue(MMAdvCombo1_var2_Property); }}
		#endregion
		
		#region MMSpinBox4_var1
		
		/// <summary>
		/// The property readonly dependency property for MMSpinBox4_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MINITER.@mode",
		});
		
		/// <summary>
		/// Get the MMSpinBox4_var1 readonly property
		/// </summary>
		public object MMSpinBox4_var1 { get { return GetValue(MMSpinBox4_var1_Property); }}
		#endregion
		
		#region MMSpinBox1_var1
		
		/// <summary>
		/// The property readonly dependency property for MMSpinBox1_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MAXITER.@mode",
		});
		
		/// <summary>
		/// Get the MMSpinBox1_var1 readonly property
		/// </summary>
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); }}
		#endregion
		
		#region MMSpinBox3_var1
		
		/// <summary>
		/// The property readonly dependency property for MMSpinBox3_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CREEPITER.@mode",
		});
		
		/// <summary>
		/// Get the MMSpinBox3_var1 readonly property
		/// </summary>
		public object MMSpinBox3_var1 { get { return GetValue(MMSpinBox3_var1_Property); }}
		#endregion
		
		#region MMComboBox1_MultiMap
		
		/// <summary>
		/// The property readonly dependency property for MMComboBox1_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable
				{  Name = "MMComboBox1_var1", DataPath = "@main.Input.CREEPFLAG.@mode" },
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "On", DisplayResourceKey = "MMEOConv_DMOBas_Basic_ViewModel__CxvMultiMapOption_Display_On",
					Value = "MMComboBox1_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "ON"},
									}
				},
				new CxvMultiMapOption
				{
					Display = "Off", DisplayResourceKey = "MMEOConv_DMOBas_Basic_ViewModel__CxvMultiMapOption_Display_Off",
					Value = "MMComboBox1_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "OFF"},
									}
				},
							}
		});
		
		/// <summary>
		/// Get the MMComboBox1_MultiMap readonly property
		/// </summary>
		public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); }}
		#endregion
		
		#region lbtuStep_var1
		
		/// <summary>
		/// The property readonly dependency property for lbtuStep_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuStep_var1_Property = CxvPropertyDeclaration.Register("lbtuStep_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CREEPSIZE.@mode",
		});
		
		/// <summary>
		/// Get the lbtuStep_var1 readonly property
		/// </summary>
		public object lbtuStep_var1 { get { return GetValue(lbtuStep_var1_Property); }}
		#endregion
		
		#region MMLBUText3_var1
		
		/// <summary>
		/// The property readonly dependency property for MMLBUText3_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.OBJCVG.@mode",
		});
		
		/// <summary>
		/// Get the MMLBUText3_var1 readonly property
		/// </summary>
		public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); }}
		#endregion
		
		#region MMLBUText1_var1
		
		/// <summary>
		/// The property readonly dependency property for MMLBUText1_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.RESCVG.@mode",
		});
		
		/// <summary>
		/// Get the MMLBUText1_var1 readonly property
		/// </summary>
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); }}
		#endregion
		
		//Methods
		#region CmdReset_CommandExecute
		
		/// <summary>
		/// Handler for CmdReset_Command commands
		/// </summary>
		private void CmdReset_CommandExecute(object parameter)
		{
			ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
			ResolveUpdateViewPropertyPath("lbtuStep_var1.Value", null);
		
		}
		#endregion
		
		// Fields
		#region MMAdvCombo1_var1
		
		/// <summary>
		/// The property readwrite dependency property for MMAdvCombo1_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Input.RESCVG",
			SelectedItemBinding = "MMAdvCombo1_var2.Value",
			EnteredPaths = { "ENTDMO1" },
			CompletePaths = { "DMOBAS" }
		});
		
		/// <summary>
		/// Get the MMAdvCombo1_var1 readwrite property
		/// </summary>
		public object MMAdvCombo1_var1 { get { return GetValue(MMAdvCombo1_var1_Property); }}
		#endregion

	}
	
	[ProgId("MMEOConv.MMEOConv_DMOBas_Basic")]
	public class MMEOConv_DMOBas_Basic : MMTabPage, System.Windows.Markup.IComponentConnector
	{
		internal MMLabel MMLabel1;
		internal MMAdvancedComboEdit MMAdvCombo1;
		internal MMCmdButton CmdReset;
		internal MMGroupBox frmConv;
		internal MMLabel MMLBUText1_label;
		internal MMVariableEdit MMLBUText1;
		internal MMLabel MMLBUText3_label;
		internal MMVariableEdit MMLBUText3;
		internal MMGroupBox frmIter;
		internal MMLabel MMSpinBox1_label;
		internal MMSpinBox MMSpinBox1;
		internal MMLabel MMSpinBox4_label;
		internal MMSpinBox MMSpinBox4;
		internal MMGroupBox frmNewton;
		internal MMLabel MMComboBox1_label;
		internal MMComboEdit MMComboBox1;
		internal MMLabel MMSpinBox3_label;
		internal MMSpinBox MMSpinBox3;
		internal MMLabel lbtuStep_label;
		internal MMVariableEdit lbtuStep;
		private bool _contentLoaded;
		
		public MMEOConv_DMOBas_Basic()
		{
			this.ViewModelType = typeof(MMEOConv_DMOBas_Basic_ViewModel);
			this.InitializeComponent();
			
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/eo%20conv%20options/mmeoconv_dmobas_basic.xaml", System.UriKind.Relative);
			

			System.Windows.Application.LoadComponent(this, resourceLocater);
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			switch (connectionId)
			{
			case 1:
			this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 2:
			this.MMAdvCombo1 = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
			return;
			case 3:
			this.CmdReset = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
			return;
			case 4:
			this.frmConv = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
			return;
			case 5:
			this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 6:
			this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
			return;
			case 7:
			this.MMLBUText3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 8:
			this.MMLBUText3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
			return;
			case 9:
			this.frmIter = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
			return;
			case 10:
			this.MMSpinBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 11:
			this.MMSpinBox1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
			return;
			case 12:
			this.MMSpinBox4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 13:
			this.MMSpinBox4 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
			return;
			case 14:
			this.frmNewton = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
			return;
			case 15:
			this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 16:
			this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
			return;
			case 17:
			this.MMSpinBox3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 18:
			this.MMSpinBox3 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
			return;
			case 19:
			this.lbtuStep_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 20:
			this.lbtuStep = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
			return;
			}
			this._contentLoaded = true;
		}
	}
}

#pragma warning restore 1591
