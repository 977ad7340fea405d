using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// View model for the list of the variable group's defined variables: one read-only row per
	/// child of FVN_VARTYPE, and a Close button.
	/// </summary>
	public class MMSetup_ViewDefinevariables_List_ViewModel : MMTabPageViewModel
	{
		private ICommand _cmdClose_Command;

		public ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}

		public static readonly CxvPropertyDeclaration grdViewvariable_GridData_Property = CxvPropertyDeclaration.Register("grdViewvariable_GridData", typeof(MMSetup_ViewDefinevariables_List_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(grdViewvariable_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.FVN_VARTYPE", UseChildId = true, ProxyRow = false },
				AllowCollectionChange = false
			});

		public object grdViewvariable_GridData { get { return GetValue(grdViewvariable_GridData_Property); } }

		public class grdViewvariable_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtVarName_var1_Property = CxvPropertyDeclaration.Register("txtVarName_var1", typeof(grdViewvariable_GridData_ItemTemplate),
				new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.FVN_VARTYPE.@y", DisplayedCase = CxsDisplayedCase.Lower, IsReadOnly = true });

			public object txtVarName_var1 { get { return GetValue(txtVarName_var1_Property); } }
		}

		private void cmdClose_CommandExecute(object parameter)
		{
			this.CloseForm();
			UpdateAll();
		}
	}
}
