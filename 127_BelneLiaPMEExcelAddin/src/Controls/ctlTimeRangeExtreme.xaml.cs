using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlTimeRangeExtreme.xaml
    /// </summary>
    public partial class ctlTimeRangeExtreme : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Dependency Properties 
        /// </summary>
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string), typeof(ctlTimeRangeExtreme),
                                        new FrameworkPropertyMetadata(string.Empty,
                                                                      new PropertyChangedCallback(OnDescriptionPropertyChanged)));

        /// <summary>
        /// Events
        /// </summary>
        public event EventHandler OnOK;
        public event EventHandler OnCancel;
        public event EventHandler OnHelp;

        private ViewModel.TimeRangeExtremeViewModel m_Value = new ViewModel.TimeRangeExtremeViewModel();

        // AxTime , to be used as a clean and set only
        AxBelneLia.Time.AxTimeEntryBox absTime = new AxBelneLia.Time.AxTimeEntryBox();

        public ctlTimeRangeExtreme()
        {
            InitializeComponent();
            // Hosting and DataContext wait for Loaded, so bindings to m_Value do not resolve
            // before the control is loaded.
            this.Loaded += ctlTimeRangeExtreme_Loaded;
        }

        private void ctlTimeRangeExtreme_Loaded(object sender, RoutedEventArgs e)
        {
            // WindowsFormsHost container. Host the ActiveX control
            System.Windows.Forms.Integration.WindowsFormsHost hostForm =new System.Windows.Forms.Integration.WindowsFormsHost();
            
            // assign the ActiveX control
            hostForm.Child=absTime;
			// The host sits inside the grid whose IsEnabled follows rbAbsolute.
			ctlAbsoluteDayAndTime.Children.Add(hostForm);

            // initialize the AxTime
            absTime.UpDown=true;
            // Value is copied once from the view model; afterwards only CommitChange carries the
            // control's value back.
            absTime.Precision = 0;

            //*** bind to the absolute date
            absTime.Value = m_Value.AbsoluteDate;
            //** bind commit change 
            absTime.CommitChange  += absTime_CommitChange;

            // most importantly bind the whole thing to the view model
            DataContext = m_Value;
        }

        #region Dependency Properties

        /// <summary>
        /// Description Dependency Property
        /// </summary>
        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set
            {
                // Needed to stop recursion: SetValue fires OnDescriptionPropertyChanged, which
                // calls this setter again with the same value.
                if (value != Description)
                {
                    SetValue(DescriptionProperty, value);
                    m_Value.Description = value;
                    ViewModel.PropertyChangedExtensions.Raise(PropertyChanged, () => Description);
                }
            }
        }

        /// <summary>
        /// Routes values set by binding or SetValue through the CLR setter so m_Value.Description
        /// stays in step; null becomes an empty string.
        /// </summary>
        private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The property is registered on ctlTimeRangeExtreme, so d is always this type.
            var ctl = d as ctlTimeRangeExtreme;

            if (e.NewValue == null)
            {
                ctl.Description = string.Empty;
                return;
            }
            ctl.Description = e.NewValue.ToString();
        }
        #endregion

        #region Events handler
        private void linkHelp_Click(object sender, RoutedEventArgs e)
        {
            // Raise the corresponding event
            if (OnHelp != null)
                OnHelp(this, new EventArgs());
        }

        /// <summary>
        /// OnClick handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Pushes the view model's description back into the dependency property so bindings
            // see the committed value.
            Description = m_Value.Description;

            // Raise the corresponding event
            if (OnOK != null)
                OnOK(this, new EventArgs());
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling clears the description rather than restoring an earlier value.
            Description = string.Empty;

            // Raise the corresponding event
            if (OnCancel != null)
                OnCancel(this, new EventArgs());
        }

        private void ctlAbsoluteDayAndTime_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Copies the grid's enabled state, driven by rbAbsolute, onto the hosted control.
            absTime.Enabled = (bool)e.NewValue;
        }

        private void absTime_CommitChange(object sender, EventArgs e)
        {
            // The view model's date changes only when the control commits, not on every edit.
            m_Value.AbsoluteDate = absTime.Value;
        }
        #endregion

        /// <summary>
        /// INotifyPropertyChanged Event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
