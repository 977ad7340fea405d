using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMDialogs.Modules.Dialogs;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Class of file dialog.
    /// </summary>
    public class ShowFileDlgViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The dialog title.
        /// </summary>
        private string _title;
        /// <summary>
        /// The detailed content of the file-type message.
        /// </summary>
        private string _fileContent;
        /// <summary>
        /// Help topic ID. This is used for context-sensitive help.
        /// </summary>
        private string _strHelpID;

        /// <summary>
        /// The DelegateCommand of OK button
        /// </summary>
        DelegateCommand<object> _commandOnOK;

        /// <summary>
        /// The DelegateCommand of Cancel button
        /// </summary>
        DelegateCommand<object> _commandOnCancel;

        /// <summary>
        /// Visibility of "Cancel" button. "Collasped" by default.
        /// </summary>
        private Visibility _canCancel = Visibility.Collapsed;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShowFileDlgViewModel()
        {
        }

        /// <summary>
        /// This is the virtual Initialize. The derived class will rewrite this method.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public virtual bool Initialize(String fileName)
        {
            // Returns false for a missing, empty or unreadable file, and in suppressed-message
            // mode when the main window is hidden; true means the dialog should be shown.
            if (String.IsNullOrEmpty(fileName) ||
                !File.Exists(fileName))
            {
                return false;
            }

            // Only IOException is caught and reported in a message box; other exceptions from
            // opening the file propagate to the caller.
            try
            {
                // Encoding.Default is the system ANSI code page, so the file is read as ANSI text
                // unless a byte order mark says otherwise.
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    FileContent = sr.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                MMMessageBox.Show(ex.Message);
                return false;
            }

            // A file of zero length gives an empty string, and the dialog is not shown.
            if (String.IsNullOrEmpty(FileContent))
            {
                return false;
            }

                // 'ShowFile' means to display this file, so if 'suppressm' is setted, we return false when the main window is hidden.
                if (MmgSor.MMGetSuppressM() != 0)
                {
                // When no container or shell application is available, the suppression check is
                // skipped and the dialog is still shown.
                IUnityContainer container = DialogsModule.Container;
                if (container != null)
                {
                    IShellApplication app = container.Resolve<IShellApplication>();
                    if (app != null)
                    {
                        // With no main window there is nothing visible, so no dialog is shown.
                        if (app.MainWindows.Count == 0 ||
                            !Window.GetWindow(app.MainWindows[0] as DependencyObject).IsVisible)
                        {
                            return false;
                        }
                    }
                }                
            }
            return true;
        }

        /// <summary>
        ///  The dialog title
        /// </summary>
        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Raises change notification on every set, even when the value is unchanged.
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        /// <summary>
        /// This is the detailed content of the file-type message.
        /// </summary>
        public String FileContent
        {
            get
            {
                return _fileContent;
            }
            set
            {
                _fileContent = value;
                OnPropertyChanged("FileContent");
            }
        }

        /// <summary>
        ///  This is used for the control of "Cancel" button. 
        ///  "Cancel" button is collasped by default.
        /// </summary>
        public Visibility CanCancel
        {
            get
            {
                return _canCancel;
            }
            set
            {
                _canCancel = value;
                OnPropertyChanged("CanCancel");
            }
        }

        /// <summary>
        ///  Help topic ID. This is used for context-sensitive help.
        /// </summary>
        public String HelpId
        {
            get
            {
                return _strHelpID;
            }
            set
            {
                // No change notification is raised, so a bound view only sees the value present
                // when it binds.
                _strHelpID = value;
            }
        }

        /// <summary>
        /// Command Binding of OK button
        /// </summary>
        public ICommand CommandOnOK
        {
            get
            {
                // The command is created on first access and reused afterwards, so bindings always
                // get the same instance.
                if (_commandOnOK == null)
                {
                    _commandOnOK = new DelegateCommand<object>(ExecuteCommandOnOK);
                }

                return _commandOnOK;
            }
        }

        /// <summary>
        /// Command Execution of OK button
        /// </summary>
        /// <param name="arg"></param>
        private void ExecuteCommandOnOK(object arg)
        {
            // Publishing CloseFormEvent with DialogResult true closes the dialog through whoever
            // subscribes to that event.
            DialogsModule.Container.Resolve<IEventAggregator>().GetEvent<CloseFormEvent>().Publish(new CloseFormEventArgs() { DialogResult = true });
            // Resolves CxsCase and discards the result; any effect comes from the container's
            // construction or lifetime handling of that type.
            DialogsModule.Container.Resolve<CxsCase>();
        }

        /// <summary>
        /// Command Binding of Cancel button
        /// </summary>
        public ICommand CommandOnCancel
        {
            get
            {
                if (_commandOnCancel == null)
                {
                    _commandOnCancel = new DelegateCommand<object>(ExecuteCommandOnCancel);
                }

                return _commandOnCancel;
            }
        }

        /// <summary>
        /// Command Execution of Cancel button
        /// </summary>
        /// <param name="arg"></param>
        private void ExecuteCommandOnCancel(object arg)
        {
            // Publishes DialogResult false so subscribers can tell Cancel apart from OK.
            DialogsModule.Container.Resolve<IEventAggregator>().GetEvent<CloseFormEvent>().Publish(new CloseFormEventArgs() { DialogResult = false });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first keeps a handler removed on another thread from
            // causing a null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
    }
}
