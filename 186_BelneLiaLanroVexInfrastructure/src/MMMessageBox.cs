/*
 * Shows a localized modal message box and returns the user's choice as an MMMessageBoxResult. The
 * static Show overloads choose one of three paths. If a scripting-support type in a separately
 * loaded assembly reports that scripting is enabled and running, a preset answer is returned with
 * no window. If the caller is off the UI thread, the dialog is built on the application
 * dispatcher; otherwise it is built directly. InitializeMMMessageBox fills the window through
 * property setters in a fixed order: captions, icon, default button, then help button. Button
 * clicks turn the caption text back into a result, which the dialog returns once it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.Infrastructure
{
    public partial class MMMessageBox : Window
    {
        /// <summary>
        /// Maps each button set to its captions in display order: caption[i] is shown on btns[i].
        /// btn_Click compares a clicked button's content against the same localized strings to find
        /// the result, so a caption shared by several sets, such as Cancel, always yields the same
        /// result.
        /// </summary>
        private readonly Dictionary<MMMessageBoxButton, string[]> Button_Captions = new Dictionary<MMMessageBoxButton, string[]>();
        /// <summary>
        /// Holds the six XAML buttons in order, btn0 to btn5. Button, DefaultButton and
        /// ShowHelpButton all index into it, so its order must match the caption arrays.
        /// </summary>
        private readonly List<Button> btns = new List<Button>();
        /// <summary>
        /// Set once by the static constructor and left null if loading failed. In that case Show
        /// never takes the scripting branch.
        /// </summary>
        private static readonly Assembly _ass;
        /// <summary>
        /// Upper bound for the 1-based DefaultButton value, matching the six entries in btns.
        /// </summary>
        private readonly int _maxBtnCnt = 6;
        private MMMessageBoxButton _button;
        private int _defaultButton = 1;
        private MMMessageBoxImage _icon;
        private bool _showHelpButton;
        /// <summary>
        /// Written by btn_Click or the Escape handler. OnClosed replaces None with Cancel, and
        /// InitializeMMMessageBox reads it after ShowDialog returns.
        /// </summary>
        protected MMMessageBoxResult _result;

        /// <summary>
        /// Used only when no owner window is given, to parent the dialog's native handle to the
        /// calling thread's active window.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "GetActiveWindow")]
        private static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Fallback owner when the calling thread has no active window.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "GetForegroundWindow")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Loads the controls assembly from the folder holding this assembly. Any failure is
        /// swallowed, so a missing file only disables the scripting check in Show.
        /// </summary>
        static MMMessageBox()
        {
            try
            {
                _ass = Assembly.LoadFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\BelneLia.LanroVex.MMControls.dll");
            }
            catch { }
        }

        /// <summary>
        /// Protected, so instances come from the static Show path or from subclasses.
        /// InitializeComponent must run first because btn0 to btn5 and TxtBlock are created from
        /// XAML.
        /// </summary>
        protected MMMessageBox()
        {
            InitializeComponent();
            KeyDown += MMMessageBox_KeyDown;
            Button_Captions.Clear();
            btns.Clear();
            Button_Captions.Add(MMMessageBoxButton.OK, new[] { InfrastructureResources._Ok });
            Button_Captions.Add(MMMessageBoxButton.OKCancel, new[] { InfrastructureResources._Ok, InfrastructureResources._Cancel });
            Button_Captions.Add(MMMessageBoxButton.YesNoCancel, new[] { InfrastructureResources._Yes, InfrastructureResources._No, InfrastructureResources._Cancel });
            Button_Captions.Add(MMMessageBoxButton.YesNo, new[] { InfrastructureResources._Yes, InfrastructureResources._No });
            Button_Captions.Add(MMMessageBoxButton.AbortRetryIgnore, new[] { InfrastructureResources._Abort, InfrastructureResources._Retry, InfrastructureResources._Ignore });
            Button_Captions.Add(MMMessageBoxButton.RetryCancel, new[] { InfrastructureResources._Retry, InfrastructureResources._Cancel });
            // The longest set has five captions, which leaves btns[5] free for the Help button;
            // every set leaves at least one spare slot.
            Button_Captions.Add(MMMessageBoxButton.YesAllNoAll,
                                new[]
                                {
                                    InfrastructureResources._Yes, InfrastructureResources._YesAll, InfrastructureResources._No,
                                    InfrastructureResources._NoAll, InfrastructureResources._Cancel
                                });
            Button_Captions.Add(MMMessageBoxButton.YesAllNo, new[] { InfrastructureResources._Yes, InfrastructureResources._YesAll, InfrastructureResources._No, InfrastructureResources._Cancel });
            Button_Captions.Add(MMMessageBoxButton.YesNoAll, new[] { InfrastructureResources._Yes, InfrastructureResources._No, InfrastructureResources._NoAll, InfrastructureResources._Cancel });
            // Added in index order so that btns[i] pairs with caption[i] in the Button setter.
            btns.Add(btn0);
            btns.Add(btn1);
            btns.Add(btn2);
            btns.Add(btn3);
            btns.Add(btn4);
            btns.Add(btn5);
        }

        public string HelpFile { get; private set; }
        public int HelpId { get; private set; }

        /// <summary>
        /// The setter turns the two-character sequence backslash-n into a real line break. For
        /// example, the text Line1\nLine2 with a literal backslash is shown on two lines. Null or
        /// empty text is passed through unchanged.
        /// </summary>
        public string MessageText
        {
            get { return TxtBlock.Text; }
            set
            {
                string s = value;
                if (!string.IsNullOrEmpty(s))
                    s = s.Replace(@"\n", "\n");
                TxtBlock.Text = s;
            }
        }

        /// <summary>
        /// The setter shows the first caption.Length buttons with their captions and collapses the
        /// rest. For YesNo, btn0 shows Yes, btn1 shows No, and btn2 to btn5 are collapsed. A button
        /// set with no dictionary entry makes the indexer throw KeyNotFoundException.
        /// </summary>
        public MMMessageBoxButton Button
        {
            get { return _button; }
            set
            {
                _button = value;
                string[] caption = Button_Captions[Button];
                if (caption.Length >= 1)
                {
                    for (int i = 0; i < btns.Count; i++)
                        if (i >= caption.Length)
                            btns[i].Visibility = Visibility.Collapsed;
                        else
                        {
                            btns[i].Visibility = Visibility.Visible;
                            btns[i].Content = caption[i];
                        }
                    // In InitializeMMMessageBox the flag is still false at this point, because
                    // ShowHelpButton is assigned after Button. This branch only matters when
                    // Button is changed after help was switched on.
                    if (_showHelpButton)
                    {
                        btns[caption.Length].Visibility = Visibility.Visible;
                        btns[caption.Length].Content = InfrastructureResources._Help;
                    }
                }
            }
        }

        public MMMessageBoxImage MessageIcon
        {
            get { return _icon; }
            set
            {
                _icon = value;

                if (_icon == MMMessageBoxImage.None)
                    HeaderImage.Visibility = Visibility.Collapsed;
                else
                {
                    HeaderImage.Visibility = Visibility.Visible;
                    var sb = new StringBuilder();
                    ImageSource image = null;
                    sb.Append("pack://application:,,,/");
                    sb.Append(typeof(MMMessageBox).Assembly.FullName);
                    sb.Append(";component/Images/");
                    switch (_icon)
                    {
                        case MMMessageBoxImage.Error:
                            {
                                // Failure to create the bitmap is swallowed, leaving image null so
                                // that the source is not replaced.
                                try
                                {
                                    sb.Append("Stop.png");
                                    image = new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
                                }
                                catch (Exception)
                                {
                                }
                                break;
                            }
                        case MMMessageBoxImage.Exclamation:
                            {
                                try
                                {
                                    sb.Append("Exclamation.png");
                                    image = new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
                                }
                                catch (Exception)
                                {
                                }
                                break;
                            }
                        case MMMessageBoxImage.Information:
                            {
                                try
                                {
                                    sb.Append("Asterisk.png");
                                    image = new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
                                }
                                catch (Exception)
                                {
                                }
                                break;
                            }
                        case MMMessageBoxImage.Question:
                            {
                                try
                                {
                                    sb.Append("Question.png");
                                    image = new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
                                }
                                catch (Exception)
                                {
                                }
                                break;
                            }
                    }
                    // HeaderImage.Source is only replaced when a bitmap was created, so a failed
                    // load keeps the existing source.
                    if (image != null)
                        HeaderImage.Source = image;
                }
            }
        }

        /// <summary>
        /// Accepts a 1-based index only within 1 to 6 and only if that button has non-empty
        /// content; any other value falls back to btn0. For example, 0 or 7 selects button 1, and
        /// the range test runs before btns[value - 1], so the index is never out of range. It must
        /// be set after Button so the captions exist, which the initializer order ensures.
        /// </summary>
        protected int DefaultButton
        {
            get { return _defaultButton; }
            set
            {
                if (value > 0 & value <= _maxBtnCnt && btns[value - 1].Content != null && !string.IsNullOrEmpty(btns[value - 1].Content.ToString()))
                {
                    btns[value - 1].IsDefault = true;
                    btns[value - 1].Focus();
                    _defaultButton = value;
                }
                else
                {
                    btns[0].IsDefault = true;
                    btns[0].Focus();
                    _defaultButton = 1;
                }
            }
        }

        /// <summary>
        /// When true, the setter puts the Help caption on the first slot after the current set,
        /// e.g. btns[2] for YesNo. It reads Button, so Button must be set first. Setting it to
        /// false only records the flag.
        /// </summary>
        protected bool ShowHelpButton
        {
            get { return _showHelpButton; }
            set
            {
                _showHelpButton = value;
                if (_showHelpButton)
                {
                    string[] caption = Button_Captions[Button];
                    if (caption.Length >= 1)
                    {
                        btns[caption.Length].Visibility = Visibility.Visible;
                        btns[caption.Length].Content = InfrastructureResources._Help;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the result by comparing the button content with each localized caption. Help runs
        /// ApplicationCommands.Help, with this window as parameter and the button as target, and
        /// returns without closing. Any other match closes the dialog. Content that matches nothing
        /// also closes it, leaving _result to OnClosed.
        /// </summary>
        private void btn_Click(object sender, RoutedEventArgs e)
        {
            var b = sender as Button;
            if (b != null && b.Content != null)
            {
                if (b.Content.Equals(InfrastructureResources._Ok))
                    _result = MMMessageBoxResult.OK;
                else if (b.Content.Equals(InfrastructureResources._Cancel))
                    _result = MMMessageBoxResult.Cancel;
                else if (b.Content.Equals(InfrastructureResources._Yes))
                    _result = MMMessageBoxResult.Yes;
                else if (b.Content.Equals(InfrastructureResources._No))
                    _result = MMMessageBoxResult.No;
                else if (b.Content.Equals(InfrastructureResources._Abort))
                    _result = MMMessageBoxResult.Abort;
                else if (b.Content.Equals(InfrastructureResources._Retry))
                    _result = MMMessageBoxResult.Retry;
                else if (b.Content.Equals(InfrastructureResources._Ignore))
                    _result = MMMessageBoxResult.Ignore;
                else if (b.Content.Equals(InfrastructureResources._YesAll))
                    _result = MMMessageBoxResult.YesAll;
                else if (b.Content.Equals(InfrastructureResources._NoAll))
                    _result = MMMessageBoxResult.NoAll;
                else if (b.Content.Equals(InfrastructureResources._Help))
                {
                    ApplicationCommands.Help.Execute(this, b);
                    return;
                }
                Close();
            }
        }

        /// <summary>
        /// Escape closes the dialog with OK for an OK-only box and Cancel otherwise. For example,
        /// YesNo plus Escape returns Cancel even though no Cancel button is shown.
        /// </summary>
        private void MMMessageBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                _result = Button == MMMessageBoxButton.OK ? MMMessageBoxResult.OK : MMMessageBoxResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Covers closing through the title bar or any path that set no result, so callers get
        /// Cancel rather than None.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (_result == MMMessageBoxResult.None)
                _result = MMMessageBoxResult.Cancel;
            base.OnClosed(e);
        }

        /// <summary>
        /// The literal captions LanroVex and CalvoVan are replaced with localized titles. The
        /// object initializer's order is required: Button must precede DefaultButton and
        /// ShowHelpButton, which read the button contents.
        /// </summary>
        private static MMMessageBoxResult InitializeMMMessageBox(Window owner, string messageBoxText,
                                                                 string caption,
                                                                 MMMessageBoxButton button, MMMessageBoxImage icon,
                                                                 bool showHelpButton,
                                                                 int defaultButton, string helpFile, int helpId)
        {
            if (!string.IsNullOrEmpty(caption))
            {
                if (caption == "LanroVex")
                    caption = TormedorResources.LanroVex;
                else if (caption == "CalvoVan")
                    caption = TormedorResources.AspenPropTitle;
            }
            var mb = new MMMessageBox
            {
                MessageText = messageBoxText,
                Title = string.IsNullOrEmpty(caption) ? "" : caption,
                Button = button,
                MessageIcon = icon,
                DefaultButton = defaultButton,
                ShowHelpButton = showHelpButton,
                HelpFile = helpFile,
                HelpId = helpId,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            // Without an owner, the native owner is the active window or else the foreground
            // window, so that CenterOwner has a window to center on.
            if (owner != null)
                mb.Owner = owner;
            else
            {
                var wih = new System.Windows.Interop.WindowInteropHelper(mb);
                wih.Owner = GetActiveWindow();
                if (wih.Owner == IntPtr.Zero)
                    wih.Owner = GetForegroundWindow();
            }

            // Clears any override cursor, such as a wait cursor, while the modal dialog is up. The
            // cursor is restored only if one was set before.
            var saveCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = null;
            mb.ShowDialog();
            if (saveCursor != null)
                Mouse.OverrideCursor = saveCursor;
            return mb != null ? mb._result : MMMessageBoxResult.OK;
        }

        /// <summary>
        /// In scripting mode the answer is preset by button set. OK and OKCancel give OK, the
        /// YesAll sets give YesAll, and the other Yes sets give Yes. Any other set, such as
        /// AbortRetryIgnore, keeps the initial OK. In both dialog paths, an exception while
        /// building or showing the dialog gives Cancel.
        /// </summary>
        public static MMMessageBoxResult Show(Window owner, string messageBoxText, string caption = "",
                                              MMMessageBoxButton button = MMMessageBoxButton.OK,
                                              MMMessageBoxImage icon = MMMessageBoxImage.None, bool showHelpButton = false,
                                              int defaultButton = 1, string helpFile = "tormedor.chm", int helpId = -1)
        {
            var messages = MMMessageBoxResult.OK;
            FieldInfo fi_ScriptingEnabled = null;
            FieldInfo fi_ScriptingRunning = null;
            if (_ass != null)
            {
                // Both static bool fields are read by reflection. The branch below needs both
                // fields to exist and both to be true.
                Type scSupport = _ass.GetType("BelneLia.LanroVex.MMControls.Scripting.ScriptingSupport");
                fi_ScriptingRunning = scSupport.GetField("ScriptRunning", BindingFlags.Static | BindingFlags.Public);
                fi_ScriptingEnabled = scSupport.GetField("Enabled", BindingFlags.Static | BindingFlags.Public);
            }
            if (fi_ScriptingEnabled != null && fi_ScriptingRunning != null && (bool)fi_ScriptingEnabled.GetValue(null) &&
                (bool)fi_ScriptingRunning.GetValue(null)) // scripting enabled; scripting is running; user is NOT presented with a modal dialog
                switch (button)
                {
                    case MMMessageBoxButton.OK:
                    case MMMessageBoxButton.OKCancel:
                        messages = MMMessageBoxResult.OK;
                        break;
                    case MMMessageBoxButton.YesAllNoAll:
                    case MMMessageBoxButton.YesAllNo:
                        messages = MMMessageBoxResult.YesAll;
                        break;
                    case MMMessageBoxButton.YesNoCancel:
                    case MMMessageBoxButton.YesNo:
                    case MMMessageBoxButton.YesNoAll:
                        messages = MMMessageBoxResult.Yes;
                        break;
                    default:
                        break;
                }
            else if (!ReferenceEquals(Application.Current.Dispatcher, System.Windows.Threading.Dispatcher.CurrentDispatcher))
                Application.Current.Dispatcher.Invoke(
                                                      () =>
                                                      {
                                                          try
                                                          {
                                                              messages = InitializeMMMessageBox(owner, messageBoxText, caption, button,
                                                                                                icon,
                                                                                                showHelpButton, defaultButton, helpFile, helpId);
                                                          }
                                                          catch (Exception)
                                                          {
                                                              messages = MMMessageBoxResult.Cancel;
                                                          }
                                                      });
            else
            {
                try
                {
                messages = InitializeMMMessageBox(owner, messageBoxText, caption, button, icon, showHelpButton,
                                                  defaultButton, helpFile, helpId);
                }
                catch (Exception)
                {
                    messages = MMMessageBoxResult.Cancel;
                }
            }
            return messages;
        }

        public static MMMessageBoxResult Show(string messageBoxText, string caption = "",
                                              MMMessageBoxButton button = MMMessageBoxButton.OK,
                                              MMMessageBoxImage icon = MMMessageBoxImage.None, bool showHelpButton = false,
                                              int defaultResult = 1, string helpFile = "tormedor.chm", int helpId = -1)
        {
            // Passes a null owner, so the dialog is parented through GetActiveWindow or
            // GetForegroundWindow. defaultResult is used as the 1-based default button index.
            return Show(null, messageBoxText, caption, button, icon, showHelpButton, defaultResult, helpFile, helpId);
        }
    }
}
