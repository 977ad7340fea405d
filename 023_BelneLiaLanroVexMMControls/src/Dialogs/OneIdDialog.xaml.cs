/*
 * Shows a modal WPF window that asks for one identifier and, when options are supplied, a record
 * type picked from a combo box. The constructors set the prompt, default text, length limit,
 * options and input mask, then make the shell's active window the owner. Typed, pasted and keyed
 * input is filtered through ValidName and the length limit. On_tbTextChanged and
 * cbRecord_SelectionChanged decide when OK is enabled. Ok_Click rejects non-ASCII text and IDs
 * already in ExistingIds by publishing a message-box event; otherwise it sets DialogResult to
 * true. While a script runs, the Loaded handler fills in Id and Type from the script arguments and
 * presses OK itself.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.Properties;
using BelneLia.LanroVex.MMControls.Scripting;
using BelneLia.Visualisation.CommonShell;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls.Dialogs
{
    /// <summary>
    /// Interaction logic for OneIDDialog.xaml
    /// </summary>
    public partial class OneIdDialog : Window, INotifyPropertyChanged
    {
        #region Enumerations
        /// <summary>
        /// The last three members are aliases: ID has the value of IS_ID, and MASK_FVN and
        /// CC_MAIN_MASK have the value of IS_FORTRAN_VARIABLE, so the switch cases on the base
        /// members also cover them.
        /// </summary>
        public enum maskType { IS_INTEGER, IS_REAL, IS_ANY, IS_FORTRAN_VARIABLE, IS_ID, IS_COMPID, IS_TEXT, IS_MODEL, ID = IS_ID, MASK_FVN = IS_FORTRAN_VARIABLE, CC_MAIN_MASK = IS_FORTRAN_VARIABLE };
        #endregion

        #region Private members
        /// <summary>
        /// Default prompt from resources; a constructor replaces it only when it is given a
        /// non-empty prompt.
        /// </summary>
        private string prompt = BelneLia.LanroVex.MMControls.Properties.Resources.strEnterID;
        /// <summary>
        /// Backing field of NewID and only assigned through its setter, so it only holds values
        /// that passed ValidName and the length limit when they were set. The OK-enabling handlers
        /// test this field for emptiness.
        /// </summary>
        private string text = "";
        private string default_text = "";
        /// <summary>
        /// Maximum ID length, 8 unless a constructor receives maxTextLength. The NewID setter,
        /// typed input, paste truncation and the text-changed check all use it, independently of
        /// tbText.MaxLength set per mask.
        /// </summary>
        private int tbTextLength = 8;
        /// <summary>
        /// Raw record-type values. In the localizing constructor, entry i corresponds to
        /// localizedOptionlist entry i.
        /// </summary>
        private string[] option_list;
        /// <summary>
        /// Display strings in the same order as option_list. Only the localizing constructor fills
        /// it; otherwise it stays null.
        /// </summary>
        private List<string> localizedOptionlist;
        /// <summary>
        /// Raw record type chosen by the combo box or a script. While it is null and options exist,
        /// On_tbTextChanged keeps OK disabled.
        /// </summary>
        private string recordType;
        private maskType _mask = maskType.IS_ANY;
        #endregion

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public maskType mask
        {
            get { return _mask; }
            set
            {
                if (_mask != value)
                {
                    _mask = value;
                    OnPropertyChanged(nameof(mask));
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Leaves every default in place: IS_ANY mask, resource prompt, no options. Making the
        /// shell's active window the owner keeps the dialog on top of that window.
        /// </summary>
        public OneIdDialog(IUnityContainer container)
        {
            UnityContainer = container;
            InitializeComponent();
            if (UnityContainer != null)
            {
                var app = UnityContainer.Resolve<IShellApplication>();

                if (app != null && app.ActiveWindow != null)
                {
                    Owner = Window.GetWindow(app.ActiveWindow as DependencyObject);
                }
            }
        }

        /// <summary>
        /// Order matters. TbTextLength is set before NewID, so the default text must fit the limit;
        /// with maxTextLength 4, a default of "ABCDE" is dropped and NewID stays "". NewID is also
        /// assigned before the mask, while _mask is still IS_ANY, which ValidName accepts
        /// unconditionally.
        /// </summary>
        public OneIdDialog(IUnityContainer container, string prompt, string default_text, string[] options, maskType mask, string title = null, int? maxTextLength = null)
        {
            UnityContainer = container;
            if (!string.IsNullOrEmpty(prompt))
            {
                this.prompt = GetPrompt(prompt);
            }
            if (!string.IsNullOrEmpty(title))
            {
                Title = title;
            }
            if (maxTextLength != null)
            {
                TbTextLength = (int)maxTextLength;
            }
            this.default_text = default_text;
            if (default_text != null)
            {
                NewID = default_text;
            }
            this.mask = mask;
            option_list = options;
            // Named controls such as textBlkPrompt, cbRecord and tbText only exist after this
            // call, so all control setup follows it.
            InitializeComponent();
            textBlkPrompt.Text = this.prompt;

            //Set up the options
            if (option_list != null)
            {
                for (int index = 0; index < options.Length; index++)
                {
                    cbRecord.Items.Add(options[index]);
                }
                // A SortDescription with an empty property name sorts the strings by their own
                // value. Only the view is sorted; the arrays keep their order.
                cbRecord.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("", ListSortDirection.Ascending));
                // OK waits for a record type to be chosen, and the window grows by 40 to make room
                // for the record panel.
                btnOK.IsEnabled = false;
                this.Height += 40;
            }
            else
            {
                // With no options the record panel is hidden, and OK is disabled only when no
                // default text was accepted into text.
                panelRecord.Visibility = Visibility.Collapsed;
                if (text == "")
                {
                    btnOK.IsEnabled = false;
                }
            }
            // These per-mask limits act on the text box itself; the tbTextLength checks still
            // apply, so the smaller limit wins. IS_TEXT with the default length of 8 still rejects
            // a ninth typed character.
            if (mask == maskType.IS_FORTRAN_VARIABLE)
            {
                this.tbText.MaxLength = 8;
                this.tbText.CharacterCasing = CharacterCasing.Upper;
            }
            else if (mask == maskType.IS_TEXT)
            {
                this.tbText.MaxLength = 100;
                this.tbText.CharacterCasing = CharacterCasing.Normal;
            }
            else if (mask == maskType.IS_MODEL)
            {
                this.tbText.MaxLength = 27;
                this.tbText.CharacterCasing = CharacterCasing.Normal;
            }
            if (UnityContainer != null)
            {
                var app = UnityContainer.Resolve<IShellApplication>();

                if (app != null && app.ActiveWindow != null)
                {
                    Owner = Window.GetWindow(app.ActiveWindow as DependencyObject);
                }
            }
        }
        
        /// <summary>
        /// Same flow as the previous constructor, but it drops "PSValve" from the options and
        /// localizes the display strings unless optionType is "Blocks". If filtering leaves
        /// nothing, option_list stays null and the record panel is collapsed.
        /// </summary>
        public OneIdDialog(IUnityContainer container, string prompt, string default_text, string[] options, string optionType, maskType mask, string title =  null, int? maxTextLength = null)
        {
            UnityContainer = container;
            if (!string.IsNullOrEmpty(prompt))
            {
                this.prompt = GetPrompt(prompt);
            }
            if (!string.IsNullOrEmpty(title))
            {
                Title = title;
            }
            if (maxTextLength != null)
            {
                TbTextLength = (int)maxTextLength;
            }

            this.default_text = default_text;
            if (default_text != null)
            {
                NewID = default_text;
            }
            this.mask = mask;

            List<string> tempStr = new List<string>();
            if (options != null)
            {
                foreach (string str in options)
                {
                    // Only an exact, case-sensitive "PSValve" is removed; "psvalve" is kept.
                    if (string.Compare(str, "PSValve") != 0)
                    {
                        tempStr.Add(str);
                    }
                }
            }
            if (tempStr.Count > 0)
            {
                option_list = tempStr.ToArray();
            }
            InitializeComponent();
            textBlkPrompt.Text = this.prompt;

            //Set up the options
            if (option_list != null && option_list.Length > 0)
            {
                for (int index = 0; index < option_list.Length; index++)
                {
                    string opt = option_list[index];
                    if (optionType != "Blocks")
                    {
                        // For example, optionType "Unit" and option "Feed A" give
                        // "rectype_Unit_Feed A", which GetLocalizedOption turns into the resource
                        // key "rectype_unit_feed_a". If no resource exists, the raw option is
                        // shown.
                        string optId = "rectype_" + optionType + "_" + option_list[index];
                        opt = GetLocalizedOption(optId, option_list[index]);
                    }

                    if (localizedOptionlist == null)
                    {
                        localizedOptionlist = new List<string>();
                    }

                    // The list and the combo box receive the same strings in the same order.
                    // cbRecord_SelectionChanged depends on this to map a display string back to
                    // option_list by index.
                    localizedOptionlist.Add(opt);
                    cbRecord.Items.Add(opt);
                }

                cbRecord.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("", ListSortDirection.Ascending));
                btnOK.IsEnabled = false;
                this.Height += 40;
            }
            else
            {
                panelRecord.Visibility = Visibility.Collapsed;
                if (text == "")
                {
                    btnOK.IsEnabled = false;
                }
            }
            // Unlike the other constructor, this one sets no length or casing for IS_MODEL.
            if (mask == maskType.IS_FORTRAN_VARIABLE)
            {
                this.tbText.MaxLength = 8;
                this.tbText.CharacterCasing = CharacterCasing.Upper;
            }
            if (mask == maskType.IS_TEXT)
            {
                this.tbText.MaxLength = 100;
                this.tbText.CharacterCasing = CharacterCasing.Normal;
            }
            if (UnityContainer != null)
            {
                var app = UnityContainer.Resolve<IShellApplication>();
                if (app != null && app.ActiveWindow != null)
                {
                    Owner = Window.GetWindow(app.ActiveWindow as DependencyObject);
                }
            }
        }
        #endregion

        #region Private properties

        /// <summary>
        /// May be null. It is used to resolve the shell application, the current case and the event
        /// aggregator.
        /// </summary>
        private IUnityContainer UnityContainer { get; set; }

        #endregion

        #region Public properties

        /// <summary>
        /// IDs already in use, compared case-insensitively in Ok_Click. When null, the duplicate
        /// check is skipped.
        /// </summary>
        public Collection<string> ExistingIds { get; set; }
        /// <summary>
        /// Passed to MMViewModel.ConflictingType to name the kind of object that already uses the
        /// ID.
        /// </summary>
        public string PathCheck { get; set; }

        public CxsDataProvider Provider { get; set; }

        /// <summary>
        /// Drops everything from the last colon onward, swaps spaces for underscores and prefixes
        /// "CreateId_". "Enter Unit ID:" becomes "CreateId_Enter_Unit_ID". A colon at position 0 is
        /// not stripped. If the culture's resources have no such entry, the original text, colon
        /// included, is returned.
        /// </summary>
        private string GetPrompt(string key)
        {
            string originalKey = key;
            int colonPos = key.LastIndexOf(":");
            if (colonPos > 0 && colonPos < key.Length)
                key = key.Substring(0, key.LastIndexOf(":"));

            key = "CreateId_" + key.Replace(' ', '_');
            key = BelneLia.LanroVex.MMControls.Properties.Resources.ResourceManager.GetString(key, BelneLia.LanroVex.MMControls.Properties.Resources.Culture);
            if (string.IsNullOrEmpty(key))
                return originalKey;
            return key;
        }

        /// <summary>
        /// Replaces every character outside ASCII letters and digits with an underscore and
        /// lower-cases the result before the resource lookup. An empty key or a missing resource
        /// returns defaultOptionValue.
        /// </summary>
        private string GetLocalizedOption(string key, string defaultOptionValue)
        {
            string opt = string.Empty;
            if (!string.IsNullOrEmpty(key))
            {
                string resourceKey = Regex.Replace(key, "[^a-zA-Z0-9]", "_").ToLower();
                opt = BelneLia.LanroVex.MMControls.Properties.Resources.ResourceManager.GetString(resourceKey, BelneLia.LanroVex.MMControls.Properties.Resources.Culture);
            }
            if (!string.IsNullOrEmpty(opt))
            {
                return opt;
            }
            return defaultOptionValue;
        }

        public string Prompt
        {
            get { return prompt; }
            set { prompt = value; }
        }

        /// <summary>
        /// Only settable inside the class, and only the constructors set it.
        /// </summary>
        public int TbTextLength
        {
            get { return tbTextLength; }
            private set { tbTextLength = value; }
        }

        /// <summary>
        /// Values that fail ValidName or exceed tbTextLength are ignored silently: the previous
        /// value stays and no change is raised.
        /// </summary>
        public string NewID
        {
            get { return text; }
            set {
                if (ValidName(value) && value.Length <= tbTextLength)
                {
                    text = value;
                    OnPropertyChanged("NewID");
                }
            }
        }

        public string RecordType
        {
            get { return recordType; }
            set { recordType = value; }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// In a running script, Id goes through NewID, so an invalid or too long value leaves the
        /// old ID. Type is written straight into RecordType without touching the combo box.
        /// Ok_Click then runs the same checks as a click; if it succeeded the dialog is closing and
        /// the focus setup is skipped. Otherwise the dialog falls through to interactive use.
        /// </summary>
        private void OneIDDialog_Loaded(object sender, RoutedEventArgs e)
        {
            if (ScriptingSupport.Enabled && ScriptingSupport.ScriptRunning)
            {
                int index = ScriptingSupport.DialogArgs.Find("Id");
                if (index >= 0)
                {
                    NewID = ScriptingSupport.DialogArgs[index].Value.ToString();
                }
                index = ScriptingSupport.DialogArgs.Find("Type");
                if (index >= 0)
                {
                    RecordType = ScriptingSupport.DialogArgs[index].Value.ToString();
                }
                tbText.Text = NewID;
                Ok_Click(null, null);
                if (DialogResult == true)
                {
                    return;
                }
            }
            tbText.Focus();
            tbText.Text = text;
            tbText.SelectAll();
        }

        /// <summary>
        /// Joins the space-separated parts ("Process Model" gives "ProcessModel") and looks that
        /// key up without the explicit Culture used elsewhere. An exception while splitting leaves
        /// the key empty. If nothing is found, appName is returned.
        /// </summary>
        public string GetI18nApplicationName(string appName)
        {
            string key = "";
            try
            {
                foreach (string keyPart in appName.Split(' '))
                {
                    key += keyPart;
                }
            }
            catch (Exception) { }
            key = BelneLia.LanroVex.MMControls.Properties.Resources.ResourceManager.GetString(key);
            if (string.IsNullOrEmpty(key))
                return appName;
            return key;
        }

        /// <summary>
        /// Runs two rejections in order, non-ASCII text and then a duplicate ID. Each shows a
        /// warning through the event aggregator and leaves the dialog open.
        /// </summary>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // The pattern matches any character above U+007F, so "Pümp" is rejected while any
            // all-ASCII text passes. The message title prefers the provider's application name
            // when it has a case, and otherwise uses the name of the CxsCase resolved from the
            // container.
            if (!string.IsNullOrEmpty(tbText.Text) && Regex.IsMatch(tbText.Text, @"[^\u0000-\u007F]"))
            {
                string windowTitle = null;
                if (Provider != null && Provider.Case != null)
                    windowTitle = Provider.GetI18nApplicationName();
                else if(UnityContainer != null)
                {
                    var casePtr = UnityContainer.Resolve<CxsCase>();
                    if (casePtr != null)
                        windowTitle = GetI18nApplicationName(casePtr.ApplicationName);
                }
                var showMmMessageBoxCommandEvent = new ShowMMMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.MMControls.Properties.Resources.CannotInputNonASCIICharAsID,
                    MsgBoxButton = (int)MessageBoxButton.OK,
                    MsgBoxImage = (int)MessageBoxImage.Warning,
                    DialogResult = (int)MessageBoxResult.OK,
                    Title = windowTitle
                };

                // The message box is shown by whoever subscribes to ShowMMMessageBoxEvent, not by
                // this window.
                UnityContainer.Resolve<IEventAggregator>().GetEvent<ShowMMMessageBoxEvent>().Publish(showMmMessageBoxCommandEvent);

                return;
            }
            if (ExistingIds != null)
            {

                // Matching ignores case, so "feed1" conflicts with an existing "FEED1".
                var conflict = ExistingIds.Where(id => String.Compare(id, tbText.Text, true)==0).ToArray();
                if (conflict != null && conflict.Length >0)
                {
                    // find out the conflict type;
                    var conflictingType = MMViewModel.ConflictingType(PathCheck, tbText.Text, Provider);
                    // When no conflicting type can be determined, the message says "Object".
                    if (conflictingType == null) conflictingType = "Object";

                    string windowTitle = null;
                    if (Provider != null && Provider.Case != null)
                        windowTitle = Provider.GetI18nApplicationName();
                    else if(UnityContainer != null)
                    {
                        var casePtr = UnityContainer.Resolve<CxsCase>();
                        if (casePtr != null)
                            windowTitle = GetI18nApplicationName(casePtr.ApplicationName);
                    }
                    var showMmMessageBoxCommandEvent = new ShowMMMessageBoxEventArgs
                    {
                        Message = string.Format(BelneLia.LanroVex.MMControls.Properties.Resources.strIdExists, tbText.Text, conflictingType),
                        MsgBoxButton = (int)MessageBoxButton.OK,
                        MsgBoxImage = (int)MessageBoxImage.Warning,
                        DialogResult = (int)MessageBoxResult.OK,
                        Title = windowTitle
                    };

                    UnityContainer.Resolve<IEventAggregator>().GetEvent<ShowMMMessageBoxEvent>().Publish(showMmMessageBoxCommandEvent);

                    return;
                }
            }
            // For a dialog opened with ShowDialog, this makes ShowDialog return true.
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Pushes any multi-binding on Text to its source before reading Validation.HasError, so
        /// the error state reflects the current text.
        /// </summary>
        private void On_tbTextChanged(object sender, RoutedEventArgs e)
        {
            System.Windows.Data.MultiBindingExpression multiExp = System.Windows.Data.BindingOperations.GetMultiBindingExpression(tbText, System.Windows.Controls.TextBox.TextProperty);

            if (multiExp != null)
            {
                multiExp.UpdateSource();
            }   

            bool hasError = (bool)tbText.GetValue(Validation.HasErrorProperty);

            tbText.ToolTip = null;
            
            // Emptiness is tested on the trimmed text field, so whitespace-only input disables OK.
            // Validity and length are tested on the text box contents. Only a binding validation
            // error sets the tooltip.
            if (hasError || string.IsNullOrEmpty(text.Trim()) || !ValidName(tbText.Text) || tbText.Text.Length > tbTextLength)
            {
                btnOK.IsEnabled = false;
                if (hasError)
                {
                    tbText.ToolTip = "Invalid Id";
                }
                return;
            }
            // Only this exact, case-sensitive value is refused, with an error box.
            if (tbText.Text == "Application.Tree")
            {
                MessageBox.Show(BelneLia.LanroVex.MMControls.Properties.Resources.InvalidPath_Message, BelneLia.LanroVex.MMControls.Properties.Resources.InvalidPath_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                btnOK.IsEnabled = false;
                return; 
            }
            // When options exist, OK also needs a record type.
            if (option_list != null && recordType == null)
            {
                btnOK.IsEnabled = false;
                return;
            }
            btnOK.IsEnabled = true;
        }

        /// <summary>
        /// Null and empty input pass under every mask. IS_ANY has no case and IS_TEXT accepts
        /// anything, so both always return true.
        /// </summary>
        private bool ValidName(string newValue)
        {
            //validate the ID
            switch(mask)
            {
                case maskType.IS_INTEGER:
                    if (newValue != null && newValue.Length > 0)
                    {
                        foreach (char c in newValue.ToCharArray())
                        {
                            if (!Char.IsDigit(c))
                            {
                                return false;
                            }
                        }
                    }
                break;
                case maskType.IS_REAL:
                    if (newValue != null && newValue.Length > 0)
                    {
                        foreach (char c in newValue.ToCharArray())
                        {
                            // Only the allowed characters are checked, not their order, so "1e-+"
                            // passes. The first character of the system decimal symbol is accepted
                            // alongside '.'.
                            if (!(Char.IsDigit(c) || c == '.' || c == MaskingAndValidatingHelper.GetSystemDecimalSymbol()[0] || c == '+' || c == '-' || c == 'e' || c == 'E'))
                            {
                                return false;
                            }
                        }
                    }
                    break;
                case maskType.IS_ID:
                    if (newValue != null && newValue.Length > 0)
                    {
                        // IS_ID: the first character must be a letter or digit; later characters
                        // may also be , $ : + - or carriage return and backspace.
                        if (!Char.IsLetterOrDigit(newValue[0]))
                        {
                            return false;
                        }
                        char[] valueChars = newValue.ToCharArray();
                        for (int index = 1; index < valueChars.Length; index++)
                        {
                            char c = valueChars[index];
                            if (!(Char.IsLetterOrDigit(c) || c == ',' || c == '$' || c == ':' || c == '+' || c == '-' || c == '\r' || c == '\b'))
                            {
                                return false;
                            }
                        }
                    }
                    break;
                case maskType.IS_COMPID:
                if (newValue != null && newValue.Length > 0)
                {
                    // IS_COMPID uses the same first-character rule as IS_ID but allows a wider set
                    // of punctuation and brackets after it.
                    if (!Char.IsLetterOrDigit(newValue[0]))
                    {
                        return false;
                    }
                    char[] valueChars = newValue.ToCharArray();
                    for (int index = 1; index < valueChars.Length; index++)
                    {
                        char c = valueChars[index];
                        if (!(Char.IsLetterOrDigit(c) || c == '$' || c == ',' || c == ':' || c == '+' || c == '-' || 
                            c == '/' || c == '=' || c == '*' || c == '.' || c == '&' || c == '(' || c == ')' || 
                            c == '[' || c == ']'|| c == '{' || c == '}' || c == '<' || c == '>' || c == '\r' || c == '\b'))
                        {
                            return false;
                        }
                    }
                }
                break;
                case maskType.IS_FORTRAN_VARIABLE:
                    if (newValue != null && newValue.Length > 0)
                    {
                        // The first character must be a letter and the rest letters or digits.
                        // Names starting with "IZ" or "ZZ" are refused; the comparison is
                        // case-sensitive, so "iza" passes where "IZA" fails.
                        if (!Char.IsLetter(newValue[0]))
                        {
                            return false;
                        }
                        char[] valueChars = newValue.ToCharArray();
                        for (int index = 1; index < valueChars.Length; index++)
                        {
                            char c = valueChars[index];
                            if (!(Char.IsLetterOrDigit(c) || c == '\b'))
                            {
                                return false;
                            }
                        }
                        if (valueChars.Length > 1)
                        {
                            if ((valueChars[0] == 'I' && valueChars[1] == 'Z') || (valueChars[0] == 'Z' && valueChars[1] == 'Z'))
                            {
                                return false;
                            }
                        }
                    }
                break;
                case maskType.IS_TEXT:
                break;
                case maskType.IS_MODEL:
                    if (newValue != null && newValue.Length > 0)
                    {
                        // IS_MODEL only constrains the first character, which must be a letter.
                        if (!Char.IsLetter(newValue[0]))
                        {
                            return false;
                        }
                    }
                break;
            }
            return true;
        }


        /// <summary>
        /// OK is enabled whenever text is non-empty, without re-running the text checks. The chosen
        /// display string is mapped back to its raw option_list entry by position. Without a
        /// localized list, or if the string is not found, the display string itself becomes the
        /// record type.
        /// </summary>
        private void cbRecord_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (text == "")
            {
                btnOK.IsEnabled = false;
            }
            else
            {
                btnOK.IsEnabled = true;
            }

            if (e.AddedItems.Count > 0)
            {
                string opt = e.AddedItems[0] as string;
                if (localizedOptionlist != null && localizedOptionlist.Count > 0)
                {
                    int index = localizedOptionlist.IndexOf(opt);
                    if (index != -1)
                    {
                        recordType = option_list[index];
                    }
                    else
                    {
                        recordType = opt;
                    }
                }
                else
                {
                    recordType = opt;
                }
            }
        }

        /// <summary>
        /// Builds the text as it would look after this input and rejects the input if that text is
        /// too long or invalid.
        /// </summary>
        private void tbText_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            int compareIndex = tbText.CaretIndex;
            StringBuilder sb = new StringBuilder(tbText.Text);

            if (tbText.SelectedText.Trim().Length > 0)
            {
                // StringBuilder.Replace changes every occurrence, not just the selection. With
                // "ABAB" and the second "AB" selected, typing "C" is checked as "CC". A
                // whitespace-only selection counts as no selection, so the new text is inserted at
                // the caret.
                sb.Replace(tbText.SelectedText, e.Text);
            }
            else
            {
                sb.Insert(compareIndex, e.Text);
            }

            if (sb.Length > this.tbTextLength || !ValidName(sb.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Space is always blocked. For IS_REAL, the period or comma key is blocked unless it is
        /// the system decimal symbol. Any blocked key plays the asterisk sound.
        /// </summary>
        private void tbText_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }

            //handle dot
            else if (e.Key == Key.OemPeriod)
            {
                if (mask == maskType.IS_REAL && BelneLia.WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ".")
                {
                    e.Handled = true;
                }
            }
            //handle comma
            else if (e.Key == Key.OemComma)
            {
                if (mask == maskType.IS_REAL && BelneLia.WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ",")
                {
                    e.Handled = true;
                }
            }
            if (e.Handled)
            {
                System.Media.SystemSounds.Asterisk.Play();
            }
        }

        /// <summary>
        /// Paste is allowed only when the whole clipboard text passes ValidName; length is not
        /// checked here but in Paste_Executed.
        /// </summary>
        private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // On the paste operation, we will allow it only if the text does not contain any the invalid char.
            string textToPaste = ClipboardWrapper.GetText();
            e.CanExecute = (textToPaste != null) && ValidName(textToPaste);
            e.Handled = true;
            return;
        }

        /// <summary>
        /// Replaces the entire text box contents, not just the selection, with the clipboard text
        /// cut to TbTextLength and upper-cased for every mask. Any exception during this is
        /// swallowed.
        /// </summary>
        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            string textToPaste = ClipboardWrapper.GetText();
            if (textToPaste != null)
            {
                try
                {
                    string limitedText = (textToPaste.Length > this.TbTextLength) ? textToPaste.Substring(0, this.TbTextLength) : textToPaste;
                    tbText.Text = limitedText.ToUpper();
                }
                catch
                { }
            }
        }

        #endregion
        

        #region Property Changed -interface code

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copying the handler to a local keeps the null check and the call on the same delegate
        /// even if a subscriber detaches in between.
        /// </summary>
        protected void OnPropertyChanged(string property)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                var evt = new PropertyChangedEventArgs(property);
                handler(this, evt);
            }
        }
        #endregion
    }
}
