/*
 * For expanding and focusing nodes, the before hooks return a bool and the after hooks return
 * nothing.
 */
namespace BelneLia.ASWXL
{
    public interface ITreeListNodeEvents
    {
        bool OnBeforeChangeExpanded (bool newVal);
        void OnAfterChangeExpanded (int prevIndex);
        bool OnBeforeFocusNode ();
        void OnAfterFocusNode ();
    }
}
