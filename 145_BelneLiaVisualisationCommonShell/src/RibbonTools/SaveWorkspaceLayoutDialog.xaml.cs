/*
 * Runs a modal dialog that asks for a layout name when saving or renaming a layout. The
 * parameterised constructor stores the existing names, owner window and rename flag, then builds
 * the XAML and puts in the default name. Both constructors end in ExtraInitialize, which wires the
 * handlers and validates once. After that, each text edit or change to CanReplaceExisting re-runs
 * RefreshNameIsValid, which sets NameIsValid and the error label. Save closes with DialogResult
 * true only when the name is valid, and the caller then reads the final name and overwrite flag
 * from ValidatedLayoutName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    /// <summary>
    /// Interaction logic for SaveWorkspaceLayoutDialog.xaml
    /// </summary>
    public partial class SaveWorkspaceLayoutDialog : Window
    {
        public SaveWorkspaceLayoutDialog()
        {
            InitializeComponent();

            ExtraInitialize();
        }

        public SaveWorkspaceLayoutDialog(
            CommonShellWindow window,
            IList<string> existingNames,
            bool isRename = false,
            string defaultName = "")
        {
            // Set before InitializeComponent and before the first validation, so the duplicate
            // check already sees these names.
            ExistingNames = existingNames;

            // Owner is set to the main shell window but leave the Window.MainWindow Property null as it is used by derived custom apps 
            Owner = ShellWindow = window;

            IsRename = isRename;

            InitializeComponent();

            // Set before ExtraInitialize subscribes TextChanged, so this raises no handler; the
            // validation at the end of ExtraInitialize checks this default name instead.
            _layoutNameTextBox.Text = defaultName;

            ExtraInitialize();
        }

        private void ExtraInitialize()
        {
            // Owner is null when the parameterless constructor is used, so the icon is copied only
            // when an owner exists.
            if (Owner != null)
                Icon = Owner.Icon;

            // Only the parameterised constructor can set IsRename; otherwise the dialog keeps its
            // save title and button text.
            if (IsRename)
            {
                Title = CommonShellResources.RenameLayout_DialogTitle;
                _saveWorkspaceButton.Content = CommonShellResources.RenameLayout_RenameButton;
            }

            _saveWorkspaceButton.Click += saveWorkspaceButton_Click;
            _cancelSaveWorkspaceButton.Click += cancelSaveWorkspaceButton_Click;

            _layoutNameTextBox.TextChanged += _layoutNameTextBox_TextChanged;

            RefreshNameIsValid();
        }

        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            _layoutNameTextBox.StartEditMode();
        }

        private void _layoutNameTextBox_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            RefreshNameIsValid();
        }

        public bool IsRename { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonShellWindow ShellWindow
        {
            get { return GetValue(ShellWindowProperty) as CommonShellWindow; }
            set { SetValue(ShellWindowProperty, value); }
        }

        public static readonly DependencyProperty ShellWindowProperty = DependencyProperty.Register(
            "ShellWindow", typeof(CommonShellWindow), typeof(SaveWorkspaceLayoutDialog));

        public ICollection<string> ExistingNames
        {
            get { return GetValue(ExistingNamesProperty) as ICollection<string>; }
            set { SetValue(ExistingNamesProperty, value); }
        }

        public static readonly DependencyProperty ExistingNamesProperty = DependencyProperty.Register(
            "ExistingNames", typeof(ICollection<string>), typeof(SaveWorkspaceLayoutDialog),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Trims only trailing whitespace. If trimming would leave nothing, the untrimmed text is
        /// returned: "Plan  " becomes "Plan", but "   " stays "   " and then fails the
        /// first-character check. A non-string editor value gives null.
        /// </summary>
        public string LayoutNameTrimmed
        {
            get
            {
                string layoutName = _layoutNameTextBox.Value as string;

                if (!string.IsNullOrEmpty(layoutName))
                {
                    string trimmedName = layoutName.TrimEnd();

                    if (!string.IsNullOrEmpty(trimmedName))
                        layoutName = trimmedName;
                }

                return layoutName;
            }
        }

        /// <summary>
        /// Decides whether a name matching an entry in ExistingNames is accepted (and later
        /// reported as an overwrite) or rejected as a duplicate.
        /// </summary>
        public bool CanReplaceExisting
        {
            get { return (bool)GetValue(CanReplaceExistingProperty); }
            set { SetValue(CanReplaceExistingProperty, value); }
        }

        private static void OnCanReplaceExistingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is SaveWorkspaceLayoutDialog owner)
            {
                // Invoke the virtual method
                owner.OnCanReplaceExistingChanged((bool)args.OldValue, (bool)args.NewValue);
            }
        }

        /// <summary>
        /// The duplicate rule depends on this flag, so validation runs again whenever it flips.
        /// </summary>
        protected virtual void OnCanReplaceExistingChanged(bool oldValue, bool newValue)
        {
            RefreshNameIsValid();
        }

        public static readonly DependencyProperty CanReplaceExistingProperty = DependencyProperty.Register(
            "CanReplaceExisting", typeof(bool), typeof(SaveWorkspaceLayoutDialog),
                new FrameworkPropertyMetadata(false, OnCanReplaceExistingPropertyChanged));

        /// <summary>
        /// Defaults to 50 and is compared with the trimmed name. The property has no change
        /// callback, so a new limit only takes effect at the next validation.
        /// </summary>
        public int MaxNameLength
        {
            get { return (int)GetValue(MaxNameLengthProperty); }
            set { SetValue(MaxNameLengthProperty, value); }
        }

        public static readonly DependencyProperty MaxNameLengthProperty = DependencyProperty.Register(
            "MaxNameLength", typeof(int), typeof(SaveWorkspaceLayoutDialog),
                new FrameworkPropertyMetadata(50));

        public bool NameIsValid
        {
            get { return (bool)GetValue(NameIsValidProperty); }
            set { SetValue(NameIsValidProperty, value); }
        }

        public static readonly DependencyProperty NameIsValidProperty = DependencyProperty.Register(
            "NameIsValid", typeof(bool), typeof(SaveWorkspaceLayoutDialog),
                new FrameworkPropertyMetadata(false));

        /// <summary>
        /// If the shell window supplies CustomValidateLayoutName, that delegate alone decides
        /// validity and error text and none of the built-in checks run. Otherwise the first failing
        /// check wins: empty, too long, bad first character, then duplicate. Example: "Layout 1"
        /// with ExistingNames ["Layout 1"] and CanReplaceExisting false passes the first three
        /// checks and fails as a duplicate.
        /// </summary>
        private void RefreshNameIsValid()
        {
            var valid = true;
            string layoutName = LayoutNameTrimmed;
            string errorText = string.Empty;

            if (ShellWindow != null && ShellWindow.CustomValidateLayoutName != null)
            {
                valid = ShellWindow.CustomValidateLayoutName(layoutName, ExistingNames, CanReplaceExisting, out errorText);
            }
            else if (string.IsNullOrEmpty(layoutName))
            {
                // An empty name is invalid but sets no error text, so the label stays hidden
                // rather than showing a message before anything is typed.
                valid = false;
            }
            else if (layoutName.Length > MaxNameLength)
            {
                valid = false;
                errorText = CommonShellResources.SaveLayout_NameTooLong;
            }
            else if (!Char.IsLetterOrDigit(layoutName[0]))
            {
                valid = false;
                errorText = CommonShellResources.SaveLayout_NameMustStartWithLetterOrDigit;
            }
            else if (!CanReplaceExisting && ExistingNames != null && !string.IsNullOrEmpty(ExistingNames.FirstOrDefault(
                (s) => string.Equals(layoutName, s, StringComparison.CurrentCulture))))
            {
                // Only do the existing name test if we don't allow overwrites
                valid = false;
                errorText = CommonShellResources.SaveLayout_NameIsDuplicate;
            }

            // The label is collapsed whenever there is no error text, including for a valid name.
            _errorText.Text = errorText;
            _errorText.Visibility = string.IsNullOrEmpty(errorText) ? Visibility.Collapsed : Visibility.Visible;

            NameIsValid = valid;
        }

        /// <summary>
        /// Returns an empty string when the name is invalid, or when it matches an existing name
        /// and replacement is not allowed. This test uses ExistingNames.Contains rather than the
        /// current-culture comparison in RefreshNameIsValid. Example: "Plan" with ExistingNames
        /// ["Plan"] and CanReplaceExisting true returns "Plan" with overwriteExisting true.
        /// </summary>
        public string ValidatedLayoutName(out bool overwriteExisting)
        {
            overwriteExisting = false;

            if (!NameIsValid)
                return string.Empty;

            string layoutName = LayoutNameTrimmed;

            if (ExistingNames != null && ExistingNames.Contains(layoutName))
            {
                if (!CanReplaceExisting)
                    return string.Empty;

                // else
                overwriteExisting = true;
            }

            return layoutName;
        }

        private void cancelSaveWorkspaceButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog already closes it; Close is
            // called as well.
            DialogResult = false;
            Close();
        }

        private void saveWorkspaceButton_Click(object sender, RoutedEventArgs e)
        {
            // Guards the click even if the button is enabled while the name is invalid.
            if (!NameIsValid)
                return;

            DialogResult = true;
            Close();
        }
    }
}
