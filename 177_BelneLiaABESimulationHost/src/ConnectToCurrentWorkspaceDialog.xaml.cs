/*
 * Lets the user pick an existing workspace or name a new one on the ABEContextualTabViewModel set
 * as DataContext. contentRendered sets up the layout and subscribes to the view model's
 * PropertyChanged, and formClosing removes that subscription and re-enables the owner window.
 * Apply is enabled only when the current mode is valid: either a workspace is selected, or the new
 * name is non-blank, at most MAX_NAME_LENGTH characters and made of letters, digits, underscore,
 * hyphen or space. The same rules are enforced during typing and pasting. When allowClose is
 * false, closing the dialog also closes the main window's active screen.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Input;

namespace BelneLia.ABE.SimulationHost
{
  /// <summary>
  /// Interaction logic for ConnectToCurrentWorkspaceDialog.xaml
  /// </summary>
  public partial class ConnecttoCurrentWorkspaceDialog : Window
  {
    /// <summary>
    /// The pattern is anchored and uses *, so an empty string matches. Blank names are rejected
    /// separately in validateWorkspaceName.
    /// </summary>
    private Regex validator = new Regex("^[a-zA-Z0-9_\\- ]*$");
    public bool allowClose = false;
    private int MAX_NAME_LENGTH = 30;

    public ConnecttoCurrentWorkspaceDialog()
    {
      this.InitializeComponent();
      // Pasting bypasses PreviewTextInput, so it needs its own handler to apply the character and
      // length rules.
      DataObject.AddPastingHandler((DependencyObject) this.TextBoxNew, new DataObjectPastingEventHandler(this.OnTextBoxPaste));
    }

    private void contentRendered(object sender, EventArgs e)
    {
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      dataContext.simulationHostContextualTab.setLabelToolMessages("Selecting Workspace");
      dataContext.PropertyChanged += new PropertyChangedEventHandler(this.PropertyChangedHandler);
      dataContext.NewWorkspaceName = "";
      // The owner stays disabled until formClosing re-enables it, which makes the dialog behave
      // modally.
      this.Owner.IsEnabled = false;
      this.BtnApply.IsEnabled = false;
      // A host other than SoloHost only allows choosing an existing workspace. The SoloHost case
      // preselects existing when any workspace exists and otherwise switches to creating a new
      // one.
      if (dataContext.Host != dataContext.SoloHost)
      {
        this.useExistingRadio.IsChecked = new bool?(true);
        this.useExistingRadio.Visibility = Visibility.Hidden;
        this.createNewRadio.Visibility = Visibility.Hidden;
        this.TextBoxNew.Visibility = Visibility.Hidden;
        this.workspaceCombo.IsEnabled = true;
      }
      else if (dataContext.WorkspaceList.Count > 0)
      {
        this.useExistingRadio.IsChecked = new bool?(true);
        this.useExistingRadio.Visibility = Visibility.Visible;
        this.createNewRadio.Visibility = Visibility.Visible;
        this.TextBoxNew.Visibility = Visibility.Visible;
        this.workspaceCombo.IsEnabled = true;
        this.TextBoxNew.IsEnabled = false;
      }
      else
      {
        this.createNewRadio.IsChecked = new bool?(true);
        this.useExistingRadio.Visibility = Visibility.Visible;
        this.createNewRadio.Visibility = Visibility.Visible;
        this.TextBoxNew.Visibility = Visibility.Visible;
        this.workspaceCombo.IsEnabled = false;
        this.TextBoxNew.IsEnabled = true;
        this.TextBoxNew.Focus();
      }
      // After a host change with workspaces available, closing the dialog also closes the active
      // screen. Clearing HostHasChanged limits this to the first showing after the change.
      if (dataContext.HostHasChanged && dataContext.WorkspaceList.Count > 0)
      {
        this.allowClose = false;
        dataContext.HostHasChanged = false;
      }
      else
      {
        this.allowClose = true;
        if (dataContext.WorkspaceList.Count == 0)
          dataContext.SelectWorkspaceMessage = "There are no workspaces available on the selected server.";
      }
      this.Topmost = false;
      this.Activate();
      this.Focus();
    }

    private void useExistingChecked(object sender, RoutedEventArgs e)
    {
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      // The action taken depends on the view model's WorkspaceType, not on which radio raised the
      // event, so both modes are handled here.
      switch (dataContext.WorkspaceType)
      {
        case ABEWorkspaceType.Existing:
          this.workspaceCombo.IsEnabled = true;
          this.TextBoxNew.IsEnabled = false;
          if (dataContext.TempWorkspace != null)
          {
            this.BtnApply.IsEnabled = true;
            break;
          }
          this.BtnApply.IsEnabled = false;
          break;
        case ABEWorkspaceType.CreateNew:
          this.workspaceCombo.IsEnabled = false;
          this.TextBoxNew.IsEnabled = true;
          if (this.validateWorkspaceName())
          {
            this.BtnApply.IsEnabled = true;
            break;
          }
          this.BtnApply.IsEnabled = false;
          break;
      }
    }

    private void formClosing(object sender, CancelEventArgs e)
    {
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      if (!this.allowClose)
      {
        dataContext.PropertyChanged -= new PropertyChangedEventHandler(this.PropertyChangedHandler);
        this.Owner.IsEnabled = true;
        BelneLia.Visualisation.CommonShell.IShellMainWindow mainWindow = dataContext.APlusMainWindow;
        // BeginInvoke queues the screen close so it runs after this closing handler has returned.
        Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Delegate) new Action(() => mainWindow.CloseScreen(mainWindow.ActiveScreen)));
      }
      else
      {
        dataContext.PropertyChanged -= new PropertyChangedEventHandler(this.PropertyChangedHandler);
        this.Owner.IsEnabled = true;
      }
    }

    private void onMouseEnter(object sender, MouseEventArgs e)
    {
      // Clears any application-wide cursor override so the normal cursor shows over the dialog.
      Mouse.OverrideCursor = (Cursor) null;
      Mouse.UpdateCursor();
    }

    private void textboxNewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key != Key.Return || !this.BtnApply.IsEnabled)
        return;
      e.Handled = true;
      // Enter presses Apply through its automation invoke pattern, which raises the same Click as
      // a mouse press.
      if (new ButtonAutomationPeer(this.BtnApply).GetPattern(PatternInterface.Invoke) is IInvokeProvider invokeProvider)
        invokeProvider.Invoke();
    }

    private void OnTextBoxPaste(object sender, DataObjectPastingEventArgs e)
    {
      bool flag = false;
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      if (e.DataObject.GetDataPresent(typeof (string)))
      {
        string data = e.DataObject.GetData(typeof (string)) as string;
        if (this.validateText(data))
        {
          // Pasted text plus the whole current name must fit the limit. For example, 25 existing
          // characters plus a 6-character paste makes 31, which is over 30 and refused.
          int length = dataContext.NewWorkspaceName.Length;
          if (data.Length > this.MAX_NAME_LENGTH || data.Length + length > this.MAX_NAME_LENGTH)
            dataContext.SelectWorkspaceMessage = "Paste refused, maximum name length exceeded.";
          else
          {
            flag = true;
            dataContext.SelectWorkspaceMessage = "";
          }
        }
        else
          dataContext.SelectWorkspaceMessage = "Paste contained unsupported characters.";
      }
      // Non-string data, invalid characters and overlong text all fall through to cancel the
      // paste.
      if (flag)
        return;
      e.Handled = true;
      e.CancelCommand();
    }

    private bool validateWorkspaceName()
    {
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      // All three checks must pass. "   " matches the pattern but fails the whitespace test, and a
      // 31-character name fails the length test.
      return !string.IsNullOrWhiteSpace(dataContext.NewWorkspaceName) && this.validateText(dataContext.NewWorkspaceName) && dataContext.NewWorkspaceName.Length <= this.MAX_NAME_LENGTH;
    }

    private void existingWorkspaceChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      if (dataContext.TempWorkspace != null)
        this.BtnApply.IsEnabled = true;
      else
        this.BtnApply.IsEnabled = false;
    }

    private void textboxNewPreviewInput(object sender, TextCompositionEventArgs e)
    {
      ABEContextualTabViewModel dataContext = (ABEContextualTabViewModel) this.DataContext;
      // Checks each chunk of typed text. For example, "a.b" fails because of the dot, while
      // "Plant_A-1" passes.
      if (!this.validateText(e.Text))
      {
        dataContext.SelectWorkspaceMessage = "Unsupported character input.";
        e.Handled = true;
      }
      else if (dataContext.NewWorkspaceName != null && dataContext.NewWorkspaceName.Length >= this.MAX_NAME_LENGTH)
      {
        dataContext.SelectWorkspaceMessage = "Maximum project name length reached.";
        e.Handled = true;
      }
      else
        dataContext.SelectWorkspaceMessage = "";
    }

    private bool validateText(string input)
    {
      return this.validator.IsMatch(input);
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
      if (e.Key != Key.F1)
        return;
      e.Handled = true;
      this.callHelp();
    }

    private void callHelp()
    {
      // F1 routes the Help command with the parameter 7001 from this window up the element tree.
      ApplicationCommands.Help.Execute((object) 7001, (IInputElement) this);
    }

    private void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
    {
      // Only changes to NewWorkspaceName, matched case-insensitively, re-evaluate Apply. Other
      // view-model properties are ignored.
      if (!e.PropertyName.Equals("NewWorkspaceName", StringComparison.InvariantCultureIgnoreCase))
        return;
      if (this.validateWorkspaceName())
        this.BtnApply.IsEnabled = true;
      else
        this.BtnApply.IsEnabled = false;
    }
  }
}
