using System.Diagnostics;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Defines a switch specifically for exception level trace settings.
    /// </summary>
    public class ExceptionSwitch : Switch
    {
        bool _message;
        bool _verbose;
        bool _break;
        ExceptionSwitchLevel _level;

        /// <summary>
        /// Creates an exception switch with a given display name and description.
        /// </summary>
        /// <param name="displayName">A string representing the display name.</param>
        /// <param name="description">Longer format description.</param>
        public ExceptionSwitch(string displayName, string description) : base(displayName, description)
        { }

        /// <summary>
        /// Gets or sets the current exception level.
        /// </summary>
        public ExceptionSwitchLevel Level
        {
            get => _level;
            // Goes through SetSwitchSetting so the value is clamped and the flags recomputed;
            // assigning _level alone would leave them stale.
            set => SetSwitchSetting((int)value);
        }

        /// <summary>
        /// Set the switch setting level, making other exception classifications available.
        /// </summary>
        /// <param name="value">Level as integer.</param>
        protected void SetSwitchSetting(int value)
        {
            // Out-of-range values are clamped rather than rejected, e.g. -2 becomes 0 and 9
            // becomes 3.
            if (value < 0)
            {
                value = 0;
            }

            if (value > 3)
            {
                value = 3;
            }

            _level = (ExceptionSwitchLevel)value;
            _message = _level >= ExceptionSwitchLevel.Message;
            // Message, Verbose and Break each hold at their level and above.
            _verbose = _level >= ExceptionSwitchLevel.Verbose;
            _break = _level >= ExceptionSwitchLevel.Break;
        }

        /// <summary>
        /// Gets whether the switch enables for message trace.
        /// </summary>
        public bool Message => _message;

        /// <summary>
        /// Gets whether the switch enables for verbose (high detail) trace.
        /// </summary>
        public bool Verbose => _verbose;

        /// <summary>
        /// Gets whether the switch enables for break (debug).
        /// </summary>
        public bool Break => _break;

        /// <summary>
        /// Respond to the change in the setting level.
        /// </summary>
        protected override void OnSwitchSettingChanged()
        {
            // Refresh the cached flags from the configured setting before the base class handles
            // the change.
            SetSwitchSetting(SwitchSetting);
            base.OnSwitchSettingChanged();
        }
    }
}
