/*
 * A WPF window that lets the user choose how the active workbook's properties data holds its
 * package: embedded, linked to a file, or taken from the CAPE-OPEN package list. The constructor
 * reads the workbook data once, and UpdateForm turns its PackageMode and PackageName into
 * dependency properties that the XAML binds to. Most button handlers start a
 * PropertiesWorkbookData operation on a BackgroundWorker, set Excel's cursor to wait, and restore
 * it in the completion handler. Several handlers close the window straight after starting the
 * worker, so the work finishes after the dialog is gone. The _ignoreSelectionChanged flag keeps
 * UpdateForm's own writes to SelectedCapeOpenPackage from starting a CAPE-OPEN initialisation.
 */
#define TRACE

using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.RALVODEX.Addin.Strings;
using XL = Microsoft.Office.Interop.Excel;
using BelneLia.RALVODEX.Addin.WorkbookData;
using Microsoft.Win32;

namespace BelneLia.RALVODEX.Addin.Dialogs
{
    public partial class SelectPackageDialog : Window
    {
        /// <summary>
        /// Workbook data fetched once in the constructor; every handler reads or changes it. When
        /// it is null, UpdateForm closes the window.
        /// </summary>
        private PropertiesWorkbookData _data;
        /// <summary>
        /// Set only while UpdateForm runs and cleared in its finally block. SetCapeOpenPackage
        /// returns early while it is set, so mirroring the stored selection never re-initialises
        /// the package.
        /// </summary>
        private bool _ignoreSelectionChanged;

        public static readonly DependencyProperty IsEmbeddedProperty = DependencyProperty.Register
            ("IsEmbedded", typeof(bool), typeof(SelectPackageDialog), new UIPropertyMetadata(false, IsEmbedded_Changed));

        /// <summary>
        /// Defaults to true, so until UpdateForm runs the bound controls show linked mode.
        /// </summary>
        public static readonly DependencyProperty IsLinkedProperty = DependencyProperty.Register
            ("IsLinked", typeof(bool), typeof(SelectPackageDialog), new UIPropertyMetadata(true, IsLinked_Changed));

        /// <summary>
        /// Its changed callback clears IsLinked and IsEmbedded whenever this becomes true.
        /// </summary>
        public static readonly DependencyProperty IsCAPEOpenProperty = DependencyProperty.Register
            ("IsCAPEOpen", typeof(bool), typeof(SelectPackageDialog), new UIPropertyMetadata(false, IsCAPEOpen_Changed));

