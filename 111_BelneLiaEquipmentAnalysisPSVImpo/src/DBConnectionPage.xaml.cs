/*
 * Lets the user choose an .mdb database file, keeps its path on the shared ImportDataModel, and
 * connects to it through the CMDConnect routed command. Only the injection constructor binds that
 * command to its handlers. Connecting calls CreateProtoModels on the model. On success the host
 * window's OnDBConnected is called. Otherwise an error message is shown whose second part depends
 * on dbIsPSVPlusV7. Cancel calls the model's Exit before closing the host window.
 */
using System;
using Infragistics.Windows.Ribbon;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.PSVImport;


namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Interaction logic for DBConnectionPage.xaml
    /// </summary>
    public partial class DBConnectionPage : ImportBasePage
    {
        #region Routed commands

        public static readonly RoutedCommand CMDConnect = new RoutedCommand("CMDConnect", typeof(DBConnectionPage));

        #endregion

        [InjectionConstructor]
        public DBConnectionPage(IUnityContainer container)
            :base(container)
        {
            InitializeComponent();
            // The command is enabled only while the model reports IsReadyToConnect. The
            // parameterless constructor adds no such binding, so the command has no handlers in a
            // page built that way.
            this.CommandBindings.Add(new CommandBinding(CMDConnect, ExecuteConnectToDB, CanExecuteConnectToDB));
        }

        public DBConnectionPage()
        {
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ImportDataModel.Exit();
            this.MyWindow.Close();
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Title = FormResource.title_filedlg;
            openFileDialog.Filter = "mdb files (*.mdb)|*.mdb";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            // The path changes only when the dialog returns OK. Assigning through DBFilePath
            // rather than the model raises the property-change notification.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DBFilePath = openFileDialog.FileName;
            }
        }

        #region Property

        public string DBFilePath
        {
            get
            {
                return ImportDataModel.DBPath;
            }
            set
            {
                // The comparison is culture-sensitive and case-sensitive. Picking the same file
                // again raises no notification, and a null path compares equal only to another
                // null.
                if ( String.Compare(ImportDataModel.DBPath, value) != 0 )
                {
                    ImportDataModel.DBPath = value;

                    this.NotifyPropertyChanged(this, "DBFilePath");
                }
            }
        }
        #endregion


        #region execution logic

        private void ExecuteConnectToDB(object sender, ExecutedRoutedEventArgs e)
        {
            // The wait cursor covers the possibly slow model build and is cleared after either
            // outcome.
            Mouse.OverrideCursor = Cursors.Wait;
            if (this.ImportDataModel.CreateProtoModels())
            {
                this.MyWindow.OnDBConnected();
            }
            else
            {
                this.ShowErrDialog();
            }
            Mouse.OverrideCursor = null;
        }

        private void CanExecuteConnectToDB(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ImportDataModel.IsReadyToConnect)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        #endregion

        private void ShowErrDialog()
        {
            string msg;
            // Both messages start with msg_fileerror_1 and a blank line. The closing text is
            // msg_fileerror_3 when dbIsPSVPlusV7 returns true, and msg_fileerror_2 otherwise.
            if ( this.ImportDataModel.dbIsPSVPlusV7() )
            {
                msg = FormResource.msg_fileerror_1 + Environment.NewLine
                    + Environment.NewLine + FormResource.msg_fileerror_3;
            }
            else
            {
                msg = FormResource.msg_fileerror_1 + Environment.NewLine
                 + Environment.NewLine + FormResource.msg_fileerror_2;
            }

            MessageBox.Show(msg, FormResource.title_error, MessageBoxButton.OK);
        }

        private void DBConnectionPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking anywhere on the page moves keyboard focus to grid1.
            this.grid1.Focus();
        }
    }

}
