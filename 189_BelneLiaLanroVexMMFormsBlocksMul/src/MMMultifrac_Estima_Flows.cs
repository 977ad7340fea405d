using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// Implementation ViewModel for component MMMultifrac_Estima_Flows.
	/// </summary>
	public class MMMultifrac_Estima_Flows_ViewModel: MMTabPageViewModel
	{

		private ICommand _cmdGenerate_Command;

		/// <summary>
		/// Gets the single instance used for all cmdGenerate command targets.
		/// </summary>
		public ICommand cmdGenerate_Command
		{
			get
			{
				if (_cmdGenerate_Command == null)
				{
					// The command is created lazily on first access, and that one instance is
					// reused by every bound control.
					_cmdGenerate_Command = new CxvDelegateCommand<object>(this.cmdGenerate_CommandExecute);
				}
				return _cmdGenerate_Command;
			}
		}


		#region Declared Properties
		public static readonly CxvPropertyDeclaration lbtuL_Mole_Flow_var1_Property = CxvPropertyDeclaration.Register("lbtuL_Mole_Flow_var1", typeof(MMMultifrac_Estima_Flows_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.L_MOLE_FLOW.@id" } );
		public static readonly CxvPropertyDeclaration lbtuV_Mole_Flow_var1_Property = CxvPropertyDeclaration.Register("lbtuV_Mole_Flow_var1", typeof(MMMultifrac_Estima_Flows_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.V_MOLE_FLOW.@id" } );
		public static readonly CxvPropertyDeclaration grdFlows_GridData_Property = CxvPropertyDeclaration.Register("grdFlows_GridData", typeof(MMMultifrac_Estima_Flows_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMMultifrac_Estima_Flows_ViewModel.grdFlows_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.V_MOLE_FLOW.@id", UseChildId = false } } );
		#endregion

		#region Declared Commands

	/// <summary>
	/// Gets the UOM to use for lbtuL_Mole_Flow_var1 read from the data model, or null
	/// if the data variable UOM is not set or this is not a variable read from
	/// the data model.
	/// </summary>
	public object lbtuL_Mole_Flow_var1
	{
		get
		{
			return this.GetValue(lbtuL_Mole_Flow_var1_Property);
		}
	}
	/// <summary>
	/// Gets the UOM to use for lbtuV_Mole_Flow_var1 read from the data model, or null
	/// if the data variable UOM is not set or this is not a variable read from
	/// the data model.
	/// </summary>
	public object lbtuV_Mole_Flow_var1
	{
		get
		{
			return this.GetValue(lbtuV_Mole_Flow_var1_Property);
		}
	}
	/// <summary>
	/// Gets the value of grdFlows_GridData property.
	/// </summary>
	public object grdFlows_GridData
	{
		get
		{
			return this.GetValue(grdFlows_GridData_Property);
		}
	}

		#endregion

		/// <summary>
		/// Execute the Generate control's default Command.
		/// </summary>
		private void cmdGenerate_CommandExecute(Object parameter)
		{
			DisplayFormEventArgs args = new DisplayFormEventArgs();

			// This opens the form that builds estimates from available results. The help id and
			// help file point it at the matching help topic.
			args.FormType = typeof(MMMultifrac_Estima_Genera);
			args.LegacyFlags = 0;
			args.HelpId = 592;
			args.HelpFile = "Multifrac.hlp";
			args.ShowPrompts = false;
			args.ShortName = Localization.Properties.Resources.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results;

			// These flags ask the generate form for flow estimates only. Temperature and fraction
			// estimates are turned off.
			args.Parameters.Add(@"TEMP", "NO");
			args.Parameters.Add(@"FRAC", "NO");
			args.Parameters.Add(@"FLOW", "YES");
			args.Parameters.Add(@"DIGITS", "NO");
			// The parameter keys must be unique in one request. Adding any key a second time here
			// would conflict.
			args.Parameters.Add(@"UPDATE", "CUSTOM");

			DisplayForm(args);
		}

		/// <summary>
		/// Called when a nested "member" property of the property specified has
		/// changed value.
		/// </summary>
		/// <param name="pd">the declared property that indicates which property
		/// changed.</param>
		/// <param name="subPropertyName">a string indicating the member of the
		/// property that changed.</param>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd
				, string subPropertyName)
		{
			// The base handler runs first so its own sub-property processing is applied before the
			// unit check below.
			base.OnSubPropertyDataChanged(pd, subPropertyName);

			// Fires when the displayed units of the liquid flow label change. If the label shows a
			// unit different from the one stored on L_MOLE_FLOW, it is reset to the stored unit,
			// so the header always follows the underlying data. An empty value on either side
			// leaves the label unchanged.
			if ((pd == lbtuL_Mole_Flow_var1_Property) && (subPropertyName == "Units"))
			{
				string displayedUOM =  CxsConverter.ValueToString(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, @"lbtuL_Mole_Flow_var1.Units"));
				// The unit is read from the "uom" attribute of the variable at this path. The
				// label's own Units value is only the displayed unit.
				string underlyingVariableUOM = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.L_MOLE_FLOW.@id", @"uom"));
				// The write-back only happens when the two strings differ, so the Units change it
				// raises re-enters here, finds them equal and stops.
				if (!String.IsNullOrEmpty(displayedUOM) && !String.IsNullOrEmpty(underlyingVariableUOM) && (displayedUOM != underlyingVariableUOM))
				{
					this.ResolveUpdateViewPropertyPath(@"lbtuL_Mole_Flow_var1.Units", underlyingVariableUOM);
				}
			}
			else if ((pd == lbtuV_Mole_Flow_var1_Property) && (subPropertyName == "Units"))
			{
				string displayedUOM =  CxsConverter.ValueToString(ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, @"lbtuV_Mole_Flow_var1.Units"));
				string underlyingVariableUOM = CxsConverter.ValueToString(this.ExpandDataPathAndGet(@"@main.Input.V_MOLE_FLOW.@id", @"uom"));
				if (!String.IsNullOrEmpty(displayedUOM) && !String.IsNullOrEmpty(underlyingVariableUOM) && (displayedUOM != underlyingVariableUOM))
				{
					this.ResolveUpdateViewPropertyPath(@"lbtuV_Mole_Flow_var1.Units", underlyingVariableUOM);
				}
			}
		}

		/// <summary>
		/// Helper ViewModel for item template in grdFlows_GridData.
		/// </summary>
		public class grdFlows_GridData_ItemTemplate: MMViewModel
		{

			#region Declared Properties
		/// <summary>
		/// The spin and text properties of a row bind the same stage element. The spin pair is
		/// exposed as INPUT1, so edits made through it are treated as user input, while the text
		/// pair only displays the value.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnMole_Flow_var1_Property = CxvPropertyDeclaration.Register("spnMole_Flow_var1", typeof(MMMultifrac_Estima_Flows_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.INPUT1, DataPath = "@main.Input.L_MOLE_FLOW.@id.@y" } );
		public static readonly CxvPropertyDeclaration spnMole_Flow_var2_Property = CxvPropertyDeclaration.Register("spnMole_Flow_var2", typeof(MMMultifrac_Estima_Flows_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.INPUT1, DataPath = "@main.Input.V_MOLE_FLOW.@id.@y" } );
		public static readonly CxvPropertyDeclaration txtL_Mole_Flow_var1_Property = CxvPropertyDeclaration.Register("txtL_Mole_Flow_var1", typeof(MMMultifrac_Estima_Flows_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.L_MOLE_FLOW.@id.@y" } );
		public static readonly CxvPropertyDeclaration txtV_Mole_Flow_var1_Property = CxvPropertyDeclaration.Register("txtV_Mole_Flow_var1", typeof(MMMultifrac_Estima_Flows_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.V_MOLE_FLOW.@id.@y" } );
			#endregion

		/// <summary>
		/// Gets the value of spnMole_Flow_var1 property.
		/// </summary>
		public object spnMole_Flow_var1
		{
			get
			{
				return this.GetValue(spnMole_Flow_var1_Property);
			}
		}
		/// <summary>
		/// Gets the value of spnMole_Flow_var2 property.
		/// </summary>
		public object spnMole_Flow_var2
		{
			get
			{
				return this.GetValue(spnMole_Flow_var2_Property);
			}
		}
		/// <summary>
		/// Gets the value of txtL_Mole_Flow_var1 property.
		/// </summary>
		public object txtL_Mole_Flow_var1
		{
			get
			{
				return this.GetValue(txtL_Mole_Flow_var1_Property);
			}
		}
		/// <summary>
		/// Gets the value of txtV_Mole_Flow_var1 property.
		/// </summary>
		public object txtV_Mole_Flow_var1
		{
			get
			{
				return this.GetValue(txtV_Mole_Flow_var1_Property);
			}
		}

		}

	}


	/// <summary>Interaction logic for mmmultifrac_estima_flows.xaml.</summary>
	[ProgId("MMMultifrac.MMMultifrac_Estima_Flows")]

	public partial class MMMultifrac_Estima_Flows: MMTabPage
	{

		public MMMultifrac_Estima_Flows()
		{
			// The view-model type must be set before InitializeComponent, so that bindings created
			// during loading resolve against this tab's view model.
			this.ViewModelType = typeof(MMMultifrac_Estima_Flows_ViewModel);
			this.InitializeComponent();
		}
	}
}
