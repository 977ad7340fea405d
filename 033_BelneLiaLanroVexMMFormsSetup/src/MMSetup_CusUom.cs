using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_CostOp_Curren_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
			"MMScrollArea1_GridData", typeof(MMSetup_CostOp_Curren_ViewModel),
			new CxvVectorProperty() { 
				IndexBasis = new CxvChildCountIndexBasis() {Name = "y", DataPath = "@main.Currency.Input.FACTOR", UseChildId = false },
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate) });

		public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox1_var1", typeof(MMSetup_CostOp_Curren_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.String, DataPath="@main.Currency.Input.FACTOR.@y", DisplayedCase=CxsDisplayedCase.Uppercase });

			public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox2_var1", typeof(MMSetup_CostOp_Curren_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() { DataPath="@main.Currency.Input.FACTOR.@y" });

			public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
		}
	}

	public class MMSetup_CusUom_ViewModel : MMTabPageViewModel
	{

		protected
		override
		void OnUpdateData()
		{
			base.OnUpdateData();
			if (IsInitialUpdate)
			{
				base.ResolveUpdateParameter("NotNeedName", "NotNull");
				base.ResolveUpdateParameter("NotNeedType", "NotNull");
				base.ResolveUpdateParameter("extraComments_path", "Custom-Uom.Comments");
				base.ResolveUpdateParameter("extraDescription_path", "Custom-Uom.Input.DESCRIPTION");
			}
		}

		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register(
			"spec", typeof(MMSetup_CusUom_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.Custom-Uom.CC Nodes.SPEC" });

		public object spec { get { return GetValue(spec_Property); } }

		public static readonly CxvPropertyDeclaration entn_Property = CxvPropertyDeclaration.Register(
			"entn", typeof(MMSetup_CusUom_ViewModel),
			new CxvVariableProperty() { DataPath = "@main.Custom-Uom.CC Nodes.ENTN" });

		public object entn { get { return GetValue(entn_Property); } }

		public static readonly CxvPropertyDeclaration tab0_var_Property =  CxvPropertyDeclaration.Register(
			"tab0_var", typeof(MMSetup_CusUom_ViewModel),
			new CxvTabItemProperty() { CompleteDataPaths = { "@spec" }, EnteredDataPaths = { "@entn" } });

		public object tab0_var { get { return GetValue(tab0_var_Property); } }
	}

	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_CusUom")]
	public class MMSetup_CusUom : MMTabTemplate, IComponentConnector
	{
		internal BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
		internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
		internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;
		private bool _contentLoaded;

		public MMSetup_CusUom()
		{
			this.ViewModelType = typeof(MMSetup_CusUom_ViewModel);
			InitializeComponent();
		}
		[DebuggerNonUserCode()]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_cusuom.xaml", System.UriKind.Relative);

			
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.MMSSTab1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
				return;
			case 2:
				this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
				return;
			case 3:
				this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
				return;
			}
			this._contentLoaded = true;
		}
	}

	public class MMSetup_CusUom_Setup_ViewModel : MMTabPageViewModel
	{

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
			"MMScrollArea1_GridData", typeof(MMSetup_CusUom_Setup_ViewModel),
			new CxvVectorProperty() { 
				IndexBasis = new CxvChildCountIndexBasis() {Name = "y", DataPath = "@main.Custom-Uom.Input.PHYS_QTY", UseChildId = true },
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate) });

		public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{

			public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_var1", typeof(MMSetup_CusUom_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath="@main.Custom-Uom.Input.BASE_UNIT.@y", Sorted = true,
					IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.Custom-Uom.CC Nodes.UNIT1.@y" } });

			public object MMComboBox2_var1 { get { return GetValue(MMComboBox2_var1_Property); } }

			public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox1_var1", typeof(MMSetup_CusUom_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath="@main.Custom-Uom.Input.PHYS_QTY.@y", DisplayedCase=CxsDisplayedCase.Capitalized, Sorted = true });

			public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox2_var1", typeof(MMSetup_CusUom_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() { DataPath="@main.Custom-Uom.Input.CUSTOM_UNIT.@y",
					IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.Custom-Uom.CC Nodes.UNIT1.@y" } });

			public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }

			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox3_var1", typeof(MMSetup_CusUom_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() { DataPath="@main.Custom-Uom.Input.OFFSET.@y",
					IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.Custom-Uom.CC Nodes.UNIT2.@y" } });

			public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }

			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_var1", typeof(MMSetup_CusUom_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty() { DataPath="@main.Custom-Uom.Input.MULTIPLIER.@y",
					IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.Custom-Uom.CC Nodes.UNIT2.@y" } });

			public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
		}

		protected
		override
		void OnUpdateData()
		{
			base.OnUpdateData();
			try
			{
				if (UnityContainer != null)
				{
					UnityContainer.Resolve<IEventAggregator>().GetEvent<CustomUnitsChangedEvent>().Publish(new CustomUnitsChangedEventArgs());
				}
			}
			catch (Exception)
			{
			}
		}
	}

	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_CusUom_Setup")]
	public class MMSetup_CusUom_Setup : MMTabPage, IComponentConnector
	{
		internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
		internal BelneLia.LanroVex.MMControls.MMLabel MMLabel3;
		internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea1;
		private bool _contentLoaded;

		public MMSetup_CusUom_Setup()
		{
			this.ViewModelType = typeof(MMSetup_CusUom_Setup_ViewModel);
			InitializeComponent();
		}
		[DebuggerNonUserCode()]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_cusuom_setup.xaml", System.UriKind.Relative);

			
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
				return;
			case 2:
				this.MMLabel3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 3:
				this.MMScrollArea1 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
				return;
			}
			this._contentLoaded = true;
		}
	}
}
