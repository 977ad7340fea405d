/*
 * Backs a preferences panel: it loads and saves preference files through the host window's case
 * object, checks values typed into the preference grids before handing them to the view model,
 * builds the orifice settings view when its tab first loads, and turns the selected tab into a
 * help topic. Callers build it through the container and then call Initialize, which resolves the
 * view model and binds it as the data context. Every grid handler writes through that view model,
 * so Initialize must run before any edit is committed. MyWindow must be set to a
 * PreferenceManagerWindow before Load or Save, since both cast it to reach the case. After a file
 * load the view model is told first, and the orifice view is refreshed second if it has been
 * built. Help requests and orifice size changes leave the control as events on the container's
 * event aggregator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.VisualBasic;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using EvtMessageBox = System.Windows.MessageBox;
using FrmResource = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary {

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class PreferencesManager : BaseUserControl
    {

        #region Variables

        /// <summary>
        /// View model resolved and bound in Initialize; it is null until then, and the grid
        /// handlers rely on it.
        /// </summary>
        private PreferencesManagerViewModel mVM;
        /// <summary>
        /// Set once the orifice view has been built, so later Loaded events on that tab do not
        /// build it again.
        /// </summary>
        private bool mOrificeTabLoaded;
        /// <summary>
        /// Orifice settings view hosted in the orifice tab; stays null until that tab first loads,
        /// and RefreshOrificePage skips it while null.
        /// </summary>
        private OrificeSizeSettingsView morificeForm;

        private Window _myWindow;
        /// <summary>
        /// Host window of this control. Load and Save cast it to PreferenceManagerWindow to reach
        /// the case being edited, and Close shuts it.
        /// </summary>
        public Window MyWindow
        {
            get { return _myWindow; }
            set { _myWindow = value; }
        }

        #endregion


        #region Constructor & Initializers
        /// <summary>
        /// Only passes the container to the base class and builds the XAML; the view model is not
        /// created here, so Initialize must follow before the control is used.
        /// </summary>
        public PreferencesManager(IUnityContainer unityContainer) : base(unityContainer)
        {      
            this.mOrificeTabLoaded = false;
            this.morificeForm = null;

            InitializeComponent();
        }
        /// <summary>
        /// Resolves a view model from the container, initialises it with the inherited m_PSVCase
        /// and null for the other two arguments, and makes it the data context so the XAML bindings
        /// and the grid handlers use the same instance.
        /// </summary>
        public void Initialize()
        {
            mVM = uContainer.Resolve<PreferencesManagerViewModel>();
            mVM.Initialize(null, m_PSVCase, null);
            this.DataContext = mVM;

            // Sets the lowest value each of psvEB1 to psvEB5 takes; psvEB1 stays at zero or above,
            // while the others reach below zero to the limits given.
            psvEB1.ValueLowLimit = 0;
            psvEB2.ValueLowLimit = -1013.529;
            psvEB3.ValueLowLimit = -14.7;
            psvEB4.ValueLowLimit = -14.7;
            psvEB5.ValueLowLimit = -14.7;          

        }
        #endregion


        #region UI events


        /// <summary>
        /// Picks one .SPRF file, imports it into the host case, then reports any sections the
        /// import listed as not loaded. Import failures are caught and shown, yet the view model
        /// and orifice page are still refreshed afterwards, so whenever a chosen file exists the
        /// screen reflects whatever state the case was left in.
        /// </summary>
        private void btnLoad_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            dlgOpenFile.Title = FormResource.title_LoadPreference;
            dlgOpenFile.Filter = "Safety Environment Preference Files (*.SPRF)|*.SPRF";
            dlgOpenFile.FilterIndex = 1;
            // Single selection, because only FileName is read below.
            dlgOpenFile.Multiselect = false;

            // Both dialogs start in the BelneLia folder under the roaming application data folder
            // when it exists. Otherwise the dialog restores the directory it was opened from.
            string initialDir = System.IO.Path.Combine(
                System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.ApplicationData), "BelneLia");
            if (System.IO.Directory.Exists(initialDir))
            {
                dlgOpenFile.InitialDirectory = initialDir;
            }
            else
            {
                dlgOpenFile.RestoreDirectory = true;
            }

            if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A name that does not point to a file at this moment is reported instead of
                // imported.
                if (System.IO.File.Exists(dlgOpenFile.FileName))
                {
                    // Values the import fills in through ref; the two lists are read in pairs
                    // after the import.
                    string latestVerSectNameLoaded = string.Empty;
                    IEnumerable<string> sectionsNotLoaded = null;
                    IEnumerable<string> sectionsVersionNum = null;

                    // If the import throws before setting the lists they stay null, and the report
                    // further down is skipped.
                    try
                    {
                        ((PreferenceManagerWindow)this.MyWindow).PSVCase.ImportDefaultsFromFile(dlgOpenFile.FileName,
                            ref latestVerSectNameLoaded, ref sectionsNotLoaded, ref sectionsVersionNum);
                    }
                    catch (BelneLia.EquipmentAnalysis.Models.ImportExportException ex)
                    {
                        // The error classification picks the message template; each template gets
                        // the file name and the reference the exception carries.
                        switch (ex.ErrorType)
                        {
                            case BelneLia.EquipmentAnalysis.Models.ImportExportException.ErrorClassification.CannotLoadGroup:
                                this.ShowErrorMessages(String.Format(FormResource.PrefsMissingSectionGrp, ex.Filename, ex.Reference));
                                break;
                            case BelneLia.EquipmentAnalysis.Models.ImportExportException.ErrorClassification.CannotLoadSection:
                                this.ShowErrorMessages(String.Format(FormResource.PrefsMissingSection, ex.Filename, ex.Reference));
                                break;
                            default:
                                this.ShowErrorMessages(String.Format(FormResource.PrefsUnexpectedError, ex.Filename, ex.Reference));
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other failure shows only its message text.
                        this.ShowErrorMessages(ex.Message);
                    }

                    // Runs even when the import threw, since both catch blocks fall through to
                    // here.
                    mVM.OnPrfFileLoaded();
                    // morificeForm is only set in TabOrificeManager_Loaded, so this step does
                    // nothing until the orifice tab has been loaded once.
                    this.RefreshOrificePage();    

                    // The report needs both lists; if either is null nothing is shown, even when
                    // the other has entries.
                    if (sectionsNotLoaded != null && sectionsVersionNum != null &&
                        (sectionsNotLoaded.Any() || sectionsVersionNum.Any()))
                    {
                        StringBuilder sb = new StringBuilder();
                        IEnumerator<string> sectionIt = sectionsNotLoaded.GetEnumerator();
                        IEnumerator<string> versionIt = sectionsVersionNum.GetEnumerator();
                        // Walks both lists in step and stops at the end of the shorter one: three
                        // sections with two version numbers give two lines.
                        while (sectionIt.MoveNext() && versionIt.MoveNext()) {
                            sb.AppendLine(String.Format(FormResource.PrefsSectionMessagePair,
                                sectionIt.Current, versionIt.Current));
                        }
                        // One message names the file and lists every pair; if only one list has
                        // entries, the pair text is empty.
                        this.ShowErrorMessages(String.Format(FormResource.PrefsNewerFile, dlgOpenFile.FileName, sb.ToString()));
                    }
                }
                else
                {
                    this.ShowErrorMessages(".SPRF File doesn't exist");
                }

            }
        }

        /// <summary>
        /// Writes the host case's defaults to the .SPRF file the user names.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            dlgSaveFile.Title = FormResource.title_SavePreference;
            dlgSaveFile.Filter = "Safety Environment Preference Files (*.SPRF)|*.SPRF";
            dlgSaveFile.FilterIndex = 1;
            // CheckFileExists is off so a new file name can be typed.
            dlgSaveFile.CheckFileExists = false;

            string initialDir = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "BelneLia");
            if (System.IO.Directory.Exists(initialDir))
            {
                dlgSaveFile.InitialDirectory = initialDir;
            }
            else
            {
                dlgSaveFile.RestoreDirectory = true;
            }

            if (dlgSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = dlgSaveFile.FileName;
                ((PreferenceManagerWindow)this.MyWindow).PSVCase.ExportDefaultsToFile(filename);

            }
        }

        /// <summary>
        /// MyWindow must be set, since the close goes straight to it.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.MyWindow.Close();
        }

        /// <summary>
        /// Shared error path: shows the text with the PSVSizing caption, an OK button and the Hand
        /// icon.
        /// </summary>
        private void ShowErrorMessages(string msg)
        {
            EvtMessageBox.Show(msg, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        #endregion


        #region DataGrid EditMode
        /// <summary>
        /// For Default tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grd_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            // Read-only editors are skipped, so nothing is checked or written for them.
            if (!e.Editor.IsReadOnly)
            {
                bool bChanged = false;
                // The row's data item is cast directly, so this handler expects DefaultValuePair
                // rows.
                DefaultValuePair item = (DefaultValuePair)e.Cell.Record.DataItem;
                // Starts as NaN and then holds the parsed value, which is what reaches the view
                // model.
                double v = double.NaN;
                if (e.Editor.Value != null && item != null)
                {
                    Object orgValue = e.Editor.OriginalValue;
                    // Text that does not parse leaves bChanged false and the editor value
                    // untouched, so nothing is passed on.
                    if (Double.TryParse(e.Editor.Value.ToString(), out v))
                    {
                        // Accepts 0 to 100 after rounding to eight places, so 100.000000004 passes
                        // while 100.00000002 is refused; the unrounded v is still what gets sent
                        // on.
                        if (Math.Round(v, 8) <= 100.0 && Math.Round(v, 8) >= 0.0)
                        {
                            bChanged = true;
                        }
                        else if (!Double.IsNaN(v))
                        {
                            // Out of range, infinities included: warn and put the original value
                            // back so the cell keeps it.
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                        else if (Double.IsNaN(v))
                        {
                            // NaN, parsed from the text NaN, fails both range tests and lands
                            // here, and is accepted as a value.
                            bChanged = true;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(e.Editor.Text))
                            {
                               MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                    }
                }
                if (bChanged)
                {
                    // The tab index tells the view model which tab's list the item belongs to.
                    mVM.UpdateGridItemValue(item, v, (int)PreferencesManagerViewModel.PreferencesTab.DefaultTab);
                }
            }
        }
        /// <summary>
        /// Refreshes the orifice view after a file load; does nothing before that view exists.
        /// </summary>
        private void RefreshOrificePage()
        {
            if (this.morificeForm != null)
                this.morificeForm.RefreshForm();
        }
        /// <summary>
        /// Loaded can fire each time the tab is shown, and the flag limits the build to the first
        /// time.
        /// </summary>
        private void TabOrificeManager_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this.mOrificeTabLoaded)
            {
                // Clears whatever the grid held so the resolved view is its only child.
                this.orificeGrid.Children.Clear();

                this.morificeForm = uContainer.Resolve<OrificeSizeSettingsView>();
                // Initialised before it joins the visual tree.
                this.morificeForm.Initialize();

                this.orificeGrid.Children.Add(this.morificeForm);
                this.mOrificeTabLoaded = true;
            }
        }

        /// <summary>
        /// Same checks as the default grid, but for PipingProperty rows and with an upper limit of
        /// 1e+36.
        /// </summary>
        private void grdPiping_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                bool bChanged = false;
                PipingProperty item = (PipingProperty)e.Cell.Record.DataItem;
                double v = double.NaN;
                if (e.Editor.Value != null && item != null)
                {
                    Object orgValue = e.Editor.OriginalValue;
                    if (Double.TryParse(e.Editor.Value.ToString(), out v))
                    {
                        // Rounded range 0 to 1e+36, so 5e+35 is kept and -1 is refused.
                        if (Math.Round(v, 8) <= 1e+36 && Math.Round(v, 8) >= 0.0)
                        {
                            bChanged = true;
                        }
                        else if (!Double.IsNaN(v))
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                        else if (Double.IsNaN(v))
                        {
                            bChanged = true;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(e.Editor.Text))
                            {
                               MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                    }
                }
                if (bChanged)
                {
                    // The cell's field Tag names the property to update, so every editable piping
                    // column needs a Tag set.
                    mVM.UpdatePipeGridItemValue(item, v, e.Cell.Field.Tag.ToString());
                }

            }
        }
        /// <summary>
        /// Same checks as the default grid, 0 to 100, recorded against the Vap tab.
        /// </summary>
        private void grdVap_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                bool bChanged = false;
                DefaultValuePair item = (DefaultValuePair)e.Cell.Record.DataItem;
                double v = double.NaN;
                if (e.Editor.Value != null && item != null)
                {
                    Object orgValue = e.Editor.OriginalValue;
                    if (Double.TryParse(e.Editor.Value.ToString(), out v))
                    {
                        if (Math.Round(v, 8) <= 100.0 && Math.Round(v, 8) >= 0.0)
                        {
                            bChanged = true;
                        }
                        else if (!Double.IsNaN(v))
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                        else if (Double.IsNaN(v))
                        {
                            bChanged = true;
                        }
                        else
                        {
                           if (!string.IsNullOrEmpty(e.Editor.Text))
                            {
                              MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                    }
                }
                if (bChanged)
                {
                    mVM.UpdateGridItemValue(item, v, (int)PreferencesManagerViewModel.PreferencesTab.VapTab);
                }

            }
        }
        /// <summary>
        /// Default-value rows with an upper limit of 1e+36 instead of 100, recorded against the
        /// Coeff tab.
        /// </summary>
        private void grdCoeff_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {

            if (!e.Editor.IsReadOnly)
            {
                bool bChanged = false;
                DefaultValuePair item = (DefaultValuePair)e.Cell.Record.DataItem;
                double v = double.NaN;
                if (e.Editor.Value != null && item != null)
                {
                    Object orgValue = e.Editor.OriginalValue;
                    if (Double.TryParse(e.Editor.Value.ToString(), out v))
                    {
                        if (Math.Round(v, 8) <= 1e+36 && Math.Round(v, 8) >= 0.0)
                        {
                            bChanged = true;
                        }
                        else if (!Double.IsNaN(v))
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                        else if (Double.IsNaN(v))
                        {
                            bChanged = true;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(e.Editor.Text))
                            {
                               MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                    }
                }
                if (bChanged)
                {
                    mVM.UpdateGridItemValue(item, v, (int)PreferencesManagerViewModel.PreferencesTab.CoeffTab);
                }

            }
        }
        /// <summary>
        /// Default-value rows limited to 0 to 100, recorded against the MABP tab.
        /// </summary>
        private void grdMABP_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                bool bChanged = false;
                DefaultValuePair item = (DefaultValuePair)e.Cell.Record.DataItem;
                double v = double.NaN;
                if (e.Editor.Value != null && item != null)
                {
                    Object orgValue = e.Editor.OriginalValue;
                    if (Double.TryParse(e.Editor.Value.ToString(), out v))
                    {
                        if (Math.Round(v, 8) <= 100.0 && Math.Round(v, 8) >= 0.0)
                        {
                            bChanged = true;
                        }
                        else if (!Double.IsNaN(v))
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                        else if (Double.IsNaN(v))
                        {
                            bChanged = true;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(e.Editor.Text))
                            {
                               MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            e.Editor.Value = orgValue;
                            bChanged = false;
                        }
                    }
                }
                if (bChanged)
                {
                    mVM.UpdateGridItemValue(item, v, (int)PreferencesManagerViewModel.PreferencesTab.MABPTab);
                }

            }
        }
        #endregion


        #region Help Manager
        /// <summary>
        /// Gives the base class the tab control it lays out.
        /// </summary>
        protected override Infragistics.Windows.Controls.XamTabControl LayoutTabControl { get { return this.tabControl; } }

        /// <summary>
        /// Maps the selected tab to a help topic; an index outside the listed tabs falls back to
        /// the base class value. The casts treat each enum value as the index of its tab.
        /// </summary>
        public override int HelpId
        {
            get
            {
                switch (tabControl.SelectedIndex)
                {
                    case (int)PreferencesManagerViewModel.PreferencesTab.DefaultTab:
                        return 9842;
                    case (int)PreferencesManagerViewModel.PreferencesTab.VapTab:
                        return 9843;
                    case (int)PreferencesManagerViewModel.PreferencesTab.CoeffTab:
                        return 9844;
                    case (int)PreferencesManagerViewModel.PreferencesTab.MABPTab:
                        return 9845;
                    case (int)PreferencesManagerViewModel.PreferencesTab.OrificeTab:
                        return 9846;
                    case (int)PreferencesManagerViewModel.PreferencesTab.PipingTab:
                        return 9806;
                    default:
                        return base.HelpId;
                }               
            }
        }

        /// <summary>
        /// Answers the help command by publishing a topic through the event aggregator. The topic
        /// per tab repeats the one in HelpId, so a change to one needs the same change in the
        /// other.
        /// </summary>
        protected override void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {

            // Create the instance of the class that holds what is required
            // to make the request.
            PSVHelpEventArgs helpRequest = new PSVHelpEventArgs();
            // Topic kept when the sender is null or its selected tab matches none of the cases
            // below.
            helpRequest.TopicID = 9838;        

            // The sender is what we send it in, So just invert the process.
            var helpSender = (PreferencesManager)sender;
            // A null sender skips the tab lookup and keeps the fallback topic.
            if (helpSender != null)
            {
                switch (helpSender.tabControl.SelectedIndex)
                {
                    case (int)PreferencesManagerViewModel.PreferencesTab.DefaultTab:
                        helpRequest.TopicID = 9842;       
                        break;
                    case (int)PreferencesManagerViewModel.PreferencesTab.VapTab:
                        helpRequest.TopicID = 9843; 
                        break;
                    case (int)PreferencesManagerViewModel.PreferencesTab.CoeffTab:
                        helpRequest.TopicID = 9844; 
                        break;
                    case (int)PreferencesManagerViewModel.PreferencesTab.MABPTab:
                        helpRequest.TopicID = 9845;
                        break;
                    case (int)PreferencesManagerViewModel.PreferencesTab.OrificeTab:
                        helpRequest.TopicID = 9846;            
                        break;
                    case (int)PreferencesManagerViewModel.PreferencesTab.PipingTab:
                        helpRequest.TopicID = 9806;
                        break;
                    default:
                        break;
                }
            }

            // Publish!
            var eventAggregator = uContainer.Resolve<IEventAggregator>();
            // Subscribers elsewhere receive the request; this control does not show help itself.
            eventAggregator.GetEvent<PSVShowHelpEvent>().Publish(helpRequest);
            // Trapped the event, Let the rest of the system know it doesn't need to 
            // respond to it.
            e.Handled = true;
        }

        #endregion


        #region Orifice Notification

        /// <summary>
        /// Notify other view that orifice size has changed
        /// </summary>
        internal void NotifyOrificeSizesChanged()
        {
            // Any view subscribed to UpdateOrificeSizesEvent is notified; the payload is an empty
            // EventArgs and carries no sizes.
            var eventAggregator = uContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<UpdateOrificeSizesEvent>().Publish(new EventArgs());
        }



        #endregion



    }
}
