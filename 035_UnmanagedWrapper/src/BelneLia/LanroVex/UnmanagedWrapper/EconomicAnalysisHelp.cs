/*
 * Wraps Module1 calls that query and drive a helper reached through the Module1.pIcarusInfoHelper
 * pointer. Most instance methods test that pointer first and fall back when it is null:
 * IsConnected and SendAspenICARUSReportIsEnabled return false, ScenarioName returns null,
 * GetIsDone returns true, and SetInputChanged, Load and SetStopEvaluating do nothing. Otherwise
 * the pointer is passed on as an unsigned 64-bit value. The enable checks chain several Module1
 * status queries with short-circuit &&, so a later query runs only if every earlier one passed.
 */
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class EconomicAnalysisHelp
    {
        public EconomicAnalysisHelp()
        {
            m_prtHwnd = 0;
        }

        public unsafe bool IsConnected()
        {
            // Casting the pointer to long lets a zero test serve as the null check before the
            // value is passed on as ulong.
            long dwThis = (long)(Module1.pIcarusInfoHelper);
            if (dwThis == 0)
                return false;

            return Module1.GetIsConnected((ulong)dwThis);
        }

        public unsafe void SetInputChanged()
        {
            long dwThis = (long)(Module1.pIcarusInfoHelper);
            if (dwThis == 0)
                return;

            Module1.SetInputChanged((ulong)dwThis);
        }

        public unsafe bool SendAspenICARUSReportIsEnabled()
        {
            bool bIsEnabled = false;

            // The mask test passes when the run status shares any bit with the constant. The next
            // three queries must then return zero, non-zero and non-zero, and only after all that
            // is installation checked.
            if (!(Module1.pIcarusInfoHelper == null) &&
                (Module1.HAQueryRunStatus() & 50331760) != 0 &&
                Module1.GRinqpgc() == 0 &&
                Module1.GRinqrsl() != 0 &&
                Module1.GRinqgpd() != 0)
            {
                // Any non-zero return counts as installed here, unlike IsIcariusInstalled, which
                // requires exactly 1.
                bIsEnabled = Module1.IsIPEInstalled() != 0;
            }

            return bIsEnabled;
        }

        public static bool IsEnabled()
        {
            bool bEnabled = false;
            if (
                Module1.SimIsMultiThread() == 0 &&
                Module1.EOInSolve() == 0 &&
                Module1.GRinqcmp() != 0 &&
                Module1.GRrestat() != 3)
            {
                // Enabled only when every earlier condition holds and GRinqautorun returns zero. A
                // GRrestat result of exactly 3 blocks it, while other values pass.
                bEnabled = Module1.GRinqautorun() == 0;
            }

            return bEnabled;
        }

        public bool IsIcariusInstalled()
        {
            // Only a return of exactly 1 counts as installed, so values such as 2 give false.
            bool IsInstall = Module1.IsIPEInstalled() == 1;
            return IsInstall;
        }

        public void SetSkipNextNotification(bool skip)
        {
            m_skipNextNotification = skip;
        }

        public unsafe string ScenarioName()
        {
            if (Module1.pIcarusInfoHelper == null)
            {
                return null;
            }

            // A null pointer from the helper is returned as null and never reaches the conversion.
            char* cc = Module1.GetScenarioName((ulong)Module1.pIcarusInfoHelper);
            if (cc == null)
            {
                return null;
            }
            else
            {
                return BSTRToString(cc);
            }
        }

        public static unsafe string CostRecordScenarioName()
        {
            // Returns the default name when the native call gives a null pointer.
            string sName = "Scenario1";
            char* scn = Module1.IcCostRecordScenarioName();
            if (scn != null)
            {
                sName = BSTRToString(scn);
            }
            return sName;
        }

        public unsafe void Load(IntPtr callbackPointer)
        {
            if (Module1.pIcarusInfoHelper != null)
            {
                // Runs only when the helper exists; otherwise the callback pointer is ignored.
                ExecuteIcarusCommand(1, 1, callbackPointer, 0);
            }
        }

        public bool IsPartialFlowsCostingEnabled()
        {
            // Stricter than IsEnabled in places: it needs exactly 1 from IsIPEInstalled and a
            // GRrestat strictly greater than zero, for example 1 passes and 0 fails.
            if (Module1.IsIPEInstalled() == 1 &&
                Module1.EOInSolve() == 0 &&
                Module1.GRinqcmp() != 0 &&
                Module1.GRrestat() > 0 &&
                Module1.GRinqgpd() != 0 &&
                Module1.GRinqpgc() == 0)
                return true;

            return false;
        }

        public unsafe void SetStopEvaluating(bool bStop)
        {
            if (Module1.pIcarusInfoHelper != null)
            {
                // A short of -1 has every bit set, so ~istop gives 0. True is therefore sent as -1
                // and false as 0.
                short istop = (short)-1;
                if (bStop != true)
                    istop = (short)~istop;
                Module1.SetStopEvaluating((ulong)Module1.pIcarusInfoHelper, (short)istop);
            }
        }

        public int SetWndPtr(int prtHwnd)
        {
            // Swaps in the new value and returns the previous one, which is 0 on the first call
            // because the constructor sets it.
            int tmp_hWnd = m_prtHwnd;
            m_prtHwnd = prtHwnd;
            return tmp_hWnd;

        }

        public unsafe bool GetIsDone()
        {
            // Without a helper the method reports done.
            bool bDone = true;

            if (Module1.pIcarusInfoHelper != null)
            {
                bDone = Module1.GetIsDone((ulong)Module1.pIcarusInfoHelper);
            }

            return bDone;
        }

        private int m_prtHwnd; //Keep track of parent hwnd
        private bool m_skipNextNotification;
        private bool m_stopEvaluating;
    }
}
