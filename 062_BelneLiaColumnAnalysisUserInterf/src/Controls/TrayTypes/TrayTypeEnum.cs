/*
 * Numbers eight tray types 0 to 7 and gives each extra alias names with the same value; it differs
 * from CADataType.TrayTypeEnum, where Sieve is 2 rather than 0, so casting a number from one enum
 * to the other picks the wrong type.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes
{
    /// <summary>
    ///  Tray types
    /// </summary>
    public enum TrayTypeEnum
    {
        SieveTray = 0,
        BubbleCapTray = 1,
        NutterFloatValveBDPTray_61 = 2,
        NutterFloatValveBDPTray_125 = 3,
        KochGlistchFlexitrayAValveTray = 4,
        KochGlistchFlexitraySValveTray = 5,
        KochGlistchFlexitrayTValveTray = 6,

        //Custom Tray
        CustomTray = 7,
        /// <summary>
        /// Each alias shares a value above, so BallastV2, FLEXI_TYPE and ECCT2 all equal 6, and
        /// ToString on a shared value may give any of its names.
        /// </summary>
        Sieve = SieveTray,
        BubbleCap = BubbleCapTray,
        Nutter = NutterFloatValveBDPTray_61,
        NutterBDH = NutterFloatValveBDPTray_125,
        BallastV1 = KochGlistchFlexitrayAValveTray,
        BallastV2 = KochGlistchFlexitrayTValveTray,
        Baffle = KochGlistchFlexitraySValveTray,
        Custom = CustomTray,
        SIEVE = SieveTray,
        CAPS = BubbleCapTray,
        NUTTER_BDP = NutterFloatValveBDPTray_61,
        NUTTER_BDH = NutterFloatValveBDPTray_125,
        BALLAST_TYPE = KochGlistchFlexitrayAValveTray,
        FLEXI_TYPE = KochGlistchFlexitrayTValveTray,
        FLEXS = KochGlistchFlexitraySValveTray,
        DS = SieveTray,
        SV = BubbleCapTray,
        HT = CustomTray,
        ECMD = NutterFloatValveBDPTray_61,
        STBL = NutterFloatValveBDPTray_125,
        VCTHT = KochGlistchFlexitrayAValveTray,
        ECCT2 = KochGlistchFlexitrayTValveTray,
    };
}
