/*
 * Exposes a long list of read-only results values for one tab page. Each value is backed by a
 * static CxvPropertyDeclaration, created from a string name, typeof(object) and null, and read
 * back through GetValue inherited from MMTabPageViewModel. The regions group the values as the
 * form's group boxes do: stage hydraulics, pressure drop, downcomer flooding and geometry, weir
 * loading, entrainment, multi-downcomer results, mass transfer, tray and packing sizing, and
 * several grids. No getter stores, converts or derives anything, so a binding sees exactly what
 * GetValue returns for that declaration when it reads. The only state kept in plain fields is two
 * MMScrollAreaColumnSet selections and a field-set string, and each of their setters raises a
 * change notification under the property's own name. A CxvPropertyWatch handler forwards
 * dependency changes to UpdateColumnSet.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// ViewModel of 'Column Internals Results' form
    /// </summary>
    public partial class MMRadfrac_ColumnInternals_Results_Bystage_ViewModel : MMTabPageViewModel
    {
        #region Properties
        #region Groupbox: General
        /// <summary>
        /// Every declaration in this file has this shape: Create receives the string under which
        /// the value is declared, then typeof(object), then null. Here, as everywhere in the file,
        /// the string equals the name of the C# property that reads it, and renaming one without
        /// the other puts the two out of step. The declaration is static and so shared, while
        /// GetValue is called on the instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration SectionName_var1_Property = 
            CxvPropertyDeclaration.Create("SectionName_var1",
                typeof(object),
                null);

        /// <summary>
        /// SectionName_var1
        /// </summary>
        public object SectionName_var1
        {
            // Returns whatever GetValue gives for the declaration, with no cast, default or null
            // check, so a null passes through unchanged and callers must convert the object
            // themselves. There is no setter, so nothing can assign the value through this
            // property.
            get { return GetValue(SectionName_var1_Property); }
        }

        /// <summary>
        /// Starts the liquid/vapor pairs of the General group. Each phase has its own declaration
        /// and getter, so the two sides of a pair are looked up separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration liquidtemp_Property = 
            CxvPropertyDeclaration.Create("liquidtemp",
                typeof(object),
                null);

        /// <summary>
        /// Temperature Liquid
        /// </summary>
        public object liquidtemp
        {
            get { return GetValue(liquidtemp_Property); }
        }

        /// <summary>
        /// Vapor half of the temperature pair, read from its own declaration and not derived from
        /// liquidtemp.
        /// </summary>
        public static readonly CxvPropertyDeclaration vaportemp_Property = 
            CxvPropertyDeclaration.Create("vaportemp",
                typeof(object),
                null);

        /// <summary>
        /// Temperature Vapor 
        /// </summary>
        public object vaportemp
        {
            get { return GetValue(vaportemp_Property); }
        }

        /// <summary>
        /// Liquid side of the mass flow pair. The groups that follow keep the same
        /// liquid-then-vapor order for volume flow, molecular weight, density and viscosity.
        /// </summary>
        public static readonly CxvPropertyDeclaration liqmassflow_Property = 
            CxvPropertyDeclaration.Create("liqmassflow",
                typeof(object),
                null);

        /// <summary>
        /// Mass Liquid 
        /// </summary>
        public object liqmassflow
        {
            get { return GetValue(liqmassflow_Property); }
        }

        /// <summary>
        /// Vapor mass flow. It has no arithmetic link to liqmassflow in this class, so a total flow
        /// would have to be summed by the caller.
        /// </summary>
        public static readonly CxvPropertyDeclaration vapmassflow_Property = 
            CxvPropertyDeclaration.Create("vapmassflow",
                typeof(object),
                null);

        /// <summary>
        /// Mass Vapor 
        /// </summary>
        public object vapmassflow
        {
            get { return GetValue(vapmassflow_Property); }
        }

        /// <summary>
        /// Liquid volume flow. Like every value here it is typed object, so this class enforces no
        /// numeric type or unit.
        /// </summary>
        public static readonly CxvPropertyDeclaration liqvolflow_Property = 
            CxvPropertyDeclaration.Create("liqvolflow",
                typeof(object),
                null);

        /// <summary>
        /// Volume Liquid
        /// </summary>
        public object liqvolflow
        {
            get { return GetValue(liqvolflow_Property); }
        }

        public static readonly CxvPropertyDeclaration vapvolflow_Property = 
            CxvPropertyDeclaration.Create("vapvolflow",
                typeof(object),
                null);

        /// <summary>
        /// Volume Vapor 
        /// </summary>
        public object vapvolflow
        {
            get { return GetValue(vapvolflow_Property); }
        }

        /// <summary>
        /// Molecular weight pair. Nothing in this class relates it to the mass and volume flows
        /// above, because each getter is a separate lookup.
        /// </summary>
        public static readonly CxvPropertyDeclaration liquidmw_Property = 
            CxvPropertyDeclaration.Create("liquidmw",
                typeof(object),
                null);

        /// <summary>
        /// Molecular Weight Liquid
        /// </summary>
        public object liquidmw
        {
            get { return GetValue(liquidmw_Property); }
        }

        public static readonly CxvPropertyDeclaration vapormw_Property = 
            CxvPropertyDeclaration.Create("vapormw",
                typeof(object),
                null);

        /// <summary>
        /// Molecular Weight Vapor 
        /// </summary>
        public object vapormw
        {
            get { return GetValue(vapormw_Property); }
        }

        /// <summary>
        /// Density pair, liquid side first. The value returned is whatever was declared under
        /// "liqdensity".
        /// </summary>
        public static readonly CxvPropertyDeclaration liqdensity_Property = 
            CxvPropertyDeclaration.Create("liqdensity",
                typeof(object),
                null);

        /// <summary>
        /// Density Liquid
        /// </summary>
        public object liqdensity
        {
            get { return GetValue(liqdensity_Property); }
        }

        public static readonly CxvPropertyDeclaration vapdensity_Property = 
            CxvPropertyDeclaration.Create("vapdensity",
                typeof(object),
                null);

        /// <summary>
        /// Density Vapor
        /// </summary>
        public object vapdensity
        {
            get { return GetValue(vapdensity_Property); }
        }

        /// <summary>
        /// Viscosity pair. It follows the same independent-lookup rule as the other pairs.
        /// </summary>
        public static readonly CxvPropertyDeclaration liqviscosity_Property = 
            CxvPropertyDeclaration.Create("liqviscosity",
                typeof(object),
                null);

        /// <summary>
        /// Viscosity Liquid 
        /// </summary>
        public object liqviscosity
        {
            get { return GetValue(liqviscosity_Property); }
        }

        public static readonly CxvPropertyDeclaration vapviscosity_Property = 
            CxvPropertyDeclaration.Create("vapviscosity",
                typeof(object),
                null);

        /// <summary>
        /// Viscosity Vapor 
        /// </summary>
        public object vapviscosity
        {
            get { return GetValue(vapviscosity_Property); }
        }

        /// <summary>
        /// Surface tension is the only General value without a vapor counterpart, and it closes
        /// that group.
        /// </summary>
        public static readonly CxvPropertyDeclaration surfacetension_Property = 
            CxvPropertyDeclaration.Create("surfacetension",
                typeof(object),
                null);

        /// <summary>
        /// Surface Tension 
        /// </summary>
        public object surfacetension
        {
            get { return GetValue(surfacetension_Property); }
        }
        #endregion Groupbox: General

        #region Groupbox: Pressure
        /// <summary>
        /// Opens the Pressure group. The value is returned as stored, with no percentage scaling or
        /// range check here, so any bounds have to be applied where the value is produced or
        /// displayed.
        /// </summary>
        public static readonly CxvPropertyDeclaration jetflood_Property = 
            CxvPropertyDeclaration.Create("jetflood",
                typeof(object),
                null);

        /// <summary>
        /// PERCENTAGE APPROACH TO JET FLOOD
        /// </summary>
        public object jetflood
        {
            get { return GetValue(jetflood_Property); }
        }

        /// <summary>
        /// Dry and total pressure drop each appear twice: as these direct values and as the head
        /// values below. Every form has its own declaration, so a change to one form does not
        /// update the other through this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration drypdrop_Property = 
            CxvPropertyDeclaration.Create("drypdrop",
                typeof(object),
                null);

        /// <summary>
        /// Dry Pressure Drop
        /// </summary>
        public object drypdrop
        {
            get { return GetValue(drypdrop_Property); }
        }

        public static readonly CxvPropertyDeclaration totalpdrop_Property = 
            CxvPropertyDeclaration.Create("totalpdrop",
                typeof(object),
                null);

        /// <summary>
        /// Total Pressure Drop
        /// </summary>
        public object totalpdrop
        {
            get { return GetValue(totalpdrop_Property); }
        }

        /// <summary>
        /// Head form of the dry pressure drop, the counterpart of drypdrop.
        /// </summary>
        public static readonly CxvPropertyDeclaration drypdrophead_Property = 
            CxvPropertyDeclaration.Create("drypdrophead",
                typeof(object),
                null);

        /// <summary>
        /// Dry Pressure Drop Head
        /// </summary>
        public object drypdrophead
        {
            get { return GetValue(drypdrophead_Property); }
        }

        /// <summary>
        /// Head form of the total pressure drop, the counterpart of totalpdrop.
        /// </summary>
        public static readonly CxvPropertyDeclaration totalpdrophead_Property = 
            CxvPropertyDeclaration.Create("totalpdrophead",
                typeof(object),
                null);

        /// <summary>
        /// Total Pressure Drop Head
        /// </summary>
        public object totalpdrophead
        {
            get { return GetValue(totalpdrophead_Property); }
        }
        #endregion Groupbox: Pressure
        
        #region Groupbox: Downcomer
        /// <summary>
        /// Opens the Downcomer group. Backup and flooding each have an aerated value and a twin
        /// whose declared name differs only by the Unaerated suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration dcbackup_Property = 
            CxvPropertyDeclaration.Create("dcbackup",
                typeof(object),
                null);

        /// <summary>
        /// BACKUP IN DOWNCOMER 
        /// </summary>
        public object dcbackup
        {
            get { return GetValue(dcbackup_Property); }
        }

        /// <summary>
        /// Unaerated backup is read from its own declaration and is not computed from dcbackup.
        /// </summary>
        public static readonly CxvPropertyDeclaration dcbackupUnaerated_Property = 
            CxvPropertyDeclaration.Create("dcbackupUnaerated",
                typeof(object),
                null);

        /// <summary>
        /// BACKUP IN DOWNCOMER (UN-AERATED) 
        /// </summary>
        public object dcbackupUnaerated
        {
            get { return GetValue(dcbackupUnaerated_Property); }
        }

        /// <summary>
        /// Downcomer flooding percentage. As with jetflood, this class applies no scaling to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration percentdcb_Property = 
            CxvPropertyDeclaration.Create("percentdcb",
                typeof(object),
                null);

        /// <summary>
        /// % DOWNCOMER FLOODING 
        /// </summary>
        public object percentdcb
        {
            get { return GetValue(percentdcb_Property); }
        }

        /// <summary>
        /// Unaerated twin of percentdcb, with the same suffix convention as dcbackupUnaerated.
        /// </summary>
        public static readonly CxvPropertyDeclaration percentdcbUnaerated_Property = 
            CxvPropertyDeclaration.Create("percentdcbUnaerated",
                typeof(object),
                null);

        /// <summary>
        /// % DOWNCOMER FLOODING (UN-AERATED) 
        /// </summary>
        public object percentdcbUnaerated
        {
            get { return GetValue(percentdcbUnaerated_Property); }
        }

        /// <summary>
        /// The choke-flood values follow the side, center and off-center downcomer split that the
        /// geometry group further down also uses. Each position has its own declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration sideDowncomerChokeFlood_Property = 
            CxvPropertyDeclaration.Create("sideDowncomerChokeFlood",
                typeof(object),
                null);

        public object sideDowncomerChokeFlood
        {
            get { return GetValue(sideDowncomerChokeFlood_Property); }
        }

        /// <summary>
        /// Center downcomer choke flood, the second of the three positions.
        /// </summary>
        public static readonly CxvPropertyDeclaration centerDowncomerChokeFlood_Property = 
            CxvPropertyDeclaration.Create("centerDowncomerChokeFlood",
                typeof(object),
                null);

        public object centerDowncomerChokeFlood
        {
            get { return GetValue(centerDowncomerChokeFlood_Property); }
        }

        /// <summary>
        /// Off-center choke flood. Its declared name is spelled "offcenter" in lower case after the
        /// first letter, and any lookup by string must match that exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration offcenterDowncomerChokeFlood_Property = 
            CxvPropertyDeclaration.Create("offcenterDowncomerChokeFlood",
                typeof(object),
                null);

        public object offcenterDowncomerChokeFlood
        {
            get { return GetValue(offcenterDowncomerChokeFlood_Property); }
        }
        #endregion Groupbox: Downcomer

        #region Groupbox: WeirLoading
        /// <summary>
        /// The weir-loading declarations are private, unlike most in this file, so code outside the
        /// class cannot reach these declaration objects. The public getters below are the only
        /// outside way to read these values.
        /// </summary>
        private static readonly CxvPropertyDeclaration SideWeirLoading_Property = 
            CxvPropertyDeclaration.Create("SideWeirLoading",
                typeof(object),
                null);

        public object SideWeirLoading
        {
            get { return GetValue(SideWeirLoading_Property); }
        }

        /// <summary>
        /// Center weir loading, declared private like SideWeirLoading_Property.
        /// </summary>
        private static readonly CxvPropertyDeclaration CenterWeirLoading_Property = 
            CxvPropertyDeclaration.Create("CenterWeirLoading",
                typeof(object),
                null);

        public object CenterWeirLoading
        {
            get { return GetValue(CenterWeirLoading_Property); }
        }

        /// <summary>
        /// Off-center weir loading is split into inside and outside values, each a separate private
        /// declaration.
        /// </summary>
        private static readonly CxvPropertyDeclaration OffcenterInsideWeirLoading_Property = 
            CxvPropertyDeclaration.Create("OffcenterInsideWeirLoading",
                typeof(object),
                null);

        public object OffcenterInsideWeirLoading
        {
            get { return GetValue(OffcenterInsideWeirLoading_Property); }
        }

        private static readonly CxvPropertyDeclaration OffcenterOutsideWeirLoading_Property = 
            CxvPropertyDeclaration.Create("OffcenterOutsideWeirLoading",
                typeof(object),
                null);

        public object OffcenterOutsideWeirLoading
        {
            get { return GetValue(OffcenterOutsideWeirLoading_Property); }
        }
        #endregion Groupbox: WeirLoading
        
        #region Groupbox: Entrainment
        /// <summary>
        /// Opens the Entrainment group with mass rate and volume rate per area. These are two
        /// independent lookups that this class does not cross-check.
        /// </summary>
        public static readonly CxvPropertyDeclaration massrateperarea_Property = 
            CxvPropertyDeclaration.Create("massrateperarea",
                typeof(object),
                null);

        /// <summary>
        /// Mass rate per area
        /// </summary>
        public object massrateperarea
        {
            get { return GetValue(massrateperarea_Property); }
        }

        public static readonly CxvPropertyDeclaration volrateperarea_Property = 
            CxvPropertyDeclaration.Create("volrateperarea",
                typeof(object),
                null);

        /// <summary>
        /// Vol rate per area 
        /// </summary>
        public object volrateperarea
        {
            get { return GetValue(volrateperarea_Property); }
        }

        /// <summary>
        /// This and the three declarations that follow cover two choices stated in their summaries:
        /// a foam-height or clear-liquid-height basis, and net or bubbling area. There is one
        /// declaration for each combination.
        /// </summary>
        public static readonly CxvPropertyDeclaration fsnetarea_Property = 
            CxvPropertyDeclaration.Create("fsnetarea",
                typeof(object),
                null);

        /// <summary>
        /// FOAM HT-BASED FS NET AREA
        /// </summary>
        public object fsnetarea
        {
            get { return GetValue(fsnetarea_Property); }
        }

        /// <summary>
        /// Bubbling-area value on the same foam-height basis as fsnetarea.
        /// </summary>
        public static readonly CxvPropertyDeclaration fsbubarea_Property = 
            CxvPropertyDeclaration.Create("fsbubarea",
                typeof(object),
                null);

        /// <summary>
        /// FOAM HT-BASED FS BUBBLING AREA 
        /// </summary>
        public object fsbubarea
        {
            get { return GetValue(fsbubarea_Property); }
        }

        /// <summary>
        /// Net-area value on the clear-liquid-height basis, the counterpart of fsnetarea.
        /// </summary>
        public static readonly CxvPropertyDeclaration csnetarea_Property = 
            CxvPropertyDeclaration.Create("csnetarea",
                typeof(object),
                null);

        /// <summary>
        /// CLEAR LQ-HT BASED FS NET AREA
        /// </summary>
        public object csnetarea
        {
            get { return GetValue(csnetarea_Property); }
        }

        /// <summary>
        /// Bubbling-area value on the clear-liquid-height basis, which completes the four
        /// combinations.
        /// </summary>
        public static readonly CxvPropertyDeclaration csbubarea_Property = 
            CxvPropertyDeclaration.Create("csbubarea",
                typeof(object),
                null);

        /// <summary>
        /// CLEAR LQ-HT BASED FS BUBBLING AREA 
        /// </summary>
        public object csbubarea
        {
            get { return GetValue(csbubarea_Property); }
        }
        #endregion Groupbox: Entrainment
        
        #region Groupbox: downcomer geometry
        /// <summary>
        /// Opens the downcomer geometry group. sdcvelocity and systemlimit are read like every
        /// other value, and this class makes no comparison between them.
        /// </summary>
        public static readonly CxvPropertyDeclaration sdcvelocity_Property = 
            CxvPropertyDeclaration.Create("sdcvelocity",
                typeof(object),
                null);

        public object sdcvelocity
        {
            get { return GetValue(sdcvelocity_Property); }
        }

        /// <summary>
        /// systemlimit is an object like the rest, so any comparison against it needs conversion by
        /// the caller.
        /// </summary>
        public static readonly CxvPropertyDeclaration systemlimit_Property = 
            CxvPropertyDeclaration.Create("systemlimit",
                typeof(object),
                null);

        public object systemlimit
        {
            get { return GetValue(systemlimit_Property); }
        }

        /// <summary>
        /// Height over weir and its Unaerated twin repeat the aerated/unaerated split of the
        /// Downcomer group.
        /// </summary>
        public static readonly CxvPropertyDeclaration heightoverweir_Property = 
            CxvPropertyDeclaration.Create("heightoverweir",
                typeof(object),
                null);

        /// <summary>
        /// HEIGHT OVER WEIR CRESTS ON TRAY DECK IN INCHES
        /// </summary>
        public object heightoverweir
        {
            get { return GetValue(heightoverweir_Property); }
        }

        public static readonly CxvPropertyDeclaration heightoverweirUnaerated_Property = 
            CxvPropertyDeclaration.Create("heightoverweirUnaerated",
                typeof(object),
                null);

        /// <summary>
        /// HEIGHT OVER TR DECK 
        /// </summary>
        public object heightoverweirUnaerated
        {
            get { return GetValue(heightoverweirUnaerated_Property); }
        }

        /// <summary>
        /// Side downcomer block: volume, residence time and the apparent residence time declared as
        /// sdcrestime2. The center (cdc) and off-center (odc) blocks below repeat this trio in the
        /// same order.
        /// </summary>
        public static readonly CxvPropertyDeclaration sdcvolumn_Property = 
            CxvPropertyDeclaration.Create("sdcvolumn",
                typeof(object),
                null);

        /// <summary>
        /// VOLUME OF SIDE DOWNCOMER
        /// </summary>
        public object sdcvolumn
        {
            get { return GetValue(sdcvolumn_Property); }
        }

        /// <summary>
        /// Side downcomer residence time, read from its own declaration and not computed from
        /// sdcvolumn.
        /// </summary>
        public static readonly CxvPropertyDeclaration sdcrestime_Property = 
            CxvPropertyDeclaration.Create("sdcrestime",
                typeof(object),
                null);

        /// <summary>
        /// RESIDENCE TIME OF SIDE DOWNCOMER
        /// </summary>
        public object sdcrestime
        {
            get { return GetValue(sdcrestime_Property); }
        }

        /// <summary>
        /// The 2 suffix separates the apparent residence time from sdcrestime. Both are stored
        /// values.
        /// </summary>
        public static readonly CxvPropertyDeclaration sdcrestime2_Property = 
            CxvPropertyDeclaration.Create("sdcrestime2",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object sdcrestime2
        {
            get { return GetValue(sdcrestime2_Property); }
        }

        /// <summary>
        /// center_used comes just before the center block and offcenter_used before the off-center
        /// block. Nothing in this class clears or hides the block values because of them.
        /// </summary>
        public static readonly CxvPropertyDeclaration center_used_Property = 
            CxvPropertyDeclaration.Create("center_used",
                typeof(object),
                null);

        public object center_used
        {
            get { return GetValue(center_used_Property); }
        }

        /// <summary>
        /// Center downcomer volume, the first item of the center trio.
        /// </summary>
        public static readonly CxvPropertyDeclaration cdcvolumn_Property = 
            CxvPropertyDeclaration.Create("cdcvolumn",
                typeof(object),
                null);

        /// <summary>
        /// VOLUME OF CENTER DOWNCOMER
        /// </summary>
        public object cdcvolumn
        {
            get { return GetValue(cdcvolumn_Property); }
        }

        public static readonly CxvPropertyDeclaration cdcrestime_Property = 
            CxvPropertyDeclaration.Create("cdcrestime",
                typeof(object),
                null);

        /// <summary>
        /// RESIDENCE TIME OF CENTER DOWNCOMER
        /// </summary>
        public object cdcrestime
        {
            get { return GetValue(cdcrestime_Property); }
        }

        public static readonly CxvPropertyDeclaration cdcrestime2_Property = 
            CxvPropertyDeclaration.Create("cdcrestime2",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object cdcrestime2
        {
            get { return GetValue(cdcrestime2_Property); }
        }

        /// <summary>
        /// Counterpart of center_used for the off-center block.
        /// </summary>
        public static readonly CxvPropertyDeclaration offcenter_used_Property = 
            CxvPropertyDeclaration.Create("offcenter_used",
                typeof(object),
                null);

        public object offcenter_used
        {
            get { return GetValue(offcenter_used_Property); }
        }

        /// <summary>
        /// Off-center downcomer volume, the first item of the off-center trio.
        /// </summary>
        public static readonly CxvPropertyDeclaration odcvolumn_Property = 
            CxvPropertyDeclaration.Create("odcvolumn",
                typeof(object),
                null);

        /// <summary>
        /// VOLUME OF OFF-CENTER DOWNCOMER
        /// </summary>
        public object odcvolumn
        {
            get { return GetValue(odcvolumn_Property); }
        }

        public static readonly CxvPropertyDeclaration odcrestime_Property = 
            CxvPropertyDeclaration.Create("odcrestime",
                typeof(object),
                null);

        /// <summary>
        /// RESIDENCE TIME OF OFF-CENTER DOWNCOMER
        /// </summary>
        public object odcrestime
        {
            get { return GetValue(odcrestime_Property); }
        }

        public static readonly CxvPropertyDeclaration odcrestime2_Property = 
            CxvPropertyDeclaration.Create("odcrestime2",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object odcrestime2
        {
            get { return GetValue(odcrestime2_Property); }
        }

        /// <summary>
        /// Each of the three downcomer positions has a top and a bottom value, in side, center,
        /// off-center order. The center and off-center summaries do not say top or bottom, so the
        /// Top and Bot name suffixes are what tell each pair apart.
        /// </summary>
        public static readonly CxvPropertyDeclaration sdcrestimetop_Property = 
            CxvPropertyDeclaration.Create("sdcrestimetop",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// EFFERV. AT TOP TRAY
        /// </summary>
        public object sdcrestimetop
        {
            get { return GetValue(sdcrestimetop_Property); }
        }

        public static readonly CxvPropertyDeclaration sdcrestimebot_Property = 
            CxvPropertyDeclaration.Create("sdcrestimebot",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// EFFERV. AT BOT TRAY
        /// </summary>
        public object sdcrestimebot
        {
            get { return GetValue(sdcrestimebot_Property); }
        }

        /// <summary>
        /// Center downcomer top value, paired with cdcrestimebot.
        /// </summary>
        public static readonly CxvPropertyDeclaration cdcrestimetop_Property = 
            CxvPropertyDeclaration.Create("cdcrestimetop",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object cdcrestimetop
        {
            get { return GetValue(cdcrestimetop_Property); }
        }

        public static readonly CxvPropertyDeclaration cdcrestimebot_Property = 
            CxvPropertyDeclaration.Create("cdcrestimebot",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object cdcrestimebot
        {
            get { return GetValue(cdcrestimebot_Property); }
        }

        /// <summary>
        /// Off-center top value, paired with odcrestimebot, which closes the geometry group.
        /// </summary>
        public static readonly CxvPropertyDeclaration odcrestimetop_Property = 
            CxvPropertyDeclaration.Create("odcrestimetop",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object odcrestimetop
        {
            get { return GetValue(odcrestimetop_Property); }
        }

        public static readonly CxvPropertyDeclaration odcrestimebot_Property = 
            CxvPropertyDeclaration.Create("odcrestimebot",
                typeof(object),
                null);

        /// <summary>
        /// 2- APPARENT LIQ RES TIME
        /// </summary>
        public object odcrestimebot
        {
            get { return GetValue(odcrestimebot_Property); }
        }
        #endregion Groupbox: downcomer geometry

        #region DataGrid
        /// <summary>
        /// Opens the DataGrid region. The grid data is an object returned unchanged, and this class
        /// imposes no row or column structure on it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTrayRating_GridData_Property = 
            CxvPropertyDeclaration.Create("grdTrayRating_GridData",
                typeof(object),
                null);

        /// <summary>
        /// Grid 'MMGridTrayRating' data.
        /// </summary>
        public object grdTrayRating_GridData
        {
            get { return GetValue(grdTrayRating_GridData_Property); }
        }

        /// <summary>
        /// Views_Selected and Views_AdvCollection are declared values read like the others. The
        /// column set that the view model holds itself is kept separately in SelectedColumnData
        /// below.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property =
            CxvPropertyDeclaration.Create("Views_Selected", typeof(object), null);

        public object Views_Selected
        {
            get { return GetValue(Views_Selected_Property); }
        }

        public static CxvPropertyDeclaration Views_AdvCollection_Property =
            CxvPropertyDeclaration.Create("Views_AdvCollection", typeof(object), null);

        public object Views_AdvCollection
        {
            get { return GetValue(Views_AdvCollection_Property); }
        }

        /// <summary>
        /// Backing field for the first grid's column set selection. It starts as null, so
        /// SelectedColumnData returns null until something assigns it.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData = null;

        public MMScrollAreaColumnSet SelectedColumnData
        {
            get { return _selectedColumnData; }
            // Assigns, then notifies under the literal name "SelectedColumnData". There is no
            // equality check, so assigning the same set again still raises the notification. The
            // literal must stay equal to the property name for listeners that match on it.
            set { _selectedColumnData = value; OnPropertyChanged("SelectedColumnData"); }
        }

        /// <summary>
        /// Holds the tray-rating field sets as a string. It has no initializer, so it starts as
        /// null.
        /// </summary>
        private string _TrayRatingFieldSets;
        public string TrayRatingFieldSets
        {
            get { return _TrayRatingFieldSets; }
            set
            {
                _TrayRatingFieldSets = value;
                // The notification comes after the assignment, so a listener that reads
                // TrayRatingFieldSets when notified already sees the new string.
                OnPropertyChanged("TrayRatingFieldSets");
            }
        }

        /// <summary>
        /// Routes the set through the SelectedColumnData setter rather than the field, so the
        /// change notification fires. Writing _selectedColumnData directly would change the value
        /// silently. A null set is stored as is.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(MMScrollAreaColumnSet set) 
        {
            SelectedColumnData = set;
        }

        /// <summary>
        /// Watch reference for the column set. It starts as null.
        /// </summary>
        private CxvPropertyWatch _columnsetWatch = null;

        /// <summary>
        /// The signature matches EventHandler. Both sender and e are ignored, so every dependency
        /// change leads to the same full UpdateColumnSet call, and repeated notifications repeat
        /// that call.
        /// </summary>
        private void _columnsetWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            UpdateColumnSet();
		}
        #endregion DataGrid

        #region Groupbox: Results
        /// <summary>
        /// Opens the Results group. IsMDTray is typed object, so callers cannot rely on a bool and
        /// must convert or compare the object themselves.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsMDTray_Property = 
            CxvPropertyDeclaration.Create("IsMDTray",
                typeof(object),
                null);

        public object IsMDTray
        {
            get { return GetValue(IsMDTray_Property); }
        }

        /// <summary>
        /// The MD values come in Longest, Median and Shortest triples for exit velocity, volume,
        /// residence time, apparent residence time, top velocity and choke flood. Each member has
        /// its own declaration, and this class computes no median or extreme from the others.
        /// </summary>
        public static CxvPropertyDeclaration MDLongestDCExitVelocity_Property =
            CxvPropertyDeclaration.Create("MDLongestDCExitVelocity", typeof(object), null);

        public object MDLongestDCExitVelocity
        {
            get { return GetValue(MDLongestDCExitVelocity_Property); }
        }

        public static CxvPropertyDeclaration MDMedianDCExitVelocity_Property =
            CxvPropertyDeclaration.Create("MDMedianDCExitVelocity", typeof(object), null);

        public object MDMedianDCExitVelocity
        {
            get { return GetValue(MDMedianDCExitVelocity_Property); }
        }

        public static CxvPropertyDeclaration MDShortestDCExitVelocity_Property =
            CxvPropertyDeclaration.Create("MDShortestDCExitVelocity", typeof(object), null);

        public object MDShortestDCExitVelocity
        {
            get { return GetValue(MDShortestDCExitVelocity_Property); }
        }

        /// <summary>
        /// Volume triple. Its members are read separately, like those of the exit velocity triple.
        /// </summary>
        public static CxvPropertyDeclaration MDLongestDCVolume_Property =
            CxvPropertyDeclaration.Create("MDLongestDCVolume", typeof(object), null);

        public object MDLongestDCVolume
        {
            get { return GetValue(MDLongestDCVolume_Property); }
        }

        public static CxvPropertyDeclaration MDMedianDCVolume_Property =
            CxvPropertyDeclaration.Create("MDMedianDCVolume", typeof(object), null);

        public object MDMedianDCVolume
        {
            get { return GetValue(MDMedianDCVolume_Property); }
        }

        public static CxvPropertyDeclaration MDShortestDCVolume_Property =
            CxvPropertyDeclaration.Create("MDShortestDCVolume", typeof(object), null);

        public object MDShortestDCVolume
        {
            get { return GetValue(MDShortestDCVolume_Property); }
        }

        /// <summary>
        /// Residence time triple. The apparent variant follows as a separate triple and is not
        /// derived from this one.
        /// </summary>
        public static CxvPropertyDeclaration MDLongestDCResidenceTime_Property =
            CxvPropertyDeclaration.Create("MDLongestDCResidenceTime", typeof(object), null);

        public object MDLongestDCResidenceTime
        {
            get { return GetValue(MDLongestDCResidenceTime_Property); }
        }

        public static CxvPropertyDeclaration MDMedianDCResidenceTime_Property =
            CxvPropertyDeclaration.Create("MDMedianDCResidenceTime", typeof(object), null);

        public object MDMedianDCResidenceTime
        {
            get { return GetValue(MDMedianDCResidenceTime_Property); }
        }

        public static CxvPropertyDeclaration MDShortestDCResidenceTime_Property =
            CxvPropertyDeclaration.Create("MDShortestDCResidenceTime", typeof(object), null);

        public object MDShortestDCResidenceTime
        {
            get { return GetValue(MDShortestDCResidenceTime_Property); }
        }

        /// <summary>
        /// Apparent residence time triple, declared apart from the plain residence time triple
        /// above.
        /// </summary>
        public static CxvPropertyDeclaration MDLongestDCApparentResidenceTime_Property =
            CxvPropertyDeclaration.Create("MDLongestDCApparentResidenceTime", typeof(object), null);

        public object MDLongestDCApparentResidenceTime
        {
            get { return GetValue(MDLongestDCApparentResidenceTime_Property); }
        }

        public static CxvPropertyDeclaration MDMedianDCApparentResidenceTime_Property =
            CxvPropertyDeclaration.Create("MDMedianDCApparentResidenceTime", typeof(object), null);

        public object MDMedianDCApparentResidenceTime
        {
            get { return GetValue(MDMedianDCApparentResidenceTime_Property); }
        }

        public static CxvPropertyDeclaration MDShortestDCApparentResidenceTime_Property =
            CxvPropertyDeclaration.Create("MDShortestDCApparentResidenceTime", typeof(object), null);

        public object MDShortestDCApparentResidenceTime
        {
            get { return GetValue(MDShortestDCApparentResidenceTime_Property); }
        }

        public static CxvPropertyDeclaration MDLongestDCVelocityTop_Property =
            CxvPropertyDeclaration.Create("MDLongestDCVelocityTop", typeof(object), null);

        public object MDLongestDCVelocityTop
        {
            get { return GetValue(MDLongestDCVelocityTop_Property); }
        }

        public static CxvPropertyDeclaration MDMedianDCVelocityTop_Property =
            CxvPropertyDeclaration.Create("MDMedianDCVelocityTop", typeof(object), null);

        public object MDMedianDCVelocityTop
        {
            get { return GetValue(MDMedianDCVelocityTop_Property); }
        }

        public static CxvPropertyDeclaration MDShortestDCVelocityTop_Property =
            CxvPropertyDeclaration.Create("MDShortestDCVelocityTop", typeof(object), null);

        public object MDShortestDCVelocityTop
        {
            get { return GetValue(MDShortestDCVelocityTop_Property); }
        }

        /// <summary>
        /// Choke flood triple, the last of the MD triples.
        /// </summary>
        public static CxvPropertyDeclaration MDLongestDCChokeFlood_Property =
            CxvPropertyDeclaration.Create("MDLongestDCChokeFlood", typeof(object), null);

        public object MDLongestDCChokeFlood
        {
            get { return GetValue(MDLongestDCChokeFlood_Property); }
        }

        public static CxvPropertyDeclaration MDMedianDCChokeFlood_Property =
            CxvPropertyDeclaration.Create("MDMedianDCChokeFlood", typeof(object), null);

        public object MDMedianDCChokeFlood
        {
            get { return GetValue(MDMedianDCChokeFlood_Property); }
        }

        public static CxvPropertyDeclaration MDShortestDCChokeFlood_Property =
            CxvPropertyDeclaration.Create("MDShortestDCChokeFlood", typeof(object), null);

        public object MDShortestDCChokeFlood
        {
            get { return GetValue(MDShortestDCChokeFlood_Property); }
        }

        /// <summary>
        /// A single averaged weir loading that stands apart from the triples. No average is taken
        /// here; the stored value is returned.
        /// </summary>
        public static CxvPropertyDeclaration MDAveragedWeirLoading_Property =
            CxvPropertyDeclaration.Create("MDAveragedWeirLoading", typeof(object), null);

        public object MDAveragedWeirLoading
        {
            get { return GetValue(MDAveragedWeirLoading_Property); }
        }
        #endregion Groupbox: Results
        #endregion

        #region Load mass transfer
        /// <summary>
        /// Opens Load mass transfer. The pr-prefixed flows echo the flow names of the General group
        /// but are declared separately, and nothing here ties them to liqmassflow and the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration prliqmassflow_Property = 
            CxvPropertyDeclaration.Create("prliqmassflow",
                typeof(object),
                null);

        public object prliqmassflow
        {
            get { return GetValue(prliqmassflow_Property); }
        }

        /// <summary>
        /// Vapor mass flow for this section, kept apart from vapmassflow.
        /// </summary>
        public static readonly CxvPropertyDeclaration prvapmassflow_Property = 
            CxvPropertyDeclaration.Create("prvapmassflow",
                typeof(object),
                null);

        public object prvapmassflow
        {
            get { return GetValue(prvapmassflow_Property); }
        }

        public static readonly CxvPropertyDeclaration prliqvolflow_Property = 
            CxvPropertyDeclaration.Create("prliqvolflow",
                typeof(object),
                null);

        public object prliqvolflow
        {
            get { return GetValue(prliqvolflow_Property); }
        }

        public static readonly CxvPropertyDeclaration prvapvolflow_Property = 
            CxvPropertyDeclaration.Create("prvapvolflow",
                typeof(object),
                null);

        public object prvapvolflow
        {
            get { return GetValue(prvapvolflow_Property); }
        }

        /// <summary>
        /// Flow ratio percentage, returned as stored with no scaling.
        /// </summary>
        public static readonly CxvPropertyDeclaration pratoutp_Property = 
            CxvPropertyDeclaration.Create("pratoutp",
                typeof(object),
                null);

        /// <summary>
        /// PERCENT OF FLOW RATIO
        /// </summary>
        public object pratoutp
        {
            get { return GetValue(pratoutp_Property); }
        }

        /// <summary>
        /// The outp-suffixed values from here to the end of the region each read a single
        /// declaration. No value is computed from another inside this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration HETPoutp_Property = 
            CxvPropertyDeclaration.Create("HETPoutp",
                typeof(object),
                null);

        /// <summary>
        /// Height Equivalent To A Theoretical Plate and Pressure Drop
        /// </summary>
        public object HETPoutp
        {
            get { return GetValue(HETPoutp_Property); }
        }

        /// <summary>
        /// Pressure drop per length has its own declaration, separate from the Pressure group's
        /// drypdrop and totalpdrop.
        /// </summary>
        public static readonly CxvPropertyDeclaration PDROPoutp_Property = 
            CxvPropertyDeclaration.Create("PDROPoutp",
                typeof(object),
                null);

        /// <summary>
        /// Pressure Drop per Meter
        /// </summary>
        public object PDROPoutp
        {
            get { return GetValue(PDROPoutp_Property); }
        }

        public static readonly CxvPropertyDeclaration HToutp_Property = 
            CxvPropertyDeclaration.Create("HToutp",
                typeof(object),
                null);

        /// <summary>
        /// TRANSFER UNIT HEIGHT
        /// </summary>
        public object HToutp
        {
            get { return GetValue(HToutp_Property); }
        }

        /// <summary>
        /// Liquid hold-up, read as a plain stored object.
        /// </summary>
        public static readonly CxvPropertyDeclaration HOLDoutp_Property = 
            CxvPropertyDeclaration.Create("HOLDoutp",
                typeof(object),
                null);

        /// <summary>
        /// LIQUID HOLD-UP
        /// </summary>
        public object HOLDoutp
        {
            get { return GetValue(HOLDoutp_Property); }
        }

        /// <summary>
        /// Liquid linear mass flux, which closes the region.
        /// </summary>
        public static readonly CxvPropertyDeclaration PLUoutp_Property = 
            CxvPropertyDeclaration.Create("PLUoutp",
                typeof(object),
                null);

        /// <summary>
        /// LIQUID LINEAR MASS FLUX
        /// </summary>
        public object PLUoutp
        {
            get { return GetValue(PLUoutp_Property); }
        }
        #endregion Load mass transfer


        #region Time
        /// <summary>
        /// Opens the Time region. UnitFs and UnitCs are declared values rather than constants, so
        /// this class does not fix the units.
        /// </summary>
        public static readonly CxvPropertyDeclaration UnitFs_Property = 
            CxvPropertyDeclaration.Create("UnitFs",
                typeof(object),
                null);

        /// <summary>
        /// FS units
        /// </summary>
        public object UnitFs
        {
            get { return GetValue(UnitFs_Property); }
        }

        /// <summary>
        /// Counterpart of UnitFs, declared and read the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration UnitCs_Property = 
            CxvPropertyDeclaration.Create("UnitCs",
                typeof(object),
                null);

        /// <summary>
        /// CS units
        /// </summary>
        public object UnitCs
        {
            get { return GetValue(UnitCs_Property); }
        }

        /// <summary>
        /// Data for the Time grid, parallel to grdTrayRating_GridData in the DataGrid region and
        /// declared under its own name.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTime_GridData_Property = 
            CxvPropertyDeclaration.Create("grdTime_GridData",
                typeof(object),
                null);

        /// <summary>
        /// Grid 'MMGridTraySizingTime' data.
        /// </summary>
        public object grdTime_GridData
        {
            get { return GetValue(grdTime_GridData_Property); }
        }

        /// <summary>
        /// The second grid's selection declarations carry a 2 suffix. Confusing them with
        /// Views_Selected or Views_AdvCollection would read the DataGrid region's declarations
        /// instead.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected2_Property =
            CxvPropertyDeclaration.Create("Views_Selected2", typeof(object), null);

        public object Views_Selected2
        {
            get { return GetValue(Views_Selected2_Property); }
        }

        public static CxvPropertyDeclaration Views_AdvCollection2_Property =
            CxvPropertyDeclaration.Create("Views_AdvCollection2", typeof(object), null);

        public object Views_AdvCollection2
        {
            get { return GetValue(Views_AdvCollection2_Property); }
        }

        /// <summary>
        /// Second column set selection, independent of _selectedColumnData. It also starts as null.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData2 = null;

        public MMScrollAreaColumnSet SelectedColumnData2
        {
            get { return _selectedColumnData2; }
            // Uses the same assign-then-notify order as SelectedColumnData, under its own literal
            // name. No helper in this class routes a set into it the way
            // UpdateMMScrollAreaColumnSet does for the first selection.
            set { _selectedColumnData2 = value; OnPropertyChanged("SelectedColumnData2"); }
        }
        #endregion Time

        #region Sizing
        /// <summary>
        /// Watch reference for the sizing section. Like _columnsetWatch, it starts as null.
        /// </summary>
        private CxvPropertyWatch _DPmethodWatch = null;

        #region Tray sizing
        /// <summary>
        /// Opens Tray sizing with the start and end stages of the sized range. They are two
        /// separate values with no comparison between them here.
        /// </summary>
        public static readonly CxvPropertyDeclaration TraySizingStartStage_var1_Property = 
            CxvPropertyDeclaration.Create("TraySizingStartStage_var1",
                typeof(object),
                null);

        public object TraySizingStartStage_var1
        {
            get { return GetValue(TraySizingStartStage_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration TraySizingEndStage_var1_Property = 
            CxvPropertyDeclaration.Create("TraySizingEndStage_var1",
                typeof(object),
                null);

        public object TraySizingEndStage_var1
        {
            get { return GetValue(TraySizingEndStage_var1_Property); }
        }

        /// <summary>
        /// Start of the tray sizing results, each read from a single declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration DIAMoutp_Property = 
            CxvPropertyDeclaration.Create("DIAMoutp",
                typeof(object),
                null);

        /// <summary>
        /// MAXIMUM COLUMN DIAMETER
        /// </summary>
        public object DIAMoutp
        {
            get { return GetValue(DIAMoutp_Property); }
        }

        /// <summary>
        /// TOToutp here and TOPoutp in the packing section share a summary but are distinct
        /// declarations, so they never return the same stored value through this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration TOToutp_Property = 
            CxvPropertyDeclaration.Create("TOToutp",
                typeof(object),
                null);

        /// <summary>
        /// TOP OF COLUMN
        /// </summary>
        public object TOToutp
        {
            get { return GetValue(TOToutp_Property); }
        }

        public static readonly CxvPropertyDeclaration AREAoutp_Property = 
            CxvPropertyDeclaration.Create("AREAoutp",
                typeof(object),
                null);

        /// <summary>
        /// Total Column (Tower) Area
        /// </summary>
        public object AREAoutp
        {
            get { return GetValue(AREAoutp_Property); }
        }

        public static readonly CxvPropertyDeclaration SIDEoutp_Property = 
            CxvPropertyDeclaration.Create("SIDEoutp",
                typeof(object),
                null);

        /// <summary>
        /// SIDE-DOWNCOMER(S) AREA
        /// </summary>
        public object SIDEoutp
        {
            get { return GetValue(SIDEoutp_Property); }
        }

        /// <summary>
        /// Declared under the string "grdTime_GridData_Property_TraySizing", which has _Property
        /// inside the name itself. The field name adds a second _Property, and any lookup by string
        /// must use the inner form exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTime_GridData_Property_TraySizing_Property = 
            CxvPropertyDeclaration.Create("grdTime_GridData_Property_TraySizing",
                typeof(object),
                null);

        /// <summary>
        /// Grid 'MMGridTraySizingTime_Tray60' data.
        /// </summary>
        public object grdTime_GridData_Property_TraySizing
        {
            get { return GetValue(grdTime_GridData_Property_TraySizing_Property); }
        }
        #endregion Tray sizing

        #region Packing sizing
        /// <summary>
        /// Packing sizing mirrors tray sizing, with its own start and end stages kept apart from
        /// the tray ones.
        /// </summary>
        public static readonly CxvPropertyDeclaration PackSizingStartStage_var1_Property = 
            CxvPropertyDeclaration.Create("PackSizingStartStage_var1",
                typeof(object),
                null);

        public object PackSizingStartStage_var1
        {
            get { return GetValue(PackSizingStartStage_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration PackSizingEndStage_var1_Property = 
            CxvPropertyDeclaration.Create("PackSizingEndStage_var1",
                typeof(object),
                null);

        public object PackSizingEndStage_var1
        {
            get { return GetValue(PackSizingEndStage_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration TOPoutp_Property = 
            CxvPropertyDeclaration.Create("TOPoutp",
                typeof(object),
                null);

        /// <summary>
        /// TOP OF COLUMN
        /// </summary>
        public object TOPoutp
        {
            get { return GetValue(TOPoutp_Property); }
        }

        /// <summary>
        /// HETP2outp and PDROP2outp are the packing-sizing counterparts of HETPoutp and PDROPoutp.
        /// The 2 suffix keeps the declarations separate, so the two sections never share a value
        /// through this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration HETP2outp_Property = 
            CxvPropertyDeclaration.Create("HETP2outp",
                typeof(object),
                null);

        /// <summary>
        /// HETP
        /// </summary>
        public object HETP2outp
        {
            get { return GetValue(HETP2outp_Property); }
        }

        public static readonly CxvPropertyDeclaration PDROP2outp_Property = 
            CxvPropertyDeclaration.Create("PDROP2outp",
                typeof(object),
                null);

        /// <summary>
        /// PDROP PER M
        /// </summary>
        public object PDROP2outp
        {
            get { return GetValue(PDROP2outp_Property); }
        }

        /// <summary>
        /// HT3outp, HOLoutp and LUoutp likewise stand beside HToutp, HOLDoutp and PLUoutp, but
        /// their names differ by more than a suffix, so matching them needs care.
        /// </summary>
        public static readonly CxvPropertyDeclaration HT3outp_Property = 
            CxvPropertyDeclaration.Create("HT3outp",
                typeof(object),
                null);

        /// <summary>
        /// RATING HEIGHT
        /// </summary>
        public object HT3outp
        {
            get { return GetValue(HT3outp_Property); }
        }

        public static readonly CxvPropertyDeclaration HOLoutp_Property = 
            CxvPropertyDeclaration.Create("HOLoutp",
                typeof(object),
                null);

        /// <summary>
        /// PACKING HOLD-UP
        /// </summary>
        public object HOLoutp
        {
            get { return GetValue(HOLoutp_Property); }
        }
        
        public static readonly CxvPropertyDeclaration LUoutp_Property = 
            CxvPropertyDeclaration.Create("LUoutp",
                typeof(object),
                null);

        /// <summary>
        /// LIQUID LINEAR MASS FLUX
        /// </summary>
        public object LUoutp
        {
            get { return GetValue(LUoutp_Property); }
        }
        #endregion Packing sizing
        #endregion Sizing

        #region Time 2
        /// <summary>
        /// Data for the packing sizing time grid, declared apart from grdTime_GridData and the tray
        /// sizing grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTime_GridData_PackSizing_Property = 
            CxvPropertyDeclaration.Create("grdTime_GridData_PackSizing",
                typeof(object),
                null);

        /// <summary>
        /// Grid 'MMGridPackSizingTime_Packing3' data.
        /// </summary>
        public object grdTime_GridData_PackSizing
        {
            get { return GetValue(grdTime_GridData_PackSizing_Property); }
        }
        #endregion Time 2

        #region Trays ADS
        public static readonly CxvPropertyDeclaration grdTrayRatingAds_Visibility_Property = 
            CxvPropertyDeclaration.Create("grdTrayRatingAds_Visibility",
                typeof(object),
                null);
        #endregion Trays ADS


        #region Privates
        private string _mainNodePath;
        #endregion Privates

        #region Trays ADS
        /// <summary>
        /// Opens the second Trays ADS region. IsCustomTray is an object like IsMDTray, so any flag
        /// test needs a conversion by the caller.
        /// </summary>
        public static CxvPropertyDeclaration IsCustomTray_Property =
            CxvPropertyDeclaration.Create("IsCustomTray", typeof(object), null);

        public object IsCustomTray
        {
            get { return GetValue(IsCustomTray_Property); }
        }

        /// <summary>
        /// The Average and Total values summarize downcomers as single numbers, in contrast to the
        /// triples of the Results group. No averaging or summing happens here; each getter returns
        /// one stored value.
        /// </summary>
        public static CxvPropertyDeclaration AverageDCExitVelocity_Property =
            CxvPropertyDeclaration.Create("AverageDCExitVelocity", typeof(object), null);

        public object AverageDCExitVelocity
        {
            get { return GetValue(AverageDCExitVelocity_Property); }
        }

        public static CxvPropertyDeclaration TotalDCVolume_Property =
            CxvPropertyDeclaration.Create("TotalDCVolume", typeof(object), null);

        public object TotalDCVolume
        {
            get { return GetValue(TotalDCVolume_Property); }
        }

        public static CxvPropertyDeclaration AverageDCResidenceTime_Property =
            CxvPropertyDeclaration.Create("AverageDCResidenceTime", typeof(object), null);

        public object AverageDCResidenceTime
        {
            get { return GetValue(AverageDCResidenceTime_Property); }
        }

        public static CxvPropertyDeclaration AverageDCVelocity_Property =
            CxvPropertyDeclaration.Create("AverageDCVelocity", typeof(object), null);

        public object AverageDCVelocity
        {
            get { return GetValue(AverageDCVelocity_Property); }
        }

        /// <summary>
        /// Average choke flood is the last getter in this region and is read the same pass-through
        /// way as every other value.
        /// </summary>
        public static CxvPropertyDeclaration AverageDCChokeFlood_Property =
            CxvPropertyDeclaration.Create("AverageDCChokeFlood", typeof(object), null);

        public object AverageDCChokeFlood
        {
            get { return GetValue(AverageDCChokeFlood_Property); }
        }

        public static CxvPropertyDeclaration AverageWeirLoading_Property =
            CxvPropertyDeclaration.Create("AverageWeirLoading", typeof(object), null);
        #endregion Trays ADS
    }
}
