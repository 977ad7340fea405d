/*
 * Static pass-throughs to Module1 for a global error value, run and mode settings, dialog
 * suppression, wait items, unit conversion, refresh flags and a date string. Most methods return
 * the native result unchanged. A few turn integer codes into bools, and a few copy native
 * zero-terminated byte strings into managed strings. InitializeWaitStruct and ReleaseWaitStruct
 * bracket the wait structure, and the release step also frees GCHandles held in Module1 fields.
 * SetForceRefreshForms and GetForceRefreshForms read and write the shared
 * Module1.iDelayRefreshForms directly.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class HelperFuncs
    {
		/// <summary>
		/// Public and static, so every caller in the process shares and can change this single
		/// value.
		/// </summary>
		public static int mMeoryValue;

		public static void SetGlobalError(int value)
        {
            Module1.GRseterr(value);
        }

        public static int GetGlobalError()
        {
            return Module1.GRinqerr();
        }

        public static int SubmitPropRun()
        {
            return Module1.submit_proprun();
        }

        public unsafe static string GetShellSettingsFile()
        {
            // Copies bytes up to the first zero byte into a new managed string, so later changes
            // to the native buffer do not affect the result.
            sbyte* retunString = Module1.GRGetShellSettingsFile();
            return new string(retunString);

        }

        public static int MMGRinqmod()
        {
            return Module1.GRinqmod();
        }

        public static void MMGRsetmod(int value)
        {
            Module1.GRsetmod(value);
        }

        public unsafe static int GetRunAnyWayValue()
        {
            // Dereferences the native pointer on every call, so the current value is returned
            // rather than a cached one. Module1.runanyway must point to valid memory.
            return *Module1.runanyway;
        }

        public static int IsInputNotComplete()
        {
            return Module1.IsNotComplete();
        }

        public unsafe static string GetACEString()
        {
            sbyte* retunString = Module1.GRGetACEString();
            string res = new string(retunString);
            return res;
        }

        public static bool Showstartpageonstartup()
        {
            // Returns true unconditionally without consulting any native state.
            return true;
        }

        public static bool AreDialogsSuppressed()
        {
            // Any non-zero suppression value counts as suppressed here, whereas
            // GetDialogsSuppressed requires exactly 1. A native value of 2 therefore reads true
            // here and false there.
            byte bSuppressed = ((Module1.MMGetSuppress() == 0) ? ((byte)0) : ((byte)1));
            return bSuppressed != 0;
        }

        public static bool GetVisibleSuppress()
        {
            byte bSuppressed = ((Module1.MMGetVisibleSuppress() == 0) ? ((byte)0) : ((byte)1));
            return bSuppressed != 0;
        }

        public static void SetDialogsSuppressed(bool bSuppressed)
        {
            // Maps the flag to 1 or 0, which both readers interpret the same way.
            Module1.MMSetSuppress(bSuppressed ? 1 : 0);
        }

        public static bool GetDialogsSuppressed()
        {
            return Module1.MMGetSuppress() == 1;
        }

        public static void InitializeWaitStruct()
        {
            Module1.MMInitWaitStruct();
        }

        public static void ReleaseWaitStruct()
        {
            // Releases the native wait structure first, then frees each handle only when
            // IsAllocated is true, because freeing an unallocated GCHandle throws.
            Module1.MMReleaseWaitStruct();
            if (Module1.hdlCBFunc.IsAllocated)
            {
                Module1.hdlCBFunc.Free();
            }
            if (Module1.hdlCBActiveTabs.IsAllocated)
            {
                Module1.hdlCBActiveTabs.Free();
            }
            if (Module1.hdlButtonProc.IsAllocated)
            {
                Module1.hdlButtonProc.Free();
            }
            if (Module1.hdlfDynCB.IsAllocated)
            {
                Module1.hdlfDynCB.Free();
            }
            if (Module1.hdlfLogger.IsAllocated)
            {
                Module1.hdlfLogger.Free();
            }
            if (Module1.hdlCallbackAPI.IsAllocated)
            {
                Module1.hdlCallbackAPI.Free();
            }
        }

        public static void CheckInTrackingKeysAll()
        {
            Module1.CheckInTrackingKeys();
        }

        public static int GetImportArchiveStatus()
        {
            return Module1.GRinqimportarchivestatus();
        }

        public static void SetImportArchiveStatus(int iStatus)
        {
            Module1.GRsetimportarchivestatus(iStatus);
        }

        public static double ConvertValueSIToUser(int iRow, double siValue)
        {
            // The row index and value pass through unchanged, and no range check on iRow happens
            // here.
            return Module1.GRcnvSIToUser(iRow, siValue);
        }

        public static double ConvertValueUserToSI(int iRow, double userValue)
        {
            return Module1.GRcnvUserToSI(iRow, userValue);
        }

        public static double ConvertValueColumnToUser(int iRow, int nFrom, double colValue)
        {
            // The column-based conversions likewise pass nFrom or nTo through without checking.
            return Module1.GRcnvColumnToUser(iRow, nFrom, colValue);
        }

        public static double ConvertValueUserToColumn(int iRow, int nTo, double userValue)
        {
            return Module1.GRcnvUserToColumn(iRow, nTo, userValue);
        }

        public static bool AddWaitItem(int code, bool report, bool crit)
        {
            // The result comes back from the native call as a bool; report and crit are passed
            // unchanged.
            return Module1.MMAddWaitItem(code, report, crit);
        }

        public static void ReleaseWait(int code)
        {
            Module1.ReleaseWaitItem(code);
        }

        public static int SMDoesAnyCAOptionExistMM()
        {
            return Module1.SMDoesAnyCAOptionExist();
        }

        public static int MMHierClrflag()
        {
            return Module1.GRinqHierClrflag();
        }

        public static int MMPauseRefresh()
        {
            return Module1.GRinqPauseRefresh();
        }

        public static int MMSetPauseRefresh(int iVal)
        {
            return Module1.GRsetPauseRefresh(iVal);
        }

        public static void SetForceRefreshForms(int iValue)
        {
            // Both branches end with iValue stored. With a current value of 2 and iValue 5, it
            // stores 5; with a current value of 5 and iValue 5, it keeps 5. The effect is a plain
            // assignment.
            Module1.iDelayRefreshForms = ((Module1.iDelayRefreshForms == iValue) ? Module1.iDelayRefreshForms : iValue);
        }

        public static int GetForceRefreshForms()
        {
            // Reads the shared static directly, so the result reflects the last write by any
            // caller.
            return Module1.iDelayRefreshForms;
        }

        public static int MMGRinqnec()
        {
            return Module1.GRinqnec();
        }

        public static int MMGRGetEmerBkpDlgOption()
        {
            return Module1.GRGetEmerBkpDlgOption();
        }

        public static void MMGRSetEmerBkpDlgOption(int iOption)
        {
            Module1.GRSetEmerBkpDlgOption(iOption);
        }

        public unsafe static string GenerateDateString()
        {
            // Takes the current time from Module1 as a long, has GenerateString format it, and
            // copies the zero-terminated result into a managed string.
            long currentTime = (long)Module1.GetCurrentApropTime();
            sbyte* dateString = Module1.GenerateString(currentTime);
            return new string(dateString);
        }
    }
}
