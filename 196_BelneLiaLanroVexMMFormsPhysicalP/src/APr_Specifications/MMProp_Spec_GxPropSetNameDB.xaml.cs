/*
 * Dialog for entering a new property-set name, which writes the result back as GOPSETNAME together
 * with a GMODIFY flag. On the first update, the newid text box is seeded from the OPSET parameter,
 * so it starts with the current name. OK validates the entry. An empty name shows a warning and
 * leaves the dialog open. A name equal to OPSET asks for confirmation. A different name is checked
 * with GxCheckoptset, and a zero result leads to its own OK/Cancel prompt. Cancel writes GMODIFY
 * NO and closes. Both commands are created on first access and cached.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.APr_Specifications
{
	/// <summary>
	/// MMProp_Spec_GopsetNameDB.xaml에 대한 상호 작용 논리
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMAPr_Pr_Spec.MMProp_Spec_GopsetNameDB")]
	public partial class MMProp_Spec_GopsetNameDB : MMTabPage
	{
		public MMProp_Spec_GopsetNameDB()
		{
			this.ViewModelType = typeof(MMProp_Spec_GopsetNameDB_ViewModel);
			InitializeComponent();
		}
	}

    /// <summary>
    /// MMProp_Spec_GopsetNameDB_ViewModel
    /// </summary>
	public class MMProp_Spec_GopsetNameDB_ViewModel : MMTabPageViewModel
	{
		#region Constructors

        /// <summary>
        /// ViewModelConstructor
        /// </summary>
		public MMProp_Spec_GopsetNameDB_ViewModel()
		{

		}
		#endregion

		#region Command Handle

		/// <summary>
		/// SmgeDrawer_cmdOK Command
		/// </summary>
		public System.Windows.Input.ICommand cmdOK_Command
		{
			get
			{
				// Built once and reused, so every binding gets the same command instance.
				if (_cmdOK_Command == null)
				{
					_cmdOK_Command = new CxvDelegateCommand<object>(cmdOK_CommandExecute);
				}
				return _cmdOK_Command;
			}
		}
		private System.Windows.Input.ICommand _cmdOK_Command;

		/// <summary>
		/// SmgeDrawer_cmdCancel Command 
		/// </summary>
		public System.Windows.Input.ICommand cmdCancel_Command
		{
			get
			{
				if (_cmdCancel_Command == null)
				{
					_cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
				}
				return _cmdCancel_Command;
			}
		}
		private System.Windows.Input.ICommand _cmdCancel_Command;

		#endregion

		#region DataBinding
		/// <summary>
		/// TextBox - txtOpsetName DataBinding
		/// </summary>
		public object txtOpsetName_newid
		{
			get { return this.GetValue(txtOpsetName_newid_Property); }
		}
		/// <summary>
		/// Backing property declaration for the txtOpsetName DataBinding
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtOpsetName_newid_Property =
			BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
				"txtOpsetName_newid", 			typeof(MMProp_Spec_GopsetNameDB_ViewModel), 
				new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty()
				{
					Parameter = "newid"
				});

		#endregion

		#region CommandDelegates
		
		/// <summary>
		/// SmgeDrawer_cmdOK CommandExecute
		/// </summary>
		private void cmdOK_CommandExecute(object  parameter)
		{
            // OPSET holds the name the dialog opened with, and newid holds the edited text bound
            // to txtOpsetName.
            string oldname = CxsConverter.ValueToString(ResolveParameter("OPSET"));
            string gopsetname = CxsConverter.ValueToString(ResolveParameter("newid"));
            
            // A null or empty name shows a warning and returns, so nothing is written and the form
            // stays open.
            if (string.IsNullOrEmpty(gopsetname))
            {
                ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message13,
                    MsgBoxButton = MessageBoxButton.OK
                });
                return;
            }

            // For an unchanged name, ShowMessageBox fills DialogResult on arg, which is read
            // straight after the call. Cancel returns with the form still open, and any other
            // answer falls through to the YES commit below.
            if (gopsetname == oldname)
            {
                var arg = new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message18,
                    Title = Resources.MsgBox_Caption_Change_Name,
                    MsgBoxButton = MessageBoxButton.OKCancel
                };
                this.ShowMessageBox(arg);
                if (arg.DialogResult == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // For example, checkdb 0 followed by OK stores the name with GMODIFY NO and
                // closes, while checkdb 0 followed by Cancel returns with the form open. A
                // non-zero value skips the prompt and falls through to the YES commit.
                int checkdb = (int)this.GxCheckoptset(gopsetname);
                if (checkdb == 0)
                {
                    var arg = new ShowMessageBoxEventArgs
                    {
                        Message = Resources.MsgBox_Message19,
                        Title = Resources.MsgBox_Caption_Built_In_Property_Method,
                        MsgBoxButton = MessageBoxButton.OKCancel
                    };
                    this.ShowMessageBox(arg);
                    if (arg.DialogResult == MessageBoxResult.OK)
                    {
                        this.ExpandDataPathAndSet(@"@main.Input.GOPSETNAME", @"value", gopsetname);
                        this.ExpandDataPathAndSet(@"@main.Input.GMODIFY", @"value", @"NO");
                        this.CloseForm();
                    }
                    // Returns after either answer, so the YES commit below never runs on the zero
                    // branch.
                    return;
                }
            }
            // Reached only for a confirmed unchanged name or for a new name whose check was
            // non-zero. Here GMODIFY is written before the name, the reverse of the order on the
            // zero branch.
            this.ExpandDataPathAndSet(@"@main.Input.GMODIFY", @"value", @"YES");
            this.ExpandDataPathAndSet(@"@main.Input.GOPSETNAME", @"value", gopsetname);
            this.CloseForm();
		}
		
		/// <summary>
		/// SmgeDrawer_cmdCancel CommandExecute
		/// </summary>
		private void cmdCancel_CommandExecute(object  parameter)
		{
            // Leaves GOPSETNAME untouched and records that nothing was modified.
            this.ExpandDataPathAndSet(@"@main.Input.GMODIFY", @"value", @"NO");
            this.CloseForm();
		}
        #endregion


        // Assignments to system variables in OnUpdateData
        protected override void OnUpdateData()
        {
            // The seeding runs only on the initial update, so later updates do not overwrite what
            // the user has typed into newid.
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("newid", this.ResolveParameter("OPSET"));
            }
            base.OnUpdateData();
        }
    }
}
