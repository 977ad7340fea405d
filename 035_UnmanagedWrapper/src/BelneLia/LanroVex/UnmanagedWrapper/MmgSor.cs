/*
 * Exposes native engine state through static methods that forward to Module1, mostly as integer
 * get/set pairs. The integer results are passed back unchanged. String getters copy a native
 * zero-terminated char buffer into a managed string and map a null pointer to "".
 * HasErrorRunStatus combines the native run status with a caller's return code to give 0, 1 or 2.
 * GetActiveDocAdbTop turns the native active-document pointer into a COM interface, or null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelneLia.Adb.Interfaces;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class MmgSor
    {
        /// <summary>
        /// The instance constructor is empty; every other member is static and needs no instance.
        /// </summary>
        public MmgSor() { }

        public static int GRinqMoveToHierM()
        {
            return Module1.GRinqMoveToHier();
        }

        public static int MMGetSuppressM()
        {
            return Module1.MMGetSuppress();
        }

        public static int HAQueryRunStatusM()
        {
            return Module1.HAQueryRunStatus();
        }
        public static int GRinquirerdy() { return Module1.GRinqrdy(); }

        public unsafe static string GRinquireexc()
        {
            // new string(sbyte*) copies bytes up to the first zero byte; a null pointer returns ""
            // so callers never get null.
            sbyte* rvvv = Module1.GRinqexc();
            return rvvv == null ? "" : new string(rvvv);
        }

        public static int GRinquireust()
        {
            return Module1.GRinqust();
        }

        public unsafe static string GRinquirenxt()
        {
            sbyte* rvvv = Module1.GRinqnxt();
            return rvvv == null ? "" : new string(rvvv);
        }

        /// <summary>
        /// Returns 0 for no error and 1 for an error status. It returns 2 only when CPVisible is 0,
        /// the status is outside 1-7, rcode is 1 or 3 and a high status bit is set. For example,
        /// status 64 with rcode 3 gives 2, and status 64 with rcode 2 gives 0.
        /// </summary>
        public static int HasErrorRunStatus(int rcode, int CPVisible)
        {
            int runStatus = Module1.HAQueryRunStatus();

            // When CPVisible is nonzero, rcode is ignored and only statuses 1 and 4 count. Status
            // 5 gives 0 here but 1 when CPVisible is 0.
            if (CPVisible != 0)
            {
                if (runStatus == 1 || runStatus == 4)
                {
                    return 1;
                }
                // no error
                return 0;
            }

            // Any status from 1 to 7 is an error at once, whatever rcode is.
            switch (runStatus)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    return 1;
            }

            // Only rcode 1 or 3 continues to the bit test; every other code reports no error.
            switch (rcode)
            {
                case 1:
                case 3:
                    break;
                default:
                    return 0;
            }

            // 0xE0 tests bits 5-7. Status 96 has bit 5 set and returns 2; status 8 has none of
            // them and falls through to 0.
            if ((runStatus & 0xE0) != 0)
            {
                return 2;
            }

            return 0;
        }

        public static int MMinqrsl()
        {
            return Module1.GRinqrsl();
        }

        public static void MMsetrsl(int value)
        {
            Module1.GRsetrsl(value);
        }

        public static void MMsetsimrsl(int value)
        {
            Module1.GRsetsimrsl(value);
        }

        public static int MMinqcpt()
        {
            return Module1.GRinqcpt();
        }

        public static void MMsetcpt(int value)
        {
            Module1.GRsetcpt(value);
        }

        public static int MMinqpgc()
        {
            return Module1.GRinqpgc();
        }

        public static void MMsetpgc(int value)
        {
            Module1.GRsetpgc(value);
        }

        public static void SetCanned(int value)
        {
            Module1.GRset_in_canned(value);
        }

        public static void CreateAnalysisSumbuf()
        {
            Module1.GRcreateAnalysisSumbuf();
        }

        public static void MoveAnalysisSumbuf()
        {
            Module1.GRmoveAnalysisSumbuf();
        }

        public static void DeleteAnalysisSumbuf()
        {
            Module1.GRdeleteAnalysisSumbuf();
        }

        public static int GRsetmodM(int m)
        {
            return Module1.teq(m);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SolverThreadIsActive()
        {
            // Any nonzero native value means active, not only 1.
            return (Module1.GRinqinmt() != 0) ? true : false;
        }

        public static int MMinqnec()
        {
            return Module1.GRinqnec();
        }

        public static void MMsetnec(int value)
        {
            Module1.GRsetnec(value);
        }

        public static int MMGetVisibleSuppressM()
        {
            return Module1.MMGetVisibleSuppress();
        }

        public static void MMSetVisibleSuppressM(int val)
        {
            Module1.MMSetVisibleSuppress(val);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InvalidFormat()
        {
            // Only exactly 1 is true. A native 2 gives false, unlike the nonzero tests used
            // elsewhere in this class.
            return Module1.GRinqInvalidFormat() == 1 ? true : false;
        }

        public static int MMinqedt()
        {
            return Module1.GRinqedt();
        }

        public static void MMsetedt(int value)
        {
            Module1.GRsetedt(value);
        }

        /// <summary>
        /// Calls the same native function as MMSetAutorun, and MMinqautorun matches MMInqAutoRun;
        /// either name gives the same result.
        /// </summary>
        public static void MMsetautorun(int value)
        {
            Module1.GRautosmrun(value);
        }

        public static int MMinqautorun()
        {
            return Module1.GRinqautorun();
        }

        public static int MMinqeorsl()
        {
            return Module1.GRinqeorsl();
        }

        public static int MMinqcmp()
        {
            return Module1.GRinqcmp();
        }

        public static int MMRestat()
        {
            return Module1.GRrestat();
        }

        public static int MMinpsta()
        {
            return Module1.GRinpsta();
        }

        public static int MMinqgpd()
        {
            return Module1.GRinqgpd();
        }

        public static int MMInqExchangeCall()
        {
            return Module1.GRInqExchange();
        }
        public static int MMGRSetExchangeCall(int iVal)
        {
            return Module1.GRSetExchange(iVal);
        }
        public static int MMinqprp()
        {
            return Module1.GRinqprp();
        }

        public static int MMinqsmf()
        {
            return Module1.GRinqsmf();
        }

        public static void MMsetsmf(int value)
        {
            Module1.GRsetsmf(value);
        }

        public static void MMSetBestInput(int value)
        {
            Module1.GRbestinput(value);
        }

        public static int MMInqBestInput()
        {
            return Module1.GRinqbestInput();
        }

        public static void MMSetAutorun(int value)
        {
            Module1.GRautosmrun(value);
        }

        public static int MMInqAutoRun()
        {
            return Module1.GRinqautorun();
        }

        public static void MMseteop(int value)
        {
            Module1.GRseteop(value);
        }

        public static int MMinqeop()
        {
            return Module1.GRinqeop();
        }

        public static void MMseteoresults(int value)
        {
            Module1.GRseteorsl(value);
        }

        /// <summary>
        /// Reads the same native value as MMinqeorsl.
        /// </summary>
        public static int MMinqeoresults()
        {
            return Module1.GRinqeorsl();
        }

        public static void MMsetImportForPSV(int value)
        {
            Module1.GRsetImportForPSV(value);
        }

        public static int MMinqImportForPSV()
        {
            return Module1.GRinqImportForPSV();
        }

        public unsafe static IAdbTop GetActiveDocAdbTop()
        {
            // A null native pointer gives null instead of a wrapper object.
            if (Module1.GetActiveAdbTop() == null)
            {
                return null;
            }
            IntPtr p = new IntPtr(Module1.GetActiveAdbTop());
            // GetObjectForIUnknown returns a runtime-callable wrapper for the COM pointer; the
            // cast to IAdbTop throws InvalidCastException if the object does not support that
            // interface.
            return (IAdbTop)Marshal.GetObjectForIUnknown(p);
        }

        public static void MMReconnectDataShare()
        {
            Module1.ReconnectDataShare();
        }

        public static int MMGCanEnableUIThreadInEngSimulation()
        {
            return Module1.MMCanEnableUIThreadInEngSimulation();
        }

        public static void MMSetIs64bitAccessDriverPresent(int value)
        {
            Module1.GRSetIs64bitAccessDriverPresent(value);
        }

        public static int MMGetIs64bitAccessDriverPresent()
        {
            return Module1.GRInqIs64bitAccessDriverPresent();
        }

        public static int MMGRInqIsSbSimYesNoDlgRaised()
        {
            return Module1.GRInqIsSbSimYesNoDlgRaised();
        }

        /// <summary>
        /// Passes the native integer back unchanged, with no mapping to bool.
        /// </summary>
        public static int GRinqcolumnanalyzerM()
        {
            return Module1.GRinqcolumnanalyzer();
        }
    }
}
