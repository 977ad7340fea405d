using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using Infragistics;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Composite.Presentation;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using BelneLia.LanroVex.Localization;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Runtime.CompilerServices;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
	[ProgId("MMRegress.MMRegress_Inp_Params")]
	public partial class MMRegress_Inp_Params : MMTabPagePastable
	{
		public MMRegress_Inp_Params()
		{
			ViewModelType =  typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Regression.MMRegress_Inp_Params_ViewModel);
			this.InitializeComponent();
			this.Loaded += MMRegress_Inp_Params_Loaded;
			grdParameters.DataCopying += this.grdParameters_DataCopying;
			grdParameters.DataPasting += this.grdParameters_DataPasting;
			grdParameters.CanPasteChecking += this.grdParameters_CanPasteChecking;
		}
		private void MMRegress_Inp_Params_Loaded(object sender, RoutedEventArgs e)
		{
		}
		/// <summary>
		/// Copy from the grid goes through the view model's copy command. Handled is set only when
		/// the command ran, so the grid's own copy still runs when the view model is missing or the
		/// command is disabled.
		/// </summary>
		private void grdParameters_DataCopying(object sender, MMScrollAreaDataCopyEventArgs e)
		{
			MMRegress_Inp_Params_ViewModel __vm = this.ViewModel as MMRegress_Inp_Params_ViewModel; 
			if (__vm != null && __vm.cmdCopy_Command.CanExecute(null))
			{
				__vm.cmdCopy_Command.Execute(null);
				// Only set handled after executing the command
				e.Handled = true;
			}
		}

		private void grdParameters_DataPasting(object sender, MMControls.MMScrollAreaDataPasteEventArgs e)
		{
			// The paste command runs only when rows are selected. With no selection, Handled stays
			// false and the grid falls back to its own paste.
			if (grdParameters.SelectedRowsCount > 0)
			{
				MMRegress_Inp_Params_ViewModel __vm = this.ViewModel as MMRegress_Inp_Params_ViewModel;
				//Don't paste unless we do have rows selected.
				if (__vm != null && __vm.cmdPaste_Command.CanExecute(null))
				{
					__vm.cmdPaste_Command.Execute(null);
					// Only set handled after executing the command
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Reports that a paste is possible only when the view model's paste command allows it.
		/// Otherwise the grid's own check decides.
		/// </summary>
		private void grdParameters_CanPasteChecking(object sender, MMScrollAreaCanPasteCheckingEventArgs e)
		{
			MMRegress_Inp_Params_ViewModel __vm = this.ViewModel as MMRegress_Inp_Params_ViewModel;
			if (__vm != null && __vm.cmdPaste_Command.CanExecute(null))
			{
				e.CanPaste = true;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Return true if target e is supported for the drag drop source elem.  
		/// Besides what the base allows, only a drop over the parameters grid 
		/// is accepted.
		/// </summary>
		protected override bool IsAllowedPasteTarget(DragEventArgs e)
		{
			//Need to allow some basic things first to keep the general drag drop going!
			bool test = base.IsAllowedPasteTarget(e);
			// A drop the base rejects is still accepted if it lands anywhere inside the grid named
			// grdParameters. The check walks up from the original source, so a drop on a cell
			// inside the grid also counts.
			if (!test)
			{
				MMScrollAreaMS grid = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollAreaMS), false) as MMScrollAreaMS;
				test = grid != null && string.Equals(grid.Name, "grdParameters");
			}
			return test;
		}
		/// <summary>
		/// The Ribbon Copy is calling this method when the user does an
		/// Edit - Copy.  Let's hijack that call on this control and handle it 
		/// here
		/// </summary>
		/// <returns>Returns true if copy command was handled.</returns>
		public override bool OnRibbonCopy()
		{
			// With a view model, ribbon copy goes to its ExecuteCopy. The base handling runs only
			// when there is no view model.
			if (ViewModel != null)
			{
				return (ViewModel as MMRegress_Inp_Params_ViewModel).ExecuteCopy();
			}
			return base.OnRibbonCopy();
		}

		public override bool OnRibbonCanPaste()
		{
			if (ViewModel != null)
			{
				// Ribbon paste availability follows the same command that the grid's
				// CanPasteChecking uses, so both paste routes agree.
				return (ViewModel as MMRegress_Inp_Params_ViewModel).cmdPaste_Command.CanExecute(null);
			}
			return base.OnRibbonCanPaste();
		}

		public override bool OnRibbonPaste()
		{
			if (ViewModel != null)
			{
				// Ribbon paste goes to the view model's ExecutePaste rather than the grid's
				// selection path, so it does not require selected rows.
				return (ViewModel as MMRegress_Inp_Params_ViewModel).ExecutePaste();
			}
			return base.OnRibbonPaste();
		}
	}
}
