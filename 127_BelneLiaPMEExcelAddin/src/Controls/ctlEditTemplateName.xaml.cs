/*
 * Edits a template name through a TemplateViewModel used as DataContext, while a TemplateName
 * dependency property holds the committed value. OK and Apply copy the view model's name into
 * TemplateName before raising their events, and Cancel clears it to empty. Each change to the
 * property is written back into the view model and announced through PropertyChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public partial class ctlEditTemplateName : UserControl, INotifyPropertyChanged
    {
        public event EventHandler OnOK;
        public event EventHandler OnApply;
        public event EventHandler OnCancel;
        public event EventHandler OnHelp;
        public static readonly DependencyProperty TemplateNameProperty = DependencyProperty.Register
            (
            "TemplateName",
            typeof(string),
            typeof(ctlEditTemplateName),
            new FrameworkPropertyMetadata(string.Empty, OnTemplateNamePropertyChanged)
            );
        /// <summary>
        /// Working copy that the UI binds to; it only reaches TemplateName when OK or Apply is
        /// clicked.
        /// </summary>
        private TemplateViewModel m_Value = new TemplateViewModel();

        public ctlEditTemplateName()
        {
            InitializeComponent();
            this.DataContext = m_Value;
        }

        public string TemplateName
        {
            get
            {
                return (string)GetValue(TemplateNameProperty);
            }

            set
            {
                // The property-changed callback updates the view model and raises the notification,
                // so the setter only stores a changed value.
                if (value != this.TemplateName)
                {
                    SetValue(TemplateNameProperty, value);
                }
            }
        }

        /// <summary>
        /// A change to TemplateName is mirrored into the view model here and announced, so bindings
        /// and the setter both stay in step.
        /// </summary>
        private static void OnTemplateNamePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlEditTemplateName ctrl = source as ctlEditTemplateName;
            // Null is replaced by an empty string, which re-enters this callback and takes the
            // normal path below.
            if (e.NewValue == null)
            {
                ctrl.TemplateName = string.Empty;
                return;
            }

            ctrl.m_Value.TemplateName = e.NewValue.ToString();
            PropertyChangedExtensions.Raise(ctrl.PropertyChanged, () => ctrl.TemplateName);
        }

        private void linkHelp_Click(object sender, RoutedEventArgs e)
        {
            if (this.OnHelp != null)
            {
                this.OnHelp(this, new EventArgs());
            }
        }

        /// <summary>
        /// Commits the edited name before notifying, so OnOK handlers read the new TemplateName.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            TemplateName = m_Value.TemplateName;
            if (this.OnOK != null)
            {
                this.OnOK(this, new EventArgs());
            }
        }

        private void Apply_Click(object sender, RoutedEventArgs e)
        {
            TemplateName = m_Value.TemplateName;
            if (this.OnApply != null)
            {
                this.OnApply(this, new EventArgs());
            }
        }

        /// <summary>
        /// Clears the committed name, which also blanks the view model through the change callback.
        /// </summary>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            TemplateName = string.Empty;
            if (this.OnCancel != null)
            {
                this.OnCancel(this, new EventArgs());
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
