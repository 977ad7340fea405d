/*
 * Carries the workbook and checkout cookie that SLMHelper.TrackingCompleted hands to subscribers.
 */
namespace BelneLia.RALVODEX.Addin.Tracking
{
    using Microsoft.Office.Interop.Excel;
    using System;

    public class TrackingCompletedEventArgs : EventArgs
    {
        public Workbook Workbook { get; set; }
        public int Cookie { get; set; }
    }
}
