using System;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Class representing BatchOp specific UI setup
    /// </summary>
    static class BatchOpUISetup
    {
        /// <summary>
        /// flag indicating if the reactor is supposed to be displayed in the results
        /// </summary>
        public static bool IsReactorDisplayed
        {
            get
            {
                // Reports true only when display is both enabled and requested.
                return (isReactorDisplayEnabled && isReactorDisplayed);
            }
            set
            {
                isReactorDisplayed = value;
                // While display is disabled the request is only stored; subscribers are notified
                // when it is enabled again.
                if ( isReactorDisplayEnabled && OnReactorDisplayedChange != null)
                    OnReactorDisplayedChange(value);
            }
        }

        /// <summary>
        /// Gets or sets the flag indicating whether displaying the Reactor is enabled
        /// value == true -> forces the reactor to be displayed
        /// value == false -> forces the Reactor to be hidden
        /// </summary>
        public static bool IsReactorDisplayEnabled
        {
            get { return isReactorDisplayEnabled; }
            set
            {
                // Subscribers get the new enabled value as the display state, but only when
                // display was requested; the field is updated after they run, so during the
                // callback the getter still reads the old enabled value.
                if (isReactorDisplayed && OnReactorDisplayedChange != null)
                {
                    OnReactorDisplayedChange(value);
                }
                isReactorDisplayEnabled = value;
            }
        }
        /// <summary>
        /// Raised when the reactor display status changes
        /// </summary>
        public static event Action<bool> OnReactorDisplayedChange;
        /// <summary>
        /// flag indicating that displaying the reactor is enabled
        /// </summary>
        private static bool isReactorDisplayEnabled;
        /// <summary>
        /// The flag indicating if the reactor is to be displayed or not
        /// </summary>
        private static bool isReactorDisplayed;
    }

}
