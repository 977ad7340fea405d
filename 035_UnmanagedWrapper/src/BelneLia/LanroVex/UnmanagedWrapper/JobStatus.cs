/*
 * Declares JobStatus with only an empty public constructor and no state.
 */
using BelneLia.Aspen.WinUI.GenUtil;
using System.Timers;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class JobStatus
    {
        public JobStatus()
        { }
    }
}
