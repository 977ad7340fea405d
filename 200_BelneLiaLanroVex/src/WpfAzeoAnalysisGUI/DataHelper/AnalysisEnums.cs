namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    /// <summary>
    /// The kind of analysis a data object holds, as its WhatAmI returns it.
    /// </summary>
    public enum VLE_Option
    {
        VLE_AZEOTROPE = 1,
        VLE_TERNARY = 2
    }

    /// <summary>
    /// The map items the distillation map computes itself, by their m_CalcThis slot: azeotropes, distillation
    /// boundaries and the isovolatility curve; CMaxCurve to CMin is the range of these slots.
    /// </summary>
    public enum CType
    {
        CAzeotropes = chkView.CV_Azeotropes,
        CTiepole = chkView.CV_DisBound,
        CCriticalCanceled = chkView.CV_IsovolCurve,
        CMaxCurve = CAzeotropes,
        CMin = CCriticalCanceled
    }

    /// <summary>The engine's phase code of an azeotrope: one liquid phase is homogeneous.</summary>
    public enum AzeoPhase
    {
        ONE_PHASE = 1
    }

    public enum Phase
    {
        PHASE_ONE = AzeoPhase.ONE_PHASE
    }

    /// <summary>The plot's mouse pointer shapes (0 the standard arrow).</summary>
    public static class PointerTypes
    {
        public const short MsPointer = 0;
    }

    /// <summary>The stored toolbar positions of the ternary plot.</summary>
    public static class ToolBarPosition
    {
        public const int Top = 1;
        public const int Bottom = 2;
        public const int Right = 4;
    }
}
