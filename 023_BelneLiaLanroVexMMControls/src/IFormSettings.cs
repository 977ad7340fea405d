using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A form must implement this interface so the Environment can resize and restore the size.
    /// </summary>
    public interface IFormSettings
    {
        /// <summary>
        /// The returned string is opaque and is meant to be passed unchanged to
        /// RestoreFormSettings.
        /// </summary>
        string SaveFormSettings();
        void RestoreFormSettings(string settings);
    }
}
