/*
 * Wraps a set of native routines behind static methods of one class. Six of them report whether
 * the TDE and APED libraries are set up, ask NativeModule to load each one, and ask it to
 * initialise each one's functions, passing back the native bool unchanged. FreeMemory turns an
 * integer type code into a call to at most one data-specific release routine, followed by a common
 * release routine. Three status flags and a string-to-integer map are static state, filled once by
 * the static constructor before any static member body runs, and the flag getters read those
 * flags. Two more methods call a native test-plot routine and a run-mode routine and then report
 * true.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Windows;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Every member apart from the empty public constructor is static, so callers normally use the
    /// type name directly, and an instance adds no state of its own.
    /// </summary>
    public class TDEDialogHelp
    {
        /// <summary>
        /// String-to-integer map, created and filled only in the static constructor. Because the
        /// field is static, there is one map for the whole process.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> m_DicTDEDescMap;
        /// <summary>
        /// GetValueStatus reports this flag. In this class, the only assignment to it is in the
        /// static constructor, which sets it to true.
        /// </summary>
        private static bool PureDataStatus;
        /// <summary>
        /// GetMixValueStatus reports this flag. In this class, the only assignment to it is in the
        /// static constructor, which sets it to true.
        /// </summary>
        private static bool BinaryDataStatus;
        /// <summary>
        /// GetTernaryValueStatus reports this flag. In this class, the only assignment to it is in
        /// the static constructor, which sets it to true.
        /// </summary>
        private static bool TernaryDataStatus;

        /// <summary>
        /// The U1 return marshaling makes the bool cross to an unmanaged caller as a single byte
        /// holding 0 or 1, not as the default four-byte Win32 BOOL. Managed callers see an ordinary
        /// bool and are not affected by it. The same attribute appears on every bool-returning
        /// method here.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsTDEdllSetUp()
        {
            // Only reads NativeModule.TdeDllLoaded and returns it. This method does not call
            // LoadTDE, so asking for a load is a separate step the caller must take.
            return global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.TdeDllLoaded;
        }

        /// <summary>
        /// Asks NativeModule to load the TDE library and reports the result as a one-byte bool to
        /// unmanaged callers.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool LoadTDE()
        {
            // Passes NativeModule.LoadTdeDll's result straight back. The wrapper does not check
            // IsTDEdllSetUp first, so calling LoadTDE twice reaches the native load routine twice.
            return global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.LoadTdeDll();
        }

        /// <summary>
        /// Asks NativeModule to initialise the TDE functions and reports the result as a one-byte
        /// bool to unmanaged callers.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool InitTDEFunctions()
        {
            // Nothing here ties this call to an earlier successful LoadTDE. Any order needed
            // between loading and initialising must be kept by the caller, for example by calling
            // LoadTDE, then checking IsTDEdllSetUp, then calling this.
            return global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.InitTdeFunctions();
        }

        /// <summary>
        /// Reports NativeModule's APED-loaded value to callers. It is the APED counterpart of
        /// IsTDEdllSetUp.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsAPEDdllSetUp()
        {
            // Only reads NativeModule.ApedDllLoaded. Use LoadAPED to ask for a load.
            return global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.ApedDllLoaded;
        }

        /// <summary>
        /// Asks NativeModule to load the APED library and returns its bool unchanged. It is the
        /// APED counterpart of LoadTDE.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool LoadAPED()
        {
            // Like LoadTDE, this has no guard against repeated calls. Each call reaches
            // NativeModule.LoadApedDll again.
            return global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.LoadApedDll();
        }

        /// <summary>
        /// Asks NativeModule to initialise the APED functions and returns its bool unchanged.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool InitAPEDFunctions()
        {
            // No check here ties this to a prior successful LoadAPED. Keeping the
            // load-then-initialise order is the caller's job.
            return global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.InitApedFunctions();
        }

        /// <summary>
        /// Chooses which native release routines run from an integer code. 0 runs none. 1 runs
        /// FreePureDataMemory, 2 runs FreeBinaryDataMemory and 3 runs FreeTernaryDataMemory, each
        /// followed by FreeCommonMemory. Any other value, such as 4 or -1, runs only
        /// FreeCommonMemory. Nothing is returned, so the caller gets no report of which branch ran.
        /// </summary>
        public static void FreeMemory(int type)
        {
            // Zero is the only code that skips every call, including FreeCommonMemory. Pass 0 when
            // nothing should be released.
            if (type != 0)
            {
                // The branches below are exclusive, so at most one data-specific routine runs per
                // call before the common one.
                if (type == 1)
                {
                    // Code 1 releases the pure-data memory before the common release at the end of
                    // this block.
                    global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.FreePureDataMemory();
                }
                else if (type == 2)
                {
                    // Code 2 releases the binary-data memory before the common release.
                    global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.FreeBinaryDataMemory();
                }
                else if (type == 3)
                {
                    // Code 3 releases the ternary-data memory before the common release.
                    global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.FreeTernaryDataMemory();
                }
                // Runs after whichever specific routine was chosen, and also for non-zero codes
                // that match no branch. For example, FreeMemory(2) calls FreeBinaryDataMemory and
                // then this, while FreeMemory(7) calls only this. If a specific routine throws,
                // control leaves the method and this call is skipped.
                global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.FreeCommonMemory();
            }
        }

        /// <summary>
        /// Reports the PureDataStatus flag to the caller as a one-byte bool.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetValueStatus()
        {
            // Returns the static flag directly. Because the static constructor has already run,
            // the flag holds the value it set: true.
            return PureDataStatus;
        }

        /// <summary>
        /// Despite the word Mix in its name, this method reports BinaryDataStatus.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetMixValueStatus()
        {
            // Returns BinaryDataStatus, which the static constructor set to true.
            return BinaryDataStatus;
        }

        /// <summary>
        /// Reports the TernaryDataStatus flag to the caller as a one-byte bool.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetTernaryValueStatus()
        {
            // Returns TernaryDataStatus, which the static constructor set to true.
            return TernaryDataStatus;
        }
        /// <summary>
        /// The runtime runs this static constructor once, when the type is first used, before any
        /// static method body or instance constructor here executes. That is why the flag getters
        /// never see an unset map or flags that have not been assigned here. Any static call, or
        /// creating an instance, triggers it.
        /// </summary>
        static TDEDialogHelp()
        {
            // The three status flags start true and are assigned in sequence here.
            TDEDialogHelp.PureDataStatus = true;
            TDEDialogHelp.BinaryDataStatus = true;
            TDEDialogHelp.TernaryDataStatus = true;
            // The map must exist before the Add calls below, because each one writes into this
            // instance.
            TDEDialogHelp.m_DicTDEDescMap = new global::
System.Collections.Generic.Dictionary<string, int>();
            // Entries are inserted one at a time in the order listed. Lookups should go by key,
            // because a Dictionary does not promise any particular enumeration order.
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10888);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10889);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10919);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10668);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10842);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10843);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10877);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10878);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10996);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10669);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10997);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11031);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10766);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10998);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10844);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10845);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10768);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10769);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10750);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11032);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10960);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10448);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10600);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10601);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10959);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10958);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10956);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10957);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11138);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10999);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11033);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10449);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10913);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10670);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10770);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10751);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11000);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10671);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10602);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10603);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10939);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11030);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10771);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10752);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10753);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10450);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10846);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10847);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10451);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11097);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10929);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10452);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10453);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10964);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11150);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10979);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10763);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11098);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11099);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10772);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10773);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10774);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10775);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10454);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10978);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10963);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10977);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10672);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11100);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11101);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10848);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10849);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10776);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10777);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10455);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10976);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10456);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10673);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11102);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10778);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10779);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10780);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10781);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10782);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10783);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10784);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10906);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11054);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10785);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10457);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11067);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11069);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11068);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10754);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10755);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10987);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10988);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10989);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10990);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10991);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10992);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10993);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10994);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11141);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10995);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11142);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10458);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10915);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10850);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10851);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10459);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10852);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10853);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10533);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10534);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10882);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10535);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10536);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10460);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10854);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10855);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10537);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10538);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10461);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10916);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10786);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10856);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10857);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10756);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10462);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10674);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10858);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10859);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10539);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10540);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10463);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10881);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10675);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10676);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10541);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10542);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10543);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10464);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10860);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10861);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10544);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10545);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10677);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10678);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10465);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10962);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10975);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11103);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10546);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10466);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10679);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10547);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11129);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10548);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10757);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10680);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10925);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10862);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10863);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10864);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10865);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11116);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10467);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11117);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10961);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11118);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11119);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10866);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10867);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10468);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11120);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10549);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10469);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10604);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10550);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10551);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10681);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10892);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10552);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11130);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10553);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10682);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10787);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10554);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10788);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11122);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11123);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10555);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10605);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11095);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10911);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10912);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11001);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10683);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10684);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10685);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11002);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10686);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10556);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11075);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10557);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11096);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11151);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11152);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11153);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10470);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10606);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10607);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10608);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10609);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10471);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10610);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10789);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10611);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10612);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10664);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10665);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10666);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10613);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10667);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10614);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10615);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11133);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11134);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11135);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11136);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10758);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10790);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10791);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10792);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10793);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10616);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10617);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10618);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10619);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10620);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10921);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10922);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10923);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10924);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10621);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10622);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10623);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10624);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10625);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10626);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10627);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10628);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10629);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10794);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10795);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10630);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10472);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10473);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10631);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10474);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10928);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10475);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10632);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10476);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10477);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10558);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10633);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10634);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10890);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10796);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10797);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10798);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10799);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10800);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10801);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10478);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10479);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10635);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10636);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10480);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10481);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10482);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10637);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10638);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10639);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10640);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10802);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10803);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10804);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10805);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10641);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10642);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10560);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11076);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10561);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10950);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10949);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10948);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10559);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10562);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11077);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10563);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11071);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10759);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10483);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10760);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11048);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11047);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10643);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10761);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10806);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10565);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11078);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10566);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11154);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10564);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10927);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10908);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10644);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11155);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10568);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11079);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10569);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11156);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10567);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10570);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11080);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10571);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11003);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10807);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10808);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10809);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10810);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10918);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10484);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11004);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10839);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10840);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10572);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11081);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10573);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10485);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10967);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10984);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11104);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11105);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11051);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11052);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11053);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11005);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10574);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11082);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10575);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10486);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10576);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11083);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10577);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10487);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10578);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10968);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10985);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11106);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10687);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10645);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10688);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10933);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10935);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10931);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10930);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10934);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10936);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10932);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11006);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10689);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11007);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11008);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11127);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11009);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10880);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10879);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10762);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11049);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10579);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10580);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10488);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10811);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10489);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11050);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10981);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10909);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11107);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11062);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10965);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10980);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11108);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11084);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10910);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10491);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10690);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10581);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10582);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10970);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10490);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10966);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10982);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10983);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11109);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11085);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10492);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11010);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10493);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11011);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10767);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10812);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11061);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11060);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10494);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10691);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10692);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10693);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10495);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11012);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10496);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10914);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10497);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10498);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11158);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10694);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10695);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10696);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10813);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10697);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10698);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10699);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10700);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11157);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10814);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11013);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11014);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10701);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10702);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10499);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11159);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11160);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11161);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10703);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10704);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10705);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10706);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10815);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10707);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10708);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10816);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10709);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11124);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11125);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11131);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11025);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11028);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11027);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11026);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11132);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11029);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10710);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10971);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10500);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10711);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10712);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10646);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10501);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10502);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10583);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10584);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10585);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10586);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10587);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10588);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10589);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10503);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10974);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11110);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10504);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10868);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10869);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10907);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11015);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10954);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10955);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11093);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11090);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10647);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11091);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10817);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10953);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10952);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10818);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10819);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10951);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11092);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10648);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10820);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11094);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10590);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10505);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10713);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10870);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10871);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10714);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10893);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11111);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11112);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11073);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11074);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10764);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10506);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11016);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10507);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10821);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10715);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10649);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10650);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10651);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10652);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10508);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10938);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10653);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11035);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10822);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11063);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11064);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10823);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10824);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10825);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10937);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10654);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10509);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10510);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10511);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10512);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10655);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10656);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10657);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10658);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10659);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10660);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10661);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10662);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10663);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10513);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10514);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10515);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10516);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10517);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11017);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10883);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11018);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10716);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10920);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10917);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10900);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11034);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10902);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10901);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10903);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10904);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10905);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10717);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11145);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11146);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11147);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11148);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11149);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11055);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11056);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11057);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11058);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11059);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11139);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11140);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11143);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11144);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10591);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10592);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10518);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11113);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10969);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11114);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10986);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11115);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11086);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10898);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10899);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10896);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10895);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10897);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11046);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11038);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11040);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11041);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11042);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11044);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11045);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11043);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11019);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10946);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10947);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11036);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11037);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11039);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11065);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10942);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10941);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11066);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10940);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10944);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10945);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10943);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10718);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11020);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10719);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11070);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10519);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10720);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10520);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10721);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10722);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11162);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11163);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11164);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10723);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10724);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10725);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10884);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10885);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10726);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10826);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10727);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10728);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10827);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10729);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10730);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10731);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10872);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10521);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10926);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10873);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11021);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10732);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10733);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10734);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10735);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10736);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10886);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10828);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10887);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10522);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10891);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10894);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10523);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10829);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10830);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10831);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10832);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10833);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10834);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11022);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10835);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10841);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10737);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10524);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10738);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10525);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10739);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10740);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10741);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10742);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10743);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10744);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11168);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10874);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10593);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10594);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11087);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10595);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10526);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10527);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10836);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10745);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10746);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11023);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10973);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11126);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10528);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10875);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11072);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10876);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10596);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11088);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10597);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10972);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10529);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10530);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11165);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11166);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11167);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10598);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11089);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10599);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10765);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11121);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11024);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10531);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10837);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10838);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11137);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10532);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10747);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10748);
            TDEDialogHelp.m_DicTDEDescMap.Add("", 10749);
            // This is the last insertion. After it the constructor ends, and no other method in
            // this class adds to or removes from the map.
            TDEDialogHelp.m_DicTDEDescMap.Add("", 11128);
        }
        /// <summary>
        /// Empty instance constructor: an instance carries no fields of its own. Creating the first
        /// instance also causes the static constructor to run if nothing has used the type yet.
        /// </summary>
        public TDEDialogHelp()
        {
        }

        /// <summary>
        /// Calls the native test-plot routine and reports success to an unmanaged caller as a
        /// one-byte bool.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe static bool TestPlotFunction()
        {
            // Passes the fixed arguments 0L, 23 and 112 on every call. The caller cannot supply
            // different values.
            global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.ShowTestPlot(0L, 23, 112);
            // The result is true whenever ShowTestPlot returns, whatever that call did. If it
            // throws, the exception propagates and no false is ever returned.
            return true;
        }

        /// <summary>
        /// Asks NativeModule to switch the run mode and reports true to the caller as a one-byte
        /// bool.
        /// </summary>
        [return: global::
System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool ChangeRunModeToDRS()
        {
            // Takes no arguments and ignores any outcome. The switch is requested the same way on
            // every call.
            global::BelneLia.LanroVex.UnmanagedWrapper.NativeModule.SetRunModeToDrs();
            // This true only means that SetRunModeToDrs returned without throwing. It does not
            // confirm that the run mode changed.
            return true;
        }
    }
}
