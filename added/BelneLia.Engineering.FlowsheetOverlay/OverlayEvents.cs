using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.Engineering.FlowsheetOverlay
{
    /// <summary>
    /// The overlay kinds that can be active on a flowsheet; only one is active at a time.
    /// </summary>
    public enum ActivateOverlaysType
    {
        eActivateOverlayTypeNone,
        eActivateOverlayTypeModelStatus,
        eActivateOverlayTypeRisk,
        eActivateOverlayTypeEconomics,
        eActivateOverlayTypeEnergy
    }

    /// <summary>
    /// Published when an overlay is turned on or off, so the others can step aside.
    /// </summary>
    public class OverlayActivationDeactivationEventArgs
    {
        public bool _isActivating;
        public ActivateOverlaysType _activeOverlayType;

        public OverlayActivationDeactivationEventArgs(bool isActivating, ActivateOverlaysType activeOverlayType)
        {
            _isActivating = isActivating;
            _activeOverlayType = activeOverlayType;
        }
    }

    public class OverlayActivationDeactivationEvent : CompositePresentationEvent<OverlayActivationDeactivationEventArgs>
    {
    }

    /// <summary>
    /// Published when the named flowsheet is redrawn and its overlay must be drawn again.
    /// </summary>
    public class OverlayRefreshEventArgs
    {
        public OverlayRefreshEventArgs(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class OverlayRefreshEvent : CompositePresentationEvent<OverlayRefreshEventArgs>
    {
    }
}
