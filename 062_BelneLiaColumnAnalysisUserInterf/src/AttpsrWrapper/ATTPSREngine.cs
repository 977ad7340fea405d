using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
  /// <summary>
  /// Container for the all elements of the TODS DLL
  /// </summary>
  internal class ATTPSREngine
  {
    #region TPSR DLL INTERFACE 

    #region TPSR DLL constants
    /// <summary>
    /// Integer sentinel that the engine uses for an unset value. Compare integer results against
    /// this exact number rather than treating it as data: 99999999 fits in Int32 and would
    /// otherwise look like a legitimate large count or code.
    /// </summary>
    public const int Tray_Int_Missing = 99999999;
    /// <summary>
    /// Real sentinel for an unset value. 1e+35 is exactly representable in spirit but arrives
    /// through floating-point arrays, so match it with the same constant the engine uses and never
    /// feed it into arithmetic, where it would swamp any real result.
    /// </summary>
    internal const double Tray_Real_Missing = 1e+35;

    /// <summary>
    /// The DllImport attributes below spell the file name as a literal. This constant therefore
    /// does not by itself choose the library those declarations bind to; both must name the same
    /// file.
    /// </summary>
    public const string ATTPSARDDLName = "ATTPSR.DLL";

    // Mapped constants from TPSRDef.H
    //// TPSR SEVERITY CODES

    /* Severity codes */
    public const int TPSR_FATAL = 9; /* fatal error for which execution cannot  */
    /* continue.  Program must stop.           */

    public const int TPSR_SEVERE = 8; /* compute error in TPSR with no chance.   */
    /* Only input data will be returned.       */

    public const int TPSR_ERROR = 7; /* Error which will cause certain          */
    /* calculations to be incomplete.          */

    public const int TPSR_WARNING = 6; /* something may be wrong with the input   */
    /* data. May affect results.               */
    public const int TPSR_INFO = 5; /* information only: the program explains  */
    /* where imprecisions arise.               */
    public const int TPSR_INFO2 = 4; /* information only: the program explains  */
    /* where imprecisions arise.               */
    public const int TPSR_INFO3 = 3; /* information only: the program explains  */
    /* where imprecisions arise.               */
    public const int TPSR_INFO4 = 2; /* information only: the program explains  */
    /* where imprecisions arise.               */
    public const int TPSR_INFO5 = 1; /* information only: the program explains  */
    /* where imprecisions arise.               */

    public const int TPSR_OK = 0; /* 0 = no problem encountered.             */


    /* Constant data */
    public const int TPSR_IMISS_Pack = Tray_Int_Missing; /* Missing integer value                   */
    /// <summary>
    /// Value placed in slots the engine reserves for itself; it carries no meaning for the caller.
    /// </summary>
    public const int TPSR_IDUMMY     = 0; /* Internal use                            */
    /// <summary>
    /// Alias of Tray_Real_Missing used on the packing side, so tray and packing data share one
    /// missing-real marker. Changing either breaks detection of unset values in both.
    /// </summary>
    public const double TPSR_RMISS_Pack = Tray_Real_Missing; /* Missing real value                      */
    /// <summary>
    /// Negative counterpart of the missing marker (-1e35), distinct from TPSR_RMISS_Pack. A value
    /// can therefore be told apart as hidden versus missing by sign alone.
    /// </summary>
    public const double TPSR_HIDDEN  = -1.0e35; /* Value for hidden input SFLAGs           */
    /// <summary>
    /// Floor used in place of zero or tiny divisors (1e-15), so a ratio like x / max(d, TPSR_RMIN)
    /// stays finite when d is 0.
    /// </summary>
    public const double TPSR_RMIN    = 1.0e-15; /* Smallest value for dividors etc.        */

    /// <summary>
    /// Passed as the bInitParams argument of FillPackingParamsC. True asks the engine to reload
    /// every numeric field of PackingParam for the chosen packing, vendor, material and size. Per
    /// the FillPackingParamsC notes, false limits the call to updating the codes. A bool parameter
    /// of a P/Invoke signature is marshaled as a 4-byte Win32 BOOL by default, so the native side
    /// receives 0 or 1 as an int.
    /// </summary>
    public const bool PackingInitParams = true; // To reload paking parameter data Initialization
    /// <summary>
    /// Passed as the bInitCodes argument of FillPackingParamsC. False keeps the code and
    /// description fields of the CodeNameDesc and CodeName structs as the caller filled them. Per
    /// the FillPackingParamsC notes, passing false for both flags returns only the parameters for
    /// the given combination, leaving the identifying records untouched.
    /// </summary>
    public const bool PackingInitCodes = false; // To reload paking codes & description

    #endregion

    #region TPSR Master Object interface for TOD Tray
    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_CreateTODMasterObj                                        */
    /*                                                                            */
    /* Creates the TOD master obect to manage EXTODS objects.                     */
    /*                                                                            */
    /* INPUT           : None                                                     */
    /*                                                                            */
    /* OUTPUT          : CATEXTODMaster *pTODMasterObj: a pointer points to       */
    /*                                                  target TOD master Object  */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_CreateTODMasterObj", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr CreateTODMasterObj();

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_CreateTrayFromTODMasterObj                                */
    /*                                                                            */
    /* Creates the TPSR CATEXTODTray object from the TOD master object.           */
    /*                                                                            */
    /* INPUT           : CATEXTODMaster *pTODMasterObj: a pointer points to       */
    /*                                                  target TOD master Object  */
    /*                                                  to create the tray from   */
    /*                                                                            */
    /* OUTPUT          : None                                                     */
    /*                                                                            */
    /* RETURN VALUE    : id of the created tray.                                  */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_CreateTrayFromTODMasterObj", CallingConvention = CallingConvention.Cdecl)]
    public static extern int CreateTrayFromTODMasterObj(IntPtr pTODMasterObj);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_UpdateTrayForTODMasterObj                                 */
    /*                                                                            */
    /* Updates the tray in the TPSR CATEXTODTray object from the TOD master       */
    /* object.                                                                    */
    /*                                                                            */
    /* INPUT           : CATEXTODMaster *pTODMasterObj: a pointer points to       */
    /*                                                  target TOD master Object  */
    /*                   int ISECNO : section number needs to be passed from      */
    /*                                external caller.                            */
    /*                   int iTrayID: a tray index to be updated                  */
    /*                   int* IntTrayPrm : an array of integer tray params for the*/
    /*                                    specified tray                          */
    /*                   double* RealTrayPrm : an array of real tray params for   */
    /*                                    the specified tray                      */
    /*                                                                            */
    /* OUTPUT          : none                                                     */
    /*                                                                            */
    /* RETURN VALUE    : depends on the result of the operation.                  */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern bool TPSR_UpdateTrayForTODMasterObj(IntPtr pTODMasterObj, int ISECNO, int iTrayID, IntPtr IntTrayPrm, IntPtr RealTrayPrm);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_GetTrayInfoForTODMasterObj                                */
    /*                                                                            */
    /* INPUT           : CATEXTODMaster *pTODMasterObj: a pointer points to       */
    /*                                                  target TOD master Object  */
    /*                                                  to create the tray from   */
    /*                                                                            */
    /* OUTPUT          : None                                                     */
    /*                                                                            */
    /* RETURN VALUE    : the tray updated.                                        */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern bool TPSR_GetTrayInfoForTODMasterObj
    (
        IntPtr pTODMasterObj, int iTrayID,

        out IntPtr pdTLf, out IntPtr pdTVf,
        out IntPtr pdTL_weep, out IntPtr pdTV_weep,
        out IntPtr pdTL_ult, out IntPtr pdTV_ult,
        out IntPtr pdTL_dump, out IntPtr pdTV_dump,
        out IntPtr pdTL_ent, out IntPtr pdTV_ent,
        out IntPtr pdTL_dcb, out IntPtr pdTV_dcb,
        out IntPtr pdTL_maxdp, out IntPtr pdTV_maxdp,
        out IntPtr pdTL_comb, out IntPtr pdTV_comb,
        out IntPtr pdTL_low, out IntPtr pdTV_low,
        out IntPtr pdTL_high, out IntPtr pdTV_high,
        out IntPtr pdTL_range, out IntPtr pdTV_range,

        out IntPtr piTMechanism,
        out IntPtr pdTOpPt, out int pjmax, out IntPtr pdTraygeom,

        out IntPtr piTMessages
    );

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_IsAllTraysFromTODMasterObjReady                           */
    /*                                                                            */
    /* Check if all trays in the in the TPSR CATEXTODTray object from the TOD     */
    /* master object are ready for retrieval.                                     */
    /*                                                                            */
    /* INPUT           : CATEXTODMaster *pTODMasterObj: a pointer points to       */
    /*                                                  target TOD master Object  */
    /*                                                                            */
    /* OUTPUT          : none                                                     */
    /*                                                                            */
    /* RETURN VALUE    : TRUE / FALSE                                             */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_IsAllTraysFromTODMasterObjReady", CallingConvention = CallingConvention.Cdecl)]
    public static extern bool IsAllTraysFromTODMasterObjReady(IntPtr pTODMasterObj);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_DestroyTODMasterObj                                       */
    /*                                                                            */
    /* Destroys the TOD master obect and all its allocation                       */
    /*                                                                            */
    /* INPUT           : CATEXTODMaster *pTODMasterObj: a pointer points to       */
    /*                                                  target TOD master Object  */
    /*                                                                            */
    /* OUTPUT          : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_DestroyTODMasterObj", CallingConvention = CallingConvention.Cdecl)]
    public static extern void DestroyTODMasterObj(IntPtr pTODMasterObj);

    /********************************************************/
    //// Calculations to be done

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DEFAULT                                             */
    /*                                                                            */
    /* RETURN VALUE    : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_TOD_DEFAULT(ref int pd_IRATE,
        ref double pd_L, ref double pd_V, ref double pd_RHOL, ref double pd_RHOV,
        IntPtr pd_INTINPUT,
        IntPtr pd_REALINPUT,
        IntPtr INTOUTPUT,
        IntPtr pd_REALOUTPUT,
        IntPtr pd_arrInt,
        ref int pd_ISTEP);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DCBALANCE                                           */
    /*                                                                            */
    /* RETURN VALUE    : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_TOD_DCBALANCE(IntPtr INTINPUT,
                                                   IntPtr REALINPUT,
                                                   IntPtr INTOUTPUT,
                                                   IntPtr REALOUTPUT,
                                                   IntPtr arrInt);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_GEOMETRY                                            */
    /*                                                                            */
    /* RETURN VALUE    : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_TOD_GEOMETRY(IntPtr INTINPUT,
                                                  IntPtr REALINPUT,
                                                  IntPtr INTOUTPUT,
                                                  IntPtr REALOUTPUT,
                                                  IntPtr arrInt);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_VALVESNCAPS                                         */
    /*                                                                            */
    /* RETURN VALUE    : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_TOD_VALVESNCAPS(ref int iwhich, ref int number, ref double density, ref double d, ref double fd);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_WRLNGTHSNDCWIDTHS                                   */
    /*                                                                            */
    /* RETURN VALUE    : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_TOD_WRLNGTHSNDCWIDTHS(double diam, int npass,
                                                  ref double dcwtopsid, ref double dcwtopctr, ref double dcwtopofc,
                                                  ref double lwtopsid, ref double lwtopctr, ref double lwtopofcin, ref double lwtopofcout, ref double ocwrlocale);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_SWBACK_PICKET                                       */
    /*                                                                            */
    /* RETURN VALUE    : None                                                     */
    /*                                                                            */
    /******************************************************************************/
    [DllImport("ATTPSR.DLL", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_TOD_SWBACK_PICKET(double liqVelocity, double vapVelocity,
                                                       double liqDensity, double vapDensity,
                                                       IntPtr pd_INTINPUT,
                                                       IntPtr pd_REALINPUT,
                                                       IntPtr pd_REALOUTPUT);

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_GetTrayInfoForTOD_Int_Count                                    */
    /*                                                                            */
    /* Returns metadata of TPSR's CEXTODTray's integer params                     */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int TPSR_GetTrayInfoForTOD_Int_Count = 35;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_GetTrayInfoForTOD_Real_Count                                   */
    /*                                                                            */
    /* Returns metadata of TPSR's CEXTODTray's real params                        */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real params                                     */
    /*                                                                            */
    /******************************************************************************/
    internal const int TPSR_GetTrayInfoForTOD_Real_Count = 100;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_GetTrayInfoForTOD_Message_Count                                */
    /*                                                                            */
    /* Returns metadata of TPSR's CEXTODTray's message length                     */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of messages                                        */
    /*                                                                            */
    /******************************************************************************/
    internal const int TPSR_GetTrayInfoForTOD_Message_Count = 100;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: TPSR_GetTrayInfoForTOD_Summary_Count                                */
    /*                                                                            */
    /* Returns metadata of TPSR's CEXTODTray's message length                     */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of summary params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int TPSR_GetTrayInfoForTOD_Summary_Count = 125;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DEFAULT_Int_Input_Count                             */
    /*                                                                            */
    /* Returns metadata of TPSR's DEFAULT knockout integer input count            */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DEFAULT_Int_Input_Count = 35;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DEFAULT_Real_Input_Count                            */
    /*                                                                            */
    /* Returns metadata of TPSR's CATTPSRTray's real input count                  */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real input params                               */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DEFAULT_Real_Input_Count = 60;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DEFAULT_ArrayInt_Input_Count                        */
    /*                                                                            */
    /* Returns metadata of TPSR's CATTPSRTray's real input count                  */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real input params                               */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DEFAULT_ArrayInt_Input_Count = 30;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DEFAULT_Int_Output_Count                            */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_DEFAULT integer output count         */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DEFAULT_Int_Output_Count = 20;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DEFAULT_Real_Output_Count                           */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_DEFAULT real output count            */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real params                                     */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DEFAULT_Real_Output_Count = 30;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DCBALANCE_Int_Input_Count                             */
    /*                                                                            */
    /* Returns metadata of TPSR's DCBALANCE knockout integer input count            */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DCBALANCE_Int_Input_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DCBALANCE_Real_Input_Count                            */
    /*                                                                            */
    /* Returns metadata of TPSR's CATTPSRTray's real input count                  */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real input params                               */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DCBALANCE_Real_Input_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DCBALANCE_Int_Output_Count                            */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_DCBALANCE integer output count         */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DCBALANCE_Int_Output_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_DCBALANCE_Real_Output_Count                           */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_DCBALANCE real output count            */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real params                                     */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_DCBALANCE_Real_Output_Count = 25;
    /// <summary>
    /// Length of the arrInt buffer passed to ATTPSR_TOD_DCBALANCE. The engine indexes into the
    /// unmanaged block it receives, so the block allocated for that IntPtr must hold at least this
    /// many ints (25 x 4 = 100 bytes).
    /// </summary>
    internal const int ATTPSR_TOD_DCBALANCE_Int_Array_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_GEOMETRY_Int_Input_Count                            */
    /*                                                                            */
    /* Returns metadata of TPSR's GEOMETRY knockout integer input count           */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_GEOMETRY_Int_Input_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_GEOMETRY_Real_Input_Count                           */
    /*                                                                            */
    /* Returns metadata of TPSR's CATTPSRTray's real input count                  */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real input params                               */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_GEOMETRY_Real_Input_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_GEOMETRY_Int_Output_Count                           */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_GEOMETRY integer output count        */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_GEOMETRY_Int_Output_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_GEOMETRY_Real_Output_Count                          */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_GEOMETRY real output count           */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real params                                     */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_GEOMETRY_Real_Output_Count = 25;
    /// <summary>
    /// Length of the arrInt buffer passed to ATTPSR_TOD_GEOMETRY. The unmanaged block behind the
    /// IntPtr needs room for at least 25 ints, or the engine reads and writes beyond it.
    /// </summary>
    internal const int ATTPSR_TOD_GEOMETRY_Int_Array_Count = 25;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_SWBACK_PICKET_Int_Input_Count                       */
    /*                                                                            */
    /* Returns metadata of TPSR's SwBack calc knockout integer input count        */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of integer params                                  */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_SWBACK_PICKET_Int_Input_Count = 10;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_SWBACK_PICKET_Real_Input_Count                      */
    /*                                                                            */
    /* Returns metadata of TPSR's SwBack real input count                         */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real input params                               */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_SWBACK_PICKET_Real_Input_Count = 20;

    /******************************************************************************/
    /******************************************************************************/
    /* Subroutine: ATTPSR_TOD_SWBACK_PICKET_Real_Output_Count                     */
    /*                                                                            */
    /* Returns metadata of TPSR's ATTPSR_TOD_SWBACK_PICKET real output count      */
    /*                                                                            */
    /* INPUT           : identifier                                               */
    /*                                                                            */
    /* RETURN VALUE    : Count of real params                                     */
    /*                                                                            */
    /******************************************************************************/
    internal const int ATTPSR_TOD_SWBACK_PICKET_Real_Output_Count = 15;
    #endregion // TPSR Master Object interface for TOD Tray

    #endregion //TPSR umbrella DLL interface
    #region TPSR Trays Packing

    /// <summary>
    /// Must equal the native name buffer length. SizeConst on every name field reads this constant,
    /// so changing it here alone moves the description and all later fields out of line with the
    /// engine's records.
    /// </summary>
    public const int ATTPSR_MAX_NAME_SIZE = 20;
    /// <summary>
    /// Must equal the native description buffer length, for the same reason as the name size. It
    /// sets SizeConst for both CodeDesc.desc and CodeNameDesc.desc.
    /// </summary>
    public const int ATTPSR_MAX_DESC_SIZE = 100;
    /// <summary>
    /// Maximum message text length expected from the engine, kept beside the buffer sizes so they
    /// stay consistent with the native header.
    /// </summary>
    public const int ATTPSR_MAX_MSG_SIZE = 100;
    /// <summary>
    /// A shorter message length than ATTPSR_MAX_MSG_SIZE, kept as a separate limit from the general
    /// message size.
    /// </summary>
    public const int ATTPSR_MAX_APMSG_SIZE = 80;

    /// <summary>
    /// Unlike the surrounding sizes this is a static field, not a const. It can be reassigned at
    /// run time, and it cannot be used where a compile-time constant is required, such as a
    /// MarshalAs SizeConst.
    /// </summary>
    public static int PR_TRAY_MESSAGE_SIZE = 20;

    /// <summary>
    /// Marshaled in declaration order: a 4-byte int followed by an inline ANSI character buffer of
    /// ATTPSR_MAX_DESC_SIZE bytes. The native record must have the same shape, or the text and any
    /// following data are read from the wrong offsets.
    /// </summary>
    public struct CodeDesc
    {
      public int code;

      /// <summary>
      /// ByValTStr copies into a fixed inline buffer that includes the terminating null. At most 99
      /// characters of a 100-byte buffer survive, and longer text is cut off when sent to the
      /// engine.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ATTPSR_MAX_DESC_SIZE)]
      public string desc;
    }
    /// <summary>
    /// Used for material and size records: an int code followed by a fixed
    /// ATTPSR_MAX_NAME_SIZE-byte ANSI name. It is a different size from CodeNameDesc, so the two
    /// cannot be swapped in a ref parameter without corrupting the native call.
    /// </summary>
    public struct CodeName
    {
      public int code;

      /// <summary>
      /// Fixed 20-byte inline buffer, null terminator included, so names longer than 19 characters
      /// are truncated on the way to the engine.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ATTPSR_MAX_NAME_SIZE)]
      public string name;
    }
    /// <summary>
    /// Used for packing type, vendor and DP method records. The engine reads the code, name and
    /// description at fixed offsets: int, then 20 name bytes, then 100 description bytes. These
    /// records are passed back by ref to narrow later catalogue queries (vendor, then material,
    /// then size), so a record filled by one call is the expected input to the next.
    /// </summary>
    public struct CodeNameDesc
    {
      /// <summary>
      /// Identifies the entry to the engine in later calls such as ATTPSR_SetPacking, which take
      /// the bare int code rather than the name.
      /// </summary>
      public int code;

      /// <summary>
      /// Same 20-byte inline limit as CodeName.name, terminator included.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ATTPSR_MAX_NAME_SIZE)]
      public string name;

      /// <summary>
      /// Same 100-byte inline limit as CodeDesc.desc, terminator included.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ATTPSR_MAX_DESC_SIZE)]
      public string desc;
    }
    /// <summary>
    /// Receives packing data from FillPackingParamsC by ref. With no StructLayout attribute a C#
    /// struct gets sequential layout, so the 27 doubles are marshaled in declaration order as one
    /// 216-byte block (27 x 8). Adding, removing or reordering a field shifts every later value and
    /// the engine writes past or short of the struct. The native definition must change in step.
    /// </summary>
    public struct PackingParam
    {
      /// <summary>
      /// Fields from here to POWM mirror the native packing parameter record one for one. Reading
      /// values by name is safe only while this order matches.
      /// </summary>
      public double NominalDiameter;
      /// <summary>
      /// Forwarded individually through ATTPSR_SetVoidFraction when a section is set up.
      /// </summary>
      public double VoidFraction;
      /// <summary>
      /// Forwarded individually through ATTPSR_SetSpSurfaceArea.
      /// </summary>
      public double SpecificSurfaceArea;
      /// <summary>
      /// Forwarded individually through ATTPSR_SetPackingFactor.
      /// </summary>
      public double PackingFactor;
      /// <summary>
      /// The three Stichlmair constants are the same values that ATTPSR_SetStichlConsts takes as
      /// separate arguments, so they can be forwarded from this struct after FillPackingParamsC.
      /// </summary>
      public double StichlmairC1;
      public double StichlmairC2;
      public double StichlmairC3;
      public double CL;
      public double CV;
      public double CFL;
      public double CH;
      public double CP0;
      public double CPL;
      public double CS;
      public double Theta;
      public double BaseWidth;
      public double SideDimension;
      public double Height;
      public double C1W;
      public double M1W;
      public double A1W;
      public double A2W;
      public double A3W;
      public double A4W;
      public double A5W;
      public double POWC;
      public double POWM;
    }

    #region call to TPSR.DLL functions for packing

    #region query TPSR dll


    /// <summary>
    /// Get number of packings supported
    /// </summary>
    /// <returns> count of vendors</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getNumberOfPackTypes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getNumberOfPackTypes();

    /// <summary>
    /// Gets information about a packing type
    /// </summary>
    /// <param name="PackIndex"> index of packing</param>
    /// <param name="lpPackInfo"> info on packing</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getPackTypeByIndex",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getPackTypeByIndex(int PackIndex, ref CodeNameDesc lpPackInfo);

    /// <summary>
    /// Gets vendors for a packing
    /// </summary>
    /// <param name="lpPackInfo">pack type</param>
    /// <param name="nVendors"> returns nbr of packings</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getNumberOfVendors",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getNumberOfVendors(ref CodeNameDesc lpPackInfo, ref int nVendors);

    /// <summary>
    /// Gets information about a vendor
    /// </summary>
    /// <param name="lpPackInfo"> related packing info</param>
    /// <param name="VendorIndex"> index in to list of vendorss</param>
    /// <param name="lpVendorInfo"> returned vendor info</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getVendorByIndex",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getVendorByIndex(ref CodeNameDesc lpPackInfo, int VendorIndex, ref CodeNameDesc lpVendorInfo);

    /// <summary>
    /// Gets materials supported
    /// </summary>
    /// <param name="lpPackInfo">info about packing</param>
    /// <param name="lpVendorInfo"> info about vendor</param>
    /// <param name="nMaterials"> returned # of materials</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getNumberOfMaterialsC",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getNumberOfMaterialsC(ref CodeNameDesc lpPackInfo, ref CodeNameDesc lpVendorInfo, ref int nMaterials);

    /// <summary>
    /// Get materials supported
    /// </summary>
    /// <param name="lpPackInfo"> info on packing</param>
    /// <param name="lpVendorInfo"> info on vendor</param>
    /// <param name="MaterialIndex"> index to materials</param>
    /// <param name="lpMaterialInfo"> returned material</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getMaterialByIndexC",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getMaterialByIndexC(ref CodeNameDesc lpPackInfo, ref CodeNameDesc lpVendorInfo, int MaterialIndex, ref CodeName lpMaterialInfo);

    /// <summary>
    /// Get count of pack sizes supported
    /// </summary>
    /// <param name="lpPackInfo">Info on packing</param>
    /// <param name="lpVendorInfo"> Info on vendors</param>
    /// <param name="lpMaterialInfo"> Info on material</param>
    /// <param name="nSizes"> returned count of sizes</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getNumberOfPackSizesC",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getNumberOfPackSizesC(ref CodeNameDesc lpPackInfo, ref CodeNameDesc lpVendorInfo, ref CodeName lpMaterialInfo, ref int nSizes);

    /// <summary>
    /// Gets pack size info
    /// </summary>
    /// <param name="lpPackInfo"> info on packing</param>
    /// <param name="lpVendorInfo"> info on vendor</param>
    /// <param name="lpMaterialInfo"> info on material</param>
    /// <param name="SizeIndex"> index to pack size</param>
    /// <param name="lpSizeInfo"> returned size info</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getPackSizeByIndexC",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getPackSizeByIndexC(ref CodeNameDesc lpPackInfo, ref CodeNameDesc lpVendorInfo, ref CodeName lpMaterialInfo, int SizeIndex, ref CodeName lpSizeInfo);

    /// <summary>
    /// Get packing parameters for given packing+vendor+pack size combination.
    /// </summary>
    /// <param name="bInitParams">initialize all the parameters. bInitParams==false is used when you want to 
    /// update packing code, vendor, material, and pack size only</param>
    /// <param name="bInitCodes">initialize packing code & description, vendor, material, and size code & description.
    /// bInitParams == false && bInitCodes == false can get only packing parameters for the
    /// given packing+vendor+pack size combination</param>
    /// <param name="lpPackData">new parameter data</param>
    /// <param name="lpPackInfo"> data to serch on</param>
    /// <param name="lpVendorInfo"> data to serch on</param>
    /// <param name="lpMaterialInfo">  data to serch on</param>
    /// <param name="lpSizeInfo"> data to serch on</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_FillPackingParamsC",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int FillPackingParamsC(
      bool bInitParams, bool bInitCodes,
      ref PackingParam lpPackData,
      ref CodeNameDesc lpPackInfo,
      ref CodeNameDesc lpVendorInfo,
      ref CodeName lpMaterialInfo,
      ref CodeName lpSizeInfo);

    /// <summary>
    /// Gets calculation methods
    /// </summary>
    /// <returns> count of calc methods</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getNumberOfDPMethodForPacking",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getNumberOfDPMethodForPacking();

    /// <summary>
    /// Gets calc methods
    /// </summary>
    /// <param name="DPIndex">index to calc methods</param>
    /// <param name="lpDPMethod">returned method</param>
    /// <returns> result of call</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_getPackDPMethodByIndex",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int getPackDPMethodByIndex(int DPIndex, ref CodeNameDesc lpDPMethod);

    #endregion

    #region Access to an instance of the CATPackingRatingSection class
    /// <summary>
    /// Returns an instance of the CATPackingRatingSection class
    /// </summary>
    /// <returns> pointer to CATPackingRatingSection</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_GetPackRatingSection",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ATTPSR_GetPackRatingSection();

    /// <summary>
    /// Releases pointer to packing rating section
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_FreePackRatingSection",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_FreePackRatingSection(IntPtr packingRatingSec);

    /// <summary>
    /// Unlike the other ATTPSR_PRS_ setters, which return void, this one returns a pointer-sized
    /// value. Its return type has to stay IntPtr so the stack is read at the width the native
    /// function uses.
    /// </summary>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetDiameter",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ATTPSR_PRS_SetDiameter(IntPtr packingRatingSec, double diameter);

    //PACKTRAYRESULTS;
    /// <summary>
    /// pointer to CATPackTrayResults
    /// </summary>
    /// <returns> pointer to CATPackTrayResults</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_GetATTPSRResults",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ATTPSR_newCATTPSRResults();

    /// <summary>
    /// Releases pointer to packing rating section
    /// </summary>
    /// <param name="pResult"> pointer to CATPackRatingSection</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_FreeATTPSRResults",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_deleteCATTPSRResults(IntPtr pResult);

    //PACKTRAYDIAGS;
    /// <summary>
    /// Returns an instance of the CATPackTrayDiagnostic class
    /// </summary>
    /// <returns> pointer to CATPackTrayDiagnostic</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_GetATTPSRDiagnostic",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ATTPSR_newCATTPSRDiagnostic();

    /// <summary>
    /// Releases pointer to packing rating section
    /// </summary>
    /// <param name="pDiagnostic"> pointer to CATPackTrayDiagnostic</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_FreeATTPSRDiagnostic",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_deleteCATTPSRDiagnostic(IntPtr pDiagnostic);

    /// <summary>
    /// Returns an instance of an element of type CPackStageDiagnostic
    /// obtained from the internal array of CATPackTrayDiagnostic class
    /// </summary>
    /// <param name="pDiagnostic"> pointer to Diag</param>
    /// <param name="stageNumber"> index to section</param>
    /// <returns> pointer to CATPackTrayDiagnostic</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetIthPackForRating",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ATTPSR_GetIthPackSegment(IntPtr pDiagnostic, int stageNumber);

    /// <summary>
    /// Setting stage nbrs/section being calculated
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="nStage"> # of stages in the section</param>
    /// <param name="iStartingStage"> first stage</param>
    /// <param name="iEndingStage"> last stage</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetStages",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetStages(IntPtr packingRatingSec, int nStage, int iStartingStage, int iEndingStage);

    /// <summary>
    /// Sets packing attributes for calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="iPackType"> pack type code</param>
    /// <param name="iVendor"> vendor code</param>
    /// <param name="iMaterial"> material code</param>
    /// <param name="iPackSize"> size code</param>
    /// <param name="pResult"> pointer to CATPackTrayResults</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetPacking",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetPacking(
      IntPtr packingRatingSec,
      int iPackType, int iVendor, int iMaterial, int iPackSize,
      IntPtr pResult);

    /// <summary>
    /// Sets packed height per stage
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> packed height per stage</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetPackedHeightPerStage",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetPackHeightPerStage(IntPtr packingRatingSec, double dVal);

    /// <summary>
    /// Sets packed height for section
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> packed height of section</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetSectionPackedHeight",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_PRS_SetSectionPackedHeight(IntPtr packingRatingSec, double dVal);

    /// <summary>
    /// Sets system foaming factor to use in de-rating
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> foam factor</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetSystemFoamingFactor",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetFoamingFactor(IntPtr packingRatingSec, double dVal);

    /// <summary>
    /// Sets DP method used for calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="iDPMethod"> code of calc method to use</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetDPMethod",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetPackDPMethod(IntPtr packingRatingSec, int iDPMethod);

    /// <summary>
    /// Sets over design factor for calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> over design factor</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetOverDesignFactor",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetOverDesFactor(IntPtr packingRatingSec, double dVal);

    /// <summary>
    /// Sets stichlmair constants for DP calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="StichlmairC1"> 1st constant</param>
    /// <param name="StichlmairC2"> 2nd constant</param>
    /// <param name="StichlmairC3"> 3rd constant</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetStichlmairConst",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetStichlConsts(IntPtr packingRatingSec,
      double StichlmairC1, double StichlmairC2, double StichlmairC3);

    /// <summary>
    /// Sets packing physical properties for hydraulic calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> value of physical property</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetVoidFraction",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetVoidFraction(IntPtr packingRatingSec, double dVal);

    /// <summary>
    /// Sets packing physical properties for hydraulic calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> value of physical property</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetSpecificSurfaceArea",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetSpSurfaceArea(IntPtr packingRatingSec, double dVal);
    /// <summary>
    /// Sets packing physical properties for hydraulic calcs
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> value of physical property</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetPackingFactor",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_SetPackingFactor(IntPtr packingRatingSec, double dVal);
    /// <summary>
    /// Sets Capactiy factor at which packing is assumed to start flooding
    /// if max capacity factor exceeds this, then flooding is assumed to occur
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> value of mac capacity factor</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetCapacityFactorAtFlooding",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_PRS_SetCapacityFactorAtFlooding(IntPtr packingRatingSec, double dVal);

    /// <summary>
    /// Sets Jet Flooding limit
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="dVal"> limit to use for jet flooding test is 1 - dVal</param>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetJetFloodingLimit",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern void ATTPSR_PRS_SetJetFloodingLimit(IntPtr packingRatingSec, double dVal);
    /// <summary>
    /// Sets Hydraulic data
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="iStartingStage"> first stage index</param>
    /// <param name="iEndingStage"> last stage index</param>
    /// <param name="TPSR_LiqMassFlowRate"> liq mass flow profile</param>
    /// <param name="TPSR_VapMassFlowRate"> vap mass flow profile</param>
    /// <param name="TPSR_LiqVolFlowRate"> liq vol flow profile</param>
    /// <param name="TPSR_VapVolFlowRate"> vap vol flow profile</param>
    /// <param name="TPSR_LiqMassDensity"> liq density profile</param>
    /// <param name="TPSR_VapMassDensity"> vap density profile</param>
    /// <param name="TPSR_QR"> heat flux profile</param>
    /// <param name="TPSR_LiqViscosity"> liq viscosity profile</param>
    /// <param name="TPSR_VapViscosity"> vap viscosity profile</param>
    /// <param name="TPSR_SurfaceTension"> surface tension profile</param>
    /// <param name="TPSR_FlowParameter"> TPSR FP profile</param>
    /// <param name="TPSR_Pressure"> pressure profile</param>
    /// <param name="TPSR_LiqMW"> liq MW profile</param>
    /// <param name="TPSR_VapMW"> vap MW</param>
    /// <returns> TRUE if pass FALSE otherwise</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_SetHydraulic",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern bool ATTPSR_SetHydraulics(
      IntPtr packingRatingSec,
      Int32 iStartingStage,
      Int32 iEndingStage,
      IntPtr TPSR_LiqMassFlowRate,
      IntPtr TPSR_VapMassFlowRate,
      IntPtr TPSR_LiqVolFlowRate,
      IntPtr TPSR_VapVolFlowRate,
      IntPtr TPSR_LiqMassDensity,
      IntPtr TPSR_VapMassDensity,
      IntPtr TPSR_QR,
      IntPtr TPSR_LiqViscosity,
      IntPtr TPSR_VapViscosity,
      IntPtr TPSR_SurfaceTension,
      IntPtr TPSR_FlowParameter,
      IntPtr TPSR_Pressure,
      IntPtr TPSR_LiqMW,
      IntPtr TPSR_VapMW
    );

    /// <summary>
    /// Calculates pack properties for packed section
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <param name="pRess"> pointer to CATPackTrayResults</param>
    /// <param name="pDiag"> pointer to CATPackTrayDiagnostic</param>
    /// <returns> TRUE if pass FALSE otherwise</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_Calculate",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern bool ATTPSR_Calculate(IntPtr packingRatingSec, IntPtr pRess, IntPtr pDiag);

    /// <summary>
    /// Gets overall DP result
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <returns> overall dp result</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetDPRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Double ATTPSR_GetDPRes(IntPtr packingRatingSec);

    /// <summary>
    /// Gets maximum diameter as specified by calc methods
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <returns> maxDiamter</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetDiameterRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Double ATTPSR_GetDiameterRes(IntPtr packingRatingSec);

    /// <summary>
    /// Maximum allow capacity factor
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <returns> max cf over all stages</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetMaxFracCapacityRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Double ATTPSR_GetMaxFracCapacity(IntPtr packingRatingSec);

    /// <summary>
    /// Gets maximum capacity factor (incl declaration for packing)
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <returns> maximum capacity factor</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetMaxCapacityFactorRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Double ATTPSR_PRS_GetMaxCapacityFactorRes(IntPtr packingRatingSec);

    /// <summary>
    /// Gets HETP value
    /// </summary>
    /// <param name="pCATPackSegment"> pointer to CATPackSegmentDiagnostic</param>
    /// <returns> HETP value</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetHETPRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Double ATTPSR_GetHETPRes(IntPtr pCATPackSegment);

    /// <summary>
    /// Gets stage DP result
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackSegmentDiagnostic</param>
    /// <returns> stage # of points</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetStageDPRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern double ATTPSR_GetStageDPRes(IntPtr packingRatingSec);

    /// <summary>
    /// Gets stage holdup result
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackSegmentDiagnostic</param>
    /// <returns> stage # of points</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetLiqHoldupRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern double ATTPSR_GetStageLiqHoldupRes(IntPtr packingRatingSec);

    /// <summary>
    /// Gets stage vel result
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackSegmentDiagnostic</param>
    /// <returns> stage #of points</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetLiqVelocityRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern double ATTPSR_GetStageLiqVelocityRes(IntPtr packingRatingSec);

    /// <summary>
    /// Gets stage capacity factor result
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackSegmentDiagnostic</param>
    /// <returns> stage #of points</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetStageFracCapacityRes",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern double ATTPSR_GetStageFracCapacityRes(IntPtr packingRatingSec);

    /// <summary>
    /// Gets DP method used
    /// </summary>
    /// <param name="packingRatingSec"> pointer to CATPackRatingSection</param>
    /// <returns> method used to calc dp</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "ATTPSR_PRS_GetDPMethod",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 ATTPSR_PRS_GetDPMethod(IntPtr packingRatingSec);
    #endregion

    #region Access to an instance of the CATPackingRatingMaster class

    /// <summary>
    /// Creates a new instance of the CATPackingRatingMaster class
    /// </summary>
    /// <returns> pointer to CATPackingSecRatingMaster</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_CreatePRMasterObj",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr TPSR_CreatePRMasterObj();

    /// <summary>
    /// Destroys current pointer to CATPackingSecRatingMaster
    /// </summary>
    /// <param name="pTODMasterObj"> pointer to CATPackingSecRatingMaster</param>
    /// <returns> (0) if proccess fail</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_DestroyPRMasterObj",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr TPSR_DestroyPRMasterObj(IntPtr pTODMasterObj);

    /// <summary>
    /// Indicates whether results for all the trays were calculated
    /// </summary>
    /// <param name="pTODMasterObj">  pointer to CATPackingSecRatingMaster</param>
    /// <returns> true if all results were calculated</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_IsAllTraysFromPRMasterObjReady",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Boolean TPSR_IsAllTraysFromPRMasterObjReady(IntPtr pTODMasterObj);

    /// <summary>
    /// Indicates whether results for a tray were calculated
    /// </summary>
    /// <param name="pTODMasterObj"> pointer to CATPackingSecRatingMaster</param>
    /// <param name="iTrayID"> tray id</param>
    /// <returns> true if results were calculated</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_IsTrayFromPRMasterObjReady",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern Boolean TPSR_IsTrayFromPRMasterObjReady(IntPtr pTODMasterObj, int iTrayID);

    /// <summary>
    /// Creates a tray in the CATTPSRTray object from the TOD master object and returns an id
    /// </summary>
    /// <param name="pTODMasterObj"> pointer to CATPackingSecRatingMaster</param>
    /// <returns> tray id</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_CreateTrayFromPRMasterObj",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int TPSR_CreateTrayFromPRMasterObj(IntPtr pTODMasterObj);

    /// <summary>
    /// Updates a tray in the CATTPSRTray object from the TOD master object
    /// </summary>
    /// <param name="pPRMasterObj"> pointer to CATPackingSecRatingMaster</param>
    /// <param name="ISECNO">  section #</param>
    /// <param name="iTrayID">  tray id</param>
    /// <param name="IntTrayPrm">  pointer to integer tray params</param>
    /// <param name="RealTrayPrm">  pointer to real tray params</param>
    /// <param name="dphl">    low deltaP feed for tray</param>
    /// <param name="dphh">    high deltaP feed for tray</param>
    /// <param name="ndph">    nbr of cases for tray</param>
    /// <param name="lflowl">  low flow feed for tray</param>
    /// <param name="lflowh">  high lfow feed for tray</param>
    /// <param name="nlflow">    nbr of points on flow curve</param>
    /// <returns> tray id</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_UpdateTrayForPRMasterObj",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int TPSR_UpdateTrayForPRMasterObj(
      IntPtr pPRMasterObj
      , int ISECNO
      , int iTrayID
      , IntPtr IntTrayPrm
      , IntPtr RealTrayPrm
      , double dphl
      , double dphh
      , IntPtr ndph
      , double lflowl
      , double lflowh
      , IntPtr nlflow
    );
    /// <summary>
    /// Gets a tray info from the tpsr
    /// </summary>
    /// <param name="pPRMasterObj"> pointer to CATPackingSecRatingMaster</param>
    /// <param name="iTrayID">  tray id</param>
    /// <param name="IntOutput">    pointer to integer tray results</param>
    /// <param name="RealOutput">    pointer to real tray results</param>
    /// <param name="ndph">    nbr of cases for tray</param>
    /// <param name="ddph">    pointer to deltaP feed values</param>
    /// <param name="nlflow">    nbr of points on flow curve</param>
    /// <param name="dlflow">    pointer to flow feed values</param>
    /// <param name="dvflowMat">  mat with one liquid and two columns of dp and flow</param>
    /// <param name="nult">    nbr of itens in unload array</param>
    /// <param name="dlult">    pointer to unload liquid dp and flow points</param>
    /// <param name="dvult">    pointer to unload vapor dp and flow points</param>
    /// <param name="piTMessages">  array of packing messages</param>
    /// <returns> error status/success</returns>
    [DllImport("ATTPSR.DLL", EntryPoint = "TPSR_GetTrayInfoForPRMasterObj",
    ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true,
    CallingConvention = CallingConvention.Cdecl)]
    public static extern int TPSR_GetTrayInfoForPRMasterObj(IntPtr pPRMasterObj
    , int iTrayID
    , out IntPtr IntOutput
    , out IntPtr RealOutput

    , IntPtr ndph
    , out IntPtr ddph

    , IntPtr nlflow
    , out IntPtr dlflow
    , out IntPtr dvflowMat

    , IntPtr nult
    , out IntPtr dlult
    , out IntPtr dvult
    , out IntPtr piTMessages
    );
    #endregion

    #endregion

    #endregion

  }
}
