using System;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The owner that ValveNameWindow tells when the PRD has been renamed.
    /// </summary>
    public class Severities
    {
        public event EventHandler NameChanged;

        public void PRDNameChanged()
        {
            NameChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
