/*
 * Carries the scooter whose setting changed when TrendCollection re-raises that change as
 * GlobalScooterChanged.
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

        public Scooter Scooter { get { return _scooter; } }
    }
}
