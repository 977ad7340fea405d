/*
 * Edits a collection of templates held in a TemplatesConfigurationViewModel, saves it, and passes
 * the control's button and help events on to its host. Assigning Source loads the view model and
 * makes it the DataContext. A handler on the list's CollectionChanged event re-raises each
 * template's Launch event from this control. Editing an item opens a modeless rename dialog, and
 * m_TemplateInEdition blocks a second edit until OK or Cancel clears it. OK and Apply save the
 * templates and refresh the ribbon control named by DynamicMenuName before raising their own
 * events.
 */
using BelneLia.PME.ExcelAddin.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlTemplatesConfiguration.xaml
    /// </summary>
    public partial class ctlTemplatesConfiguration : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Dependency Properties 
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(string), typeof(ctlTemplatesConfiguration),
                                        new FrameworkPropertyMetadata(string.Empty,
                                                                      new PropertyChangedCallback(OnSourcePropertyChanged)));

        /// <summary>
        /// Events
        /// </summary>
        public event EventHandler OnOK;
        public event EventHandler OnCancel;
        public event EventHandler OnApply;
        public event TemplateLaunchEventHandler Launch;
        public event EventHandler OnHelp;
        public event EventHandler OnEditTemplateHelp;

        /// <summary>
        /// Data members
        /// </summary>
        private TemplatesConfigurationViewModel m_Value = new TemplatesConfigurationViewModel();
        // This is a slight trick to edit the templates as must be able to launch the instance from the collection
        private TemplateViewModel m_TemplateInEdition = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ctlTemplatesConfiguration()
        {
            InitializeComponent();

            // Launch handlers are attached and detached per template as the list changes, so a
            // template's Launch reaches this control's Launch event while that template is in the
            // list.
            m_Value.TemplatesList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(m_Templates_CollectionChanged);
            // itemsCollection's OnEdit is the only path into the rename dialog below.
            this.itemsCollection.OnEdit += new CollectionItemHandler(itemsCollection_OnEdit);
        }

        /// <summary>
        /// Returns the view model's own list, the same instance whose CollectionChanged is handled
        /// here.
        /// </summary>
        public ObservableCollection<CollectionItem> TemplatesList
        {
            get
            {
                return m_Value.TemplatesList;
            }
        }

        #region Dependency Properties

        /// <summary>
        /// Source Dependency Property
        /// </summary>
        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set
            {
                try
                {
                    // Assigning the current value again does not reload the view model or raise
                    // PropertyChanged.
                    if (value != Source)
                    {
                        // The view model gets the new source before it becomes the DataContext, so
                        // bindings read it after it holds the new value.
                        m_Value.Source = value;
                        DataContext = m_Value;

                        SetValue(SourceProperty, value);
                        PropertyChangedExtensions.Raise(PropertyChanged, () => Source);
                    }
                }
                catch (Exception ex)
                {
                    // The new exception keeps only the inner message text, prefixed with the
                    // member name, and not the inner exception object.
                    throw new Exception("ctlTemplatesConfiguration::Source: Error setting the Source. " + ex.Message);
                }
            }
        }

        /// <summary>
        /// This callback is empty. A value set through SetValue, for example by a binding, does not
        /// pass through the Source setter, so the view model is loaded only when Source is assigned
        /// through the CLR property.
        /// </summary>
        private static void OnSourcePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {}

        /// <summary>
        /// Properties
        /// </summary>
        public string DynamicMenuName { get; set; }
        #endregion

        public void SaveTemplatesAndInvalidateMenu()
        {
            try
            {
                // With no menu name, nothing is saved at all, not just the ribbon refresh.
                if (string.IsNullOrEmpty(DynamicMenuName))
                    return;
                // A false result is turned into an exception so that the catch below reports it
                // through Utils.DisplayErrorMessage instead of passing it to the button handlers.
                if (!m_Value.Save())
                    throw new Exception("Error saving the collection of templates");

                // Invalidating the named ribbon control makes Office query its callbacks again, so
                // the dynamic menu can show the saved templates.
                Globals.ThisAddIn.FluentRibbonTab.ribbon.InvalidateControl(DynamicMenuName);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("ctlTemplatesConfiguration::SaveTemplatesAndInvalidateMenu: Error processing collection of templates. " + ex.Message);
            }
        }

        /// <summary>
        /// INotifyPropertyChanged Event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void m_Templates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Each new item is cast to TemplateViewModel, so adding any other CollectionItem
                // type throws InvalidCastException here.
                foreach (TemplateViewModel item in e.NewItems)
                {
                    item.Launch += new TemplateLaunchEventHandler(template_Launch);
                }
            }
            if (e.OldItems != null)
            {
                foreach (TemplateViewModel item in e.OldItems)
                {
                    // A newly created delegate removes the one added above, because delegates
                    // compare equal by target and method.
                    item.Launch -= new TemplateLaunchEventHandler(template_Launch);
                }
            }
        }

        void template_Launch(object sender, TemplateLaunchEventArgs e)
        {
            if (Launch != null)
            {
                // The template's event args pass through unchanged, but the sender becomes this
                // control.
                Launch(this, e);
            }
        }

        void itemsCollection_OnEdit(object sender, CollectionItemEventArgs e)
        {
            // Work-around to prevent another Edit session to be opened
            if (m_TemplateInEdition != null)
                return;

            // From here until OK or Cancel, further OnEdit calls are ignored.
            m_TemplateInEdition = (TemplateViewModel)e.Item;
            // Open a dialog to edit the name of the template
            frmEditTemplateName frmEditTemplateNameDlg = new frmEditTemplateName(m_TemplateInEdition.TemplateName);

            frmEditTemplateNameDlg.OnOK += new EventHandler(frmEditTemplateNameDlg_OnOK);
            frmEditTemplateNameDlg.OnApply += new EventHandler(frmEditTemplateNameDlg_OnApply);
            frmEditTemplateNameDlg.OnCancel += new EventHandler(frmEditTemplateNameDlg_OnCancel);
            frmEditTemplateNameDlg.OnHelp += new EventHandler(frmEditTemplateNameDlg_OnHelp);
            // Show is modeless and returns at once; the rename itself happens in the handlers
            // below.
            frmEditTemplateNameDlg.Show();
        }

        private void frmEditTemplateNameDlg_OnCancel(object sender, EventArgs e)
        {
            frmEditTemplateName dlg = sender as frmEditTemplateName;

            dlg.OnOK -= new EventHandler(frmEditTemplateNameDlg_OnOK);
            dlg.OnApply -= new EventHandler(frmEditTemplateNameDlg_OnApply);
            dlg.OnCancel -= new EventHandler(frmEditTemplateNameDlg_OnCancel);

            // Cancel only releases the edit lock. A name set earlier through Apply stays, so Apply
            // with "B" and then Cancel leaves the template named "B".
            m_TemplateInEdition = null;
        }

        private void frmEditTemplateNameDlg_OnApply(object sender, EventArgs e)
        {
            frmEditTemplateName dlgSender = sender as frmEditTemplateName;
            // Apply changes the name but keeps the dialog subscribed and the edit lock held.
            if (m_TemplateInEdition != null)
                m_TemplateInEdition.TemplateName = dlgSender.TemplateName;
        }

        /// <summary>
        /// On OK event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditTemplateNameDlg_OnOK(object sender, EventArgs e)
        {
            frmEditTemplateName dlgSender = sender as frmEditTemplateName;
            dlgSender.OnOK -= new EventHandler(frmEditTemplateNameDlg_OnOK);
            dlgSender.OnApply -= new EventHandler(frmEditTemplateNameDlg_OnApply);
            dlgSender.OnCancel -= new EventHandler(frmEditTemplateNameDlg_OnCancel);

            // The dialog's final name is copied before the lock is cleared, so a later edit can
            // start.
            if (m_TemplateInEdition != null)
                m_TemplateInEdition.TemplateName = dlgSender.TemplateName;
            m_TemplateInEdition = null;
        }

        /// <summary>
        /// Help Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditTemplateNameDlg_OnHelp(object sender, EventArgs e)
        {
            // Propagate the Help event to the UI
            if (OnEditTemplateHelp != null)
                OnEditTemplateHelp(this, e);
        }

        private void linkHelp_Click(object sender, RoutedEventArgs e)
        {
            // Propagate the Help event to the UI
            if (OnHelp != null)
                OnHelp(this, e);
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Saving comes first. If it fails, the error is shown and OnOK is still raised.
            SaveTemplatesAndInvalidateMenu();
            // Propagate the OK event to the UI
            if (OnOK != null)
                OnOK(this, new EventArgs());
        }

        private void Apply_Click(object sender, RoutedEventArgs e)
        {
            // Apply saves the same way as OK, so the host can keep the control open after saving.
            SaveTemplatesAndInvalidateMenu();
            // Propagate the Apply event to the UI
            if (OnApply != null)
                OnApply(this, new EventArgs());
        }

        /// <summary>
        /// Cancel does not save, and it does not undo renames already written to the view model.
        /// </summary>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Propagate the Cancel event to the UI
            if (OnCancel != null)
                OnCancel(this, new EventArgs());
        }
    }
}
