/*
 * Shows a start and an end date control and lets callers set each one's header text.
 */
using System.Windows.Controls;


namespace BelneLia.PME.ExcelAddin.Controls  
{

  /// <summary>
  /// Interaction logic for ctlRelativeDayRange.xaml
  /// </summary>
  public partial class ctlRelativeDayRange : UserControl
  {
    public ctlRelativeDayRange()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Both header properties forward straight to the child controls and keep no state of their
    /// own.
    /// </summary>
    public string StartDateHeaderText
    {
      set
      {
        this.startDate.HeaderText = value;
      }
      get
      {
        return this.startDate.HeaderText;
      }
    }

    public string EndDateHeaderText
    {
      set
      {
        this.endDate.HeaderText = value;
      }
      get
      {
        return this.endDate.HeaderText;
      }
    }

  }

}
