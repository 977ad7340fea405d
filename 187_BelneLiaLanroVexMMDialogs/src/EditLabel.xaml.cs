/*
 * Shows a modal dialog with one text box for editing a label. The caller sets the length limit and
 * starting text before showing it and reads LabelText afterwards. IsOKEnable reports whether any
 * text is present, and a PropertyChanged notification is raised on every edit so observers can
 * refresh it.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.Localization;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMDialogs
{
  /// <summary>
  ///   EditLabel provides a modal dialog to prompt for label validation
  /// </summary>
  internal partial class EditLabel : Window, INotifyPropertyChanged
  {
    public EditLabel()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Negative lengths are clamped to zero, so setting -5 stores 0.
    /// </summary>
    public int LabelMaxLength
    {
      get { return labelEditBox.MaxLength; }
      set
      {
        int value1 = value;
        if (value1 < 0)
          value1 = 0;
        labelEditBox.MaxLength = value1;
      }
    }

    public string LabelText
    {
      get { return labelEditBox.Text; }
      set { this.labelEditBox.Text = value; }
    }

    /// <summary>
    /// True when the box holds at least one character, spaces included.
    /// </summary>
    public bool IsOKEnable
    {
      get
      {
        if (labelEditBox.Text.Length > 0)
          return true;
        return false;
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Announces IsOKEnable on each edit because that value is derived from the text and has no
    /// setter of its own.
    /// </summary>
    private void labelEditBox_TextChanged(object sender, TextChangedEventArgs e)
    {
      this.PropertyChanged?.Invoke((object)this, new PropertyChangedEventArgs("IsOKEnable"));
    }

    private void DlgBox_Loaded(object sender, RoutedEventArgs e)
    {
      this.labelEditBox.Focus();
      // Empty text is left unselected; otherwise the whole label is selected so typing replaces
      // it.
      if (this.labelEditBox.Text.Length <= 0)
        return;
      this.labelEditBox.SelectAll();
    }

    private void btnOK_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = new bool?(true);
      this.Close();
    }
  }
}
