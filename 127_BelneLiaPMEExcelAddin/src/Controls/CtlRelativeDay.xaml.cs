/*
 * Provides a relative-day input built on ctlDateTimeBase, with an optional localized header label
 * and one pair of up/down buttons shared by several date/time parts. The ShowHeader and HeaderText
 * dependency properties push their values into lblHeaderText through static change callbacks.
 * Their property setters also raise OnPropertyChanged. When a part control gets focus, it becomes
 * the active IUpDownButtonsControl and the previous one is deselected. The up and down click
 * handlers then act only on that active part.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for CtlRelativeDay.xaml
    /// </summary>
    public partial class ctlRelativeDay : ctlDateTimeBase
    {
        /// <summary>
        /// Holds the part that last got focus. It stays null until the first focus event, and until
        /// then up/down clicks are ignored.
        /// </summary>
        private IUpDownButtonsControl m_ucActiveUpDownButtonsControl;

        //======================================================================
        // Constructor
        //======================================================================
        public ctlRelativeDay()
        {
            InitializeComponent();

            // Set default property values.
            HeaderText = AddinResources.GetLocalizedString(AddinResources.IDS_START_TIME);
            // ShowHeader is registered with a default of true. Because false differs from that
            // default, the setter calls SetValue, and the callback collapses lblHeaderText.
            ShowHeader = false;
        }

        //======================================================================
        // Define a dependency property to control the visibility of the header
        //======================================================================
        public static readonly DependencyProperty ShowHeaderProperty = DependencyProperty.Register(
              "ShowHeader"
            , typeof(bool)
            , typeof(ctlRelativeDay)
            , new FrameworkPropertyMetadata(
                  true
                , OnShowHeaderPropertyChanged
                )
            );

        public bool ShowHeader
        {
            get
            {
                return (bool)GetValue(ShowHeaderProperty);
            }
            set
            {
                // Comparing with the current value first means OnPropertyChanged is raised only on
                // a real change. XAML and bindings call SetValue directly, so they reach the
                // callback without passing through this setter.
                if (value != ShowHeader)
                {
                    SetValue(ShowHeaderProperty, value);
                    OnPropertyChanged(() => ShowHeader);
                }
            }
        }

        private static void OnShowHeaderPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlRelativeDay RelativeDayControl = source as ctlRelativeDay;
            // A null new value is treated as hidden, so the label is collapsed rather than left
            // visible.
            if (e.NewValue == null)
            {
                RelativeDayControl.lblHeaderText.Visibility = Visibility.Collapsed;
            }
            else
            {
                RelativeDayControl.lblHeaderText.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
            }

            // Requests a re-render so the layout reflects the header label being shown or
            // collapsed.
            RelativeDayControl.InvalidateVisual();
        }

        //======================================================================
        // Define a dependency property to set the header text.
        //======================================================================
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(
              "HeaderText"
            , typeof(string)
            , typeof(ctlRelativeDay)
            , new FrameworkPropertyMetadata(
                  string.Empty
                , OnHeaderTextPropertyChanged
                )
            );

        public string HeaderText
        {
            get
            {
                return (string)GetValue(HeaderTextProperty);
            }
            set
            {
                // string.Compare accepts null on either side, so a null assignment is compared
                // without throwing.
                if (string.Compare(value, HeaderText) != 0)
                {
                    SetValue(HeaderTextProperty, value);
                    OnPropertyChanged(() => HeaderText);
                }
            }
        }

        private static void OnHeaderTextPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlRelativeDay RelativeDayControl = source as ctlRelativeDay;
            // A null header maps to empty label content. Any other value is shown through
            // ToString.
            if (e.NewValue == null)
            {
                RelativeDayControl.lblHeaderText.Content = string.Empty;
            }
            else
            {
                RelativeDayControl.lblHeaderText.Content = e.NewValue.ToString();
            }
        }


        /// <summary>
        /// For example, if focus moves from part A to part B, A is deselected, B is recorded as
        /// active, and B is selected, so only one part is highlighted at a time.
        /// </summary>
        private void DateTimePartControlGotFocus(object sender, RoutedEventArgs e)
        {
            if (m_ucActiveUpDownButtonsControl != null)
            {
                m_ucActiveUpDownButtonsControl.SelectControl(false);
            }

            m_ucActiveUpDownButtonsControl = sender as IUpDownButtonsControl;

            m_ucActiveUpDownButtonsControl.SelectControl(true);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Sender", Justification="Original Excel naming conventions")]
        private void upDownButtons_UpClicked(object Sender, System.EventArgs Args)
        {
            if (m_ucActiveUpDownButtonsControl == null)
                return;

            // The value change is forwarded to the active part. Reselecting it afterwards keeps it
            // highlighted as the target of the next click.
            m_ucActiveUpDownButtonsControl.OnUp();
            m_ucActiveUpDownButtonsControl.SelectControl(true);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Sender", Justification = "Original Excel naming conventions")]
        private void upDownButtons_DownClicked(object Sender, System.EventArgs Args)
        {
            if (m_ucActiveUpDownButtonsControl == null)
                return;

            // Mirrors the up handler but calls OnDown on the active part.
            m_ucActiveUpDownButtonsControl.OnDown();
            m_ucActiveUpDownButtonsControl.SelectControl(true);
        }
    }
}