        public static readonly DependencyProperty LinkedPackageProperty = DependencyProperty.Register
            ("LinkedPackage", typeof(string), typeof(SelectPackageDialog), new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty EmbeddedPackageProperty = DependencyProperty.Register
            ("EmbeddedPackage", typeof(string), typeof(SelectPackageDialog), new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty CAPEPackageProperty = DependencyProperty.Register
            ("CAPEPackage", typeof(string), typeof(SelectPackageDialog), new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register
            ("Status", typeof(string), typeof(SelectPackageDialog), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Null by default; CapeOpen_Click treats a null list as no CAPE-OPEN packages being
        /// available.
        /// </summary>
        public static readonly DependencyProperty CapeOpenPackagesProperty = DependencyProperty.Register
            ("CapeOpenPackages", typeof(List<string>), typeof(SelectPackageDialog), new UIPropertyMetadata(null));

        /// <summary>
        /// Any assignment that changes this value runs SelectedCAPEOPENPackage_Changed, which can
        /// start package initialisation and close the dialog.
        /// </summary>
        public static readonly DependencyProperty SelectedCapeOpenPackageProperty = DependencyProperty.Register
            ("SelectedCapeOpenPackage", typeof(string), typeof(SelectPackageDialog), new UIPropertyMetadata(string.Empty, SelectedCAPEOPENPackage_Changed));

        public SelectPackageDialog()
        {
            this.InitializeComponent();
            // Makes XAML bindings resolve against the dependency properties declared on this
            // window.
            this.DataContext = this;

            // Must be read before UpdateForm, which branches on whether it is null.
            _data = Global.Application.GetActiveWorkbookData(null, false);
            this.UpdateForm();
        }

        /// <summary>
        /// Copies the stored package state into the bound properties. It runs at construction and
        /// again after actions that leave the dialog open.
        /// </summary>
        private void UpdateForm() 
        {
            if(_data == null) 
            {
                MessageBox.Show(Strings.Strings.SelectPackageDialog_NoData);
                // Runs from the constructor before the window is shown, so closing is left to the
                // Loaded event.
                this.Loaded += (sender, args) => this.Close();
                return;
            }

            // Update the UI for the current properties workbook, 
            // setting the *data-binding* properties of the UI
            // that affect the enable/disable state of buttons, etc.
            try 
            {
                _ignoreSelectionChanged = true;
                
                // At most one of the three flags becomes true; with PackageMode Linked, only
                // IsLinked is true. IsCAPEOpen is set last, and its callback clearing the other
                // two matches what was just assigned.
                this.IsEmbedded = _data.PackageMode == PackageLinkMode.Embedded;
                this.IsLinked = _data.PackageMode == PackageLinkMode.Linked;
                this.IsCAPEOpen = _data.PackageMode == PackageLinkMode.CapeOpen;

                // Reloaded on every UpdateForm call and may be null, so the loop below substitutes
                // an empty list.
                this.CapeOpenPackages = Global.Application.GetCAPEOPENPackages();

                if (IsEmbedded)
                {
                    // Only the file name is shown for an embedded package, for example
                    // "C:\work\a.aprbkp" becomes "a.aprbkp".
                    this.EmbeddedPackage = Path.GetFileName(_data.PackageName);
                    this.LinkedPackage = string.Empty;
                    this.SelectedCapeOpenPackage = string.Empty;
                }
                else if (IsCAPEOpen)
                {
                    this.EmbeddedPackage = string.Empty;
                    this.LinkedPackage = string.Empty;
                    if (!string.IsNullOrWhiteSpace(_data.PackageName))
                    {
                        foreach (var p in this.CapeOpenPackages ?? new List<string>())
                        {
                            // Case-insensitive match, so the list's own spelling is selected. If
                            // nothing matches, SelectedCapeOpenPackage keeps its previous value.
                            if (string.Compare(_data.PackageName, p, true) == 0)
                            {
                                this.SelectedCapeOpenPackage = p;
                                break;
                            }
                        }
                    }
                    else // If the package name is blank, assume it is new.
                    {
                        // The name here is null or whitespace, which the changed callback ignores,
                        // so no initialisation starts.
                        this.SelectedCapeOpenPackage = _data.PackageName;
                    }
                }
                else
                {
                    this.EmbeddedPackage = string.Empty;
                    // A linked package shows the full stored name, unlike the embedded branch.
                    this.LinkedPackage = _data.PackageName;
                    this.SelectedCapeOpenPackage = string.Empty;
                }

                this.Status = Strings.Strings.SelectPackageDialog_Ready;
            }
            finally
            {
                // The flag is cleared even if loading the package list throws.
                _ignoreSelectionChanged = false;
            }
        }

        public bool IsEmbedded 
        {
            get { return (bool)GetValue(IsEmbeddedProperty); }
            set { SetValue(IsEmbeddedProperty, value); }
        }
        private static void IsEmbedded_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
        }

        public bool IsLinked 
        {
            get { return (bool)GetValue(IsLinkedProperty); }
            set { SetValue(IsLinkedProperty, value); }
        }
        private static void IsLinked_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {

        }

        public bool IsCAPEOpen
        {
            get { return (bool)GetValue(IsCAPEOpenProperty); }
            set { SetValue(IsCAPEOpenProperty, value); }
        }
        /// <summary>
        /// Makes CAPE-OPEN mode exclusive when switched on. Switching it off does not turn either
        /// other mode back on.
        /// </summary>
        private static void IsCAPEOpen_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var dlg = obj as SelectPackageDialog;
            if (dlg != null && (bool)e.NewValue)
            {
                dlg.IsLinked = false;
                dlg.IsEmbedded = false;
            }
        }


        public string LinkedPackage 
        {
            get { return (string)GetValue(LinkedPackageProperty); }
            set { SetValue(LinkedPackageProperty, value); }
        }

        public string EmbeddedPackage
        {
            get { return (string)GetValue(EmbeddedPackageProperty); }
            set { SetValue(EmbeddedPackageProperty, value); }
        }

        /// <summary>
        /// Not assigned anywhere in this class.
        /// </summary>
        public string CAPEPackage
        {
            get { return (string)GetValue(CAPEPackageProperty); }
            set { SetValue(CAPEPackageProperty, value); }
        }

        /// <summary>
        /// Progress text that handlers set before starting their background work; UpdateForm resets
        /// it to the ready text.
        /// </summary>
        public string Status 
        {
            get { return (string)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        public List<string> CapeOpenPackages {
            get { return (List<string>)GetValue(CapeOpenPackagesProperty); }
            set { SetValue(CapeOpenPackagesProperty, value); }
        }

        public string SelectedCapeOpenPackage {
            get { return (string)GetValue(SelectedCapeOpenPackageProperty); }
            set { SetValue(SelectedCapeOpenPackageProperty, value); }
        }

        /// <summary>
        /// Null or whitespace values are dropped, so clearing the selection never starts an
        /// initialisation.
        /// </summary>
        private static void SelectedCAPEOPENPackage_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var dlg = obj as SelectPackageDialog;
            if (dlg != null && e.NewValue != null && !string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                dlg.SetCapeOpenPackage(e.NewValue.ToString());
            }
        }

        /// <summary>
        /// Stores the chosen CAPE-OPEN package on a worker thread and closes the dialog at once.
        /// When the data already held a CAPE-OPEN package, it warns that the package changed once
        /// the work completes.
        /// </summary>
        private void SetCapeOpenPackage(string package)
        {
            if (_ignoreSelectionChanged)
            {
                return;
            }

            // Captured before the worker changes _data, so it shows whether a CAPE-OPEN package is
            // being replaced rather than chosen for the first time.
            var hasExistingPackage = _data != null && !string.IsNullOrWhiteSpace(_data.PackageName) 
                && _data.PackageMode == PackageLinkMode.CapeOpen;

            Status = Strings.Strings.SelectPackageDialog_InitCAPEOPEN;
            var initWorker = new BackgroundWorker();
            // DoWork runs on a thread-pool thread, while the completion handler below returns to
            // the UI thread that started the worker.
            initWorker.DoWork += (obj, args) =>
            {
                _data.SetCapeOpenPackage(package);
            };
            initWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                if (hasExistingPackage)
                {
                    this.ShowPackageChangedMessage();
                }
            };
            initWorker.RunWorkerAsync();
            // The wait cursor is set after the worker starts, and the completion handler restores
            // it even though the window has already closed.
            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            this.Close();
        }

        /// <summary>
        /// Reloads the current package in the background and closes the dialog; with no package
        /// name, it warns and does nothing.
        /// </summary>
        private void RefreshLink_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_data.PackageName))
            {
                MessageBox.Show(Strings.Strings.SelectPackageDialog_FirstSelect, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
                return;
            }
            Status = Strings.Strings.SelectPackageDialog_Refreshing;

            var refreshWorker = new BackgroundWorker();
            refreshWorker.DoWork += (obj, args) =>
            {
                // Refresh the package data
                var path = _data.PackageName;
                // The path is saved first, then the package is cleared and set again with the same
                // path, so the data goes through a full clear-and-set cycle.
                _data.SetPackage("");
                _data.SetPackage(path);
            };
            refreshWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
            };
            refreshWorker.RunWorkerAsync();
            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            this.Close();
        }

