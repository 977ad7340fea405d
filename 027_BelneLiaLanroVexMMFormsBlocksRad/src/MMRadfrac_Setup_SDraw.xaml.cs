/*
 * Backs the Radfrac side-draw tab with a view model and the page that uses it. The view model
 * exposes two read-only list values, each registered against a data path under @main.Input, and a
 * close command that simply closes the form. The page class only names the view model type and
 * then loads its XAML, so any binding data comes from the registered declarations, not from the
 * page itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
using Microsoft.Practices.Unity;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	// ViewModal for MMRadfrac_Setup_SDraw.xaml
	/// </summary>
	public class MMRadfrac_Setup_SDraw_ViewModel : MMTabPageViewModel
	{
		#region Cxs Variable
		private ICommand _cmdClose_Command;
		public ICommand cmdClose_Command
		{
			get
			{
				// The command is built on first access and then reused, so every binding that
				// reads the property gets the same instance.
				if(this._cmdClose_Command == null)
				{
				   this._cmdClose_Command = new CxvDelegateCommand<object>(
                        param => this.cmdClose_CommandExecute(param));
				}
				return this._cmdClose_Command;
			}
		}
		
		/// <summary>
		/// Exposed as joined elements of the StreamID attribute under SDRAW_STRMS, with sorting
		/// switched off; the property only reads, with no setter.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpDB_STREAMS_var1_Property = CxvPropertyDeclaration.Register("lstpDB_STREAMS_var1", typeof(MMRadfrac_Setup_SDraw_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.JoinedElements, DataPath = "@main.Input.SDRAW_STRMS.@StreamID", AllowSort = false });
		
		public object lstpDB_STREAMS_var1
		{
			get
			{
				return this.GetValue(lstpDB_STREAMS_var1_Property);
			}
		}
			
		
		/// <summary>
		/// Same shape as the stream list, but reading the StreamID attribute under SDRAW_COMPS.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpDB_COMPS_var1_Property = CxvPropertyDeclaration.Register("lstpDB_COMPS_var1", typeof(MMRadfrac_Setup_SDraw_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.JoinedElements, DataPath = "@main.Input.SDRAW_COMPS.@StreamID", AllowSort = false });
		
		public object lstpDB_COMPS_var1
		{
			get
			{
				return this.GetValue(lstpDB_COMPS_var1_Property);
			}
		}
			
		#endregion //Cxs Variable

        private void cmdClose_CommandExecute(Object parameter)
        {
            // Nothing is written back before closing; the form closes with the data as it stands.
            this.CloseForm();
        }
	}

	[System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Setup_SDraw")]
	public partial class MMRadfrac_Setup_SDraw : MMTabPage
	{
		public MMRadfrac_Setup_SDraw()
		{
			this.ViewModelType = typeof(MMRadfrac_Setup_SDraw_ViewModel);
			this.InitializeComponent();
		}
	}
}
