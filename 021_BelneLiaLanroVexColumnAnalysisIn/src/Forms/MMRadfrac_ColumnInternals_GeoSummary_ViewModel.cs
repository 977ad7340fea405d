/*
 * Exposes a column section's tray geometry results to a tab page through property declarations
 * registered once per type. The static constructor registers each declaration with metadata: a
 * data path into the CAOptionResult/CASectionResult tree, and optionally a unit attribute, a
 * read-only flag, extra paths, or enabled and visibility conditions built from CxvLogicalTest
 * trees. Group-box and logical declarations carry only conditions, while variable declarations
 * carry data. Each public property returns GetValue for its declaration. When the Units
 * sub-property of a bubbling-area or flow-path-length panel changes, the handler reads that
 * panel's new unit, writes it to the other panels whose unit differs, and then refreshes the
 * provider's data cache.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Windows;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Holds no instance state of its own. Every value is fetched through the inherited GetValue,
    /// ExpandDataPathAndGet and ExpandDataPathAndSet. The only behavior beyond reading is the unit
    /// synchronization in the sub-property handler. The declarations are static and assigned by the
    /// static constructor, which the runtime runs before the type is first used. That ordering
    /// means they all exist before any instance calls GetValue.
    /// </summary>
    public class MMRadfrac_ColumnInternals_GeoSummary_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration SectionName_var1_Property;
        /// <summary>
        /// Start and end stage numbers come from the sibling StartStageNumber and EndStageNumber
        /// nodes of the same section result. Like the tray type and pass count, they are registered
        /// with IsReadOnly set and no unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration StartStage_var1_Property;
        public static readonly CxvPropertyDeclaration EndStage_var1_Property;
        /// <summary>
        /// The stored tray type is exposed for display only, and none of the visibility tests in
        /// this class read it. The tray-specific group boxes instead test CC Nodes flags such as
        /// CATRCAPS and CATRSIEVE.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayType_var1_Property;
        /// <summary>
        /// Diameter and spacing read nodes directly on the section result, not under
        /// TrayGeometryData. They carry the ads_display_unit attribute but no read-only flag, so
        /// their editability follows the registration defaults.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayDiameter_var1_Property;
        public static readonly CxvPropertyDeclaration TraySpacing_var1_Property;
        public static readonly CxvPropertyDeclaration TrayNumberofPasses_var1_Property;
        /// <summary>
        /// Reads TrayGeometryData.DeckGauge with no unit attribute and no flags. The next
        /// declaration reads the separate DeckThickness node with the display unit, so the two are
        /// different data items, not one value in two forms.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayDeckgaugethickness_var1_Property;
        public static readonly CxvPropertyDeclaration Deckgaugethinknessvalue_var1_Property;
        /// <summary>
        /// Bound to the XSectionalArea node. The NetArea node is read by TrayNetarea1_var1 instead,
        /// so only the numeric suffix tells the two declarations apart.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayNetarea_var1_Property;
        /// <summary>
        /// Reads the ActiveArea node with the display-unit attribute, next to the cross-sectional
        /// and net areas. No relation among the three is computed here; each is read as stored.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayActivearea_var1_Property;
        public static readonly CxvPropertyDeclaration TrayNetarea1_var1_Property;
        /// <summary>
        /// A group-box declaration that carries only an IsVisibleCondition. The condition is an And
        /// of the CATRCAPS flag test and a test that the CUSTOMTRAY flag is not the string "1". The
        /// sieve, valve and ValveS boxes repeat this pattern with CATRSIEVE, CATRVALS1 and
        /// CATRFLEXS. As a result all four fail their condition whenever CUSTOMTRAY reads "1".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_CapTray_Property;
        /// <summary>
        /// Cap diameter, skirt height and cap count read CapGeometry nodes with neither a unit
        /// attribute nor any condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration CapDiameter_var1_Property;
        public static readonly CxvPropertyDeclaration SkirtHeight_var1_Property;
        /// <summary>
        /// The only cap value with a unit attribute. It is one of just two declarations in the
        /// class with an IsEnabledCondition, here a test on the CC Nodes CACAPPER flag. The valve
        /// density below mirrors it with CAVALPER.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumberofCapsPerArea_var1_Property;
        public static readonly CxvPropertyDeclaration NumberofCaps_var1_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_SieveTray_Property;
        /// <summary>
        /// Reads TrayGeometryData.Valves.Diameter, under the same Valves node the valve-tray fields
        /// use, and registers the display-unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayHoleDiameter_var1_Property;
        /// <summary>
        /// Reads Valves.HoleArea. Unlike the hole diameter, it registers no unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayHoletoAreapercent_var1_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_ValveTray_Property;
        /// <summary>
        /// Leg length, material and thickness read the Valves Length, Material and Thickness nodes
        /// with no unit attribute and no condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration LegLength_var1_Property;
        public static readonly CxvPropertyDeclaration ValveMaterial_var1_Property;
        public static readonly CxvPropertyDeclaration ValveThickness_var1_Property;
        /// <summary>
        /// Valve density carries the display unit and is enabled by the CAVALPER flag test. The
        /// plain valve count below has neither.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumberOfValvePerArea_var1_Property;
        public static readonly CxvPropertyDeclaration NumberOfValve_var1_Property;
        /// <summary>
        /// Visible for the CATRFLEXS flag combined with CUSTOMTRAY not being "1". This is the same
        /// two-part And as the cap, sieve and valve boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_ValveSTray_Property;
        /// <summary>
        /// The side weir height's registration also lists the off-center inside, off-center outside
        /// and center weir-height paths as ExtraDataPaths. Each of those is the main DataPath of
        /// one of the next three declarations. A path edit must therefore be made in both places to
        /// keep them aligned.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayWeirheightSide_var1_Property;
        /// <summary>
        /// Off-center inside and outside weir heights read OffCenterWeirheightInSide and
        /// OffCenterWeirheightOutSide. The segment capitalization differs from the field names and
        /// is kept exactly as the paths spell it.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayWeirheightOffcenterInside_var1_Property;
        public static readonly CxvPropertyDeclaration TrayWeirheightOffcenterOutside_var1_Property;
        /// <summary>
        /// Reads the WeirHeight node under CenterSideDowncomers, the same leaf name the side weir
        /// height uses under SideDowncomers.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayWeirheightCenter_var1_Property;
        /// <summary>
        /// Like the side weir height, the side weir length lists its off-center outside, off-center
        /// inside and center counterparts as ExtraDataPaths. Each of those is repeated as the
        /// DataPath of a following declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayWeirlengthSide_var1_Property;
        /// <summary>
        /// Named without Outside or Inside but bound to OffCenterDowncomers.OutsideWeirLength. The
        /// inside length is the next declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayWeirlengthOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayWeirlengthOffcenterInside_var1_Property;
        public static readonly CxvPropertyDeclaration TrayWeirlengthCenter_var1_Property;
        /// <summary>
        /// Side clearance lists only two extra paths, off-center and center, because clearance has
        /// a single off-center node rather than inside and outside values. All three clearance
        /// paths use the segment spelled Clearence.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayDowncomerclearanceSide_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerclearanceOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerclearanceCenter_var1_Property;
        /// <summary>
        /// Top width, bottom width, top area and bottom area follow the clearance pattern. The side
        /// declaration lists the off-center and center nodes of the same leaf as ExtraDataPaths,
        /// and separate declarations read each of those nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayDowncomerWidthtopSide_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerWidthtopOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerWidthtopCenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerWidthbottomSide_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerWidthbottomOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerWidthbottomCenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerareatopSide_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerareatopOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerareatopCenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerareabottomSide_var1_Property;
        /// <summary>
        /// Declared between the bottom-area declarations but reads
        /// OffCenterDowncomers.CenterDistanceToTrayCenter. That is a location value with the
        /// display unit, not an area.
        /// </summary>
        public static readonly CxvPropertyDeclaration DowncomerLocationOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerareabottomOffcenter_var1_Property;
        public static readonly CxvPropertyDeclaration TrayDowncomerareabottomCenter_var1_Property;
        /// <summary>
        /// This field and the three visibility fields after it are static but not readonly, as are
        /// the MD fields and several custom-tray fields. In this file they too are assigned only
        /// once, in the static constructor.
        /// </summary>
        public static CxvPropertyDeclaration SideVisible_Property;
        public static CxvPropertyDeclaration OffcenterVisible_Property;
        public static CxvPropertyDeclaration CenterVisible_Property;
        /// <summary>
        /// Holds a logical declaration that is an And of CA_WEIR_M equal to "PKWEIR" and the
        /// ISNOTMD flag test. The four picketing fractions below carry no visibility condition of
        /// their own.
        /// </summary>
        public static CxvPropertyDeclaration PicketFractionVisible_Property;
        /// <summary>
        /// Picketing fractions for the side weir, the off-center inside and outside weirs and the
        /// center weir. They are read from the Fract...Picketed nodes with no unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration PicketingFraction_var1_Property;
        public static readonly CxvPropertyDeclaration PicketingFractionOffCenterInside_var1_Property;
        public static readonly CxvPropertyDeclaration PicketingFractionOffCenterOutside_var1_Property;
        public static readonly CxvPropertyDeclaration PicketingFractionCenterWeirLength_var1_Property;
        /// <summary>
        /// Flow path length for panel A, whose registration has no IsVisibleCondition. Its
        /// ExtraDataPaths list panels B, C and D, the same four paths the unit handler
        /// synchronizes.
        /// </summary>
        public static readonly CxvPropertyDeclaration FlowPathLengthA_var1_Property;
        /// <summary>
        /// Panels B, C and D are visible only while CA_NPASS is greater than 1, 2 and 3
        /// respectively. With CA_NPASS at 3, for example, A, B and C pass and D fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration FlowPathLengthB_var1_Property;
        public static readonly CxvPropertyDeclaration FlowPathLengthC_var1_Property;
        public static readonly CxvPropertyDeclaration FlowPathLengthD_var1_Property;
        /// <summary>
        /// Bubbling areas repeat the flow-path scheme exactly: panel A has the other three as extra
        /// paths and no condition, and B to D are gated on CA_NPASS above 1, 2 and 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration BubblingAreaA_var1_Property;
        public static readonly CxvPropertyDeclaration BubblingAreaB_var1_Property;
        public static readonly CxvPropertyDeclaration BubblingAreaC_var1_Property;
        public static readonly CxvPropertyDeclaration BubblingAreaD_var1_Property;
        /// <summary>
        /// A logical declaration with a DataPath set directly on the LATTICEDC flag and no Tests
        /// list. The other logical declarations instead combine tests with And.
        /// </summary>
        public static CxvPropertyDeclaration MDTrayVisible_Property;
        /// <summary>
        /// The MD declarations read MD-prefixed nodes of the section result. All of them carry the
        /// display-unit attribute, with no read-only flag and no conditions.
        /// </summary>
        public static CxvPropertyDeclaration MDDowncomerEndGap_Property;
        public static CxvPropertyDeclaration MDDowncomerWidth_Property;
        public static CxvPropertyDeclaration MDTotalDowncomerArea_Property;
        public static CxvPropertyDeclaration MDTotalDowncomerExitArea_Property;
        public static CxvPropertyDeclaration MDDowncomerSpacing_Property;
        public static CxvPropertyDeclaration MDTotalDowncomerHeight_Property;
        public static CxvPropertyDeclaration MDWeirHeight_Property;
        public static CxvPropertyDeclaration MDTotalWeirLength_Property;
        /// <summary>
        /// The downcomer count is registered with the display-unit attribute, like the MD lengths
        /// and areas.
        /// </summary>
        public static CxvPropertyDeclaration MDNumberOfDowncomers_Property;
        /// <summary>
        /// Each custom-tray box needs the CUSTOMTRAY flag test and a CA_OPEN_TYPE of "SIEVE",
        /// "FLOATING" or "FIXED-VALVE" respectively. For a single CA_OPEN_TYPE value at most one of
        /// the three equality tests passes, so at most one of these boxes meets its condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_CustomTray_Sieve_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_CustomTray_FloatingValve_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_CustomTray_FixedValve_Property;
        /// <summary>
        /// Open area ratio, total liquid exit area and custom valve numbers are read-only result
        /// values registered without a unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration OpenActiveArea_var1_Property;
        public static readonly CxvPropertyDeclaration LiquidExitArea_var1_Property;
        public static readonly CxvPropertyDeclaration CustomValveNumbers_var1_Property;
        /// <summary>
        /// The standard downcomer and weir geometry boxes test only that CUSTOMTRAY is not "1".
        /// This is a single test with no SubConditions.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_DowncomerGeometry_var_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_WeirGeometry_var_Property;
        /// <summary>
        /// The custom downcomer and weir geometry boxes both require the CUSTOMTRAY flag test and
        /// CA_HAS_DC equal to "YES".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_DowncomerGeometry_CustomTray_var_Property;
        /// <summary>
        /// Custom-tray downcomer height and area read the DowncomerHeight and TotalDCArea nodes,
        /// not the MD-prefixed nodes the MD declarations read.
        /// </summary>
        public static CxvPropertyDeclaration CustomTray_TotalDowncomerHeight_Property;
        public static CxvPropertyDeclaration CustomTray_TotalDowncomerArea_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_WeirGeometry_CustomTray_var_Property;
        /// <summary>
        /// Custom-tray weir height and total weir length read WeirHeight and TotalWeirLength
        /// directly on the section result, not under TrayGeometryData.
        /// </summary>
        public static CxvPropertyDeclaration CustomTray_TotalWeirHeight_Property;
        public static CxvPropertyDeclaration CustomTray_TotalWeirLength_Property;
        /// <summary>
        /// Bound to the CustomValveLift node, though named as a leg length.
        /// </summary>
        public static CxvPropertyDeclaration CustomLegLength_var1_Property;
        public static readonly CxvPropertyDeclaration CustomValveMaterial_var1_Property;
        /// <summary>
        /// Reads CustomValveThickness with the display unit, whereas the non-custom valve thickness
        /// above has no unit attribute.
        /// </summary>
        public static CxvPropertyDeclaration CustomValveThickness_var1_Property;

        // A property that copies data to/from the SectionName_var1 variable.
        public object SectionName_var1
        {
            // Every wrapper below has only a getter that returns GetValue for its declaration,
            // typed as object. The class never writes a value through these properties, and
            // callers must convert the result themselves.
            get { return GetValue( SectionName_var1_Property ); }
        }

        // A property that copies data to/from the StartStage_var1 variable.
        public object StartStage_var1
        {
            get { return GetValue( StartStage_var1_Property ); }
        }

        // A property that copies data to/from the EndStage_var1 variable.
        public object EndStage_var1
        {
            get { return GetValue( EndStage_var1_Property ); }
        }

        // A property that copies data to/from the TrayType_var1 variable.
        public object TrayType_var1
        {
            get { return GetValue( TrayType_var1_Property ); }
        }

        // A property that copies data to/from the TrayDiameter_var1 variable.
        public object TrayDiameter_var1
        {
            // The declaration behind this value names the ads_display_unit attribute. Any handling
            // of that attribute happens in the base class's GetValue, not in this getter.
            get { return GetValue( TrayDiameter_var1_Property ); }
        }

        // A property that copies data to/from the TraySpacing_var1 variable.
        public object TraySpacing_var1
        {
            get { return GetValue( TraySpacing_var1_Property ); }
        }

        // A property that copies data to/from the TrayNumberofPasses_var1 variable.
        public object TrayNumberofPasses_var1
        {
            // Returns the stored pass count. Visibility of the B, C and D panels does not look at
            // it; it uses the CA_NPASS input instead.
            get { return GetValue( TrayNumberofPasses_var1_Property ); }
        }

        // A property that copies data to/from the TrayDeckgaugethickness_var1 variable.
        public object TrayDeckgaugethickness_var1
        {
            get { return GetValue( TrayDeckgaugethickness_var1_Property ); }
        }

        // A property that copies data to/from the Deckgaugethinknessvalue_var1 variable.
        public object Deckgaugethinknessvalue_var1
        {
            // Returns the DeckThickness node value, while TrayDeckgaugethickness_var1 returns the
            // DeckGauge node.
            get { return GetValue( Deckgaugethinknessvalue_var1_Property ); }
        }

        // A property that copies data to/from the TrayNetarea_var1 variable.
        public object TrayNetarea_var1
        {
            // Returns the cross-sectional area node, not NetArea; TrayNetarea1_var1 returns that
            // one.
            get { return GetValue( TrayNetarea_var1_Property ); }
        }

        // A property that copies data to/from the TrayActivearea_var1 variable.
        public object TrayActivearea_var1
        {
            get { return GetValue( TrayActivearea_var1_Property ); }
        }

        // A property that copies data to/from the TrayNetarea1_var1 variable.
        public object TrayNetarea1_var1
        {
            get { return GetValue( TrayNetarea1_var1_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_CapTray group box.
        public object MMGroupBox_CapTray
        {
            // What GetValue yields for a group-box declaration is decided by the base class. This
            // class only registers the visibility condition for it.
            get { return GetValue( MMGroupBox_CapTray_Property ); }
        }

        // A property that copies data to/from the CapDiameter_var1 variable.
        public object CapDiameter_var1
        {
            get { return GetValue( CapDiameter_var1_Property ); }
        }

        // A property that copies data to/from the SkirtHeight_var1 variable.
        public object SkirtHeight_var1
        {
            get { return GetValue( SkirtHeight_var1_Property ); }
        }

        // A property that copies data to/from the NumberofCapsPerArea_var1 variable.
        public object NumberofCapsPerArea_var1
        {
            get { return GetValue( NumberofCapsPerArea_var1_Property ); }
        }

        // A property that copies data to/from the NumberofCaps_var1 variable.
        public object NumberofCaps_var1
        {
            get { return GetValue( NumberofCaps_var1_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_SieveTray group box.
        public object MMGroupBox_SieveTray
        {
            get { return GetValue( MMGroupBox_SieveTray_Property ); }
        }

        // A property that copies data to/from the TrayHoleDiameter_var1 variable.
        public object TrayHoleDiameter_var1
        {
            // Returns the Valves.Diameter node value, the same Valves subtree the valve-tray
            // getters read.
            get { return GetValue( TrayHoleDiameter_var1_Property ); }
        }

        // A property that copies data to/from the TrayHoletoAreapercent_var1 variable.
        public object TrayHoletoAreapercent_var1
        {
            get { return GetValue( TrayHoletoAreapercent_var1_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_ValveTray group box.
        public object MMGroupBox_ValveTray
        {
            get { return GetValue( MMGroupBox_ValveTray_Property ); }
        }

        // A property that copies data to/from the LegLength_var1 variable.
        public object LegLength_var1
        {
            get { return GetValue( LegLength_var1_Property ); }
        }

        // A property that copies data to/from the ValveMaterial_var1 variable.
        public object ValveMaterial_var1
        {
            get { return GetValue( ValveMaterial_var1_Property ); }
        }

        // A property that copies data to/from the ValveThickness_var1 variable.
        public object ValveThickness_var1
        {
            get { return GetValue( ValveThickness_var1_Property ); }
        }

        // A property that copies data to/from the NumberOfValvePerArea_var1 variable.
        public object NumberOfValvePerArea_var1
        {
            get { return GetValue( NumberOfValvePerArea_var1_Property ); }
        }

        // A property that copies data to/from the NumberOfValve_var1 variable.
        public object NumberOfValve_var1
        {
            get { return GetValue( NumberOfValve_var1_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_ValveSTray group box.
        public object MMGroupBox_ValveSTray
        {
            get { return GetValue( MMGroupBox_ValveSTray_Property ); }
        }

        // A property that copies data to/from the TrayWeirheightSide_var1 variable.
        public object TrayWeirheightSide_var1
        {
            // Returns the side weir height. The off-center and center weir heights have their own
            // getters below, even though their paths also appear in this declaration's extra
            // paths.
            get { return GetValue( TrayWeirheightSide_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirheightOffcenterInside_var1 variable.
        public object TrayWeirheightOffcenterInside_var1
        {
            get { return GetValue( TrayWeirheightOffcenterInside_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirheightOffcenterOutside_var1 variable.
        public object TrayWeirheightOffcenterOutside_var1
        {
            get { return GetValue( TrayWeirheightOffcenterOutside_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirheightCenter_var1 variable.
        public object TrayWeirheightCenter_var1
        {
            get { return GetValue( TrayWeirheightCenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirlengthSide_var1 variable.
        public object TrayWeirlengthSide_var1
        {
            get { return GetValue( TrayWeirlengthSide_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirlengthOffcenter_var1 variable.
        public object TrayWeirlengthOffcenter_var1
        {
            // Returns the outside off-center weir length. The inside one is
            // TrayWeirlengthOffcenterInside_var1.
            get { return GetValue( TrayWeirlengthOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirlengthOffcenterInside_var1 variable.
        public object TrayWeirlengthOffcenterInside_var1
        {
            get { return GetValue( TrayWeirlengthOffcenterInside_var1_Property ); }
        }

        // A property that copies data to/from the TrayWeirlengthCenter_var1 variable.
        public object TrayWeirlengthCenter_var1
        {
            get { return GetValue( TrayWeirlengthCenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerclearanceSide_var1 variable.
        public object TrayDowncomerclearanceSide_var1
        {
            get { return GetValue( TrayDowncomerclearanceSide_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerclearanceOffcenter_var1 variable.
        public object TrayDowncomerclearanceOffcenter_var1
        {
            get { return GetValue( TrayDowncomerclearanceOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerclearanceCenter_var1 variable.
        public object TrayDowncomerclearanceCenter_var1
        {
            get { return GetValue( TrayDowncomerclearanceCenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerWidthtopSide_var1 variable.
        public object TrayDowncomerWidthtopSide_var1
        {
            get { return GetValue( TrayDowncomerWidthtopSide_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerWidthtopOffcenter_var1 variable.
        public object TrayDowncomerWidthtopOffcenter_var1
        {
            get { return GetValue( TrayDowncomerWidthtopOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerWidthtopCenter_var1 variable.
        public object TrayDowncomerWidthtopCenter_var1
        {
            get { return GetValue( TrayDowncomerWidthtopCenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerWidthbottomSide_var1 variable.
        public object TrayDowncomerWidthbottomSide_var1
        {
            get { return GetValue( TrayDowncomerWidthbottomSide_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerWidthbottomOffcenter_var1 variable.
        public object TrayDowncomerWidthbottomOffcenter_var1
        {
            get { return GetValue( TrayDowncomerWidthbottomOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerWidthbottomCenter_var1 variable.
        public object TrayDowncomerWidthbottomCenter_var1
        {
            get { return GetValue( TrayDowncomerWidthbottomCenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerareatopSide_var1 variable.
        public object TrayDowncomerareatopSide_var1
        {
            get { return GetValue( TrayDowncomerareatopSide_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerareatopOffcenter_var1 variable.
        public object TrayDowncomerareatopOffcenter_var1
        {
            get { return GetValue( TrayDowncomerareatopOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerareatopCenter_var1 variable.
        public object TrayDowncomerareatopCenter_var1
        {
            get { return GetValue( TrayDowncomerareatopCenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerareabottomSide_var1 variable.
        public object TrayDowncomerareabottomSide_var1
        {
            get { return GetValue( TrayDowncomerareabottomSide_var1_Property ); }
        }

        // A property that copies data to/from the DowncomerLocationOffcenter_var1 variable.
        public object DowncomerLocationOffcenter_var1
        {
            // Returns the off-center downcomers' distance to the tray center, registered with the
            // display unit.
            get { return GetValue( DowncomerLocationOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerareabottomOffcenter_var1 variable.
        public object TrayDowncomerareabottomOffcenter_var1
        {
            get { return GetValue( TrayDowncomerareabottomOffcenter_var1_Property ); }
        }

        // A property that copies data to/from the TrayDowncomerareabottomCenter_var1 variable.
        public object TrayDowncomerareabottomCenter_var1
        {
            get { return GetValue( TrayDowncomerareabottomCenter_var1_Property ); }
        }

        /// <summary>
        /// Determines whether the side downcomers are visible
        /// </summary>
        public object SideVisible
        {
            // The declaration Ands the ISNOTMD flag test with CUSTOMTRAY not equal to "1". Unlike
            // the off-center and center flags, it does not look at CA_NPASS.
            get { return GetValue( SideVisible_Property ); }
        }

        /// <summary>
        /// Determines whether the off-center downcomers are visible
        /// </summary>
        public object OffcenterVisible
        {
            // An And of the ISNOTMD test with an Or of CA_NPASS equal to 3 or 4, so pass counts 1
            // and 2 fail it.
            get { return GetValue( OffcenterVisible_Property ); }
        }

        /// <summary>
        /// Determines whether the center downcomers are visible
        /// </summary>
        public object CenterVisible
        {
            // An And of the ISNOTMD test with an Or of CA_NPASS equal to 2 or 4. A pass count of 4
            // satisfies both this flag and the off-center flag.
            get { return GetValue( CenterVisible_Property ); }
        }

        /// <summary>
        /// Determines whether the picketing fraction is visible
        /// </summary>
        public object PicketFractionVisible
        {
            // Needs CA_WEIR_M equal to "PKWEIR" and the ISNOTMD test. No CUSTOMTRAY test is part
            // of it.
            get { return GetValue( PicketFractionVisible_Property ); }
        }

        // A property that copies data to/from the PicketingFraction_var1 variable.
        public object PicketingFraction_var1
        {
            get { return GetValue( PicketingFraction_var1_Property ); }
        }

        // A property that copies data to/from the PicketingFractionOffCenterInside_var1 variable.
        public object PicketingFractionOffCenterInside_var1
        {
            get { return GetValue( PicketingFractionOffCenterInside_var1_Property ); }
        }

        // A property that copies data to/from the PicketingFractionOffCenterOutside_var1 variable.
        public object PicketingFractionOffCenterOutside_var1
        {
            get { return GetValue( PicketingFractionOffCenterOutside_var1_Property ); }
        }

        // A property that copies data to/from the PicketingFractionCenterWeirLength_var1 variable.
        public object PicketingFractionCenterWeirLength_var1
        {
            get { return GetValue( PicketingFractionCenterWeirLength_var1_Property ); }
        }

        // A property that copies data to/from the FlowPathLengthA_var1 variable.
        public object FlowPathLengthA_var1
        {
            // Panel A's declaration has no visibility condition, unlike B, C and D, whose
            // conditions depend on CA_NPASS.
            get { return GetValue( FlowPathLengthA_var1_Property ); }
        }

        // A property that copies data to/from the FlowPathLengthB_var1 variable.
        public object FlowPathLengthB_var1
        {
            get { return GetValue( FlowPathLengthB_var1_Property ); }
        }

        // A property that copies data to/from the FlowPathLengthC_var1 variable.
        public object FlowPathLengthC_var1
        {
            get { return GetValue( FlowPathLengthC_var1_Property ); }
        }

        // A property that copies data to/from the FlowPathLengthD_var1 variable.
        public object FlowPathLengthD_var1
        {
            get { return GetValue( FlowPathLengthD_var1_Property ); }
        }

        // A property that copies data to/from the BubblingAreaA_var1 variable.
        public object BubblingAreaA_var1
        {
            // A change to this panel's Units sub-property makes the handler copy its uom to panels
            // B, C and D wherever theirs differs.
            get { return GetValue( BubblingAreaA_var1_Property ); }
        }

        // A property that copies data to/from the BubblingAreaB_var1 variable.
        public object BubblingAreaB_var1
        {
            // Visible while CA_NPASS exceeds 1. A Units change here is also copied to A, C and D.
            get { return GetValue( BubblingAreaB_var1_Property ); }
        }

        // A property that copies data to/from the BubblingAreaC_var1 variable.
        public object BubblingAreaC_var1
        {
            get { return GetValue( BubblingAreaC_var1_Property ); }
        }

        // A property that copies data to/from the BubblingAreaD_var1 variable.
        public object BubblingAreaD_var1
        {
            get { return GetValue( BubblingAreaD_var1_Property ); }
        }

        // A property that determines whether the tray's data is visible in the pane.
        // This property is intended to be used to control the visibility of user interface elements in the pane used to show the result data.
        public object MDTrayVisible
        {
            // Reads the LATTICEDC flag through a logical declaration that has no tests of its own.
            get { return GetValue( MDTrayVisible_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDDowncomerEndGap variable.
        /// </summary>
        public object MDDowncomerEndGap
        {
            get { return GetValue( MDDowncomerEndGap_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDDowncomerWidth variable.
        /// </summary>
        public object MDDowncomerWidth
        {
            get { return GetValue( MDDowncomerWidth_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDTotalDowncomerArea variable.
        /// </summary>
        public object MDTotalDowncomerArea
        {
            // The registered name says TotalDowncomerArea, but the path node is MDTotalDCArea.
            get { return GetValue( MDTotalDowncomerArea_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDTotalDowncomerExitArea variable.
        /// </summary>
        public object MDTotalDowncomerExitArea
        {
            // Returns the MDLiquidExitArea node value.
            get { return GetValue( MDTotalDowncomerExitArea_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDDowncomerSpacing variable.
        /// </summary>
        public object MDDowncomerSpacing
        {
            get { return GetValue( MDDowncomerSpacing_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDTotalDowncomerHeight variable.
        /// </summary>
        public object MDTotalDowncomerHeight
        {
            // Returns the MDDowncomerHeight node value; the registered name adds Total, but the
            // path does not.
            get { return GetValue( MDTotalDowncomerHeight_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDWeirHeight variable.
        /// </summary>
        public object MDWeirHeight
        {
            get { return GetValue( MDWeirHeight_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDTotalWeirLength variable.
        /// </summary>
        public object MDTotalWeirLength
        {
            get { return GetValue( MDTotalWeirLength_Property ); }
        }

        /// <summary>
        /// A property that copies data to/from the MDNumberOfDowncomers variable.
        /// </summary>
        public object MDNumberOfDowncomers
        {
            // Returns a count whose declaration still names the display-unit attribute.
            get { return GetValue( MDNumberOfDowncomers_Property ); }
        }

        // Handle changes to the unit of the bubbling area and the flow path length
        protected override void OnSubPropertyDataChanged(
            CxvPropertyDeclaration pd,
            string subPropertyName
        )
        {
            // Call the base class
            base.OnSubPropertyDataChanged( pd, subPropertyName );

            // Only do something when the unit has changed
            if ( subPropertyName != "Units" )
            {
                // The base handler runs first, so it sees every sub-property change, and only the
                // exact, case-sensitive name "Units" continues. The changed declaration's Metadata
                // is then cast to CxvVariableProperty. That cast holds for the eight panel names
                // tested below, since each is registered with that type. Its DataPath is read for
                // the "uom" attribute, not the "ads_display_unit" attribute named in the
                // registrations. A null or empty unit string stops the sync, and any other
                // declaration name passes both tests and does nothing.
                return;
            }

            // Only do something for the bubbling areas
            if ( pd.Name == "BubblingAreaA_var1" ||
                 pd.Name == "BubblingAreaB_var1" ||
                 pd.Name == "BubblingAreaC_var1" ||
                 pd.Name == "BubblingAreaD_var1"
                )
            {
                // Get the new unit
                var newUnit = CxsConverter.ValueToString(
                    ExpandDataPathAndGet( ( (CxvVariableProperty) pd.Metadata ).DataPath, "uom" )
                );
                // Only if the new units is known
                if ( newUnit != null && newUnit.Length > 0 )
                {
                    // Collect all variable paths
                    var paths = new[]
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelA",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelB",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelC",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelD",
                    };
                    // Unify units for all given variable paths
                    UnifyUnits( paths, newUnit );
                }
                // Ends the bubbling-area branch whether or not a unit was found, so those names
                // never reach the flow-path test. UnifyUnits walks the four panel paths, rewrites
                // "uom" only where the string differs, then updates the data cache once, even if
                // nothing changed. Example: panels A, B, C and D are at U1, U1, U2, U1 after C is
                // switched to U2. That gives three writes (A, B, D), skips C, then does one cache
                // refresh. A path whose unit reads back null also differs and is written. The
                // flow-path branch does the same on the FlowPathLengthPanel paths.
                return;
            }
            
            // Only do something for the flow path lengths
            if ( pd.Name == "FlowPathLengthA_var1" ||
                 pd.Name == "FlowPathLengthB_var1" ||
                 pd.Name == "FlowPathLengthC_var1" ||
                 pd.Name == "FlowPathLengthD_var1"
               )
            {
                // Get the new unit
                var newUnit = CxsConverter.ValueToString(
                    ExpandDataPathAndGet( ( (CxvVariableProperty) pd.Metadata ).DataPath, "uom" )
                );
                // Only if the new units is known
                if ( !String.IsNullOrEmpty( newUnit ) )
                {
                    // Collect all variable paths
                    var paths = new[]
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelA",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelB",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelC",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelD",
                    };
                    // Unify units for all given variable paths
                    UnifyUnits( paths, newUnit );
                }
            }
        }

        // Ensures that the given paths have the same unit
        private void UnifyUnits( string[] variablePaths, string unit )
        {
            // For each path
            for ( int i = 0; i < variablePaths.Length; ++i )
            {
                // Only change it when necessary
                if ( CxsConverter.ValueToString( ExpandDataPathAndGet( variablePaths[i], "uom" ) ) !=
                     unit
                   )
                {
                    // Change the unit
                    ExpandDataPathAndSet( variablePaths[i], "uom", unit );
                }
            }
            // Update the cache
            ResolvedCxsProvider.UpdateDataCache();
        }

        // A property that copies data to/from the MMGroupBox_CustomTray_Sieve group box.
        public object MMGroupBox_CustomTray_Sieve
        {
            // Its condition passes when the CUSTOMTRAY test passes and CA_OPEN_TYPE is "SIEVE".
            get { return GetValue( MMGroupBox_CustomTray_Sieve_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_CustomTray_FloatingValve group box.
        public object MMGroupBox_CustomTray_FloatingValve
        {
            // Its condition passes when the CUSTOMTRAY test passes and CA_OPEN_TYPE is "FLOATING".
            get { return GetValue( MMGroupBox_CustomTray_FloatingValve_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_CustomTray_FixedValve group box.
        public object MMGroupBox_CustomTray_FixedValve
        {
            // Its condition passes when the CUSTOMTRAY test passes and CA_OPEN_TYPE is
            // "FIXED-VALVE".
            get { return GetValue( MMGroupBox_CustomTray_FixedValve_Property ); }
        }

        // A property that copies data to/from the OpenActiveArea_var1 variable.
        public object OpenActiveArea_var1
        {
            get { return GetValue( OpenActiveArea_var1_Property ); }
        }

        // A property that copies data to/from the LiquidExitArea_var1 variable.
        public object LiquidExitArea_var1
        {
            get { return GetValue( LiquidExitArea_var1_Property ); }
        }

        // A property that copies data to/from the CustomValveNumbers_var1 variable.
        public object CustomValveNumbers_var1
        {
            get { return GetValue( CustomValveNumbers_var1_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_DowncomerGeometry_var group box.
        public object MMGroupBox_DowncomerGeometry_var
        {
            // Its condition fails when CUSTOMTRAY reads "1", and the standard weir box uses the
            // same condition.
            get { return GetValue( MMGroupBox_DowncomerGeometry_var_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_WeirGeometry_var group box.
        public object MMGroupBox_WeirGeometry_var
        {
            get { return GetValue( MMGroupBox_WeirGeometry_var_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_DowncomerGeometry_CustomTray_var group box.
        public object MMGroupBox_DowncomerGeometry_CustomTray_var
        {
            // Requires the CUSTOMTRAY test and a CA_HAS_DC of "YES", the same pair as the custom
            // weir box.
            get { return GetValue( MMGroupBox_DowncomerGeometry_CustomTray_var_Property ); }
        }

        // A property that copies data to/from the CustomTray_TotalDowncomerHeight variable.
        public object CustomTray_TotalDowncomerHeight
        {
            get { return GetValue( CustomTray_TotalDowncomerHeight_Property ); }
        }

        // A property that copies data to/from the CustomTray_TotalDowncomerArea variable.
        public object CustomTray_TotalDowncomerArea
        {
            get { return GetValue( CustomTray_TotalDowncomerArea_Property ); }
        }

        // A property that copies data to/from the MMGroupBox_WeirGeometry_CustomTray_var group box.
        public object MMGroupBox_WeirGeometry_CustomTray_var
        {
            get { return GetValue( MMGroupBox_WeirGeometry_CustomTray_var_Property ); }
        }

        // A property that copies data to/from the CustomTray_TotalWeirHeight variable.
        public object CustomTray_TotalWeirHeight
        {
            get { return GetValue( CustomTray_TotalWeirHeight_Property ); }
        }

        // A property that copies data to/from the CustomTray_TotalWeirLength variable.
        public object CustomTray_TotalWeirLength
        {
            get { return GetValue( CustomTray_TotalWeirLength_Property ); }
        }

        // A property that copies data to/from the CustomLegLength_var1 variable.
        public object CustomLegLength_var1
        {
            // Returns the CustomValveLift node value.
            get { return GetValue( CustomLegLength_var1_Property ); }
        }

        // A property that copies data to/from the CustomValveMaterial_var1 variable.
        public object CustomValveMaterial_var1
        {
            // Read from the input tree, not from the section result, unlike the other custom-tray
            // values.
            get { return GetValue( CustomValveMaterial_var1_Property ); }
        }

        // A property that copies data to/from the CustomValveThickness_var1 variable.
        public object CustomValveThickness_var1
        {
            get { return GetValue( CustomValveThickness_var1_Property ); }
        }

        // Static constructor called once before the type is first used.
        static MMRadfrac_ColumnInternals_GeoSummary_ViewModel()
        {
            // Create PropertyDeclarations and register them with the system. 
            SectionName_var1_Property = CxvPropertyDeclaration.Register(
                "SectionName_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main", 
                    ExposeAs = CxvVariableTypeCode.RequestedVar,
					IsReadOnly=true
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            StartStage_var1_Property = CxvPropertyDeclaration.Register(
                "StartStage_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.StartStageNumber", 
                    IsReadOnly=true
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            EndStage_var1_Property = CxvPropertyDeclaration.Register(
                "EndStage_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.EndStageNumber", 
                    IsReadOnly=true
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayType_var1_Property = CxvPropertyDeclaration.Register(
                "TrayType_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayType", 
                    IsReadOnly=true
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDiameter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDiameter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.Diameter", 
                    UnitAttribute = "ads_display_unit"
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TraySpacing_var1_Property = CxvPropertyDeclaration.Register(
                "TraySpacing_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TraySpacing", 
                    UnitAttribute = "ads_display_unit"
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayNumberofPasses_var1_Property = CxvPropertyDeclaration.Register(
                "TrayNumberofPasses_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.NumberofPasses", 
                    IsReadOnly=true
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDeckgaugethickness_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDeckgaugethickness_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.DeckGauge", 
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            Deckgaugethinknessvalue_var1_Property = CxvPropertyDeclaration.Register(
                "Deckgaugethinknessvalue_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.DeckThickness", 
                    UnitAttribute = "ads_display_unit"
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayNetarea_var1_Property = CxvPropertyDeclaration.Register(
                "TrayNetarea_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.XSectionalArea", 
                    UnitAttribute = "ads_display_unit"
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayActivearea_var1_Property = CxvPropertyDeclaration.Register(
                "TrayActivearea_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.ActiveArea", 
                    UnitAttribute = "ads_display_unit"
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayNetarea1_var1_Property = CxvPropertyDeclaration.Register(
                "TrayNetarea1_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.NetArea", 
                    UnitAttribute = "ads_display_unit"
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_CapTray_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_CapTray",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CATRCAPS.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", Operator = CxvLogicalOperator.NotEqual, Value = "1", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            CapDiameter_var1_Property = CxvPropertyDeclaration.Register(
                "CapDiameter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CapGeometry.CapDiameter"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            SkirtHeight_var1_Property = CxvPropertyDeclaration.Register(
                "SkirtHeight_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CapGeometry.SkirtHeight"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            NumberofCapsPerArea_var1_Property = CxvPropertyDeclaration.Register(
                "NumberofCapsPerArea_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CapGeometry.NumberofCapsPerArea", 
					UnitAttribute = "ads_display_unit",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath="@main.CC Nodes.CACAPPER.@option_id.@id",
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            NumberofCaps_var1_Property = CxvPropertyDeclaration.Register(
                "NumberofCaps_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CapGeometry.NumberofCaps"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_SieveTray_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_SieveTray",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CATRSIEVE.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", Operator = CxvLogicalOperator.NotEqual, Value = "1", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayHoleDiameter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayHoleDiameter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.Diameter", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayHoletoAreapercent_var1_Property = CxvPropertyDeclaration.Register(
                "TrayHoletoAreapercent_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.HoleArea"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_ValveTray_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_ValveTray",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CATRVALS1.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", Operator = CxvLogicalOperator.NotEqual, Value = "1", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            LegLength_var1_Property = CxvPropertyDeclaration.Register(
                "LegLength_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.Length"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            ValveMaterial_var1_Property = CxvPropertyDeclaration.Register(
                "ValveMaterial_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.Material"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            ValveThickness_var1_Property = CxvPropertyDeclaration.Register(
                "ValveThickness_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.Thickness"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            NumberOfValvePerArea_var1_Property = CxvPropertyDeclaration.Register(
                "NumberOfValvePerArea_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.ValveDensity", 
					UnitAttribute = "ads_display_unit",
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath="@main.CC Nodes.CAVALPER.@option_id.@id",
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            NumberOfValve_var1_Property = CxvPropertyDeclaration.Register(
                "NumberOfValve_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Valves.NumberofValves"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_ValveSTray_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_ValveSTray",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CATRFLEXS.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", Operator = CxvLogicalOperator.NotEqual, Value = "1", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirheightSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirheightSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.WeirHeight", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OffCenterWeirheightInSide",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OffCenterWeirheightOutSide",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.WeirHeight",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirheightOffcenterInside_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirheightOffcenterInside_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OffCenterWeirheightInSide", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirheightOffcenterOutside_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirheightOffcenterOutside_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OffCenterWeirheightOutSide", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirheightCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirheightCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.WeirHeight", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirlengthSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirlengthSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.WeirLength", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OutsideWeirLength",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.InsideWeirLength",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.WeirLength",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirlengthOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirlengthOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OutsideWeirLength", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirlengthOffcenterInside_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirlengthOffcenterInside_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.InsideWeirLength", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayWeirlengthCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayWeirlengthCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.WeirLength", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerclearanceSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerclearanceSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.Clearence", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.Clearence",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.Clearence",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerclearanceOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerclearanceOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.Clearence", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerclearanceCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerclearanceCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.Clearence", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerWidthtopSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerWidthtopSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.TopWidth", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.TopWidth",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.TopWidth",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerWidthtopOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerWidthtopOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.TopWidth", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerWidthtopCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerWidthtopCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.TopWidth", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerWidthbottomSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerWidthbottomSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.BottomWidth", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.BottomWidth",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.BottomWidth",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerWidthbottomOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerWidthbottomOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.BottomWidth", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerWidthbottomCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerWidthbottomCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.BottomWidth", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerareatopSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerareatopSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.AreaTop", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.AreaTop",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.AreaTop",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerareatopOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerareatopOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.AreaTop", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerareatopCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerareatopCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.AreaTop", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerareabottomSide_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerareabottomSide_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.AreaBottom", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.AreaBottom",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.AreaBottom",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            DowncomerLocationOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "DowncomerLocationOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.CenterDistanceToTrayCenter", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerareabottomOffcenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerareabottomOffcenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.AreaBottom", 
					UnitAttribute = "ads_display_unit"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            TrayDowncomerareabottomCenter_var1_Property = CxvPropertyDeclaration.Register(
                "TrayDowncomerareabottomCenter_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.AreaBottom", 
					UnitAttribute = "ads_display_unit",
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            SideVisible_Property = CxvPropertyDeclaration.Register(
                "SideVisible",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvLogicalProperty
                {
                    Tests = 
                    {
                        new CxvLogicalTest{ DataPath = "@main.CC Nodes.ISNOTMD.@option_id.@id", }, 
                        new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", Operator = CxvLogicalOperator.NotEqual, Value = "1", }, 
                    }
                    , Operator = CxvLogicalOperator.And
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            OffcenterVisible_Property = CxvPropertyDeclaration.Register(
                "OffcenterVisible",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvLogicalProperty
                {
                    Tests = 
                    {
                        new CxvLogicalTest
                        {
                            // Either pass count 3 or 4 satisfies this inner Or, and the outer And
                            // also needs the ISNOTMD test. These values are integers, while the
                            // CUSTOMTRAY tests compare against the string "1". With CA_NPASS at 4
                            // both this flag and the center flag hold; at 3 only this one holds;
                            // at 1 or 2 this one fails.
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_NPASS.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = 3, }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_NPASS.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = 4, }, 
                            }
                            , Operator = CxvLogicalOperator.Or
                        }, 
                        new CxvLogicalTest{ DataPath = "@main.CC Nodes.ISNOTMD.@option_id.@id", }, 
                    }
                    , Operator = CxvLogicalOperator.And
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            CenterVisible_Property = CxvPropertyDeclaration.Register(
                "CenterVisible",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvLogicalProperty
                {
                    Tests = 
                    {
                        new CxvLogicalTest
                        {
                            // The center flag takes pass count 2 or 4. Traced together with the
                            // off-center flag: 2 gives center only, 3 gives off-center only, 4
                            // gives both, and 1 gives neither, each still subject to the ISNOTMD
                            // test.
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_NPASS.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = 2, }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_NPASS.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = 4, }, 
                            }
                            , Operator = CxvLogicalOperator.Or
                        }, 
                        new CxvLogicalTest{ DataPath = "@main.CC Nodes.ISNOTMD.@option_id.@id", }, 
                    }
                    , Operator = CxvLogicalOperator.And
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            PicketFractionVisible_Property = CxvPropertyDeclaration.Register(
                "PicketFractionVisible",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvLogicalProperty
                {
                    Tests = 
                    {
                        new CxvLogicalTest{ DataPath = "@main.Input.CA_WEIR_M.@option_id.@id", Value = "PKWEIR", Operator = CxvLogicalOperator.Equal, }, 
                        new CxvLogicalTest{ DataPath = "@main.CC Nodes.ISNOTMD.@option_id.@id", }, 
                    }
                    , Operator = CxvLogicalOperator.And
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            PicketingFraction_var1_Property = CxvPropertyDeclaration.Register(
                "PicketingFraction_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.FractOfSideWeirLengthPicketed"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            PicketingFractionOffCenterInside_var1_Property = CxvPropertyDeclaration.Register(
                "PicketingFractionOffCenterInside_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.FractOfInsideOffCenterWeirLengthPicketed"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            PicketingFractionOffCenterOutside_var1_Property = CxvPropertyDeclaration.Register(
                "PicketingFractionOffCenterOutside_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.FractOfOutsideOffCenterWeirLengthPicketed"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            PicketingFractionCenterWeirLength_var1_Property = CxvPropertyDeclaration.Register(
                "PicketingFractionCenterWeirLength_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.FractOfCenterWeirLengthPicketed"
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            FlowPathLengthA_var1_Property = CxvPropertyDeclaration.Register(
                "FlowPathLengthA_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelA", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelB",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelC",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelD",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            FlowPathLengthB_var1_Property = CxvPropertyDeclaration.Register(
                "FlowPathLengthB_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelB", 
					UnitAttribute = "ads_display_unit",
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath="@main.Input.CA_NPASS.@option_id.@id", 
						Operator = CxvLogicalOperator.GtThan, 
						Value = 1,
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            FlowPathLengthC_var1_Property = CxvPropertyDeclaration.Register(
                "FlowPathLengthC_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelC", 
					UnitAttribute = "ads_display_unit",
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath="@main.Input.CA_NPASS.@option_id.@id", 
						Operator = CxvLogicalOperator.GtThan, 
						Value = 2,
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            FlowPathLengthD_var1_Property = CxvPropertyDeclaration.Register(
                "FlowPathLengthD_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.FlowPathLengthPanelD", 
					UnitAttribute = "ads_display_unit",
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath="@main.Input.CA_NPASS.@option_id.@id", 
						Operator = CxvLogicalOperator.GtThan, 
						Value = 3,
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            BubblingAreaA_var1_Property = CxvPropertyDeclaration.Register(
                "BubblingAreaA_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelA", 
					UnitAttribute = "ads_display_unit",
                    ExtraDataPaths =
                    {
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelB",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelC",
                        "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelD",
                    }
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            BubblingAreaB_var1_Property = CxvPropertyDeclaration.Register(
                "BubblingAreaB_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelB", 
					UnitAttribute = "ads_display_unit",
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath="@main.Input.CA_NPASS.@option_id.@id", 
						Operator = CxvLogicalOperator.GtThan, 
						Value = 1,
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            BubblingAreaC_var1_Property = CxvPropertyDeclaration.Register(
                "BubblingAreaC_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelC", 
					UnitAttribute = "ads_display_unit",
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath="@main.Input.CA_NPASS.@option_id.@id", 
						Operator = CxvLogicalOperator.GtThan, 
						Value = 2,
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            BubblingAreaD_var1_Property = CxvPropertyDeclaration.Register(
                "BubblingAreaD_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
				{
					DataPath="@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.BubblingAreaPanelD", 
					UnitAttribute = "ads_display_unit",
					IsVisibleCondition = new CxvLogicalTest
					{
						DataPath="@main.Input.CA_NPASS.@option_id.@id", 
						Operator = CxvLogicalOperator.GtThan, 
						Value = 3,
					}
				}
            );

            // Create PropertyDeclarations and register them with the system. 
            MDTrayVisible_Property = CxvPropertyDeclaration.Register(
                "MDTrayVisible",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvLogicalProperty
                {
                    DataPath = "@main.CC Nodes.LATTICEDC.@option_id.@id",
                }
            );

            // The nine MD registrations share one shape: a CxvVariableProperty with an MD-prefixed
            // section-result path and the ads_display_unit attribute, with no read-only flag,
            // extra paths or conditions. Their registered names are what pd.Name reports in the
            // sub-property handler, but no handler test compares against them.
            MDDowncomerEndGap_Property = CxvPropertyDeclaration.Register(
                "MDDowncomerEndGap",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDDowncomerEndGap",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Downcomer width reads MDDowncomerWidth. Here the path segment matches the registered
            // name, unlike the total-area and exit-area entries.
            MDDowncomerWidth_Property = CxvPropertyDeclaration.Register(
                "MDDowncomerWidth",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDDowncomerWidth",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Registered as MDTotalDowncomerArea but bound to the MDTotalDCArea node. Only the
            // path string decides which data is read, not the name.
            MDTotalDowncomerArea_Property = CxvPropertyDeclaration.Register(
                "MDTotalDowncomerArea",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDTotalDCArea",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Registered as MDTotalDowncomerExitArea and bound to MDLiquidExitArea, a different
            // node from the custom-tray TotalLiquidExitArea.
            MDTotalDowncomerExitArea_Property = CxvPropertyDeclaration.Register(
                "MDTotalDowncomerExitArea",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDLiquidExitArea",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Reads MDDowncomerSpacing. Like every MD entry it sets no IsVisibleCondition, so the
            // LATTICEDC-based MDTrayVisible is the only MD-specific visibility declaration in this
            // class.
            MDDowncomerSpacing_Property = CxvPropertyDeclaration.Register(
                "MDDowncomerSpacing",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDDowncomerSpacing",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Registered as MDTotalDowncomerHeight but reads the MDDowncomerHeight node, without
            // Total.
            MDTotalDowncomerHeight_Property = CxvPropertyDeclaration.Register(
                "MDTotalDowncomerHeight",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDDowncomerHeight",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Reads MDWeirHeight directly on the section result, whereas the non-MD weir heights
            // live under TrayGeometryData.
            MDWeirHeight_Property = CxvPropertyDeclaration.Register(
                "MDWeirHeight",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDWeirHeight",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Reads MDTotalWeirLength, whereas the custom-tray total weir length reads the
            // unprefixed TotalWeirLength node.
            MDTotalWeirLength_Property = CxvPropertyDeclaration.Register(
                "MDTotalWeirLength",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDTotalWeirLength",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // A count registered with the display-unit attribute, like the other eight MD entries.
            MDNumberOfDowncomers_Property = CxvPropertyDeclaration.Register(
                "MDNumberOfDowncomers",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MDNumberOfDowncomers",
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_CustomTray_Sieve_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_CustomTray_Sieve",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = "SIEVE", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_CustomTray_FloatingValve_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_CustomTray_FloatingValve",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = "FLOATING", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            MMGroupBox_CustomTray_FixedValve_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_CustomTray_FixedValve",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_OPEN_TYPE.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = "FIXED-VALVE", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Create PropertyDeclarations and register them with the system. 
            OpenActiveArea_var1_Property = CxvPropertyDeclaration.Register(
                "OpenActiveArea_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.OpenAreaRatio", 
                    IsReadOnly = true,
                }
            );

            // Reads TotalLiquidExitArea as read-only and without a unit attribute. The MD exit
            // area reads a different node and carries a unit attribute.
            LiquidExitArea_var1_Property = CxvPropertyDeclaration.Register(
                "LiquidExitArea_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TotalLiquidExitArea", 
                    IsReadOnly = true,
                }
            );

            // Custom valve numbers are read-only, with no unit attribute and no condition.
            CustomValveNumbers_var1_Property = CxvPropertyDeclaration.Register(
                "CustomValveNumbers_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.CustomValveNumbers", 
                    IsReadOnly = true,
                }
            );

            // The standard downcomer geometry box uses a single CxvLogicalTest rather than
            // SubConditions. It passes when the CUSTOMTRAY value is not the string "1", the same
            // clause the four standard tray boxes And with their own flag.
            MMGroupBox_DowncomerGeometry_var_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_DowncomerGeometry_var",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", 
                            Operator = CxvLogicalOperator.NotEqual, 
                            Value = "1",

                        }
                    
                }

            );

            // The weir geometry box repeats the downcomer box's condition exactly, so the two
            // conditions always agree.
            MMGroupBox_WeirGeometry_var_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_WeirGeometry_var",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", 
                            Operator = CxvLogicalOperator.NotEqual, 
                            Value = "1",

                        }
                    
                }

            );

            // An And of the CUSTOMTRAY flag test and CA_HAS_DC equal to "YES". With CA_HAS_DC at
            // any other value, the box's condition fails.
            MMGroupBox_DowncomerGeometry_CustomTray_var_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_DowncomerGeometry_CustomTray_var",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_HAS_DC.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = "YES", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Custom downcomer height reads DowncomerHeight with the display unit and has no
            // visibility condition of its own.
            CustomTray_TotalDowncomerHeight_Property = CxvPropertyDeclaration.Register(
                "CustomTray_TotalDowncomerHeight",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.DowncomerHeight", 
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Reads the TotalDCArea node, which differs from the MDTotalDCArea node used by the MD
            // total area.
            CustomTray_TotalDowncomerArea_Property = CxvPropertyDeclaration.Register(
                "CustomTray_TotalDowncomerArea",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TotalDCArea", 
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Same condition as the custom downcomer box, so the custom weir and downcomer
            // geometry boxes follow CA_HAS_DC together.
            MMGroupBox_WeirGeometry_CustomTray_var_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_WeirGeometry_CustomTray_var",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                        {
                            SubConditions = 
                            {
                                new CxvLogicalTest{ DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id", }, 
                                new CxvLogicalTest{ DataPath = "@main.Input.CA_HAS_DC.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = "YES", }, 
                            }
                            , Operator = CxvLogicalOperator.And
                        }
                }
            );

            // Registered as TotalWeirHeight but bound to the plain WeirHeight node of the section
            // result.
            CustomTray_TotalWeirHeight_Property = CxvPropertyDeclaration.Register(
                "CustomTray_TotalWeirHeight",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.WeirHeight", 
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Reads TotalWeirLength on the section result with the display unit and no condition.
            CustomTray_TotalWeirLength_Property = CxvPropertyDeclaration.Register(
                "CustomTray_TotalWeirLength",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TotalWeirLength", 
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Registered under the leg-length name but bound to CustomValveLift. It carries the
            // display-unit attribute that the non-custom LegLength lacks.
            CustomLegLength_var1_Property = CxvPropertyDeclaration.Register(
                "CustomLegLength_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.CustomValveLift", 
                    UnitAttribute = "ads_display_unit",
                }
            );

            // Reads CA_VLV_MAT_C from @main.Input, the one custom-tray declaration taking an input
            // value instead of a result. It is read-only with no unit attribute.
            CustomValveMaterial_var1_Property = CxvPropertyDeclaration.Register(
                "CustomValveMaterial_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CA_VLV_MAT_C.@option_id.@id", 
                    IsReadOnly = true,
                }
            );

            // The last registration; once it returns, every declaration field the getters pass to
            // GetValue has been assigned. It reads CustomValveThickness with the display unit.
            CustomValveThickness_var1_Property = CxvPropertyDeclaration.Register(
                "CustomValveThickness_var1",
                typeof( MMRadfrac_ColumnInternals_GeoSummary_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.CustomValveThickness", 
                    UnitAttribute = "ads_display_unit",
                }
            );
        }
    }
}
