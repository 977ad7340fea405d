/*
 * Edits a relative time offset through four part controls for days, hours, minutes and seconds,
 * plus an optional header label. One pair of up/down buttons serves all four parts: it acts on
 * whichever part most recently received focus, tracked in m_ucActiveUpDownButtonsControl.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls  
{

  public partial class ctlRelativeDayAndTime : UserControl, INotifyPropertyChanged
  {

    public static readonly DependencyProperty ShowHeaderProperty = 
      DependencyProperty.Register("ShowHeader", typeof(bool)
      , typeof(ctlRelativeDayAndTime), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnShowHeaderPropertyChanged)));

    public ctlRelativeDayAndTime()
    {
      InitializeComponent();
      this.HeaderText = AddinResources.GetLocalizedString(AddinResources.IDS_START_TIME);
      // The property default is true, so this change runs OnShowHeaderPropertyChanged and
      // collapses the label.
      this.ShowHeader = false;
    }

    public bool ShowHeader
    {
      get
      {
        return (bool)this.GetValue(ShowHeaderProperty);
      }
      set
      {
        if (value != this.ShowHeader)
        {
          this.SetValue(ShowHeaderProperty, value);
          PropertyChanged.Raise(() => ShowHeader);
        }
      }
    }

    private static void OnShowHeaderPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
    {
      ctlRelativeDayAndTime dayAndTime = source as ctlRelativeDayAndTime;
      // A null value hides the label but keeps its layout space. False collapses it entirely.
      if (e.NewValue == null)
      {
        dayAndTime.lblHeaderText.Visibility = Visibility.Hidden;
      }
      else
      {
        dayAndTime.lblHeaderText.Visibility = ((bool)e.NewValue) ? Visibility.Visible : Visibility.Collapsed;
      }
      dayAndTime.InvalidateVisual();
    }

    public bool ShowUpAndDownButtons
    {
      get
      {
        return m_ShowUpAndDownButtons;
      }
      // Pushes the same flag to all four offset controls. The true default in the field is not
      // applied to them until this setter runs.
      set
      {
        m_ShowUpAndDownButtons = value;
        upDownDaysOffset.ShowUpAndDownButtons = m_ShowUpAndDownButtons;
        upDownHoursOffset.ShowUpAndDownButtons = m_ShowUpAndDownButtons;
        upDownMinutesOffset.ShowUpAndDownButtons = m_ShowUpAndDownButtons;
        upDownSecondsOffset.ShowUpAndDownButtons = m_ShowUpAndDownButtons;
      }
    }

    private IUpDownButtonsControl m_ucActiveUpDownButtonsControl;
    private bool m_ShowUpAndDownButtons = true;

    public string HeaderText
    {
      get
      {
        return lblHeaderText.Content.ToString();
      }
      set
      {
        lblHeaderText.Content = value;
      }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    private void DateTimePartControlGotFocus(object sender, RoutedEventArgs e)
    {
      // Deactivate previous control
      if (m_ucActiveUpDownButtonsControl != null) 
        m_ucActiveUpDownButtonsControl.SelectControl(false);
      
      // Assumes every control wired to this handler implements IUpDownButtonsControl. Any other
      // sender would leave the field null and throw on the next line.
      m_ucActiveUpDownButtonsControl = sender as IUpDownButtonsControl;
      m_ucActiveUpDownButtonsControl.SelectControl(true);
    }

    private void upDownButtons_UpClicked(object sender, System.EventArgs e)
    {
      // The shared buttons do nothing until a part has had focus. After stepping, the part is
      // reselected so it stays marked as active.
      if (m_ucActiveUpDownButtonsControl == null) return;
      m_ucActiveUpDownButtonsControl.OnUp();
      m_ucActiveUpDownButtonsControl.SelectControl(true);
    }

    private void upDownButtons_DownClicked(object sender, System.EventArgs e)
    {
      if (m_ucActiveUpDownButtonsControl == null) return;
      m_ucActiveUpDownButtonsControl.OnDown();
      m_ucActiveUpDownButtonsControl.SelectControl(true);
    }
  }

}
