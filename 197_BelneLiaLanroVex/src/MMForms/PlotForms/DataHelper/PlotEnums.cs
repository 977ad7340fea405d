namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /// <summary>Coordinate index of a ternary point.</summary>
    public enum SetPoint
    {
        dbX = 0,
        dbY,
        dbZ
    }

    /// <summary>Index into Logic.DelCase of the results a plot routine redraws (the DelCase values).</summary>
    public enum CalcType
    {
        CalcAzeotrope = DelCase.Del_Azeotropes,
        CalcDistillBound = DelCase.Del_DistBound,
        CalcTieLines_VLLE = DelCase.Del_VLLE,
        CalcTieLines_LLE = DelCase.Del_LLE
    }

    /// <summary>Index into Logic.UsrSelectCalc and Recalc (the chkView values).</summary>
    public enum UsrChkType
    {
        UT_AZR = chkView.CV_Azeotropes,
        UT_DBA = chkView.CV_Disbound,
        UT_LLE = chkView.CV_LLE,
        UT_VLLE = chkView.CV_VLLE
    }

    /// <summary>A tie line's rows in the engine's tie-line table: its two end points.</summary>
    public enum LimitPoints
    {
        maxTieLinePoints = 2
    }

    public enum CalcOption
    {
        NumberOfPairs = 2
    }

    /// <summary>Consep.m_nMode values (asMode).</summary>
    public enum MethodType
    {
        m_nMethodMaterialBalance = asMode.asMaterialBalance,
        m_nMethodDistillation = asMode.asDesignMode
    }

    public enum isFeasible
    {
        notFeasible = 0,
        feasible = 1
    }

    /// <summary>The plot control's zoom modes.</summary>
    public enum ZoomType
    {
        sZOOM_TYPE_SELECT = 0,
        sZOOM_TYPE_UNZOOM = 1,
        sZOOM_TYPE_ZOOM_FULL = 2
    }

    /// <summary>The plot control's axes: 0 x, 1 the primary y axis.</summary>
    public enum AxisIndex
    {
        Primary = 1
    }

    public static class ASplitVersion
    {
        /// <summary>The product version the plot settings are stored under in the registry.</summary>
        public static readonly string ASPENSPLIT_VERSION_STRING = "38.0";
    }
}

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    /// <summary>Item positions in the user marker's context menu.</summary>
    public enum mnuMarkerItems
    {
        VariableValue = 0,
        Location,
        DeleteDuplicate
    }
}
