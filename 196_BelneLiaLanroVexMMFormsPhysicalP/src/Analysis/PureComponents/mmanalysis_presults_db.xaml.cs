/*
 * Backs a results tab that shows the output property table as a grid and offers plot-wizard and
 * close commands. PROPTABoutp binds the table path. grdResults_GridData builds one row item per
 * child of the table's first child, indexed as y, and each row holds one inner item per child of
 * the table, indexed as z. Each inner item reads the cell at @PROPTABoutp.@z.@y, so the indices
 * from both levels combine to address one value. Both commands are created on first access and
 * reused after that.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

using Microsoft.Win32;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
    public class MMAnalysis_PResults_DB_ViewModel : MMTabPageViewModel
	{
		public ICommand cmdPlotwiz_Command
		{
			get
			{
				// The command is created once on first read and cached in the backing field, so
				// every binding gets the same instance.
				if (_cmdPlotwiz_Command == null)
				{
					_cmdPlotwiz_Command = new CxvDelegateCommand<Object>(
						new Action<Object>(cmdPlotwiz_CommandExecute));
				}
				return _cmdPlotwiz_Command;
			}
		}
		private ICommand _cmdPlotwiz_Command;

		public ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<Object>(
						new Action<Object>(cmdClose_CommandExecute));
				}
				return _cmdClose_Command;
			}
		}
		private ICommand _cmdClose_Command;

		public static readonly CxvPropertyDeclaration PROPTABoutp_Property =
			CxvPropertyDeclaration.Register("PROPTABoutp", typeof(MMAnalysis_PResults_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPTAB" });

		public object PROPTABoutp
		{
			get
			{
				return GetValue(PROPTABoutp_Property);
			}
		}

		/// <summary>
		/// The row count follows the children of the table's first child (#0). For example, if #0
		/// has 3 children, three row items are built.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdResults_GridData_Property =
			CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_PResults_DB_ViewModel), new CxvVectorProperty { ItemType = typeof(grdResults_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@PROPTABoutp.#0", UseChildId = true } });

		public object grdResults_GridData
		{
			get
			{
				return GetValue(grdResults_GridData_Property);
			}
		}

		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The inner vector is counted over the children of the whole table, so a table with 4
			/// children whose first child has 3 children gives 3 rows of 4 inner items.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property =
				CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@PROPTABoutp", UseChildId = true } });

			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
		}

		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The path goes first by z and then by y, taking y from the enclosing row and z from
			/// this item, so the table's children act as columns.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
				CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@PROPTABoutp.@z.@y" });

			public object MMTextBox4_var1
			{
				get
				{
					return GetValue(MMTextBox4_var1_Property);
				}
			}
		}

	    private void cmdPlotwiz_CommandExecute(object parameter)
		{
			// The plot wizard receives the expanded @main path, not the unexpanded string.
			this.InvokePlotWizard(ExpandDataPath("@main"));
		}

		private void cmdClose_CommandExecute(object parameter)
		{
			this.CloseForm();
		}
	}

	/// <summary>
	/// Interaction logic for MMAnalysis_PResults_DB.xaml
	/// </summary>
	[ProgId("MMAnalysis_Pure.MMAnalysis_PResults_DB")]
	public partial class MMAnalysis_PResults_DB : MMTabPage
	{
		/// <summary>
		/// The view model type is assigned before InitializeComponent, as in the other tab pages
		/// here.
		/// </summary>
		public MMAnalysis_PResults_DB()
		{
			ViewModelType = typeof(MMAnalysis_PResults_DB_ViewModel);
			this.InitializeComponent();

		}
	}
}