        /// <summary>
        /// Switches the workbook to linked mode. An embedded package is first exported to a
        /// user-directory file, and that file is then linked.
        /// </summary>
        private void Link_Click(object sender, RoutedEventArgs e)
        {
            // If we are currently embedded, save off that stuff.
            var tempPackageFile = string.Empty;
            if (!string.IsNullOrWhiteSpace(_data.PackageName) && _data.PackageMode == PackageLinkMode.Embedded)
            {
                // An empty result stops the switch and re-syncs the form with the unchanged data.
                tempPackageFile = _data.ExportToUserDirectory();
                if (string.IsNullOrWhiteSpace(tempPackageFile))
                {
                    this.UpdateForm();
                    return;
                }
            }
            
            // The bound flags change before the work starts, so the dialog shows linked mode
            // straight away.
            IsLinked = true;
            IsEmbedded = false;
            IsCAPEOpen = false;
            this.EmbeddedPackage = "";
            this.LinkedPackage = "";
            Status = Strings.Strings.SelectPackageDialog_Linking;

            var initWorker = new BackgroundWorker();
            initWorker.DoWork += (obj, args) =>
            {
                // When the package was not embedded, tempPackageFile is still empty and that empty
                // name is passed to LinkPackage.
                _data.LinkPackage(tempPackageFile);
            };
            initWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                // The completion handler re-reads the data so the still-open dialog shows the
                // linked result.
                this.UpdateForm();
            };

