using System;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Value 1 is unused because SectionDeleted starts at 2; the members after it count on from
    /// there, so ColumnDeleted is 8. Adding a member in the middle renumbers the ones that follow.
    /// </summary>
    public enum CARefreshEnum
    {
        NotSet,
        SectionDeleted = 2,
        SectionStatusChangeToIncomplete,
        GlobalUnitSetChanged,
        PlotOrderingRefresh,
        SectionRenamed,
        OptionDeleted,
        ColumnDeleted,
        UnregisterColumn = ColumnDeleted,
        UnregisterOption = OptionDeleted,
        UnregisterSection = SectionDeleted,
    }

    /// <summary>
    /// Numbering starts at 1, so a default(APlusColumnType) of 0 matches no member.
    /// </summary>
    public enum APlusColumnType
    {
        RadFrac = 1,

        PetroFrac = 2,

        Stripper = 3,
        
        MultiFrac = 4

    }
    public enum CondenserTypeEnum
    {
        /// <summary>
        /// Total
        /// </summary>
        Total = 1,
        /// <summary>
        /// None
        /// </summary>
        None = 2,
        /// <summary>
        /// Partial Vapor
        /// </summary>
        PartialVapor = 3,
        /// <summary>
        /// Partial Vapor-Liquid
        /// </summary>
        PartialVaporLiquid = 4,
        SATURATED = 5,
        Subcooled = 6,
        TOTAL_REFLUX = 7,
        TOTAL = Total,
        PARTIAL_V = PartialVapor,
        PARTIAL_V_L = PartialVaporLiquid,
    }

    /// <summary>
    /// Reboiler type
    /// </summary>
    public enum ReboilerTypeEnum
    {
        /// <summary>
        ///  Kettle
        /// </summary>
        Kettle = 1,
        /// <summary>
        /// Thermosyphon
        /// </summary>
        Thermosyphon = 2,
        /// <summary>
        ///  none
        /// </summary>
        None = 3,
        Partial = 4,
        KETTLE = Kettle,
        THERMOSYPHON = Thermosyphon,
        NONE = None,
    }

    /// <summary>
    /// No must stay 0 and Yes 1, so casting to or from int or bool-like flags keeps its meaning.
    /// </summary>
    public enum BoolEnum
    {
        No = 0,
        Yes = 1
    }
    /// <summary>
    ///  Position of side draw
    ///  Only valid for petroleum column
    /// </summary>
    public enum PumparoundDrawPhaseEnum
    {
        /// <summary>
        /// Each value is tied to ProductPhaseEnum, so a cast between the two enums keeps the phase.
        /// Only the first four product phases are allowed as pumparound draws.
        /// </summary>
        Liquid = ProductPhaseEnum.Liquid,
        Vapor = ProductPhaseEnum.Vapor,
        FirstLiquid = ProductPhaseEnum.FirstLiquid,
        SecondLiquid = ProductPhaseEnum.SecondLiquid
    }
    /// <summary>
    ///  Phase of product draw
    /// </summary>
    public enum ProductPhaseEnum
    {
        
        /// <summary>
        /// The pumparound draw phases reuse values 1 to 4, so changing them changes
        /// PumparoundDrawPhaseEnum too.
        /// </summary>
        Liquid = 1,
        Vapor = 2,
        FirstLiquid = 3,
        SecondLiquid = 4,
        FreeWater = 5,
        TotalLiquid = 6,
        TotalVapor = 7
    }
    /// <summary>
    /// Convention used for returning pumparound to column
    /// </summary>
    public enum PumparoundReturnConventionEnum
    {
        /// <summary>
        ///  Above stage
        /// </summary>
        AboveStage = 1,

        /// <summary>
        /// on stage
        /// </summary>
        OnStage = 2

    }

    /// <summary>
    /// Convention used for feed streams
    /// </summary>
    public enum FeedConventionEnum
    {
        /// <summary>
        /// Above Stage
        /// </summary>
        AboveStage = 1,
        /// <summary>
        ///  On Stage
        /// </summary>
        OnStage = 2,
        /// <summary>
        ///  Liquid
        /// </summary>
        Liquid = 3,
        /// <summary>
        ///  Vapor
        /// </summary>
        Vapor = 4
        
    }

    /// <summary>
    /// simSectionData type enumeration
    /// </summary>
    public enum StageType
    {
        /// <summary>
        /// Empty stage
        /// </summary>
        None = 0,
        /// <summary>
        /// Tray stage sizing
        /// </summary>
        TraySizing = 1,
        /// <summary>
        ///  Tray stage rating
        /// </summary>
        TrayRating = 2,
        /// <summary>
        ///  Packing stage sizing
        /// </summary>
        PackSizing = 3,
        /// <summary>
        ///  Packing stage rating
        /// </summary>
        PackRating = 4,
        /// <summary>
        ///  Use tray subroutine during rating
        /// </summary>
        TrayRatingWithUserSubroutine = 5,
        /// <summary>
        ///  use tray subroutine during sizing
        /// </summary>
        TraySizingWithUserSubroutine = 6,
        /// <summary>
        ///  use packing subroutine during sizing
        /// </summary>
        PackSizingWithUserSubroutine = 7,
        /// <summary>
        ///  use packing subroutine durin rating
        /// </summary>
        PackRatingWithUserSubroutine = 8,
        /// <summary>
        /// A stage in no section (a dump location), the same as None.
        /// </summary>
        DumpLocation = None,
        PureWater = None,
        PackedSizing = PackSizing,
        PackedRating = PackRating,
        PackedSizingUserSpecifiedMethod = PackSizingWithUserSubroutine,
        PackedRatingUserSpecifiedMethod = PackRatingWithUserSubroutine,
        TrayRatingUserSpecifiedMethod = TrayRatingWithUserSubroutine,
        TraySizingUserSpecifiedMethod = TraySizingWithUserSubroutine,
    }
    /// <summary>
    /// run option 
    /// </summary>
    public enum RunOption
    {
        /// <summary>
        /// Do not update
        /// </summary>
        No = 1,
        /// <summary>
        /// update always
        /// </summary>
        Always = 2,
        /// <summary>
        ///  update depent on whether input variable has been modified
        /// </summary>
        Depends = 3,
        /// <summary>
        ///  Do not update when running ,but updatae to refresh
        /// </summary>
        NoButForcedUpdate = 4,
        /// <summary>
        /// Names used by the analyzer model and the simulator providers: a full run updates
        /// always, a partial run depending on modified input.
        /// </summary>
        Full = Always,
        Partial = Depends,
        RunAlways = Always,
        Auto = Depends,
        UpdateDefaults = NoButForcedUpdate,
        /// <summary>
        ///  update the defaults with balanced downcomers
        /// </summary>
        DownCommerBalanced = 5,
        Option = 6,
        Result = 7,
        SIZING = 8,
        MaxDiameter = 9,
    }

    /// <summary>
    /// section status
    /// </summary>
    public enum SectionStatus
    {
        /// <summary>
        /// User should key in some information before going to next section
        /// </summary>
        RequiredInput = 1,
        /// <summary>
        /// User has changed some input, and need to update results.
        /// There is nothing to do with the following section
        /// </summary>
        InputChanged = 2,
        /// <summary>
        /// All information is valid
        /// </summary>
        InputComplete = 3,
        /// <summary>
        /// user did something wrong,has not option 
        /// </summary>
        InputError = 4,
        /// <summary>
        /// None
        /// </summary>
        None = 5,
    }
    
    /// <summary>
    /// Initial is 0, so a new or default value reads as not run yet.
    /// </summary>
    public enum StatusEnum
    {
        /// <summary>
        /// Default status
        /// </summary>
        Initial = 0,
        /// <summary>
        ///  Run ended successfully
        /// </summary>
        Success = 1,
        /// <summary>
        ///  Run ended successfully , but with error Message.
        /// </summary>
        Warning = 2,
        /// <summary>
        ///  Run error
        /// </summary>
        Error = 3,
        /// <summary>
        /// Plate column but with packing section column
        /// </summary>
        Incompatible = 4,
        /// <summary>
        ///  no results
        /// </summary>
        Noresults = 5,
        /// <summary>
        ///  no result File
        /// </summary>
        NoFile = 6,
        /// <summary>
        ///  open file failed
        /// </summary>
        OpenFailed = 7,
        /// <summary>
        ///  No Column
        /// </summary>
        NoColumn=8,
        /// <summary>
        ///  no section
        /// </summary>
        NoSection=9,
        /// <summary>
        ///  input data in complete
        /// </summary>
        InputInComplete = 10,
        CHANGED = Incompatible,
        READYTORUN = Success,
        RESULTSFATALERROR = Error,
        RESULTSWARNING = Warning,
    }

    /// <summary>
    /// Internals Type of simSectionData
    /// </summary>
    public enum InternalsTypeEnum
    {
        /// <summary>
        /// Values 1 to 5 and 10 match TrayTypeEnum member for member, so a cast between the two
        /// enums keeps the tray kind.
        /// </summary>
        Bubble_Cap = 1,

        Sieve = 2,

        Glitsch_Ballast = 3,

        Koch_Flexitray = 4,
        
        Nutter_Float_Valve = 5,

        CustomTray = 10

    }

    /// <summary>
    ///  Enumeration of Bubble Cap Tray types
    /// </summary>
    public enum TrayTypeEnum
    {
        /// <summary>
        /// These numbers must stay in step with InternalsTypeEnum; CustomTray is 10 in both.
        /// </summary>
        BubbleCap = 1,

        Sieve = 2,

        GlitschBallast = 3,

        KochFlexitray = 4,

        NutterFloatValve = 5,
        CustomTray = 10,
        SmithBubbleCap = BubbleCap,
        SmithSieveTray = Sieve,
        GlitschBallastValve = GlitschBallast,
        KochFlexitrayValve = KochFlexitray,
        UserSpecifiedCustomTray = CustomTray,
        Type_Sieve = Sieve,
        Type_BubbleCap = BubbleCap,
        Type_Ballast = GlitschBallast,
        Type_Flexi = KochFlexitray,
        Type_NuttyF1 = NutterFloatValve,
        Type_CustomTray = CustomTray,
    }

    
    public enum TrayOpenTypeEnum
    {
        /// <summary>
        /// Zero-based, unlike most enums here.
        /// </summary>
        Sieve = 0,

        FloatingValve = 1,

        FixedValve = 2

    }

    /// <summary>
    /// Enumeration of Bubble Cap Diameter
    /// </summary>
    public enum BubbleCapDiameterEnum
    {
        /// <summary>
        /// 3 in
        /// </summary>
        IN3 = 1,
        /// <summary>
        /// 4 in
        /// </summary>
        IN4 = 2,
        /// <summary>
        /// 6 in
        /// </summary>
        IN6 = 3
    }

    /// <summary>
    /// Enumeration of Skirt Height
    /// </summary>
    public enum BubbleCapSkirtHeightEnum
    {
        /// <summary>
        /// 0.5 in
        /// </summary>
        IN05 = 1,
        /// <summary>
        ///  1.0 in
        /// </summary>
        IN10 = 2,
        /// <summary>
        ///  1.5 in
        /// </summary>
        IN15 = 3
    }

    /// <summary>
    /// Numbers match VariableFormatType, 0 to 2 in the same order.
    /// </summary>
    public enum UnitFormatType
    {
        /// <summary>
        /// Exponential format
        /// </summary>
        Exponential=0,

        /// <summary>
        /// fixed decimal format
        /// </summary>
        FixedDecimal=1,

        /// <summary>
        /// significant figures
        /// </summary>
        SignificantFigures=2
    }

    /// <summary>
    /// Zero-based; the same three names sit in DowncomerLocation at 3, 4 and 5, so the two enums
    /// cannot be cast into each other.
    /// </summary>
    public enum MDDowncomerSignatureEnum 
    {
        /// <summary>
        /// Longest 
        /// </summary>
        Longest = 0,

        /// <summary>
        /// Median
        /// </summary>
        Median = 1,

        /// <summary>
        /// Shortest
        /// </summary>
        Shortest = 2
    }
    /// <summary>
    /// Downcomer Design Spec
    /// </summary>
    public enum DowncomerDesignBasisEnum
    {
        /// <summary>
        /// Equal Area
        /// </summary>
        EQ_AREA = 0,
        /// <summary>
        /// Equal Load
        /// </summary>
        EQ_FLOW = 1
    }

    /// <summary>
    /// Glitsch Ballast:V-1 or V-4
    /// </summary>
    public enum GlitschBallastValveTypeEnum
    {
        /// <summary>
        ///  V-1
        /// </summary>
        V1 = 1,
        /// <summary>
        ///  V-4
        /// </summary>
        V4 = 2,
        V1VFlexTrayBallast = V1,
        V4BallastSTD = V4,
    }
    
    /// <summary>
    /// Glitsch Ballase Valve Gauge Thickness
    /// </summary>
    public enum GlitschBallastValveThicknessEnum
    {
        /// <summary>
        ///  10 gauge
        /// </summary>
        GAUGE10 = 6,
        /// <summary>
        /// 12 gauge
        /// </summary>
        GAUGE12 = 5,
        /// <summary>
        ///  14 gauge
        /// </summary>
        GAUGE14 = 4,
        /// <summary>
        /// 16 gauge
        /// </summary>
        GAUGE16 = 3,
        /// <summary>
        ///  18 gauge
        /// </summary>
        GAUGE18 = 2,
        /// <summary>
        /// 20 gauge
        /// </summary>
        GAUGE20 = 1
    }
    
    /// <summary>
    /// Koch Flexitray valve types
    /// </summary>
    public enum KochFlexitrayValveTypeEnum
    {
        /// <summary>
        ///
        /// </summary>
        A14 = 3,
        /// <summary>
        ///
        /// </summary>
        A16 = 4,
        /// <summary>
        ///  T-14
        /// </summary>
        T14 = 5,
        /// <summary>
        ///  T-16
        /// </summary>
        T16 = 6,
        /// <summary>
        ///
        /// </summary>
        A18 = 7,
        /// <summary>
        /// T-18
        /// </summary>
        T18 = 8,
        /// <summary>
        /// K-8
        /// </summary>
        K8 = 9,
        /// <summary>
        ///  S
        /// </summary>
        S=12,
        /// <summary>
        ///  AO
        /// </summary>
        AO=13,
        /// <summary>
        ///  TO
        /// </summary>
        TO=14,
        Type_A = A14,
        Type_CAG = A16,
        Type_T = T14,
        Type_CT = T16,
        CAGPlus = A18,
        Type_TPlus = T18,
        Type_CSettl = S,
        SlotA = AO,
        SlotT = TO,
    }

    /// <summary>
    ///  Valve material
    /// </summary>
    public enum ValveMaterialEnum
    {
        /// <summary>
        /// Carbon steel
        /// </summary>
        CS = 1,
        /// <summary>
        ///  stainless steel
        /// </summary>
        SS = 2,
        /// <summary>
        ///  nickel
        /// </summary>
        NI = 3,
        /// <summary>
        /// monel
        /// </summary>
        MONEL = 4,
        /// <summary>
        ///  titanium
        /// </summary>
        TI = 5,
        /// <summary>
        ///  hastelloy
        /// </summary>
        HASTELLOY = 6,
        /// <summary>
        ///  aluminum
        /// </summary>
        ALUMINUM = 7,
        /// <summary>
        /// copper
        /// </summary>
        COPPER = 8,
        /// <summary>
        /// lead
        /// </summary>
        LEAD = 9
    }
    
    /// <summary>
    /// Nutter Float Valve Type
    /// </summary>
    public enum NutterFloatValveTypeEnum
    {
        /// <summary>
        /// Butterfly-type design pressure
        /// </summary>
        BDP = FloatValveTypeEnum.BDP,
        /// <summary>
        /// Butterfly-type design high-efficiency
        /// </summary>
        BDH = FloatValveTypeEnum.BDH
    }
    
    /// <summary>
    /// Nutter Float Valve lift to open
    /// </summary>
    public enum NutterFloatValveLiftEnum
    {
        /// <summary>
        /// Each member takes its value from ValveLiftEnum (1 to 4), so casts between the two enums
        /// keep the lift.
        /// </summary>
        Z313IN = ValveLiftEnum.Z313IN,
        Z375IN = ValveLiftEnum.Z375IN,
        Z438IN = ValveLiftEnum.Z438IN,
        Z500IN = ValveLiftEnum.Z500IN
    }

    /// <summary>
    /// deck gauge enumeration
    /// </summary>
    public enum DeckThicknessEnum
    {
        /// <summary>
        /// 3/16 in : 4.76 mm
        /// </summary>
        GAUGE3 = 4,
        /// <summary>
        /// 10 gauge : 3.42 mm
        /// </summary>
        GAUGE10 = 3,
        /// <summary>
        /// 12 gauge: 2.66 mm
        /// </summary>
        GAUGE12 = 2,
        /// <summary>
        ///  14 gauge: 1.9 mm
        /// </summary>
        GAUGE14 = 1,
        /// <summary>
        ///  Other thickness
        /// </summary>
        OTHER = 5
    }

    /// <summary>
    ///  downcomer location
    /// </summary>
    public enum DowncomerLocation
    {
        /// <summary>
        /// Side
        /// </summary>
        Side = 0,
        /// <summary>
        ///  center
        /// </summary>
        Center = 1,
        /// <summary>
        ///  off-center
        /// </summary>
        [Description("Off-Center")]
        OffCenter = 2,
        /// <summary>
        ///   longest
        /// </summary>
        Longest = 3,
        /// <summary>
        ///   median
        /// </summary>
        Median = 4,

        /// <summary>
        ///   shortest
        /// </summary>
        Shortest =5
    }
    
    /// <summary>
    ///  Weep calculation method
    /// </summary>
    public enum WeepCalculationMethodEnum
    {
        /// <summary>
        /// Numbering starts at 1; 0 matches no method.
        /// </summary>
        Hsieh = 1,

        Lockett = 2

    }
    /// <summary>
    ///  float valve type 
    /// </summary>
    public enum FloatValveTypeEnum
    {
        /// <summary>
        /// NutterFloatValveTypeEnum takes these values, so changing them changes that enum too.
        /// </summary>
        BDP=10,
        BDH=11,
        Type4 = BDP,
        TypeB = BDH,
    }
  
    /// <summary>
    ///  Maximum downcomer loading calculation method
    /// </summary>
    public enum MaximumDowncomerLoadingMethodEnum
    {

        /// <summary>
        /// Numbering starts at 1; 0 matches no method.
        /// </summary>
        Glitsch = 1,

        Koch = 2,

        Nutter = 3
    }

    /// <summary>
    /// Flooding Calculation method for Sieve trays
    /// </summary>
    public enum FloodingCalculationMethodSieveEnum
    {
        /// <summary>
        ///  not set
        /// </summary>
        Notset = -1,
        /// <summary>
        /// Glitsch Method; for bubble cap trays
        /// </summary>
        Glitsch6 = 8,
        /// <summary>
        ///  Kister Method
        /// </summary>
        Kister = 9,

        /// <summary>
        /// A.R.Fair Method(1972)
        /// </summary>
        Fair72 = 10,

        /// <summary>
        /// Sakata, Damarsky, and Ogawa Method (1972)
        /// </summary>
        Sdo72 = 11,
        /// <summary>
        ///  user subroutine
        /// </summary>
        User = 12

    }

    /// <summary>
    ///  Downcomer arrangement enumeration
    /// </summary>
    public enum DowncomerArrangementEnum
    {
        /// <summary>
        /// conventional
        /// </summary>
        CONVENTIONAL = 0,

        /// <summary>
        /// Balance Downcomer
        /// </summary>
        LATTICE = 1,
        MultipleDowncomer = LATTICE,
    }

    /// <summary>
    ///  Nutter Float Valve Lift
    /// </summary>
    public enum ValveLiftEnum
    {
        /// <summary>
        ///   0.313 in
        /// </summary>
        Z313IN = 1,

        /// <summary>
        ///  0.375 in
        /// </summary>
        Z375IN = 2,

        /// <summary>
        ///  0.438in
        /// </summary>
        Z438IN = 3,

        /// <summary>
        /// 0.500 in
        /// </summary>
        Z500IN = 4,
        ValveLift_313 = Z313IN,
        ValveLift_375 = Z375IN,
        ValveLift_438 = Z438IN,
        ValveLift_50 = Z500IN,

    }


    /// <summary>
    ///  Calculation mode of CA
    /// </summary>
    public enum CalculationMode
    {
        /// <summary>
        /// Not set
        /// </summary>
        Notset = 0,

        /// <summary>
        /// Rating calculation mode
        /// </summary>
        Rating = 1,

        /// <summary>
        /// Sizing calculation mode
        /// </summary>
        Sizing = 2,
        RatingAction = Rating,
        InteractiveSizingAction = Sizing,
    }

    /// <summary>
    ///  Packing capacity option
    /// </summary>
    public enum PackCapacityOptionEnum : short
    {
        /// <summary>
        ///  Approach to maxcapacity,only valid for sizing
        /// </summary>
        ApproachToMaxCapacity = 0,

        /// <summary>
        /// Design Capacity Factor, only valid for rating
        /// </summary>
        DesignCapacityFactor = 1,
        FloodingApproach = ApproachToMaxCapacity,
        ByFlooding = ApproachToMaxCapacity,
        DesignFactor = DesignCapacityFactor,
        Flooding = ApproachToMaxCapacity,
    }
   
    /// <summary>
    /// Backed by short, like the other packing enums, so stored values must fit in 16 bits.
    /// </summary>
    public enum PackHeightType : short
    {
        /// <summary>
        /// HETP
        /// </summary>
        HETP = 0,

        /// <summary>
        /// Packing section height
        /// </summary>
        SectionPackHeight = 1,
        SectionHETP = HETP,
        Hetp = HETP,
        PackingHeight = SectionPackHeight,
    }

    /// <summary>
    ///  Packing flooding calculation method
    /// </summary>
    public enum PackFloodingCalcMethodEnum : short
    {
        /// <summary>
        /// Values skip 2 and 3. The same names carry other numbers in
        /// PackPressureDropCalculationMethodEnum, where Eckert is 10 and not 1, so map by name and
        /// do not cast between the two.
        /// </summary>
        Eckert = 1,

        Cmr = 4,

        Imtp = 5,


        /// <summary>
        /// Grid, Goodloe and Sulzer have the same numbers, 6 to 8, in both packing method enums;
        /// the other members do not.
        /// </summary>
        Grid = 6,

        Goodloe = 7,

        Sulzer = 8,

        /// <summary>
        /// User is 9 here but 14 in the pressure-drop enum.
        /// </summary>
        User = 9,

        Sulpaksm = 10,
        /// <summary>
        ///  2000
        /// </summary>
        Koch = 11,
        /// <summary>
        ///  2008 
        /// </summary>
        Stichlm = 12,
        /// <summary>
        ///  2008
        /// </summary>
        Raschig = 13,
        /// <summary>
        ///  1985
        /// </summary>
        Gpdc_85 = 14,
        /// <summary>
        ///  2008
        /// </summary>
        Sle = 15,

        /// <summary>
        /// Robbins and Wallis are 16 and 17 here but 18 and 19 in the pressure-drop enum.
        /// </summary>
        Robbins = 16,

        Wallis = 17

    }
   
    /// <summary>
    ///  packing pressure drop calculation method
    /// </summary>
    public enum PackPressureDropCalculationMethodEnum
    {
        /// <summary>
        /// Numbering starts at 4, and Fair, SulpaksM and Billet_99 have no flooding counterpart
        /// with the same value.
        /// </summary>
        Cmr = 4,
        Imtp = 5,


        Grid = 6,

        Goodloe = 7,

        Sulzer = 8,

        Fair = 9,

        Eckert = 10,

        SulpaksM = 11,
        /// <summary>
        ///  2000
        /// </summary>
        Koch = 12,
        /// <summary>
        ///  2008 
        /// </summary>
        Stichlm = 13,

        /// <summary>
        /// User sits between Stichlm and Raschig, so the dated methods after it are shifted from
        /// the flooding enum.
        /// </summary>
        User = 14,
        /// <summary>
        ///  2008
        /// </summary>
        Raschig = 15,
        /// <summary>
        ///  1985
        /// </summary>
        Gpdc_85 = 16,
        /// <summary>
        ///  2008
        /// </summary>
        Sle = 17,
        /// <summary>
        ///  1983
        /// </summary>
        Robbins = 18,
        /// <summary>
        ///  1985
        /// </summary>
        Wallis = 19,
        /// <summary>
        ///  1999
        /// </summary>
        Billet_99 = 20
    }

    /// <summary>
    /// column vendor name
    /// </summary>
    public enum ColumnVendorName : short
    {
        /// <summary>
        ///  KTTOWER vendor name
        /// </summary>
        KGTower = 0,

        /// <summary>
        ///  FRI vendor name
        /// </summary>
        FRI = 1,

        /// <summary>
        ///  SULCOL vendor name
        /// </summary>
        SulCol = 2,

    }

    /// <summary>
    /// flow basis of vapor enumeration
    /// </summary>
    public enum VaporFlowBasis
    {
        /// <summary>
        /// mass flow basis
        /// </summary>
        Mass = 1,
        /// <summary>
        /// vol flow basis of vapor
        /// </summary>
        Volume = 2,
         /// <summary>
        /// mass flux basis of vapor, Fs
        /// </summary>
        FsBasedOnBubblingArea = 3,

        /// <summary>
        /// mass flux basis of vapor, Fs, based on net Area
        /// </summary>
        FsBasedOnNetArea = 4,
        /// <summary>
        /// mass flux basis of vapro, Cs,based on bubbling area
        /// </summary>
        CsBasedOnBubblingArea = 5,
        /// <summary>
        /// mass flux basis of vapro, Cs,based on Net area
        /// </summary>
        CsBasedOnNetArea = 6

    }

    /// <summary>
    ///  flow basis of liquid
    /// </summary>
    public enum LiquidFlowBasis
    {
        /// <summary>
        ///  mass flow schedule
        /// </summary>
        Mass = 1,
        /// <summary>
        /// volume flow schedule
        /// </summary>
        Volume = 2,

        /// <summary>
        ///  mass flux basis of liquid, with column total cross sectional area
        /// </summary>
        MassFluxBasedOnTotalArea = 3,

        /// <summary>
        /// volume flux of liquid,with column total cross sectional area
        /// </summary>
        VolumeFluxBasedOnTotalArea = 4
    }

    /// <summary>
    ///  Weir location
    /// </summary>
    public enum WeirLocation
    {
        /// <summary>
        ///  side
        /// </summary>
        Side = 0,
        /// <summary>
        ///  center
        /// </summary>
        Center = 1,
        /// <summary>
        /// off center inside
        /// </summary>
        [Description("Off-Center Inside")]
        OffCenterInside = 2,
        /// <summary>
        ///  off center outside
        /// </summary>
        [Description("Off-Center Outside")]
        OffCenterOutside = 3,
        /// <summary>
        /// Lattice downcomer trays have no actual weirs
        /// </summary>
        LatticeDowncomerTrayWeir = 4
    }

    /// <summary>
    /// Weir type
    /// </summary>
    public enum WeirModifiCationOptionEnum
    {
        /// <summary>
        /// No modifications
        /// </summary>
        NoWeirModifications=1,

        /// <summary>
        /// Picketed weirs
        /// </summary>
        PicketedWeirs=2,

        /// <summary>
        /// Swept back weirs
        /// </summary>
        SweptBackWeirs=3

    }

    /// <summary>
    ///  pass number
    /// </summary>
    public enum TrayPassEnum
    {
        /// <summary>
        /// pass 1
        /// </summary>
        Pass1 = 1,
        /// <summary>
        /// pass 2
        /// </summary>
        Pass2 =2,

        /// <summary>
        /// pass 3
        /// </summary>
        Pass3=3,

        /// <summary>
        /// pass 4
        /// </summary>
        Pass4=4

    }
  
    /// <summary>
    /// Values match ApplicationType, so LanroVex is 1 and RensaVex is 2 in both.
    /// </summary>
    public enum SimulatorType
    {
        /// <summary>
        /// lanrovex is the simulator
        /// </summary>
        LanroVex = 1,

        /// <summary>
        /// RensaVex is the simulator
        /// </summary>
        RensaVex = 2
    }

    /// <summary>
    /// shape of weirs modification
    /// </summary>
    public enum SweptBackTypeEnum : short
    {
        /// <summary>
        /// Sulcol weir type
        /// </summary>
        SulCol = 1,

        /// <summary>
        /// KGTower weir type
        /// </summary>
        KGTower = 2,

        /// <summary>
        /// FRI weir type
        /// </summary>
        FRI = 3
    }
    
    /// <summary>
    /// fixed pressure drop option
    /// </summary>
    public enum FixedPressureDropOption : short
    {
        /// <summary>
        /// top
        /// </summary>
        Top = 0,

        /// <summary>
        ///  bottom
        /// </summary>
        Bottom=1

    }

    /// <summary>
    /// Pressure drop Unit enumeration
    /// </summary>
    public enum TrayPressureDropUnit
    {
        /// <summary>
        /// Numbering starts at 1; 0 matches no unit.
        /// </summary>
        HeadLoss = 1,

        PressureDrop=2
    }

    /// <summary>
    /// Inernals type type
    /// </summary>
    public enum CombinedTrayInternalType : short
    {

        /// <summary>
        /// Bubble Cap Tray
        /// </summary>
        BUBBLE_CAP = 0,

        /// <summary>
        /// Sieve tray
        /// </summary>
        SIEVE = 1,

        /// <summary>
        /// NUTTER_BDP Tray
        /// </summary>
        NUTTER_BDP = 2,

        /// <summary>
        /// NUTTER_BDH Tray
        /// </summary>
        NUTTER_BDH = 3,

        /// <summary>
        /// Ballast Valve V1 Tray
        /// </summary>
        BALLAST_V1 = 4,

        /// <summary>
        /// Ballast Valve V4 Tray
        /// </summary>
        BALLAST_V4 = 5,

        /// <summary>
        /// Flexitray A-1
        /// </summary>
        FLEX_AO = 6,

        /// <summary>
        /// Flexitray A-14
        /// </summary>
        FLEX_A14 = 7,

        /// <summary>
        /// FLEXITRAY A-16
        /// </summary>
        FLEX_A16 = 8,

        /// <summary>
        /// Flexitray A-18
        /// </summary>
        FLEX_A18 = 9,

        /// <summary>
        /// Flexitray T-0
        /// </summary>
        FLEX_TO = 10,

        /// <summary>
        /// Flexitray T-14
        /// </summary>
        FLEX_T14 = 11,

        /// <summary>
        /// Flexitray T-16
        /// </summary>
        FLEX_T16 = 12,

        /// <summary>
        /// Flextray T-18
        /// </summary>
        FLEX_T18 = 13,

        /// <summary>
        /// Flexitray S
        /// </summary>
        FLEX_S = 14,

        /// <summary>
        /// Custom tray
        /// </summary>
        CUSTOM =15,
        BubbleCap = BUBBLE_CAP,
        Sieve = SIEVE,
        NutterDisc = NUTTER_BDP,
        NutterDome = NUTTER_BDH,
        GlitschV1 = BALLAST_V1,
        GlitschV4 = BALLAST_V4,
        KochFlexitrayA0 = FLEX_AO,
        KochFlexitrayA14 = FLEX_A14,
        KochFlexitrayA16 = FLEX_A16,
        KochFlexitrayA18 = FLEX_A18,
        KochFlexitrayT0 = FLEX_TO,
        KochFlexitrayT14 = FLEX_T14,
        KochFlexitrayT16 = FLEX_T16,
        KochFlexitrayT18 = FLEX_T18,
        KochFlexitrayS = FLEX_S,
        CustomTray = CUSTOM,
    }

    /// <summary>
    /// Each member carries the numeric code of a quantity type, passed to the simulator's unit
    /// services such as GetUnitList and ConvertUnit. The numbers are codes, not an order, so never
    /// renumber them. None is 1, not 0.
    /// </summary>
    public enum QuantityTypeEnum
    {
        None=1,
        /// <summary>
        /// Pressure
        /// </summary>
        Pressure = 10015,
        /// <summary>
        /// Pressure Drop
        /// </summary>
        PressureDrop = 10016,
        /// <summary>
        /// Temperature
        /// </summary>
        Temperature = 10004,
        /// <summary>
        /// Members without a summary still carry fixed codes; do not renumber them.
        /// </summary>
        Density = 10032,
        /// <summary>
        /// Mand Flow Rate
        /// </summary>
        FlowRateMass = 10044,
        /// <summary>
        /// volume Flow Rate
        /// </summary>
        FlowRateVol = 10045,

        /// <summary>
        /// gas Flow Rate
        /// </summary>
        FlowRateGasVol = 100002,
        /// <summary>
        /// Mole Flow Rate
        /// </summary>
        FlowRateMole = 10113,
        /// <summary>
        /// Surface Tension
        /// </summary>
        SurfaceTension = 10068,
        /// <summary>
        /// Dynamic Viscosity
        /// </summary>
        ViscosityDynamic = 10076,
        /// <summary>
        /// Length
        /// </summary>
        Length = 10000,
        /// <summary>
        /// Time
        /// </summary>
        Time = 10002,
        /// <summary>
        /// Velocity
        /// </summary>
        Velocity = 10061,
        /// <summary>
        /// Area
        /// </summary>
        Area = 10013,
        /// <summary>
        /// 1.0/Length
        /// </summary>
        InverseLength = 10106,
        /// <summary>
        /// Pressure Drop/Length
        /// </summary>
        PressureDropDivideHeight = 10167,
        /// <summary>
        /// The same numeric rule applies to this block: each number is an external code.
        /// </summary>
        Volume = 10012,
        AreaDivideVolume = 10022,
        InverseArea = 10107,
        FFactor = 30001,
        WeirLoad = 10048,
        DownComerLoad = 10051,
        /// <summary>
        /// LengthShort, FlowRateGasVol and the small pressure-drop members use codes from 100001
        /// up, apart from the main series.
        /// </summary>
        LengthShort = 100001,
        MW = 10088,
        /// <summary>
        /// fractional load
        /// </summary>
        Fs = 41001,
        /// <summary>
        /// mass flow rate per unit area
        /// </summary>
        FlowRateMassPerArea = 40002,
        /// <summary>
        /// Small pressure drop (kPa for SI Unit)
        /// </summary>
        SmallPressureDrop=100003,
        /// <summary>
        /// Small pressure drop divided by length
        /// </summary>
        SmallPressureDropDivideHeight=100004

    }
   
    /// <summary>
    /// output text line type
    /// </summary>
    public enum OrigialLineName
    {
        /// <summary>
        /// Zero-based; the numbers identify line kinds in the output text, so changing them changes
        /// which line maps to which name.
        /// </summary>
        Maxdp = 0,
        Entrain = 1,
        Weep = 2,
        Dump = 3,
        Dcb = 4,
        Ultcap = 5,
        Minswload = 6,
        Maxswload = 7,
        OperatingLine = 8,
        OperatingLine2 = 9,
        OperatingPoint = 10,
        PseudoOperatingPoint = 11,
        PseudoOperatingPoint2 = 12,
        comb = 13,
        JetFlood = 14
    }

    /// <summary>
    /// packing line type name
    /// </summary>
    public enum PackingLineType
    {
        /// <summary>
        /// Zero-based line kinds for packing plots; keep the numbers stable.
        /// </summary>
        Unknown = -1,
        MinimumLiquidRate = 0,
        MaximumLiquidRate = 1,
        FloodLine = 2,
        PressureDrop = 3,
        UltimateCapacity = 4,
        OperatingPoint = 5,
        ConstantVL = 6,
        UpperPressureDropLimit = 7,
        LowerPressureDropLimit = 8
    }

    public enum OperatingStatus
    {
        /// <summary>
        /// Notset is -1, so default(OperatingStatus) of 0 reads as Normal, not as unset.
        /// </summary>
        Notset = -1,
        Normal = 0,
        Warning=1,
        Error=2
    }

    public enum VariableStatusEnum : short
    {
        /// <summary>
        /// Values 2 and 3 are unused; Input is 4 and Calculated is 5.
        /// </summary>
        Notset = 0,
        Default = 1,
        Input = 4,
        Calculated = 5,
        UserSpecified = Input,
        UserEntered = Input,
        UserInput = Input,
        UnnecessaryToSpecify = 6,
        User = Input,
        In = Input,
        Specified = Input,

    }

    /// <summary>
    /// Same numbers as UnitFormatType, 0 to 2.
    /// </summary>
    public enum VariableFormatType
    {
        Exponential = 0,
        FixedDecimalPoint = 1,
        SignificantFigures = 2,
        ScientificNotation = Exponential,
        Float = FixedDecimalPoint,
    }
   
    /// <summary>
    /// Zero-based unit set selector.
    /// </summary>
    public enum UnitMeasureSetsEnum
    {
        SI=0,
        US=1,
        Metric=2,
        Eng=3
    }

    /// <summary>
    /// Zero-based and in the same order as PlotLabelType: axis is 0 in one and 1 in the other. Map
    /// by name, not by value.
    /// </summary>
    public enum FontSetType
    {
        AxisLabel = 0,
        Legend = 1,
        Title = 2
    }

    /// <summary>
    /// Legend 0, axes 1, title 2; this order differs from FontSetType.
    /// </summary>
    public enum PlotLabelType
    {
        PlotLabelTypeLegent = 0,
        PlotLabelTypeAxes = 1,
        PlotLabelTypeTitle = 2
    }

    /// <summary>
    /// Same order as LiquidFlowBasis but zero-based, so LiquidFlowBasis = this value + 1. Example:
    /// FlowBasisLiquidMassFluxTArea 2 gives MassFluxBasedOnTotalArea 3.
    /// </summary>
    public enum LiquidBasisEnum
    {
        HydraulicPlotsRibbon_Mass=0,
        FlowBasisLiquidVolume=1,          
        FlowBasisLiquidMassFluxTArea=2,   
        FlowBasisLiquidVolumeTArea=3,
        FlowBasisLiquidMass = HydraulicPlotsRibbon_Mass,
        FlowBasisLiquidMassFlow = HydraulicPlotsRibbon_Mass,
    }

    /// <summary>
    /// Same order as VaporFlowBasis but zero-based: VaporFlowBasis = this value + 1. Example:
    /// FlowBasisVaporCSNetArea 5 gives CsBasedOnNetArea 6.
    /// </summary>
    public enum VapordBasisEnum
    {
        HydraulicPlotsRibbon_Mass=0,
        FlowBasisVaporVolume=1,
        FlowBasisVaporBArea=2,
        FlowBasisVaporNetArea=3,
        FlowBasisVaporCSBArea=4,
        FlowBasisVaporCSNetArea=5,
        FlowBasisVaporMass = HydraulicPlotsRibbon_Mass,
        FlowBasisVaporMassFlow = HydraulicPlotsRibbon_Mass,
    }

    /// <summary>
    /// Zero-based ribbon choices for packing plots; they have no counterpart enum in this file.
    /// </summary>
    public enum PackingLiquidBasisEnum
    {
        HydraulicPlotsRibbon_Mass=0,
        FlowBasisLiquidVolume=1,
        CLLiquidSuperficialVelocity=2,
        MassBasisLiquidFlow = HydraulicPlotsRibbon_Mass,
    }

    /// <summary>
    /// Zero-based ribbon choices for packing plots.
    /// </summary>
    public enum PackingVapordBasisEnum
    {
        HydraulicPlotsRibbon_Mass=0,
        FlowBasisVaporVolume=1,
        CsDensityCorrectedVaporSuperficialVelocity=2,
        MassBasisVaporFlow = HydraulicPlotsRibbon_Mass,
    }

    /// <summary>
    /// axis scale type
    /// </summary>
    public enum AxisAnnotatorEnum
    {
        /// <summary>
        /// Linear is 0, so an unset value means a linear axis.
        /// </summary>
        Linear = 0,
        Logarithm = 1
    }

    /// <summary>
    /// loading basis of balanced downcomers
    /// </summary>
    public enum BalanceDowncomerLoadingBasis
    {
        /// <summary>
        /// Zero-based; MAXLOAD is 2.
        /// </summary>
        Side = 0,
        Center = 1,
        MAXLOAD = 2,
        Loading = 3,
        DowncomerSideLoading = Side,
        DowncomerCenterLoading = Center,
        DowncomerMaximumLoading = MAXLOAD,
    }

    /// <summary>
    /// flow basis
    /// </summary>
    public enum BasisEnum
    {
        /// <summary>
        /// Numbering starts at 1.
        /// </summary>
        Mass = 1,
        Mole = 2,
        StdVol = 3,
        Volume = 4
    }
}
