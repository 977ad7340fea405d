/*
 * Event data holding one flag, IsValid, fixed by the constructor but still settable afterwards.
 */
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AILicenseCheckedEventArgs : EventArgs
    {
        public AILicenseCheckedEventArgs(bool isValid)
        {
            IsValid = isValid;
        }

        public bool IsValid { get; set; }
    }
}
