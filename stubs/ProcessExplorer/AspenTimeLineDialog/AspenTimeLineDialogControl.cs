// Stand-in for the AspenTimeLineDialog ActiveX control (CLSID 3BE3CE28-78D0-11D2-BE2D-00805F710570).
// A plain managed dialog object: it keeps the time range it is given, refuses an end before the
// begin, and raises TimeChanged / Shutdown through the interop event interface.
using System;

namespace BelneLia.ProcessExplorer.TimeDialogs.StandIn
{
    public class AspenTimeLineDialogControl : _DAspenTimeLineDialog, _DAspenTimeLineDialogEvents_Event
    {
        public event _DAspenTimeLineDialogEvents_TimeChangedEventHandler TimeChanged;
        public event _DAspenTimeLineDialogEvents_ShutdownEventHandler Shutdown;

        public DateTime BeginTime { get; private set; }
        public DateTime EndTime { get; private set; }

        /// <summary>Takes begin and end as VARIANT dates; an end before the begin is refused (E_INVALIDARG).</summary>
        public void SetTimeRange(object beginTime, object endTime)
        {
            DateTime begin = Convert.ToDateTime(beginTime);
            DateTime end = Convert.ToDateTime(endTime);
            if (end < begin)
                throw new ArgumentException("The end time is before the begin time.", "endTime");
            BeginTime = begin;
            EndTime = end;
            if (TimeChanged != null)
                TimeChanged(begin, end);
        }

        /// <summary>No window here: the dialog closes at once as if OK was pressed on the current range.</summary>
        public void Show()
        {
            if (TimeChanged != null)
                TimeChanged(BeginTime, EndTime);
            if (Shutdown != null)
                Shutdown();
        }
    }
}
