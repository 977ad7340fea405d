/*
 * Defines the named integer codes used by the plot forms' data helpers: plot object kinds, line,
 * marker, colour and arrow styles, UI modes, tree and property-page positions, view-option
 * indexes, and the inputs sheet's flags and values. Several enums declare aliases that share a
 * value with another member, and many start at 1 or -1, so the default value 0 names no member in
 * those enums. Members without explicit values count up by one from the member before them, so
 * inserting or reordering such a member renumbers every member after it.
 */
namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /// <summary>
    /// Uses the same numbers as asBasis, mass 1 and mole 2, so a cast between the two keeps its
    /// meaning. The alias zaldetiaMoleBasis is also 2 and equals BT_Mole in every comparison.
    /// </summary>
    public enum BasisType
    {
        BT_Mass = 1,
        BT_Mole = 2,

        // Aliases
        zaldetiaMoleBasis = BT_Mole
    }

    public enum DisplayType
    {
        DT_DETAILED = 0,
        DT_COMPACT = 1
    }

    /// <summary>
    /// Numbered differently from asEnthalpyMethod: casting enth_Quality (1) gives
    /// zaldetiaFeedEnthalpy (1), not zaldetiaFeedQuality (3), so the two enums must be mapped
    /// member by member, not by value.
    /// </summary>
    public enum Enthalpy
    {
        enth_Quality = 1,
        enth_FeedEnthalpy = 2,
        enth_Liquid = 3,
        enth_Vapour = 4
    }

    public enum Map
    {
        map_Unmap = 1,
        map_Map = 2
    }

    public enum Way
    {
        W_In = 1,
        W_Out = 2
    }

    public enum GridType
    {
        GT_Pure = 0,
        GT_Azeo = 1,
        GT_Both = 2,
        GT_MBalance = 3,
        GT_VAPOUR = 4,
        GT_LIQUID = 5
    }

    /// <summary>
    /// Has no explicit values, so env_VLLE is 0 and env_LLE is 1, and an unassigned Envelope holds
    /// env_VLLE.
    /// </summary>
    public enum Envelope
    {
        env_VLLE,
        env_LLE
    }

    public enum ValidationKeyCodeEnum
    {
        KeyBlank = 0,
        KeyDelete = 31
    }

    /// <summary>
    /// NoSpecificType is -1 and the other members run from 1 to 32 without gaps. 0 is not a member,
    /// so a default ObjType matches none of the names.
    /// </summary>
    public enum ObjType
    {
        NoSpecificType = -1,
        MarkAzeotrope = 1,
        MarkVLLE = 2,
        MarkUserPoint = 3,
        MarkVLLEUser = 4,
        TieLineLLE = 5,
        TieLineVLLE = 6,
        TieLineUserVLLE = 7,
        TieLineUserLLE = 8,
        FreeHandLine = 9,
        EnvLLE = 10,
        EnvVLLE = 11,
        CurveResidue = 12,
        CurveDistill = 13,
        CurveDistillBound = 14,
        CurveUser = 15,
        TextTemperature = 16,
        TextUser = 17,
        MatBalLine = 18,
        TieLineDecanter = 19,
        MarkDecanter = 20,
        MarkMBProd = 21,
        TextMBProd = 22,
        MarkFeed = 23,
        TextFeed = 24,
        Rectify = 25,
        Strip = 26,
        RectifyMarker = 27,
        StripMarker = 28,
        FeasibleRetify = 29,
        FeasibleStrip = 30,
        YTopMarker = 31,
        YTopLabel = 32
    }

    /// <summary>
    /// Implicitly numbered from Del_Comp (0) to Del_Profile (12) in declaration order.
    /// </summary>
    public enum DelCase
    {
        Del_Comp,
        Del_Pressure,
        Del_Phases,
        Del_PropModel,
        Del_LLETemp,
        Del_Azeotropes,
        Del_DistBound,
        Del_ResCurve,
        Del_DistCurve,
        Del_IsoCurve,
        Del_VLLE,
        Del_LLE,
        Del_Profile
    }

    /// <summary>
    /// The implicit values run from Black (0) to White (15), so each member's number is its
    /// position in the list.
    /// </summary>
    public enum TPColour
    {
        Black = 0,
        Blue,
        Green,
        Red,
        Pink,
        dkgrey,
        Cyan,
        LtGrey,
        Yellow,
        DkBlue,
        LtGreen,
        DkCyan,
        DkRed,
        Purple,
        DkYellow,
        White
    }

    /// <summary>
    /// MK_None is 0, so it is also the default; the other members count up to MK_Cross at 11.
    /// </summary>
    public enum TPMarkerShape
    {
        MK_None = 0,
        MK_Round,
        MK_Square,
        MK_Diamond,
        MK_Triangle,
        MK_Triangle2,
        MK_fCircle,
        MK_fSquare,
        MK_fDiamond,
        MK_fTriangle,
        MK_fTriangle2,
        MK_Cross
    }

    /// <summary>
    /// Negating a value swaps the End and Start variants of the same style, e.g. ArrowMidEnd (2)
    /// becomes ArrowMidStart (-2). The absolute value picks end arrows (1) or middle arrows (2).
    /// </summary>
    public enum TPDirection
    {
        ArrowNone = 0,
        ArrowEndEnd = 1,		// Double ended with an arrow at both ends
        ArrowEndStart = -1,		// Double ended with an arrow at the start
        ArrowMidEnd = 2,		// All arrows from middle to ends
        ArrowMidStart = -2		// All arrows from middle to start
    }

    /// <summary>
    /// Marker is -1, so the implicit numbering starts at 0 with Solid and reaches 5 at Thick3.
    /// </summary>
    public enum TPLine
    {
        Marker = -1,
        Solid,
        Dotted,
        Dash,
        DottedDash,
        Thick1,
        Thick2,
        Thick3
    }

    /// <summary>
    /// Values run from t_Root (0) to t_FullReport (24). The semicolon after the closing brace is
    /// allowed and has no effect.
    /// </summary>
    public enum TernaryControl
    {
        t_Root = 0,
        t_input,
        t_explorer,
        t_azeotrope,
        t_Pure,
        t_kValue,
        t_plot,
        t_report,
        t_Singular,
        t_Compmap,
        t_DesSpec,
        t_ternaryinput,
        t_mbalance,
        t_profileVapor,
        t_temperature,
        t_LiqComp,
        t_VapComp,
        t_design,
        t_RepSum,
        t_RepFull,
        t_Decanter,
        t_Decanter2,
        t_profileLiquid,
        t_AdvInput,
        t_FullReport
    };

    /// <summary>
    /// The members proper run from PLine (0) to PFontSize (7), and the aliases below add no new
    /// values.
    /// </summary>
    public enum PropertyType
    {
        PLine = 0,
        PColour,
        PMarker,
        PMarkerSize,
        PMarker2,
        PPattern,
        PFontName,
        PFontSize,

        // Aliases: the plot control's argument names (NewLine colour, line type, marker, marker size; polygon fill)
        COLORI = PColour,
        /// <summary>
        /// Each alias has the same value as its target, e.g. COLORI and PColour are both 1. A
        /// switch therefore cannot hold case labels for both, and ToString on such a value may give
        /// either name.
        /// </summary>
        TYPE = PLine,
        ICON = PMarker,
        ICONSZ = PMarkerSize,
        COLORF = PPattern,
        LineType = PColour,
        LineColor = PMarker,
        Size = PMarkerSize
    }

    public enum PropertyPages
    {
        PP_About = 0,
        PP_Global,
        PP_Envelopes,
        PP_Curves,
        PP_DistillationBoundary,
        PP_IsoCurve,
        PP_Lines,
        PP_Azeotrope,
        PP_Markers
    }

    public enum FlagColour
    {
        flag_Green = 0,
        flag_Yellow,
        flag_Red,
        flag_None
    }

    /// <summary>
    /// Starts at 1, so the implicit members run up to DW_SelectingTieLinePoint at 7, and 0 names no
    /// state.
    /// </summary>
    public enum DoingWhat
    {
        DW_BeingNormal = 1,
        DW_SelectingMarkerPoint,
        DW_SelectingCurvePoint,
        DW_DrawingLine,
        DW_DrawingLineEnd,
        DW_MovingComponentNames,
        DW_SelectingTieLinePoint
    }

    public enum PlotType
    {
        Equilateral = 2,
        RightAngled = 3
    }

    public enum Curve
    {
        Residue = 1,
        Distillation
    }

    public enum PAxis
    {
        A_Top = -3,
        A_Right = -2,
        A_Left = -1
    }

    public enum CoordPair
    {
        CPNone = 0,
        xy = 1,
        XZ = 2,
        YX = 3,
        YZ = 4,
        ZX = 5,
        ZY = 6
    }

    /// <summary>
    /// NoDecanter is 1 and Decanter is 2 here, while asDecConfiguration uses asDecanter 0 and
    /// asNoDecanter 1, so a cast between the two does not keep the meaning.
    /// </summary>
    public enum Configuration
    {
        NoDecanter = 1,
        Decanter = 2
    }

    #region Input enums

    /// <summary>
    /// Enums for INPUTS Sheet
    /// </summary>
    public enum asInpFlags
    {
        /// <summary>
        /// Values run from 1 to 29 without gaps; the group comments only mark sections and do not
        /// restart the numbering.
        /// </summary>
        zaldetiaMaxIterations = 1,
        zaldetiaFlashTolerance = 2,
        zaldetiaCurveAlgorithm = 3,
        zaldetiaCurveStepSize = 4,
        zaldetiaEnvelopeStep = 5,
        zaldetiaMaxStages = 6,
        // for Convergence
        zaldetiaStopCriteria = 7,
        zaldetiaMode = 8,
        zaldetiaModel = 9,
        zaldetiaPhase = 10,
        zaldetiaPressure = 11,
        zaldetiaPressureUnits = 12,
        zaldetiaTemperatureUnits = 13,
        zaldetiaBasis = 14,
        // For components flags
        zaldetiaComponent1 = 15,
        zaldetiaComponent2 = 16,
        zaldetiaComponent3 = 17,
        // For Decanter
        zaldetiaDecanter = 18,
        zaldetiaMentered = 19,
        // R/B
        zaldetiaRefluxReboiler = 20,
        zaldetiaRRRatio = 21,
        zaldetiaOptDecVapRef = 22,
        zaldetiaDecComponent = 23,
        zaldetiaDecComposition = 24,
        zaldetiaLLTemp = 25,
        // Feed data columns
        zaldetiaEnthalpyMethod = 26,
        zaldetiaCompMap = 27,
        zaldetiaAdvCompMap = 28,
        zaldetiaLLEnvelope = 29
    }

    /// <summary>
    /// Enums for the INPUTS sheet values
    /// </summary>
    public enum asMode
    {
        asMaterialBalance = 0,
        asDesignMode = 1
    }

    public enum asCurveAlgorithm
    {
        zaldetiaCurveStandard = 0,
        zaldetiaCurveAzeotropic = 1
    }

    public enum asPhase
    {
        asVapLiquid = 2,
        asVapLiquidLiquid = 3
    }

    public enum asBasis
    {
        asMass = 1,
        asMole = 2
    }

    public enum asStopCriteria
    {
        zaldetiaStopStandard = 1,
        zaldetiaStopAdvance = 2
    }

    public enum asDecConfiguration
    {
        asDecanter = 0,
        asNoDecanter = 1
    }

    public enum asRefReb
    {
        asReflux = 0,
        asReboiler = 1
    }

    public enum asDecVapRef
    {
        zaldetiaVapourComposition = 0,
        zaldetiaRefluxComposition = 1,
        zaldetiaSinglePhase = 2
    }

    public enum asEnthalpyMethod
    {
        zaldetiaFeedEnthalpy = 1,
        zaldetiaFeedTemp = 2,
        zaldetiaFeedQuality = 3,
        zaldetiaFeedLiquid = 4,
        zaldetiaFeedVapour = 5
    }
    #endregion

    /// <summary>
    /// The implicit values run from CV_Azeotropes (0) to CV_FeedLabel (23), so inserting a member
    /// shifts every later index.
    /// </summary>
    public enum chkView
    {
        CV_Azeotropes = 0,
        CV_Disbound,
        CV_IsovolCurve,
        CV_ResDisCurve,
        CV_TieLines,
        CV_Markers,
        CV_VaporLine,
        CV_Temperature,
        CV_ResidueOnly,
        CV_LLE,
        CV_VLLE,
        CV_Decanter,
        CV_MatBalLine,
        CV_Feed,
        CV_Products,
        CV_ProdLables,
        CV_Rectify,
        CV_Strip,
        CV_RectifyMarkers,
        CV_StripMarkers,
        CV_Feasible,
        CV_YTop,
        CV_YTopLabel,
        CV_FeedLabel,

        // Aliases
        CV_DistBdry = CV_Disbound,
        /// <summary>
        /// The three aliases take their targets' values, CV_Disbound 1, CV_LLE 9 and CV_VLLE 10,
        /// and follow them if the list is renumbered.
        /// </summary>
        CV_LLenvelope = CV_LLE,
        CV_LLVLenvelope = CV_VLLE
    }
}
