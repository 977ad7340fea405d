/*
 * Converts a mouse-wheel delta into a multiplicative zoom factor, exp(delta × 0.05), so opposite
 * deltas give reciprocal factors.
 */
using System;

namespace BelneLia.Visualisation.Controls.Support
{
    public static class StandardValues
    {
        public static readonly double MouseWheelZoomExponentFactor = 0.05;

        public static double MouseWheelZoomFactor(double mouseWheelDelta)
        {
            // Delta 0 gives 1; delta 2 gives exp(0.1) ≈ 1.105.
            return Math.Exp(mouseWheelDelta * MouseWheelZoomExponentFactor);
        }
    }
}
