using System;

namespace Belnelia.BELRELIO.WinControlsBase
{
    /// <summary>
    /// The task pages a caller can preselect in the configuration wizard (WizardMainForm.SetWizardTasks).
    /// </summary>
    [Flags]
    public enum ServiceWizardTasks
    {
        None = 0,
        AuditAndCompliance = 0x01,
        ChangeTracking = 0x02,
        IncrementalUpdate = 0x04,
        Logging = 0x08,
        Publish = 0x10,
        Subscribe = 0x20,
        MultiTimeslice = 0x40,
        Security = 0x80
    }
}
