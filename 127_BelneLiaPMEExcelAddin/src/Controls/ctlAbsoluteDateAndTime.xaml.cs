/*
 * A date-and-time entry control with an optional header label and one pair of up/down buttons that
 * acts on whichever date or time part last had focus. When a part gets focus, its handler stores
 * it in a field, and the up and down click handlers forward to that stored part's OnUp or OnDown.
 * The header's visibility follows the ShowHeader dependency property through its change callback.
 * The constructor sets the header text and then hides the header.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// ctlAbsoluteDateAndTime class
    /// </summary>
    public partial class ctlAbsoluteDateAndTime : ctlDateTimeBase
    {
        /// <summary>
        /// The last focused part. It stays null until a part gets focus, and while it is null the
        /// up/down clicks do nothing.
        /// </summary>
        private IUpDownButtonsControl m_ucActiveUpDownButtonsControl;

        public static readonly DependencyProperty ShowHeaderProperty =
            DependencyProperty.Register("ShowHeader", typeof(bool), typeof(ctlAbsoluteDateAndTime),
                new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnShowHeaderPropertyChanged)));
        /// <summary>
        /// Constructor method ctlAbsoluteDateAndTime
        /// </summary>
        public ctlAbsoluteDateAndTime()
        {
            InitializeComponent();
            this.HeaderText = AddinResources.GetLocalizedString(
                                    AddinResources.IDS_TITLE_START_TIME);
            // The registered default is true, so this assignment changes the value and the
            // callback collapses the label. This line and the one above use the label that
            // InitializeComponent creates, so they must come after it.
            ShowHeader = false;
        }

        /// <summary>
        /// The header is ignored for the time part but must be hide for time and data control.
        /// </summary>
        public bool ShowHeader
        {
            get { return (bool)GetValue(ShowHeaderProperty); }
            set
            {
                if (value != this.ShowHeader)
                {
                    SetValue(ShowHeaderProperty, value);
                    OnPropertyChanged(() => ShowHeader);
                }
            }
        }

        private static void OnShowHeaderPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlAbsoluteDateAndTime ucAbsoluteDateAndTime = source as ctlAbsoluteDateAndTime;

            // null hides the label but keeps its space in the layout; false collapses it so it
            // takes no space; true shows it.
            if (e.NewValue == null)
            {
                ucAbsoluteDateAndTime.lblHeaderText.Visibility = Visibility.Hidden;
            }
            else
            {
                ucAbsoluteDateAndTime.lblHeaderText.Visibility = ((bool)e.NewValue)? Visibility.Visible : Visibility.Collapsed;
            }

            ucAbsoluteDateAndTime.InvalidateVisual();
        }
        
        /// <summary>
        /// Getter and setter to pass headertext value to lblHeaderText
        /// </summary>
        public string HeaderText
        {
            get { return this.lblHeaderText.Content.ToString(); }
            set { this.lblHeaderText.Content = value; }
        }

        /// <summary>
        /// The sender is cast with as, so a sender that does not implement IUpDownButtonsControl
        /// sets the field to null.
        /// </summary>
        private void DateTimePartControlGotFocus(object sender, RoutedEventArgs e)
        {
            //Convert sender to IUpDownButtonsControl type    
            this.m_ucActiveUpDownButtonsControl = (sender as IUpDownButtonsControl);
        }
        private void upDownButtons_UpClicked(object sender, EventArgs e)
        {
            if (this.m_ucActiveUpDownButtonsControl == null)
            {
                return;
            }
            this.m_ucActiveUpDownButtonsControl.OnUp();
        }

        private void upDownButtons_DownClicked(object sender, EventArgs e)
        {
            if (this.m_ucActiveUpDownButtonsControl == null)
            {
                return;
            }
            this.m_ucActiveUpDownButtonsControl.OnDown();
        }
    }
}
