/*
 * Holds the host's invocation settings, converts booleans to WPF visibility for bindings, and
 * backs the credential prompt that ChromiumBrowserRequestHandler shows when the browser needs a
 * login. ABESimulationInterface only stores whatever values its setters receive.
 * BoolToVisibilityConverter can flip its mapping through its binding parameter. BrowserAuthDialog
 * closes with DialogResult true once the user accepts. The request handler then copies the typed
 * username and password into the dialog's Result object.
 */
using BelneLia.ABE.AddInContracts;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.ABE.SimulationHost
{
  /// <summary>
  /// Each set method writes its backing field directly. A later call replaces the earlier value
  /// without any check, including with null.
  /// </summary>
  internal class ABESimulationInterface : IABESimulationInterface
  {
    private ABECallingSource _source;
    private string _serverURL = null;
    private string _workspace = null;
    private string _case = null;
    /// <summary>
    /// Starts as an empty array rather than null, so the selection is empty until
    /// setSelectedObjects is called.
    /// </summary>
    private string[] _selected = new string[0];

    private ABECallingSource Source
    {
      get
      {
        return this._source;
      }
      set
      {
        this._source = value;
      }
    }

    private string ServerUrl
    {
      get
      {
        return this._serverURL;
      }
      set
      {
        this._serverURL = value;
      }
    }

    private string Workspace
    {
      get
      {
        return this._workspace;
      }
      set
      {
        this._workspace = value;
      }
    }

    private string Case
    {
      get
      {
        return this._case;
      }
      set
      {
        this._case = value;
      }
    }

    private string[] Selected
    {
      get
      {
        return this._selected;
      }
      set
      {
        this._selected = value;
      }
    }

    public void setInvocationSource(ABECallingSource source)
    {
      this._source = source;
    }

    public void setABEServerUrl(string serverURL)
    {
      this._serverURL = serverURL;
    }

    public void setWorkspace(string workspace)
    {
      this._workspace = workspace;
    }

    public void setCase(string caseName)
    {
      this._case = caseName;
    }

    public void setSelectedObjects(string[] selected)
    {
      this._selected = selected;
    }
  }

  /// <summary>converts a boolean value to a visibility enum</summary>
  public class BoolToVisibilityConverter : IValueConverter
  {
    /// <summary>
    /// The value must be a boxed bool, because the unboxing cast throws for null or any other type.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      bool flag = (bool) value;
      // A parameter whose text is "true" in any letter case inverts the mapping. For example,
      // false with parameter "True" becomes true and returns Visible.
      if (parameter != null && "true".Equals(parameter.ToString(), StringComparison.OrdinalIgnoreCase))
        flag = !flag;
      // The hidden state is Collapsed, not Hidden, so the element also gives up its layout space.
      if (!flag)
        return (object) Visibility.Collapsed;
      return (object) Visibility.Visible;
    }

    /// <summary>
    /// Only Visibility.Visible maps to true. Collapsed, Hidden or any other value maps to false
    /// before the same optional inversion.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      bool flag = false;
      if (Visibility.Visible.Equals(value))
        flag = true;
      if (parameter != null && "true".Equals(parameter.ToString(), StringComparison.OrdinalIgnoreCase))
        flag = !flag;
      return (object) flag;
    }
  }
  /// <summary>
  /// Interaction logic for BrowserAuthDialog.xaml
  /// </summary>
  public partial class BrowserAuthDialog : Window
  {
    /// <summary>
    /// Created in the constructor, so it is never null. Its fields stay at their defaults until
    /// processAuthDialog in ChromiumBrowserRequestHandler fills them after the dialog closes.
    /// </summary>
    private BrowserAuthDialog.Result _result;

    internal BrowserAuthDialog.Result result
    {
      get
      {
        return this._result;
      }
    }

    public BrowserAuthDialog()
    {
      this.InitializeComponent();
      this._result = new BrowserAuthDialog.Result();
    }

    private void OnButtonOkClick(object sender, RoutedEventArgs e)
    {
      this.DialogResult = new bool?(true);
      this.Close();
    }

    /// <summary>
    /// Enter in the password box accepts the dialog only when a username has been typed. Otherwise
    /// the key is swallowed and the dialog stays open.
    /// </summary>
    private void textBoxPasswordPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
      if (e.Key != System.Windows.Input.Key.Return)
        return;
      e.Handled = true;
      if (string.IsNullOrEmpty(this.textBox_Username.Text))
        return;
      this.DialogResult = new bool?(true);
      this.Close();
    }

    /// <summary>
    /// Enter in the username box does not submit. It moves focus to the password box so both fields
    /// get filled first.
    /// </summary>
    private void textBoxUsernamePreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
      if (e.Key != System.Windows.Input.Key.Return)
        return;
      e.Handled = true;
      this.textBox_Password.Focus();
    }

    /// <summary>
    /// name and pass carry the entered credentials. handle tells the caller whether the user
    /// accepted the dialog.
    /// </summary>
    internal class Result
    {
      internal string name { get; set; }
      internal string pass { get; set; }
      internal bool handle { get; set; }
    }
  }
}
