using System.Windows;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A tab page that takes variable references dropped or pasted onto it and
    /// routes the ribbon copy/paste actions to the page.
    /// </summary>
    public class MMTabPagePastable : MMTabPage
    {
        public MMTabPagePastable()
        {
            AllowDrop = true;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // A drop is refused where the page does not accept it as a paste target.
            if (!IsAllowedPasteTarget(e))
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
            }
            base.OnDragOver(e);
        }

        /// <summary>
        /// Whether the element under the pointer takes the dropped variable references:
        /// by default a variable control carrying "ZALDETIA Format" data.
        /// </summary>
        protected virtual bool IsAllowedPasteTarget(DragEventArgs e)
        {
            return e.Data != null && e.Data.GetDataPresent("ZALDETIA Format") &&
                Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(AesVariableControlBase), true) != null;
        }

        /// <summary>
        /// Copy the contents of the current page.
        /// </summary>
        public virtual bool OnRibbonCopy()
        {
            if (!ApplicationCommands.Copy.CanExecute(null, this))
            {
                return false;
            }
            ApplicationCommands.Copy.Execute(null, this);
            return true;
        }

        /// <summary>
        /// Check whether the paste operation is possible.
        /// </summary>
        public virtual bool OnRibbonCanPaste()
        {
            return ApplicationCommands.Paste.CanExecute(null, this);
        }

        /// <summary>
        /// Paste the clipboard contents to the page.
        /// </summary>
        public virtual bool OnRibbonPaste()
        {
            if (!OnRibbonCanPaste())
            {
                return false;
            }
            ApplicationCommands.Paste.Execute(null, this);
            return true;
        }
    }
}
