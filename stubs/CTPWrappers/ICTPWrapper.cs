// Stand-in for the CTPWrappers COM type library: the interface of the control that hosts a task pane's
// WPF or WinForms content inside the Office custom task pane.
namespace CTPWrappers
{
    public interface ICTPWrapper
    {
        /// <summary>Shows the given control in the pane (null empties it).</summary>
        void SetContent(object content);
    }
}
