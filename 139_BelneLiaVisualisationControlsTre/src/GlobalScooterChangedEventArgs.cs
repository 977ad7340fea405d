/*
 * Carries one Scooter to event handlers; the reference is fixed at construction and exposed
 * through a read-only property.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class GlobalScooterChangedEventArgs : EventArgs
    {
        private readonly Scooter _scooter;

        public GlobalScooterChangedEventArgs(Scooter scooter)
        {
            _scooter = scooter;
        }

        public Scooter Scooter
        {
            get { return _scooter; }
        }
    }
}
