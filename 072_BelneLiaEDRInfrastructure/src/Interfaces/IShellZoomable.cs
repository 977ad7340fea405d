/*
 * Contract for views that say whether they support zoom, apply a change from an old to a new zoom
 * value, and zoom to fit.
 */
using System;
using BelneLia.Visualisation.CommonImages;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IShellZoomable
    {
        Boolean SupportsZoom { get; }

        void Zoom(Double oldValue, Double newValue);

        void ZoomToFit();
    }
}