            // Evaluated on the UI thread before RunWorkerAsync, so the worker has not changed
            // _data yet. Only a switch away from an existing embedded package closes the window.
            var isChange = _data != null && !string.IsNullOrWhiteSpace(_data.PackageName) && _data.PackageMode == PackageLinkMode.Embedded;
            initWorker.RunWorkerAsync();
            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            if (isChange)
            {
                this.Close();
            }
        }

        /// <summary>
        /// With no package list, shows an error and turns the CAPE-OPEN flag back off. Otherwise it
        /// may clear the current package and leave the user to pick from the list.
        /// </summary>
        private void CapeOpen_Click(object sender, RoutedEventArgs e)
        {
            if (this.CapeOpenPackages == null)
            {
                MessageBox.Show(Strings.Strings.SelectPackageDialog_NoCAPE, Strings.Strings.SelectPackageDialog_Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                IsCAPEOpen = false;
            }
            else
            {
                var promptForUnlink = false;
                // An existing package needs a Yes before it is dropped; with no package, the
                // switch goes ahead directly.
                if (!string.IsNullOrWhiteSpace(_data.PackageName))
                {
                    if (MessageBox.Show(Strings.Strings.SelectPackageDialog_SwitchCAPE,
                                        Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                    {
                        promptForUnlink = true;
                    }
                }
                else
                {
                    promptForUnlink = true;
                }

                if (promptForUnlink)
                {
                    // The combo box is cleared and the package reset on the UI thread, unlike the
                    // other handlers, which use a worker.
                    cmboCAPE.SelectedIndex = -1;
                    _data.SetCapeOpenPackage("");
                }
            }

            // Always re-syncs from _data, so answering No puts the flags back to the stored mode.
            this.UpdateForm();
        }

        /// <summary>
        /// Embeds the current package in the background. Only when an existing linked package is
        /// converted does it show the embedding status and close the window; otherwise the dialog
        /// stays open.
        /// </summary>
        private void Embed_Click(object sender, RoutedEventArgs e)
        {
            IsLinked = false;
            IsEmbedded = true;
            IsCAPEOpen = false;
            this.LinkedPackage = "";
            this.EmbeddedPackage = "";
            var isChange = _data != null && !string.IsNullOrWhiteSpace(_data.PackageName) &&
                           _data.PackageMode == PackageLinkMode.Linked;
            if (isChange)
            {
                Status = Strings.Strings.SelectPackageDialog_Embedding;
            }

            var initWorker = new BackgroundWorker();
            initWorker.DoWork += (obj, args) =>
            {
                _data.EmbedCurrentPackage();
            };
            initWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
            };
            initWorker.RunWorkerAsync();
            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            if (isChange)
            {
                this.Close();
            }
        }

        /// <summary>
        /// After a Yes to replace an existing package, or right away when there is none, it
        /// launches package creation. Unlike most handlers, it closes the window in the completion
        /// handler, after the launch call returns.
        /// </summary>
        private void CreateNewLinked_Click(object sender, RoutedEventArgs e)
        {
            var showDlg = true;

            if (!string.IsNullOrWhiteSpace(_data.PackageName))
            {
                if (MessageBox.Show(Strings.Strings.SelectPackageDialog_CreateNew, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.YesNo,
                                    MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    showDlg = false;
                }
            }

            if (showDlg)
            {
                Status = Strings.Strings.SelectPackageDialog_Launching;
                var initWorker = new BackgroundWorker();
                initWorker.DoWork += (obj, args) =>
                {
                    _data.LaunchPackage();
                };
                initWorker.RunWorkerCompleted += (obj, args) =>
                {
                    Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                    this.Close();
                };
                initWorker.RunWorkerAsync();

                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            }
        }
        /// <summary>
        /// Shared by the linked and embedded Edit buttons. It requires a package name, runs the
        /// edit on a worker and closes the dialog when it finishes.
        /// </summary>
        private void EditPackage()
        {
            if (string.IsNullOrWhiteSpace(_data.PackageName))
            {
                MessageBox.Show(Strings.Strings.SelectPackageDialog_FirstSelect, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return;
            }
            Status = Strings.Strings.SelectPackageDialog_Launching;

            var initWorker = new BackgroundWorker();
            initWorker.DoWork += (obj, args) =>
            {
                _data.EditCurentPackage();
            };
            initWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                this.Close();
            };
            initWorker.RunWorkerAsync();

            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
        }

        private void EditLinked_Click(object sender, RoutedEventArgs e)
        {
            this.EditPackage();
        }

        /// <summary>
        /// Asks for a backup file and links it. hasExistingPackage is taken before the prompt, so
        /// the warning appears only when a linked package was replaced.
        /// </summary>
        private void ChangeLinked_Click(object sender, RoutedEventArgs e)
        {
            var hasExistingPackage = _data != null && !string.IsNullOrWhiteSpace(_data.PackageName) 
                && _data.PackageMode == PackageLinkMode.Linked;

            var newFile = this.PromptForNewFile();
            // An empty result means the prompt was cancelled or the chosen file failed validation;
            // nothing changes and the dialog stays open.
            if (string.IsNullOrWhiteSpace(newFile))
            {
                return;
            }

            Status = Strings.Strings.SelectPackageDialog_Initializing;
            var initWorker = new BackgroundWorker();
            initWorker.DoWork += (obj, args) =>
            {
                _data.LinkPackage(newFile);
            };
            initWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                if (hasExistingPackage)
                {
                    this.ShowPackageChangedMessage();
                }
            };
            initWorker.RunWorkerAsync();
            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            this.Close();

        }

        /// <summary>
        /// Returns the chosen file's path only if the file exists and is not empty; otherwise it
        /// returns an empty string. The start folder is the active workbook's folder, or a per-user
        /// registry value if the workbook has no path yet.
        /// </summary>
        private string PromptForNewFile()
        {
            var filePath = string.Empty;
            var path = Global.Application.UnderlyingObject.ActiveWorkbook.Path;
            if (string.IsNullOrWhiteSpace(path))
            {
                // Default directory to where the app is
                var key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default);
                if (key != null)
                {
                    var subkey = key.OpenSubKey("Software\\BelneLia\\CalvoVan\\38.0\\mmgini", false);
                    if (subkey != null)
                    {
                        var dll = subkey.GetValue("startupdir");
                        if (dll != null)
                        {
                            path = dll.ToString();
                        }
                    }
                }
            }

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.InitialDirectory = path;
            dlg.Multiselect = false;
            dlg.Filter = "CalvoVan Backup Files | *.aprbkp;";
            dlg.FilterIndex = 3;
            dlg.Title = Strings.Strings.SelectPackageDialog_Title;

            var dlgResult = dlg.ShowDialog();
            if (dlgResult == true)
            {
                var fileName = dlg.FileName;
                var fileInfo = new FileInfo(fileName);
                // A missing file and a zero-length file each show an error and leave filePath
                // empty.
                if (!fileInfo.Exists)
                {
                    MessageBox.Show(Strings.Strings.SelectPackageDialog_FileNotExist, Strings.Strings.SelectPackageDialog_Error, MessageBoxButton.OK,
                                                            MessageBoxImage.Hand);
                }
                else if (fileInfo.Length == 0)
                {
                    MessageBox.Show(Strings.Strings.SelectPackageDialog_FileNoContents, Strings.Strings.SelectPackageDialog_Error, MessageBoxButton.OK,
                                                            MessageBoxImage.Hand);
                }
                else
                {
                    filePath = fileName;
                }

            }
            return filePath;
        }

        /// <summary>
        /// Same flow as CreateNewLinked_Click: it confirms replacing an existing package, launches
        /// creation and closes when the launch finishes.
        /// </summary>
        private void CreateEmbedded_Click(object sender, RoutedEventArgs e)
        {
            var showDlg = true;

            if (!string.IsNullOrWhiteSpace(_data.PackageName))
            {
                if (MessageBox.Show(Strings.Strings.SelectPackageDialog_CreateNew, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.YesNo,
                                    MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    showDlg = false;
                }
            }

            if (showDlg)
            {
                Status = Strings.Strings.SelectPackageDialog_Launching;
                var initWorker = new BackgroundWorker();
                initWorker.DoWork += (obj, args) =>
                {
                    _data.LaunchPackage();
                };
                initWorker.RunWorkerCompleted += (obj, args) =>
                {
                    Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                    this.Close();
                };
                initWorker.RunWorkerAsync();

                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            }
        }
        private void EditEmbedded_Click(object sender, RoutedEventArgs e)
        {
            this.EditPackage();
        }

        /// <summary>
        /// Like ChangeLinked_Click, but embeds the chosen file. It warns after completion only if
        /// an embedded package was replaced.
        /// </summary>
        private void ChangeEmbedded_Click(object sender, RoutedEventArgs e)
        {
            var hasExistingPackage = _data != null && !string.IsNullOrWhiteSpace(_data.PackageName) 
                && _data.PackageMode == PackageLinkMode.Embedded;

            var newFile = this.PromptForNewFile();
            if (string.IsNullOrWhiteSpace(newFile))
            {
                return;
            }

            Status = Strings.Strings.SelectPackageDialog_Initializing;
            var initWorker = new BackgroundWorker();
            initWorker.DoWork += (obj, args) =>
            {
                _data.EmbedPackage(newFile);
            };
            initWorker.RunWorkerCompleted += (obj, args) =>
            {
                Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlDefault;
                if (hasExistingPackage)
                {
                    this.ShowPackageChangedMessage();
                }
            };
            initWorker.RunWorkerAsync();
            Global.Application.UnderlyingObject.Cursor = XL.XlMousePointer.xlWait;
            this.Close();
        }
        /// <summary>
        /// Opens the embedded-files manager modally on the same data object; it requires a package
        /// to be set first.
        /// </summary>
        private void ManageFiles_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_data.PackageName))
            {
                MessageBox.Show(Strings.Strings.SelectPackageDialog_FirstSelect, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
                return;
            }
            var manageFilesDlg = new ManageEmbeddedFiles(_data);
            manageFilesDlg.ShowDialog();
        }

        /// <summary>
        /// Clears the package and closes only after a Yes for an existing package. With no data, no
        /// package name or a No answer, it just re-syncs the form.
        /// </summary>
        private void ClearLink_Click(object sender, RoutedEventArgs e)
        {
            var showDlg = true;
            if (_data != null && !string.IsNullOrWhiteSpace(_data.PackageName) &&
                MessageBox.Show(Strings.Strings.SelectPackageDialog_LinkToBeRemoved, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.YesNo,
                                MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                _data.ClearPackage();
                this.Close();
                showDlg = false;
            }

            if (showDlg)
            {
                this.UpdateForm();
            }
        }

        /// <summary>
        /// Asks for confirmation without first checking for a package name, then clears the package
        /// and closes.
        /// </summary>
        private void DeleteEmbeddedCase_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show(Strings.Strings.SelectPackageDialog_EmbedToBeRemoved, Strings.Strings.SelectPackageDialog_Warning, MessageBoxButton.YesNo,
                                MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                _data.ClearPackage();
                this.Close();
            }
        }

        private void ShowPackageChangedMessage()
        {
            var message = Strings.Strings.SelectPackageDialog_PackageChanged;
            var caption = Strings.Strings.SelectPackageDialog_Warning;
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            Global.Application.COMAddin.ShowHelp("40277");
        }

        /// <summary>
        /// Escape closes the dialog without changing the data.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.Close();
        }
    }
}
