using System;

namespace BelneLia.ASWXL.Common
{
#region CUSTOM EXCEPTION HANDLING DELEGATES

    /// <summary>
    /// Delegates used to replace main-program code for the updating/reporting of errors through the CommonErrorReporter
    /// for use by general library functions and classes.
    /// </summary>
    public delegate void CustomErrorReportHandler(string message, Exception e);
#endregion
}
