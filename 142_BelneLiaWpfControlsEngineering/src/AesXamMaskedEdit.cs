/*
 * A masked editor that changes two behaviours of its base. When its value type becomes double, it
 * sets a "g12" display format. While in edit mode with no context menu assigned, it builds and
 * opens its own menu of edit commands. Those commands target this editor, except the clear item,
 * which targets the nearest AesXamValueEdit ancestor. The menu is rebuilt on every opening, so
 * enabled states follow the current selection and text.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using Pro = BelneLia.WpfControls.Engineering.Properties;

namespace BelneLia.WpfControls.Engineering
{
  /// <summary>
  /// The preset masked editor for use in DV controls.
  /// </summary>
  public class AesXamMaskedEdit : XamMaskedEditor
  {
    /// <summary>
    /// Handling the XamValueEdit property changed event.
    /// </summary>
    /// <param name="e">the event parameters</param>
    protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e)
    {
      // The `as` cast makes a null or non-Type new value compare unequal, so Format stays
      // unchanged in that case.
      if (e.Property == ValueEditor.ValueTypeProperty && e.NewValue as Type == typeof(double))
      {
        // "g12" shows up to 12 significant digits, so 0.1 + 0.2 displays as 0.3 rather than
        // 0.30000000000000004.
        this.Format = "g12";
      }
      base.OnPropertyChanged(e);
    }

    /// <summary>
    /// Show context menu, but only if the editor is in edit mode.
    /// </summary>
    /// <param name="e">the event parameters, marked handled when the menu is shown</param>
    protected override void OnContextMenuOpening(System.Windows.Controls.ContextMenuEventArgs e)
    {
      // Outside edit mode, or when a ContextMenu is already set, the base handling below runs
      // instead.
      if (this.IsInEditMode && this.ContextMenu == null)
      {
        ContextMenu cm = new ContextMenu();
        // Pack URI pointing at the Images folder inside this control's own assembly.
        string baseStr = "pack://application:,,,/" + typeof(AesXamMaskedEdit).Assembly.FullName + ";component/Images/";
        Image undo = new Image();
        undo.Source = new BitmapImage(new Uri(baseStr + "Undo16.ico"));
        Image cut = new Image();
        cut.Source = new BitmapImage(new Uri(baseStr + "Cut16.ico"));
        Image copy = new Image();
        copy.Source = new BitmapImage(new Uri(baseStr + "Copy16.ico"));
        Image paste = new Image();
        paste.Source = new BitmapImage(new Uri(baseStr + "Paste16.ico"));
        Image clear = new Image();
        clear.Source = new BitmapImage(new Uri(baseStr + "Clear16.ico"));

        cm.Items.Add(new MenuItem { Header = Pro.Resources.ContextMenuHeaderUndo, Icon = undo, Command = ApplicationCommands.Undo, CommandTarget = this });
        cm.Items.Add(new Separator());
        // Cut and Copy are disabled when nothing is selected, and Select All is disabled when the
        // text is empty.
        cm.Items.Add(new MenuItem { Icon = cut, Header = Pro.Resources.ContextMenuHeaderCut, Command = ApplicationCommands.Cut, CommandTarget = this, IsEnabled = !string.IsNullOrEmpty(this.SelectedText) });
        cm.Items.Add(new MenuItem { Icon = copy, Header = Pro.Resources.ContextMenuHeaderCopy, Command = ApplicationCommands.Copy, CommandTarget = this, IsEnabled = !string.IsNullOrEmpty(this.SelectedText) });
        cm.Items.Add(new MenuItem { Icon = paste, Header = Pro.Resources.ContextMenuHeaderPaste, Command = ApplicationCommands.Paste, CommandTarget = this });
        cm.Items.Add(new Separator());
        cm.Items.Add(new MenuItem { Header = Pro.Resources.ContextMenuHeaderSelectAll, Command = ApplicationCommands.SelectAll, CommandTarget = this, IsEnabled = !string.IsNullOrEmpty(this.Text) });
        cm.Items.Add(new Separator());
        // The clear item has no header, so it shows only its icon.
        cm.Items.Add(new MenuItem { Icon = clear, Command = AesVariableControlBase.ClearVariableCommand, CommandTarget = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(AesXamValueEdit), false) as System.Windows.IInputElement });
        cm.IsOpen = true;
        // Marking the event handled stops the base from opening a second menu.
        e.Handled = true;
        return;
      }
      base.OnContextMenuOpening(e);
    }
  }
}
