using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Legacy flags for DisplayFormEventArgs.LegacyFlags: a form active on its own (non-modal, mode 2)
    /// and shown with its prompts (bit 8).
    /// </summary>
    [Flags]
    public enum ForceInPlaceFlags : short
    {
        UiActiveOnly = 2,
        DesignOnly = 8
    }
}
