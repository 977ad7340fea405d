/*
 * Exposes a nullable flag for whether the parent screen is active, and receives changes in that
 * active status.
 */
namespace BelneLia.LanroVex.MMControls
{
    public interface IShellActivable
    {
        bool? IsParentScreenActive { get; }

        void OnScreenIsActiveStatusChanged(bool oldIsActive, bool newIsActive);
    }
}
