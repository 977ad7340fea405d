using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.Editors;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.WpfControls.Engineering;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Implements a basic MM comboEditor control.
    /// </summary>
    public partial class MMComboEdit : AesComboEdit
    {
        /// <summary>
        /// Maximum number of verb commands that is supported
        /// </summary>
        const int MAX_VERBS = 6;

        /// <summary>
        /// The array of verb commands
        /// </summary>
        static RoutedUICommand[] VerbCommands = new RoutedUICommand[] {
            new RoutedUICommand("Verb0", "Verb0", typeof(MMComboEdit)),
            new RoutedUICommand("Verb1", "Verb1", typeof(MMComboEdit)),
            new RoutedUICommand("Verb2", "Verb2", typeof(MMComboEdit)),
            new RoutedUICommand("Verb3", "Verb3", typeof(MMComboEdit)),
            new RoutedUICommand("Verb4", "Verb4", typeof(MMComboEdit)),
            new RoutedUICommand("Verb5", "Verb5", typeof(MMComboEdit))
        };

        /// <summary>
        /// The array of verbs for each of the verb commands
        /// </summary>
        string[] _verbList;

        /// <summary>
        /// Initializes static members of the MMComboEdit class.
        /// </summary>
        static MMComboEdit()
        {
            // The theme must supply a style keyed on MMComboEdit for the editor to get its
            // template.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(MMComboEdit),
                new FrameworkPropertyMetadata(typeof(MMComboEdit)));
            // This is a class-level binding, so every instance (including MMComboBox) handles
            // ApplicationCommands.New through the static handlers. The New menu item built below
            // reaches it through CommandTarget.
            CommandManager.RegisterClassCommandBinding(typeof(MMComboEdit), new CommandBinding(ApplicationCommands.New, New_Executed, New_CanExecute));
        }

        /// <summary>
        /// Initializes a new instance of the MMComboEdit class.
        /// </summary>
        public MMComboEdit()
            : base()
        {
        }

        /// <summary>
        /// Verbs command handler
        /// </summary>
        /// <param name="sender">Sender of verb command</param>
        /// <param name="arg">Command arguments</param>
        static void OnVerbCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            // The control passes itself as CommandParameter, so the editor is taken from the
            // parameter. The sender is the menu that holds the binding.
            MMComboEdit edit = arg.Parameter as MMComboEdit;
            RoutedUICommand cmd = arg.Command as RoutedUICommand;
            if (edit != null)
            {
                // The command name has the form "VerbN"; ExecuteVerb parses N back out of it to
                // find the verb.
                edit.ExecuteVerb(cmd.Name);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to use default context menus.
        /// </summary>
        /// <value>True if Default context menus will appear.</value>
        [DefaultValue(null)]
        public bool? UseDefaultContextMenu { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether context menus should be suppressed.
        /// </summary>
        /// <value>True if context menus will be suppressed.</value>
        [DefaultValue(null)]
        public bool? SuppressContextMenu { get; set; }

        /// <summary>
        /// Raises the System.Windows.FrameworkElement.ContextMenuOpening event.
        /// </summary>
        /// <param name="e">ContextMenuEventArgs</param>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // Suppression wins over both the default menu and the verb menu. A null value counts
            // as not set.
            if (this.SuppressContextMenu == true)
            {
                e.Handled = true;
                return;
            }

            // Only an explicit true selects the base menu. Null and false fall through to the verb
            // menu.
            if (this.UseDefaultContextMenu == true)
            {
                base.OnContextMenuOpening(e);
                return;
            }

            ICxvObjectVerbs verbs = this.Variable as ICxvObjectVerbs;

            if (verbs != null)
            {
                ContextMenu menu = null;
                
                // A fresh list is built on each opening. Slot N holds the verb name for command
                // VerbN, and ExecuteVerb reads it back when an item is clicked.
                _verbList = new string[MAX_VERBS];

                // Make verb context menu.
                menu = new ContextMenu();
                int verbnum = 0;

                foreach (CxvVerbDescriptor desc in verbs.EnumerateVerbs())
                {
                    // Each slot's command is bound on this menu itself, so a click runs
                    // OnVerbCommand.
                    menu.CommandBindings.Add(new CommandBinding(VerbCommands[verbnum], OnVerbCommand));
                    // An item is enabled only if the verb is enabled and the control is enabled,
                    // MM-enabled and not read-only.
                    menu.Items.Add(new MenuItem
                    {
                        Header = desc.VerbDisplayName,
                        Command = VerbCommands[verbnum],
                        CommandParameter = this,
                        IsEnabled = desc.Enabled && this.IsEnabled && this.IsMMEnabled && !this.IsReadOnly
                    });

                    _verbList[verbnum] = desc.Verb;

                    verbnum++;
                    // There are only six commands, so verbs past the sixth are dropped. Eight
                    // verbs show Verb0 to Verb5 only.
                    if (verbnum ==  MAX_VERBS)
                    {
                        break;
                    }
                }

                // The menu is opened here and the event marked handled, so WPF does not also open
                // the control's own context menu.
                menu.PlacementTarget = this;
                menu.IsOpen = true;
                e.Handled = true;

                return;
            }

            // If the variable exposes no verbs, the base class handles the menu.
            base.OnContextMenuOpening(e);
        }

        /// <summary>
        /// Execute the verb associated with the given command.
        /// </summary>
        /// <param name="commandName">Name of command (identifies verb to execute)</param>
        protected void ExecuteVerb(string commandName)
        {
            ICxvObjectVerbs verbs = this.Variable as ICxvObjectVerbs;

            if (verbs != null)
            {
                // "Verb3".Substring(4) gives "3". Convert.ToInt32 throws on a non-numeric name, so
                // only VerbN names may reach this method.
                int index = Convert.ToInt32(commandName.Substring(4));

                if (index > -1 && index < MAX_VERBS)
                {
                    // Edit mode is committed only when the template part is an AesXamComboEdit.
                    // The verb runs either way.
                    AesXamComboEdit editControl = this.Template.FindName("PART_editControl", this) as AesXamComboEdit; // change cast to AesXamComboEdit
                    if (editControl != null)
                    {
                        if (editControl.IsInEditMode)
                        {
                            // If the editor is still in edit mode, the list will behave badly, since we
                            // programmatically changed the ItemsSource.  So, we'll end the edit mode now,
                            // which will commit the current changes
                            editControl.EndEditMode(true, false);
                        }
                    }
                    
                    // Do verb
                    verbs.DoVerb(this._verbList[index], new object[] { this.Value });
                }
            }
        }

        /// <summary>
        /// Builds the default context menu.
        /// </summary>
        /// <param name="menu">The default context menu.</param>
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            // Base items come first and the New item is appended last.
            base.BuildDefaultContextMenu(menu);

            if (this.ValueOptions != null)
            {
                // Check for <New> selection availability.
                var options = this.ValueOptions as ObservableCollection<string>;

                // The New item appears only when the options are an ObservableCollection<string>
                // that contains the NewItem marker. Other collection types never show it.
                if ((options != null) && options.Contains(CxvVariableData.NewItem))
                {
                    // The icon is loaded by pack URI from the assembly that defines
                    // AesControlBase. New16.ico must be a resource in that assembly's Images
                    // folder.
                    string packPrefix = @"pack://application:,,,/" +
                        typeof(AesControlBase).Assembly.FullName + @";component/Images/";
                    Image img = new Image();
                    img.Source = new System.Windows.Media.Imaging.BitmapImage(
                        new Uri(packPrefix + @"New16.ico"));
                    // Because the menu item has a Command, its enabled state also follows
                    // New_CanExecute, not only the read-only check.
                    menu.Items.Add(new MenuItem()
                    {
                        Header = Properties.Resources.ContextMenuHeaderNew,
                        InputGestureText = "",
                        Command = ApplicationCommands.New,
                        CommandTarget = this,
                        Icon = img,
                        IsEnabled = !this.IsReadOnly
                    });
                }
            }
        }

        /// <summary>
        /// Executed method handler to execute a New command (create a new item).
        /// </summary>
        /// <param name="sender">Sender of the command.</param>
        /// <param name="e">Command arguments.</param>
        private static void New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as MMComboEdit).OnNew(e);
            // Marked handled so New does not bubble on to bindings on ancestor elements.
            e.Handled = true;
        }

        /// <summary>
        /// CanExecuted method handler to determine if a new command can execute.
        /// </summary>
        /// <param name="sender">Sender of the command.</param>
        /// <param name="e">Command arguments.</param>
        private static void New_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var combo = sender as MMComboEdit;
            // While the simulator is running or paused by the user, New is never available,
            // whatever the options hold.
            if (SimulatorStatusHelperForControls.Default.IsRunning || SimulatorStatusHelperForControls.Default.IsPausedByUser) 
            {
                e.CanExecute = false;
            }
            else
            {
                combo.OnCanNew(e);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Default implementation of the New command.  Sets the value to 
        /// <new></new> if it isn't already.  A derived class can override
        /// this to do something besides setting the value.
        /// </summary>
        /// <param name="e">Command arguments.</param>
        protected void OnNew(ExecutedRoutedEventArgs e)
        {
            this.Value = CxvVariableData.NewItem;  // set item to <new>
        }

        /// <summary>
        /// Default implementation to check if a New command can execute.
        /// </summary>
        /// <param name="e">Command arguments.</param>
        protected virtual void OnCanNew(CanExecuteRoutedEventArgs e)
        {
            // Starts false, so any failed check below leaves New disabled.
            e.CanExecute = false;
            
            if (this.ValueOptions != null)
            {
                // See if "<new>" is in the options list (for legacy support)
                var options = this.ValueOptions as ObservableCollection<string>;
                if ((options != null) && (options.Contains(CxvVariableData.NewItem)) && (IsMMEnabled))
                {
                    // New selection can always be done unless not editable
                    e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.UIElement.PreviewKeyDown"/>
        /// event.
        /// </summary>
        /// <param name="e">An instance of
        /// <see cref="T:System.Windows.Input.KeyEventArgs"/>
        /// which provides information specific to the
        /// key event that is being raised.</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Base handling runs first, and the Delete handling below runs even if base marked the
            // event handled.
            base.OnPreviewKeyDown(e);
            // Delete removes a list item only while the drop-down is open. With the list closed,
            // the key is left to normal text editing.
            if (e.Key == Key.Delete)
            {
                ICxvObjectVerbs verbs = this.Variable as ICxvObjectVerbs;

                if (verbs != null)
                {
                    // The variable must expose an enabled "Delete" verb.
                    CxvVerbDescriptor deletable = verbs.FindVerb("Delete");
                    if (deletable != null)
                    {
                        if (deletable.Enabled == true)
                        {
                            AesXamComboEdit editor = this.Template.FindName("PART_editControl", this) as AesXamComboEdit;

                            if (editor != null && editor.IsDropDownOpen)                            
                            {
                                // This acts on the highlighted entry of the open list, not on the
                                // selected Value.
                                verbs.DoVerb("Delete", new object[] { editor.HighlightedItem });
                                // Marked handled so the editor does not also delete text.
                                e.Handled = true;

                                if (editor.IsInEditMode)
                                {
                                    // If the editor is still in edit mode, the delete verb may change the
                                    // ItemSource to another ICxvListVariable within the database.
                                    // In this case, the list will behave badly, since ItemSource is different
                                    // from before.
                                    // So, to be safe, we end the edit mode which will commit the current changes
                                    editor.EndEditMode(true, false);
                                }
                            }
                        }                        
                    }
                }
            }
        }
    }
}
