/*
 * View model for the form opened by the diagnostics page's cmdDialogOptions command. It exposes
 * three pairs of read-only values bound under @main.Diagnostics.Input, the same branch the
 * diagnostics view model reads. Each pair has a var1 on a path starting with T or T_ and a var2 on
 * the related path. It also offers a command that closes the form.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Setup_Dialog_ViewModel : MMTabPageViewModel
	{
		public MMSetup_Setup_Dialog_ViewModel()
		{
		}
		

		/// <summary>
		/// This pair uses TVAR_LEVEL and VAR_LEVEL, with no underscore after the T, unlike the
		/// other pairs.
		/// </summary>
		public static readonly CxvPropertyDeclaration dsldFortran_var1_Property = CxvPropertyDeclaration.Register("dsldFortran_var1", typeof(MMSetup_Setup_Dialog_ViewModel), new CxvVariableProperty {DataPath = "@main.Diagnostics.Input.TVAR_LEVEL"});
		public  object dsldFortran_var1 
		{ 
			get { return GetValue(dsldFortran_var1_Property); } 
		}

		public static readonly CxvPropertyDeclaration dsldFortran_var2_Property = CxvPropertyDeclaration.Register("dsldFortran_var2", typeof(MMSetup_Setup_Dialog_ViewModel), new CxvVariableProperty {DataPath = "@main.Diagnostics.Input.VAR_LEVEL"});
		public  object dsldFortran_var2 
		{ 
			get { return GetValue(dsldFortran_var2_Property); } 
		}

		/// <summary>
		/// The cost pair reads T_COST_LEVEL and COST_LEVEL. The economics pair below follows the
		/// same shape with the ECON_LEVEL paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration dsldCost_var1_Property = CxvPropertyDeclaration.Register("dsldCost_var1", typeof(MMSetup_Setup_Dialog_ViewModel), new CxvVariableProperty {DataPath = "@main.Diagnostics.Input.T_COST_LEVEL"});
		public  object dsldCost_var1 
		{ 
			get { return GetValue(dsldCost_var1_Property); } 
		}

		public static readonly CxvPropertyDeclaration dsldCost_var2_Property = CxvPropertyDeclaration.Register("dsldCost_var2", typeof(MMSetup_Setup_Dialog_ViewModel), new CxvVariableProperty {DataPath = "@main.Diagnostics.Input.COST_LEVEL"});
		public  object dsldCost_var2 
		{ 
			get { return GetValue(dsldCost_var2_Property); } 
		}

		public static readonly CxvPropertyDeclaration dsldEcono_var1_Property = CxvPropertyDeclaration.Register("dsldEcono_var1", typeof(MMSetup_Setup_Dialog_ViewModel), new CxvVariableProperty {DataPath = "@main.Diagnostics.Input.T_ECON_LEVEL"});
		public  object dsldEcono_var1 
		{ 
			get { return GetValue(dsldEcono_var1_Property); } 
		}

		public static readonly CxvPropertyDeclaration dsldEcono_var2_Property = CxvPropertyDeclaration.Register("dsldEcono_var2", typeof(MMSetup_Setup_Dialog_ViewModel), new CxvVariableProperty {DataPath = "@main.Diagnostics.Input.ECON_LEVEL"});
		public  object dsldEcono_var2 
		{ 
			get { return GetValue(dsldEcono_var2_Property); } 
		}
		private ICommand _cmdClose_Command;
		
		/// <summary>
		/// The command is created on the first read and reused afterwards, like the commands in the
		/// diagnostics view model.
		/// </summary>
		public ICommand cmdClose_Command { get { if (_cmdClose_Command == null) _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute); return _cmdClose_Command; } }
		
		
		private void cmdClose_CommandExecute(object parameter)
		{
			// The parameter is ignored. Closing is left entirely to the base view model's
			// CloseForm.
			this.CloseForm();
		}
	}
}
