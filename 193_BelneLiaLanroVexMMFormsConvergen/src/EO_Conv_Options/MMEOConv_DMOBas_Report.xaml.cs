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
	using ViewModel = BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options.MMEOConv_DMOBas_Report_ViewModel;
	
	/// <summary>
	/// ViewModel for use with MMEOConv_DMOBas_Report.xaml
	/// </summary>
	public class MMEOConv_DMOBas_Report_ViewModel : MMTabPageViewModel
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
		
		#region MMSpinBox1_var1
		
		/// <summary>
		/// The property readonly dependency property for MMSpinBox1_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRINTFREQ.@mode",
		});
		
		/// <summary>
		/// Get the MMSpinBox1_var1 readonly property
		/// </summary>
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); }}
		#endregion
		
		#region MMComboBox2_MultiMap
		
		/// <summary>
		/// The property readonly dependency property for MMComboBox2_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable
				{  Name = "MMComboBox2_var1", DataPath = "@main.Input.SCREENFORM.@mode" },
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "File", DisplayResourceKey = "MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_File",
					Value = "MMComboBox2_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue{Variable = "MMComboBox2_var1", Value = "FILE"},
									}
				},
				new CxvMultiMapOption
				{
					Display = "Terminal", DisplayResourceKey = "MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Terminal",
					Value = "MMComboBox2_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue{Variable = "MMComboBox2_var1", Value = "TERMINAL"},
									}
				},
							}
		});
		
		/// <summary>
		/// Get the MMComboBox2_MultiMap readonly property
		/// </summary>
		public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); }}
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
				{  Name = "MMComboBox1_var1", DataPath = "@main.Input.PRINTLEVEL.@mode" },
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "Full", DisplayResourceKey = "MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Full",
					Value = "MMComboBox1_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "FULL"},
									}
				},
				new CxvMultiMapOption
				{
					Display = "Brief", DisplayResourceKey = "MMEOConv_DMOBas_Report_ViewModel__CxvMultiMapOption_Display_Brief",
					Value = "MMComboBox1_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "BRIEF"},
									}
				},
							}
		});
		
		/// <summary>
		/// Get the MMComboBox1_MultiMap readonly property
		/// </summary>
		public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); }}
		#endregion
		
		//Methods
		#region CmdReset_CommandExecute
		
		/// <summary>
		/// Handler for CmdReset_Command commands
		/// </summary>
		private void CmdReset_CommandExecute(object parameter)
		{
			ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
		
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
			EnteredPaths = { "ENTDMO2" }
		});
		
		/// <summary>
		/// Get the MMAdvCombo1_var1 readwrite property
		/// </summary>
		public object MMAdvCombo1_var1 { get { return GetValue(MMAdvCombo1_var1_Property); }}
		#endregion

	}
	
	[ProgId("MMEOConv.MMEOConv_DMOBas_Report")]
	public class MMEOConv_DMOBas_Report : MMTabPage, System.Windows.Markup.IComponentConnector
	{
		internal MMLabel MMLabel1;
		internal MMAdvancedComboEdit MMAdvCombo1;
		internal MMCmdButton CmdReset;
		internal MMGroupBox frmHess;
		internal MMLabel MMComboBox1_label;
		internal MMComboEdit MMComboBox1;
		internal MMLabel MMSpinBox1_label;
		internal MMSpinBox MMSpinBox1;
		internal MMLabel MMComboBox2_label;
		internal MMComboEdit MMComboBox2;
		private bool _contentLoaded;
		
		public MMEOConv_DMOBas_Report()
		{
			this.ViewModelType = typeof(MMEOConv_DMOBas_Report_ViewModel);
			this.InitializeComponent();
			
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/eo%20conv%20options/mmeoconv_dmobas_rep" +
					"ort.xaml", System.UriKind.Relative);
			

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
			this.frmHess = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
			return;
			case 5:
			this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 6:
			this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
			return;
			case 7:
			this.MMSpinBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 8:
			this.MMSpinBox1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
			return;
			case 9:
			this.MMComboBox2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
			return;
			case 10:
			this.MMComboBox2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
			return;
			}
			this._contentLoaded = true;
		}
	}
}

#pragma warning restore 1591
