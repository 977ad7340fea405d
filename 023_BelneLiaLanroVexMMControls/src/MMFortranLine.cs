/*
 * Provides a single-line variant of the code-entry box. It shows blue text, refuses Return, and
 * hides the status bar and vertical scroll bar. OnApplyTemplate hooks drag-drop and key events on
 * the inner template TextBox and rebuilds its Text binding so values pass through FortranLineCvt
 * and reach the source on lost focus. Pressing Return pushes both the inner and the outer Text
 * bindings at once. The shared MMFortran.VariableListCommand is routed to this class's handlers,
 * which keep it always enabled and publish a DisplayFormEvent for a different form with a
 * preferred size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls.Converters;
using BelneLia.LanroVex.MMControls.Properties;

namespace BelneLia.LanroVex.MMControls
{
    public class MMFortranLine : AesTextBoxWithStatusBar
    {
        #region Constructors

        static MMFortranLine()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different 
            // than its base class.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMFortranLine), new FrameworkPropertyMetadata(typeof(MMFortranLine)));
            ForegroundProperty.OverrideMetadata(typeof(MMFortranLine), new FrameworkPropertyMetadata(Brushes.Blue));
            AcceptsReturnProperty.OverrideMetadata(typeof(MMFortranLine), new FrameworkPropertyMetadata(false));
            HideStatusBarProperty.OverrideMetadata(typeof(MMFortranLine), new FrameworkPropertyMetadata(true));
            VerticalScrollBarVisibilityProperty.OverrideMetadata(typeof(MMFortranLine), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));

            // Registers this class's own handlers for the command defined on MMFortran, so the
            // command runs MMFortranLine.OnVariableList rather than MMFortran's.
            CommandManager.RegisterClassCommandBinding(typeof(MMFortranLine),
                new CommandBinding(MMFortran.VariableListCommand, VariableList_Executed, VariableList_CanExecute));
        }
        #endregion

        #region Methods

        // This override for BuildDefaultContextMenu adds the "Variable List" item
        // to the default context menu and sets the proper CommandTarget for the
        // context menu commands.
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            base.BuildDefaultContextMenu(menu);
            // Unlike MMFortran, the Variable List item targets this outer control instead of the
            // inner TextBox.
            MMFortran.AddVarListMenuItem(menu, this);

            // Hook up the various standard context menu commands (cut, copy, paste, browse)
            CorrectCommandTarget(menu, richTextBox);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            richTextBox = GetTemplateChild("PART_TextBoxControl") as TextBox;
            if (richTextBox != null)
            {
                richTextBox.PreviewDragEnter += richTextBox_PreviewDragEnter;
                richTextBox.PreviewDragOver += richTextBox_PreviewDragEnter;
                richTextBox.PreviewDrop += richTextBox_PreviewDrop;
                richTextBox.KeyDown += richTextBox_KeyDown;
                richTextBox.PreviewKeyDown += richTextBox_PreviewKeyDown;
                // The existing Text binding serves only as a template: its path and group are
                // copied, plus at most one of Source, ElementName or RelativeSource, in that
                // order; with none of them, the new binding resolves against the DataContext.
                var be = richTextBox.GetBindingExpression(TextBox.TextProperty);
                if (be != null && be.ParentBinding != null)
                {
                    // LostFocus means typed text reaches the source only when focus leaves, or
                    // when richTextBox_KeyDown forces an update on Return.
                    var newBinding = new Binding
                    {
                        Path = be.ParentBinding.Path,
                        Mode = BindingMode.TwoWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.LostFocus,
                        BindingGroupName = be.ParentBinding.BindingGroupName,
                        Converter = new FortranLineCvt()
                    };
                    if (be.ParentBinding.Source != null)
                    {
                        newBinding.Source = be.ParentBinding.Source;
                    }
                    else if (!string.IsNullOrEmpty(be.ParentBinding.ElementName))
                    {
                        newBinding.ElementName = be.ParentBinding.ElementName;
                    }
                    else if (be.ParentBinding.RelativeSource != null)
                    {
                        newBinding.RelativeSource = be.ParentBinding.RelativeSource;
                    }
                    richTextBox.SetBinding(TextBox.TextProperty, newBinding);
                }
            }
        }

        private void richTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Swallows the OemQuotes key while Shift is held, so that character cannot be typed;
            // the unshifted key still passes.
            if (e.Key == Key.OemQuotes && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                e.Handled = true;
            }
        }

        private void richTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Because AcceptsReturn is false here, Return commits instead: the inner binding is
            // pushed through the converter first, then the outer control's own Text binding, and
            // the second push happens only if the inner binding exists.
            if (e.Key == Key.Return)
            {
                TextBox innerTextBox = this.Template.FindName("PART_TextBoxControl", this) as TextBox;
                if (innerTextBox != null)
                {
                    var convTxtBinding = BindingOperations.GetBindingExpression(innerTextBox, MMFortranLine.TextProperty);
                    if (convTxtBinding != null)
                    {
                        convTxtBinding.UpdateSource();
                        var txtBinding = BindingOperations.GetBindingExpression(this, MMFortranLine.TextProperty);
                        if (txtBinding != null)
                        {
                            txtBinding.UpdateSource();
                        }
                    }
                }
            }
        }

        private void richTextBox_PreviewDrop(object sender, DragEventArgs e)
        {
            // As in MMFortran, a dropped DataRecord becomes Text data from its first cell before
            // the default drop runs.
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
            MMFortran.AddVarListToRTB(this, e);
        }

        /// <summary>
        /// The VariableList event is raised when the <see cref="MMFortran.VariableListCommand"/> is executed.
        /// </summary>
        protected virtual void OnVariableList(ExecutedRoutedEventArgs e)
        {
            IUnityContainer unityContainer = this.GetValue(MMViewModelContainer.UnityContainerProperty) as IUnityContainer;
            if (unityContainer != null)
            {
                string shortName = Properties.Resources.DefinedVariableList;
                // Same title rule as MMFortran: a main value of "a.b.c" gives a title formatted
                // with "b" and "c".
                CxvParameter mainParameter = unityContainer.Resolve<CxvSharedParameters>().Parameters.Find("main");
                if (mainParameter != null && !string.IsNullOrEmpty(mainParameter.Value as string))
                {
                    string[] mainValues = (mainParameter.Value as string).Split('.');
                    if (mainValues.Count() > 1)
                    {
                        shortName = string.Format(Properties.Resources.DefinedVariableListFor, mainValues[mainValues.Count() - 2], mainValues[mainValues.Count() - 1]);
                    }
                }
                // Differs from MMFortran's request only in the prog id and a preferred size of 660
                // wide by 700 high.
                DisplayFormEventArgs args = new DisplayFormEventArgs()
                {
                    FormProgId = "MMSensitivity.MMSensitivi_VarList",
                    ShortName = shortName,
                    IsRunInModalMode = false,
                    PreferredHeight = 700,
                    PreferredWidth = 660,
                    ResizeMode = ResizeMode.CanResize
                };
                unityContainer.Resolve<IEventAggregator>().GetEvent<DisplayFormEvent>().Publish(args);
            }
        }

        /// <summary>
        /// Called when the command <see cref="MMFortran.VariableListCommand"/> is checked to see if the command
        /// should be enabled.
        /// </summary>
        /// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the arguments used to qualify the event.</param>
        protected virtual void OnCanVariableList(CanExecuteRoutedEventArgs e)
        {
            // Unlike MMFortran, there is no check on load state or Variable, so the menu item is
            // always enabled.
            e.CanExecute = true;
        }

        private static void VariableList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as MMFortranLine).OnVariableList(e);
            // Handled stops the command from routing further once this control has run it.
            e.Handled = true;
        }

        private static void VariableList_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as MMFortranLine).OnCanVariableList(e);
            e.Handled = true;
        }

        #endregion

        #region Data members

        /// <summary>
        /// Inner template TextBox; it stays null until OnApplyTemplate finds the part, and the
        /// context menu uses it as the target for the standard commands.
        /// </summary>
        private TextBox richTextBox;

        #endregion
    }
}
