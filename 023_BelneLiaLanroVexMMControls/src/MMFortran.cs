/*
 * Provides a multi-line code-entry text box on AesTextBoxWithStatusBar. The static constructor
 * sets class defaults and binds the shared variable-list command. OnApplyTemplate then finds the
 * inner template TextBox and hooks its key and drag-drop events. The focus overrides add and
 * remove a six-space placeholder. Running the command publishes a DisplayFormEvent through the
 * IEventAggregator resolved from the control's attached Unity container; it is enabled only when
 * the bound Variable has at least one value option. MMFortranLine also calls the static menu
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.Properties;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;


namespace BelneLia.LanroVex.MMControls
{
    //
    // Summary:
    //     The MMFortran control is a text box that offers a status bar and ViewModel event
    //     routing from AesTextBoxWithStatusBar.  It also provides a default platform-specific
    //     visual style (which can be overridden through the standard WPF theme mechanism).
    public class MMFortran : AesTextBoxWithStatusBar
    {
        #region Constructors

        public MMFortran()
        {
            // Uses the installed Courier New family only on an exact Source match; if it is
            // absent, the inherited FontFamily stays.
            FontFamily font = Fonts.SystemFontFamilies.FirstOrDefault(p => p.Source == "Courier New");
            if (font != null)
            {
                FontFamily = font;
            }
        }

        static MMFortran()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different 
            // than its base class
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMFortran), new FrameworkPropertyMetadata(typeof(MMFortran)));
            // Class-level defaults: Return is accepted, the status bar is shown, the vertical
            // scroll bar is always visible and the horizontal one appears only when needed;
            // instances can still set these locally.
            AcceptsReturnProperty.OverrideMetadata(typeof(MMFortran), new FrameworkPropertyMetadata(true));
            HideStatusBarProperty.OverrideMetadata(typeof(MMFortran), new FrameworkPropertyMetadata(false));
            VerticalScrollBarVisibilityProperty.OverrideMetadata(typeof(MMFortran), new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));
            HorizontalScrollBarVisibilityProperty.OverrideMetadata(typeof(MMFortran), new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));

            // The class-level binding makes every instance handle VariableListCommand through the
            // static handlers below, which forward to the virtual instance methods.
            CommandManager.RegisterClassCommandBinding(typeof(MMFortran), 
                new CommandBinding(VariableListCommand, VariableList_Executed, VariableList_CanExecute));
        }
        #endregion

        #region Methods
        
        // This override for BuildDefaultContextMenu adds the "Variable List" item
        // to the default context menu and sets the proper CommandTarget for the
        // context menu commands.
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            base.BuildDefaultContextMenu(menu);
            // The command target is the inner template TextBox, so it is null if the template has
            // not been applied yet.
            AddVarListMenuItem(menu, richTextBox);

            // Hook up the various standard context menu commands (cut, copy, paste, browse)
            CorrectCommandTarget(menu, richTextBox);
        }

        /// <summary>
        /// Appends a separator and a Variable List item aimed at the given element, and adds
        /// nothing for a null menu; unlike AddVarListToRTB it does not look for an existing item
        /// first.
        /// </summary>
        internal static void AddVarListMenuItem(ContextMenu menu, FrameworkElement fortranControl)
        {
            if (menu != null)
            {
                menu.Items.Add(new Separator());
                menu.Items.Add(new MenuItem()
                {
                    Command = MMFortran.VariableListCommand,
                    CommandTarget = fortranControl
                });
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the template has no part by this name, none of the key or drag handlers below are
            // attached.
            richTextBox = base.GetTemplateChild("PART_TextBoxControl") as TextBox;
            if (richTextBox != null)
            {
                richTextBox.PreviewKeyDown += delegate (object o, KeyEventArgs e)
                {
                    if (e.Key == Key.Tab)
                    {
                        // Tab inserts four spaces at the caret instead of moving focus: the whole
                        // Text is rebuilt, then the caret is placed after the spaces (caret 10
                        // becomes 14), and Handled stops the default focus move.
                        var str = richTextBox.Text.Clone().ToString();
                        var tempIndex = richTextBox.CaretIndex;
                        richTextBox.Text = str.Insert(richTextBox.CaretIndex, "    ");
                        richTextBox.Select(tempIndex + 4, 0);
                        e.Handled = true;
                    }

                    if (e.Key == Key.Return)
                    {
                        var tempIndex = richTextBox.CaretIndex;
                        // Return inserts a line break plus six spaces. Replacing Text can move the
                        // scroll position, so the vertical offset is saved and restored. The caret
                        // moves past the inserted text, so caret 20 becomes 28.
                        string newInsertText = "\r\n      ";
                        double tempVerticalOfset = richTextBox.VerticalOffset;
                        richTextBox.Text = richTextBox.Text.Insert(tempIndex, newInsertText);
                        richTextBox.ScrollToVerticalOffset(tempVerticalOfset);
                        richTextBox.CaretIndex = tempIndex + newInsertText.Length;
                        e.Handled = true;
                    }
                };
                // DragOver reuses the DragEnter handler, so every drag position reports All
                // effects and the default text box handling is suppressed.
                richTextBox.PreviewDragEnter += richTextBox_PreviewDragEnter;
                richTextBox.PreviewDragOver += richTextBox_PreviewDragEnter;
                richTextBox.PreviewDrop += richTextBox_PreviewDrop;
            }
        }

        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // An empty box gets six spaces as it takes focus, the same indent that Return inserts;
            // OnPreviewLostKeyboardFocus removes it again if it is left untouched.
            if(richTextBox != null && string.IsNullOrEmpty(richTextBox.Text))
            {
                richTextBox.Text = "      ";
            }
            base.OnPreviewGotKeyboardFocus(e);
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            Point p = Mouse.GetPosition(this);
            // The placeholder is kept when focus moves to a context menu while the mouse is inside
            // the control, or to a menu item; otherwise text that is exactly six spaces is cleared
            // back to empty.
            if (e.NewFocus is ContextMenu && p.X <= ActualWidth && p.Y <= ActualHeight && p.X >= 0 && p.Y >= 0)
            {
                //Do nothing;
            }
            else if (!(e.NewFocus is MenuItem))
            {
                if (richTextBox.Text == "      ")
                {
                    richTextBox.Text = string.Empty;
                }
            }
            base.OnPreviewLostKeyboardFocus(e);
        }

        private void richTextBox_PreviewDrop(object sender, DragEventArgs e)
        {
            // A dropped Infragistics DataRecord is rewritten as Text data holding its first cell's
            // value, so the default drop inserts that string; other data passes through unchanged.
            Infragistics.Windows.DataPresenter.DataRecord data = e.Data.GetData(typeof(Infragistics.Windows.DataPresenter.DataRecord)) as Infragistics.Windows.DataPresenter.DataRecord;
            if (data != null)
            {
                e.Data.SetData(DataFormats.Text, data.Cells[0].Value.ToString());
            }
        }

        private void richTextBox_PreviewDragEnter(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.All;
            e.Handled = true;
        }

        private void richTextBox_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            AddVarListToRTB(this, e);
        }


        /// <summary>
        /// Opens the source element's context menu, adding the Variable List entry only if no item
        /// already has that command, so repeated openings don't duplicate it; nothing happens when
        /// the source has no menu.
        /// </summary>
        internal static void AddVarListToRTB(FrameworkElement fortranControl, ContextMenuEventArgs e)
        {
            FrameworkElement element = e.Source as FrameworkElement;
            if (element != null)
            {
                ContextMenu menu = element.ContextMenu;
                if (menu != null)
                {
                    foreach (var item in menu.Items)
                    {
                        var varItem = item as MenuItem;
                        if (varItem != null && varItem.Command == MMFortran.VariableListCommand)
                        {
                            menu.IsOpen = true;
                            e.Handled = true;
                            return;
                        }
                    }
                    menu.Items.Add(new Separator());
                    menu.Items.Add(new MenuItem()
                    {
                        Command = MMFortran.VariableListCommand,
                        CommandTarget = fortranControl
                    });
                    menu.IsOpen = true;
                    e.Handled = true;
                }
            }
        }
        

        #endregion

        #region Properties

        
        /// <summary>
        /// Gets the VariableListCommand <see cref="RoutedUICommand"/>.
        /// </summary>
        /// <seealso cref="OnVariableList(ExecutedRoutedEventArgs)"/>
        public static RoutedUICommand VariableListCommand => _variableListCommand;
        #endregion

        #region Events

        /// <summary>
        /// The VariableList event is raised when the <see cref="VariableListCommand"/> is executed.
        /// </summary>
        protected virtual void OnVariableList(ExecutedRoutedEventArgs e)
        {
            // The Unity container comes from an attached property on this control; without one the
            // command does nothing.
            IUnityContainer unityContainer = this.GetValue(MMViewModelContainer.UnityContainerProperty) as IUnityContainer;
            if (unityContainer != null)
            {
                string shortName = Properties.Resources.DefinedVariableList;
                CxvParameter mainParameter = unityContainer.Resolve<CxvSharedParameters>().Parameters.Find("main");
                if (mainParameter != null && !string.IsNullOrEmpty(mainParameter.Value as string))
                {
                    // The title uses the last two dot-separated parts of the shared "main"
                    // parameter: "a.b.c" formats DefinedVariableListFor with "b" and "c", and a
                    // value with no dot keeps the default title.
                    string[] mainValues = (mainParameter.Value as string).Split('.');
                    if (mainValues.Count() > 1)
                    {
                        shortName = string.Format(Properties.Resources.DefinedVariableListFor, mainValues[mainValues.Count() - 2], mainValues[mainValues.Count() - 1]);
                    }
                }
                // Describes a non-modal, resizable form by its prog id; showing it is left to
                // whatever subscribes to DisplayFormEvent.
                DisplayFormEventArgs args = new DisplayFormEventArgs()
                {
                    FormProgId = "MMCalcul.MMCalcul_VarList",
                    ShortName = shortName,
                    IsRunInModalMode = false,
                    ResizeMode = ResizeMode.CanResize
                };
                unityContainer.Resolve<IEventAggregator>().GetEvent<DisplayFormEvent>().Publish(args);
            }
        }

        /// <summary>
        /// Called when the command <see cref="VariableListCommand"/> is checked to see if the command
        /// should be enabled.
        /// </summary>
        /// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the arguments used to qualify the event.</param>
        protected virtual void OnCanVariableList(CanExecuteRoutedEventArgs e)
        {
            // Starts disabled and becomes enabled only once the control is loaded and Variable is
            // a CxvVariableData whose ValueOptions yields at least one item.
            e.CanExecute = false;
            if (IsLoaded)
            {
                if(this.Variable is CxvVariableData)
                {
                    CxvVariableData data = this.Variable as CxvVariableData;
                    if(data != null && data.ValueOptions != null)
                    {
                        var enumerator = data.ValueOptions.GetEnumerator();
                        // A single MoveNext is enough to test for emptiness; an
                        // InvalidOperationException from the enumerator leaves the command
                        // disabled.
                        enumerator.Reset();
                        try
                        {
                            if (enumerator.MoveNext())
                            {
                                e.CanExecute = true;
                            }
                        }
                        catch (System.InvalidOperationException)
                        {
                        }
                    }
                }
            }
        }

        private static void VariableList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as MMFortran).OnVariableList(e);
            // Marking the event handled stops the routed command from reaching other bindings
            // further up the tree.
            e.Handled = true;
        }

        private static void VariableList_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as MMFortran).OnCanVariableList(e);
            e.Handled = true;
        }

        #endregion

        #region Data members

        /// <summary>
        /// Inner text box of the template.
        /// </summary>
        private TextBox richTextBox;

        /// <summary>
        /// The display text comes from the localized VariableList resource, and "Variable List" is
        /// the command name; MMFortranLine binds this same instance.
        /// </summary>
        private static readonly RoutedUICommand _variableListCommand = new RoutedUICommand(Properties.Resources.VariableList, "Variable List", typeof(MMFortran));

        #endregion
    }
}
