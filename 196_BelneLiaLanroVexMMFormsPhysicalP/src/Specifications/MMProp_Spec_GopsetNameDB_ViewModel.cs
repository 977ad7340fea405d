/*
 * Backs a dialog that renames an OPSET entry: the newid parameter is seeded from OPSET on the
 * first update and shown in the name field, the OK command checks the edited name, and both
 * commands write results under @main.Input before closing the form. OK writes GOPSETNAME with the
 * new name and GMODIFY as YES or NO, depending on which branch accepted it, while Cancel writes
 * only GMODIFY as NO. The DialogResult of each prompt decides whether the form stays open.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    public class MMProp_Spec_GopsetNameDB_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the newid dialog parameter as txtOpsetName_newid, so the name field shows the
        /// same value the OK handler later resolves.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtOpsetName_newid_Property = CxvPropertyDeclaration.Register("txtOpsetName_newid", typeof(MMProp_Spec_GopsetNameDB_ViewModel), new CxvParameterProperty { Parameter = "newid" });

        #region Commands

        private ICommand _cmdOK_Command;
        public ICommand cmdOK_Command
        {
            get
            {
                // Created on first access and then cached, so every binding gets the same command
                // instance.
                if (_cmdOK_Command == null)
                {
                    _cmdOK_Command = new CxvDelegateCommand<object>(cmdOK_CommandExecute);
                }
                return _cmdOK_Command;
            }
        }

        private ICommand _cmdCancel_Command;
        public ICommand cmdCancel_Command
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

        #endregion

        #region Object Properties

        public object txtOpsetName_newid { get { return GetValue(txtOpsetName_newid_Property); } }

        #endregion

        #region Event Handlers for cmd_execute

        /// <summary>
        /// The cmd execute handler for cmdOK.
        /// </summary>
        private void cmdOK_CommandExecute(object parameter)
        {
            // Both names are read as strings when OK is clicked: lstrOpsetName is the current name
            // and lstrNewOpsetName the edited one.
            var lstrOpsetName = CxsConverter.ValueToString(ResolveParameter("OPSET"));
            var lstrNewOpsetName = CxsConverter.ValueToString(ResolveParameter("newid"));

            // A null or empty new name only shows a message; nothing is written and the form stays
            // open for another try.
            if (string.IsNullOrEmpty(lstrNewOpsetName))
            {
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs();
                args.Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message13;
                args.MsgBoxButton = MessageBoxButton.OK;
                ShowMessageBox(args);
                return;
            }

            // Keeping the same name asks for confirmation. Cancel leaves the form open, and any
            // other result falls through to the YES write below: with OPSET "A" and newid "A",
            // pressing OK ends with GMODIFY YES and GOPSETNAME "A".
            if (lstrNewOpsetName == lstrOpsetName)
            {
                ShowMessageBoxEventArgs messageBoxArgs = new ShowMessageBoxEventArgs();
                messageBoxArgs.Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message18;
                messageBoxArgs.Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Caption_Change_Name;
                messageBoxArgs.MsgBoxButton = MessageBoxButton.OKCancel;
                ShowMessageBox(messageBoxArgs);
                if (messageBoxArgs.DialogResult == MessageBoxResult.Cancel)
                    return;
            }
            else if (this.GxCheckoptset(lstrNewOpsetName) == 0)
            {
                // Reached when GxCheckoptset returns 0 for a changed name. OK stores the name with
                // GMODIFY set to NO and closes the form; any other choice returns with nothing
                // written.
                ShowMessageBoxEventArgs messageBoxArgs = new ShowMessageBoxEventArgs();
                messageBoxArgs.Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message19;
                messageBoxArgs.Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Caption_Built_In_Property_Method;
                messageBoxArgs.MsgBoxButton = MessageBoxButton.OKCancel;
                ShowMessageBox(messageBoxArgs);
                MessageBoxResult result = messageBoxArgs.DialogResult;
                switch (result)
                {
                    case MessageBoxResult.OK:
                        ExpandDataPathAndSet("@main.Input.GOPSETNAME", "value", lstrNewOpsetName);
                        ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
                        CloseForm();
                        return;
                    default:
                        return;
                }
            }
            // This is the path for a changed name that neither check above stopped. GMODIFY is
            // written before GOPSETNAME, and then the form closes.
            ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "YES");
            ExpandDataPathAndSet("@main.Input.GOPSETNAME", "value", lstrNewOpsetName);
            CloseForm();
        }

        /// <summary>
        /// The cmd execute handler for cmdCancel.
        /// </summary>
        private void cmdCancel_CommandExecute(object parameter)
        {
            // Cancel never touches GOPSETNAME; it only records GMODIFY as NO.
            ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
            CloseForm();
        }

        #endregion

        #region OnUpdateData Handling

        protected override void OnUpdateData()
        {
            // Only the first update seeds newid from OPSET, so the field starts with the current
            // name and later updates keep the user's edits. The seeding happens before
            // base.OnUpdateData runs.
            if (IsInitialUpdate)
            {
                // Input Parameters
                ResolveUpdateParameter("newid", ResolveParameter("OPSET"));
            }

            base.OnUpdateData();
        }

        #endregion
    }
}
