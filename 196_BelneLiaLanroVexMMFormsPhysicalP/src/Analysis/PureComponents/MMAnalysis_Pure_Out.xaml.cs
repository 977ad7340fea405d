#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	
	
	/// <summary>
	/// Interaction logic for MMAnalysis_Pure_Out.xaml
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
	[global::System.Runtime.InteropServices.ProgIdAttribute("MMAnalysis_Pure.MMAnalysis_Pure_Out")]
	public partial class MMAnalysis_Pure_Out : BelneLia.LanroVex.MMControls.MMTabTemplate, System.Windows.Markup.IComponentConnector {
		
		#line 10 "..\..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties.CSharp\PhysicalProperties\Analysis\Code\DALROLORPure_Output_OUT_Code.cs"
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification="Instantiated by the run-time system.")]
		internal BelneLia.LanroVex.MMControls.MMTabStrip tabPureResults;
		
		#line default
		#line hidden
		
		
		#line 19 "..\..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties.CSharp\PhysicalProperties\Analysis\Code\DALROLORPure_Output_OUT_Code.cs"
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification="Instantiated by the run-time system.")]
		internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
		
		#line default
		#line hidden
		
		
		#line 60 "..\..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties.CSharp\PhysicalProperties\Analysis\Code\DALROLORPure_Output_OUT_Code.cs"
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification="Instantiated by the run-time system.")]
		internal BelneLia.LanroVex.MMControls.MMTabItem tabStatus;
		
		#line default
		#line hidden
		
		private bool _contentLoaded;

		public MMAnalysis_Pure_Out() {
			this.ViewModelType = typeof(MMAnalysis_Pure_Out_ViewModel);

			this.InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/purecomponents/mmanalysis" +
					"_pure_out.xaml", System.UriKind.Relative);
			
			#line 1 "..\..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties.CSharp\PhysicalProperties\Analysis\Code\DALROLORPure_Output_OUT_Code.cs"
			System.Windows.Application.LoadComponent(this, resourceLocater);
			
			#line default
			#line hidden
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			switch (connectionId)
			{
			case 1:
			this.tabPureResults = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
			return;
			case 2:
			this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
			return;
			case 3:
			this.tabStatus = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
			return;
			}
			this._contentLoaded = true;
		}
	}

	public class MMAnalysis_Pure_Out_Res_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>表示属性 <see cref="PROPTABoutp"/> 的声明。</summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PROPTABoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("PROPTABoutp",typeof(MMAnalysis_Pure_Out_Res_ViewModel), new CxvVariableProperty() { DataPath = ("@main.Output.Prop Data.PROPTAB") });
		
		/// <summary>表示属性 <see cref="grdResults_GridData"/> 的声明。</summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdResults_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdResults_GridData",typeof(MMAnalysis_Pure_Out_Res_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdResults_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@PROPTABoutp.#0", UseChildId = true, Name = "y"}});
		
		public object PROPTABoutp
		{
			get
			{
				return GetValue(PROPTABoutp_Property);
			}
		}
		
		public object grdResults_GridData
		{
			get
			{
				return GetValue(grdResults_GridData_Property);
			}
		}

		protected override void OnViewChanged()
		{
			RefrehGrid();
			base.OnViewChanged();
		}

		protected override void OnUnityContainerChanged()
		{
			var eventAggregator = this.UnityContainer?.TryResolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
			eventAggregator?.GetEvent<PureAnalysisResultUpdatedEvent>().Subscribe(OnPureAnalysisResultUpdatedEvent);
			base.OnUnityContainerChanged();
		}

		public override void OnViewClosed() {
			var eventAggregator = this.UnityContainer?.TryResolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
			eventAggregator?.GetEvent<PureAnalysisResultUpdatedEvent>().Unsubscribe(OnPureAnalysisResultUpdatedEvent);
			base.OnViewClosed();
		}

		protected virtual void OnPureAnalysisResultUpdatedEvent(PureAnalysisResultUpdatedEventArgs args) {
			RefrehGrid();
		}

		private void RefrehGrid()
		{
			var PVAR = this.ExpandDataPathAndGet("@main.CC Nodes.PVAR", "value").ValueToBoolean();
			var propTabs_count = this.ExpandDataPathAndGet("@main.Output.Prop Data.PROPTAB", "child_count").ValueToInt32();
			if (!propTabs_count.HasValue || propTabs_count < 1)
				return;
			var field = (this.View as MMAnalysis_Pure_Out_Res).grdResults.MMFields.FirstOrDefault(p => !string.IsNullOrEmpty(p.FieldName) && p.FieldName.Equals("alphaField"));
			if (PVAR == false)
			{
				var alpha_col_index = propTabs_count - 1;
				ResolveUpdateParameter("AlphaColumn", $"#{alpha_col_index}");
				var alpha_col_label = this.ExpandDataPathAndGet($"@main.Output.Prop Data.PROPTAB.#{alpha_col_index}", "id").ValueToString();
				if (field != null && field is BelneLia.LanroVex.MMControls.MMScrollAreaReadOnlyValueField mMScrollAreaReadOnlyValueField)
				{
					mMScrollAreaReadOnlyValueField.Label = alpha_col_label;
					mMScrollAreaReadOnlyValueField.ReadOnlyMSFieldVisibility = System.Windows.Visibility.Visible;
				}
			}
			else
			{
				if (field != null && field is BelneLia.LanroVex.MMControls.MMScrollAreaReadOnlyValueField mMScrollAreaReadOnlyValueField)
				{
					mMScrollAreaReadOnlyValueField.ReadOnlyMSFieldVisibility = System.Windows.Visibility.Collapsed;
				}
			}
			OnPropertyChanged("grdResults_GridData");
		}

		public class grdResults_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// <summary>表示属性 <see cref="MMTextAlpha_var1"/> 的声明。</summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextAlpha_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextAlpha_var1",typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = ("@PROPTABoutp.@AlphaColumn.@y"), Converter = typeof(MMTextBox3ValueConverter)});
			
			public int id
			{
				get
				{
					var PVAR = this.ExpandDataPathAndGet("@main.CC Nodes.PVAR", "value").ValueToBoolean();
					var propTabs_count = this.ExpandDataPathAndGet("@main.Output.Prop Data.PROPTAB", "child_count").ValueToInt32();
					if (!propTabs_count.HasValue || propTabs_count < 1) return 0;
					if (PVAR == true)
						return propTabs_count.Value;
					else
						return propTabs_count.Value - 1;
				}
			}
			
			public object inner
			{
				get
				{
					return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData(this, new CxvVectorProperty() { ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvFixedCountIndexBasis() {FixedCount = id, StartIndex = 0, UseGradeIndex = true, Name = "z"}});
				}
			}
			
			public grdResults_GridData_ItemTemplate()
			{
			}

			public object MMTextAlpha_var1
			{
				get
				{
					return GetValue(MMTextAlpha_var1_Property);
				}
			}
			
			public object MMTextAlpha_units
			{
				get
				{
					return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData(this, new CxvVariableProperty() { DataPath = ("@PROPTABoutp.@AlphaColumn.#0")});
				}
			}

			public class MMTextBox3ValueConverter : System.Windows.Data.IValueConverter
			{
				public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
				{
					if (value == null)
						return value;
					if (value.ToString().Equals("1"))
						return "Pass";
					else
						return "Fail";
				}

				public object ConvertBack(object value, Type targetType, object parameter,System.Globalization.CultureInfo culture)
				{
					return value;
				}
			}
		}
		
		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// <summary>表示属性 <see cref="MMTextBox4_var1"/> 的声明。</summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1",typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = ("@PROPTABoutp.@z.@y")});

			/// <summary>表示属性 <see cref="MMTextBox1_var1"/> 的声明。</summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1",typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = ("@PROPTABoutp.@z"), ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Info});
			

			public grdResults_GridData_ItemTemplate_inner_ItemTemplate()
			{
			}

			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}
			
			public object MMTextBox1_var1
			{
				get
				{
					return GetValue(MMTextBox1_var1_Property);
				}
			}
			
			public object MMLBUText_units
			{
				get
				{
					return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData(this, new CxvVariableProperty() { DataPath = ("@PROPTABoutp.@z.#0")});
				}
			}
		}
	}

	public class PureAnalysisResultUpdatedEventArgs : EventArgs
	{
	}

	public class PureAnalysisResultUpdatedEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<PureAnalysisResultUpdatedEventArgs>
	{
		public PureAnalysisResultUpdatedEvent() : base()
		{
			this.RoutingStrategy = BelneLia.Visualisation.CommonShell.CompositeEventRoutingStrategy.Broadcast;
		}
	}
}
