/*
 * Dialog for entering a name for the entry picked by the "choice" parameter. On the first update
 * the view model seeds "newid" from "OPSET", or with "FIRST" when OPSET is empty. OK checks newid,
 * then writes it to "@main.Input.OPSETNAME.<choice>" together with a YES or NO flag under
 * "@main.Input.FMODIFY.<choice>", and closes the form. Cancel only writes NO to that flag and
 * closes.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.LanroVex.Localization.Properties;
	using Properties = BelneLia.LanroVex.Localization.Properties;
	
	
	[System.Runtime.InteropServices.ProgId("MMProp_Spec.MMProp_Spec_OpsetnameDB")]
	public partial class MMProp_Spec_OpsetnameDB : MMTabPage
	{
		public MMProp_Spec_OpsetnameDB()
		{
			ViewModelType = typeof(MMProp_Spec_OpsetnameDB_ViewModel);
			InitializeComponent();
		}
	}
	
	public class MMProp_Spec_OpsetnameDB_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration txtOpsetName_newid_Property = CxvPropertyDeclaration.Register("txtOpsetName_newid", typeof(MMProp_Spec_OpsetnameDB_ViewModel), new CxvParameterProperty{Parameter = "newid"});
		public object txtOpsetName_newid { get { return GetValue(txtOpsetName_newid_Property); } }
		
		/// <summary>
		/// Created on first access and cached, so every binding to cmdOK_Command gets the same
		/// command instance.
		/// </summary>
		private System.Windows.Input.ICommand _cmdOK_Command;
        public System.Windows.Input.ICommand cmdOK_Command
        {
            get
            {
                if (_cmdOK_Command == null)
                    _cmdOK_Command = new CxvDelegateCommand<object>(cmdOK_CommandExecute);
                return _cmdOK_Command;
            }
        }
        private void cmdOK_CommandExecute(object parameter)
		{
string choice = CxsConverter.ValueToString(ResolveParameter("choice"));
string newid = CxsConverter.ValueToString(ResolveParameter("newid"));
// An empty or missing name shows a message and returns, leaving the form open and nothing written.
if (string.IsNullOrEmpty(newid))
{ShowMessageBoxEventArgs param0 = new ShowMessageBoxEventArgs { Message = Properties.Resources.MsgBox_Message13, MsgBoxButton = System.Windows.MessageBoxButton.OK };
ShowMessageBox(param0);

return;
}
string OPSET = CxsConverter.ValueToString(ResolveParameter("OPSET"));
// A name equal to the current OPSET asks for confirmation. OK falls through to the YES write
// below, and the GxCheckoptset test is skipped for this case.
if (newid == OPSET)
{
ShowMessageBoxEventArgs param0 = new ShowMessageBoxEventArgs { Message = Properties.Resources.MsgBox_Message18, Title = Properties.Resources.MsgBox_Caption_Change_Name, MsgBoxButton = System.Windows.MessageBoxButton.OKCancel };
ShowMessageBox(param0);

if (param0.DialogResult == System.Windows.MessageBoxResult.Cancel)
{
return;

}
}
else if (SmgeExtensions.GxCheckoptset(this, newid) == 0)
{
ShowMessageBoxEventArgs param0 = new ShowMessageBoxEventArgs { Message = Properties.Resources.MsgBox_Message19, Title = Properties.Resources.MsgBox_Caption_Built_In_Property_Method, MsgBoxButton = System.Windows.MessageBoxButton.OKCancel };
ShowMessageBox(param0);

var result = param0.DialogResult;
if (result == System.Windows.MessageBoxResult.OK)
{
ExpandDataPathAndSet("@main.Input.FMODIFY." + choice, "value", @"NO");
ExpandDataPathAndSet("@main.Input.OPSETNAME." + choice, "value", newid);
CloseForm();
return;
}
return;
}

// Reached when GxCheckoptset returns nonzero or the same name was confirmed. For example, choice
// "A" writes "YES" to "@main.Input.FMODIFY.A" and the new name to "@main.Input.OPSETNAME.A".
ExpandDataPathAndSet("@main.Input.FMODIFY." + choice, "value", @"YES");
ExpandDataPathAndSet("@main.Input.OPSETNAME." + choice, "value", newid);
CloseForm();

		}
		
		private System.Windows.Input.ICommand _cmdCancel_Command;
        public System.Windows.Input.ICommand cmdCancel_Command
        {
            get
            {
                if (_cmdCancel_Command == null)
                    _cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
                return _cmdCancel_Command;
            }
        }
        /// <summary>
        /// Leaves OPSETNAME untouched and only sets the FMODIFY entry for the choice to NO.
        /// </summary>
        private void cmdCancel_CommandExecute(object parameter)
		{
string choice = ResolveParameter("choice").ToString();
ExpandDataPathAndSet("@main.Input.FMODIFY." + choice, "value", @"NO");
CloseForm();

		}
		
		/// <summary>
		/// Seeds newid before calling base.OnUpdateData, so the parameter is already set when the
		/// base update runs. Later updates leave newid alone.
		/// </summary>
		protected override void OnUpdateData()
		{
		    if (IsInitialUpdate)
		    {
            		
string OPSET = CxsConverter.ValueToString(ResolveParameter("OPSET"));
if (!string.IsNullOrEmpty(OPSET))
{
ResolveUpdateParameter("newid", OPSET);
}
else
{
ResolveUpdateParameter("newid", "FIRST");
}
        		}
		    base.OnUpdateData();
		}
	}
}
