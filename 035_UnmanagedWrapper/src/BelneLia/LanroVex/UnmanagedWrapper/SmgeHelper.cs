using System;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public partial class SmgeHelper
{
    /// <summary>
    /// Each method here passes its arguments straight to the native function of similar name and
    /// returns its result unchanged.
    /// </summary>
    public static int SMestiUserDefM(int @checked)
    {
        return SMestiUserDef(@checked);
    }

    public static int CheckWaterM()
    {
        return check_water();
    }

    public static int GetTotalNumberOfReacDatabanksM()
    {
        return GetTotalNumberOfReacDatabanks();
    }

    public static void SetGenNewCompsM(int setval)
    {
        set_gen_new_comps(setval);
    }

    public static int GetBaseCompsM()
    {
        return get_base_comps();
    }

    public static void ClearAllocatedRxnSpaceM()
    {
        clear_alloced_rxn_space();
    }

    public static void SetHydroniumIsH_M(int setval)
    {
        set_hydronium_is_H(setval);
    }

    public static void SetIncludeSaltM(int setval)
    {
        set_include_salt(setval);
    }

    public static void SetWaterDissocM(int setval)
    {
        set_water_dissoc(setval);
    }

    public static void SetIceFormationM(int setval)
    {
        set_ice_formation(setval);
    }

    public static void RxnInitM()
    {
        rxninit();
    }

    public static void GenRxnsAfreshM()
    {
        gen_rxns_afresh();
    }

    public static int GetNumRxnsPossibleM()
    {
        return get_num_rxns_possible();
    }

    public static void ExcludeAqM()
    {
        exclude_aq();
    }

    public static void ExcludeSaltM()
    {
        exclude_salt();
    }

    public static void RemRxnsM()
    {
        rem_rxns();
    }

    public static void WriteElecWizardFlagM(int n)
    {
        write_elec_wizard_flag(n);
    }

    public static int SMchkmultipleM(int nShowmultiple)
    {
        return SMchkmultiple(nShowmultiple);
    }

    /// <summary>
    /// Reads the native int at load_reg_result at each access, so the value is never cached; the
    /// three properties below work the same way.
    /// </summary>
    public unsafe static int Load_reg_result_M => *(int*)(void*)load_reg_result;

    public unsafe static int Load_estimation_result_M => *(int*)(void*)load_estimation_result;

    public unsafe static int Load_retrieved_result_M => *(int*)(void*)load_retrieved_result;

    public unsafe static int Purge_incomplete_params_M => *(int*)(void*)purge_incomplete_params;

    public static int CleanIwpInputParametersM(int cleantype)
    {
        return CleanIwpInputParameters(cleantype);
    }

    public static void SimBeginWaitCursorM()
    {
        SimBeginWaitCursor();
    }

    public static void SimEndWaitCursorM()
    {
        SimEndWaitCursor();
    }

#if NATIVE_LAYOUTS // needs the engine's native symbol and IHNode layouts (src/Module1.cs), not in this build
    /// <summary>
    /// The managed IHNode is converted to its native IHNode pointer before the symbol is filled in.
    /// </summary>
    public unsafe static void TranIHNodeToSymbolPoint(BelneLia.LanroVex.Happ.IHNode nodePtr, symbol* iwpsym)
    {
        TranIHNodeToSymbolPointHelper(ConvertIHNodeFromManagedObject(nodePtr), iwpsym);
    }

    /// <summary>
    /// The pointer must refer to a native IHNode; it is cast without any check.
    /// </summary>
    public unsafe static void TranIHNodeToSymbolPoint(IntPtr pIntPtr, symbol* iwpsym)
    {
        TranIHNodeToSymbolPointHelper((IHNode*)pIntPtr.ToPointer(), iwpsym);
    }
#endif

    public void SMSetGlobalPropsetM()
    {
        SMSetGlobalPropset();
    }

    public static void SuspendMessageBox(int val)
    {
        SMSuspendMessageBox(val);
    }

    public static void SetReturnCurrent(int val)
    {
        SMSetReturnCurrent(val);
    }

    public static void MMLSfixsmg()
    {
        LSfixsmg();
    }

}
