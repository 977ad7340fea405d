/*
 * Exposes a tab page's result values as read-only object properties, each backed by a static
 * CxvPropertyDeclaration registered against this view-model type and read back through the
 * inherited GetValue. Most declarations are CxvVariableProperty entries whose DataPath starts with
 * "@OutputNode." or "@loadsum.". Those prefixes match the names of the OutputNode and loadsum
 * properties declared at the bottom, which carry absolute paths under Top.appModelV8.Results
 * Summary.Stream-Sum. Five declarations are CxvParameterProperty entries keyed by a parameter name
 * instead of a path. Six CxvTabItemProperty declarations, tab0_var through tab5_var, list the
 * value properties by "@name" in six groups: heat, load, volume, weight, petro and poly.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    public class MMBlkStrSum_SummH_ViewModel : MMTabPageViewModel
    {
        #region Properties

        public object heat1
        {
            // Get-only, like every property in this class: nothing here assigns these values, so
            // they can change only through what stands behind GetValue. The return type is object,
            // so consumers must handle the stored type themselves.
            get { return GetValue(heat1_Property); }
        }

        public object petro2
        {
            get { return GetValue(petro2_Property); }
        }

        public object petro3
        {
            get { return GetValue(petro3_Property); }
        }

        public object petro4
        {
            get { return GetValue(petro4_Property); }
        }

        public object petro5
        {
            get { return GetValue(petro5_Property); }
        }

        public object petro6
        {
            get { return GetValue(petro6_Property); }
        }

        public object petro7
        {
            get { return GetValue(petro7_Property); }
        }

        public object petro8
        {
            get { return GetValue(petro8_Property); }
        }

        public object petro9
        {
            get { return GetValue(petro9_Property); }
        }

        public object petro10
        {
            get { return GetValue(petro10_Property); }
        }

        public object petro11
        {
            get { return GetValue(petro11_Property); }
        }

        public object petro12
        {
            get { return GetValue(petro12_Property); }
        }

        public object petro13
        {
            get { return GetValue(petro13_Property); }
        }

        public object petro14
        {
            get { return GetValue(petro14_Property); }
        }

        public object petro15
        {
            get { return GetValue(petro15_Property); }
        }

        public object petro16
        {
            get { return GetValue(petro16_Property); }
        }

        public object petro17
        {
            get { return GetValue(petro17_Property); }
        }

        public object petro18
        {
            get { return GetValue(petro18_Property); }
        }

        public object petro19
        {
            get { return GetValue(petro19_Property); }
        }

        public object petro20
        {
            get { return GetValue(petro20_Property); }
        }

        public object petro21
        {
            get { return GetValue(petro21_Property); }
        }

        public object petro22
        {
            get { return GetValue(petro22_Property); }
        }

        public object petro23
        {
            get { return GetValue(petro23_Property); }
        }

        public object petro24
        {
            get { return GetValue(petro24_Property); }
        }

        public object petro25
        {
            get { return GetValue(petro25_Property); }
        }

        public object petro26
        {
            get { return GetValue(petro26_Property); }
        }

        public object petro27
        {
            get { return GetValue(petro27_Property); }
        }

        public object petro28
        {
            get { return GetValue(petro28_Property); }
        }

        public object petro29
        {
            get { return GetValue(petro29_Property); }
        }

        public object petro30
        {
            get { return GetValue(petro30_Property); }
        }

        /// <summary>
        /// volume1 through volume8 each read one OutputNode key and together make up tab2_var's
        /// list.
        /// </summary>
        public object volume1
        {
            get { return GetValue(volume1_Property); }
        }

        public object volume2
        {
            get { return GetValue(volume2_Property); }
        }

        public object volume3
        {
            get { return GetValue(volume3_Property); }
        }

        public object volume4
        {
            get { return GetValue(volume4_Property); }
        }

        public object volume5
        {
            get { return GetValue(volume5_Property); }
        }

        public object volume6
        {
            get { return GetValue(volume6_Property); }
        }

        public object volume7
        {
            get { return GetValue(volume7_Property); }
        }

        public object volume8
        {
            get { return GetValue(volume8_Property); }
        }

        /// <summary>
        /// weight1 through weight9 form tab3_var's list. weight9 is declared after poly rather than
        /// next to weight8, but its tab entry still follows weight8.
        /// </summary>
        public object weight1
        {
            get { return GetValue(weight1_Property); }
        }

        public object weight2
        {
            get { return GetValue(weight2_Property); }
        }

        public object weight3
        {
            get { return GetValue(weight3_Property); }
        }

        public object weight4
        {
            get { return GetValue(weight4_Property); }
        }

        public object weight5
        {
            get { return GetValue(weight5_Property); }
        }

        public object weight6
        {
            get { return GetValue(weight6_Property); }
        }

        public object weight7
        {
            get { return GetValue(weight7_Property); }
        }

        public object weight8
        {
            get { return GetValue(weight8_Property); }
        }

        /// <summary>
        /// poly is the only entry in tab5_var's list.
        /// </summary>
        public object poly
        {
            get { return GetValue(poly_Property); }
        }

        public object weight9
        {
            get { return GetValue(weight9_Property); }
        }

        /// <summary>
        /// petro1 and petro31 complete the run of 31 petro properties. Getters here are grouped by
        /// name prefix except for these two and weight9, so when editing, find members by name
        /// rather than by position.
        /// </summary>
        public object petro1
        {
            get { return GetValue(petro1_Property); }
        }

        public object petro31
        {
            get { return GetValue(petro31_Property); }
        }

        /// <summary>
        /// The four str_*curveview properties and stream are parameter-backed rather than
        /// path-backed, and none of the five appears in any tab's AccessibleDataPaths list.
        /// </summary>
        public object str_petrocurveview
        {
            get { return GetValue(str_petrocurveview_Property); }
        }

        public object str_volumecurveview
        {
            get { return GetValue(str_volumecurveview_Property); }
        }

        public object str_weightcurveview
        {
            get { return GetValue(str_weightcurveview_Property); }
        }

        public object str_polycurveview
        {
            get { return GetValue(str_polycurveview_Property); }
        }

        public object stream
        {
            get { return GetValue(stream_Property); }
        }

        /// <summary>
        /// load1 and load2 are the only properties whose paths go through loadsum instead of
        /// OutputNode, and together they make up tab1_var's list.
        /// </summary>
        public object load1
        {
            get { return GetValue(load1_Property); }
        }

        public object load2
        {
            get { return GetValue(load2_Property); }
        }

        /// <summary>
        /// The tab*_var getters return whatever GetValue holds for a CxvTabItemProperty
        /// declaration. Nothing in this class reads them.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

        /// <summary>
        /// OutputNode is named as the prefix of 49 relative paths above: all 31 petro, 8 volume and
        /// 9 weight paths, plus poly. It carries its own absolute DataPath and is not listed in any
        /// tab.
        /// </summary>
        public object OutputNode
        {
            get { return GetValue(OutputNode_Property); }
        }

        public object loadsum
        {
            get { return GetValue(loadsum_Property); }
        }
        #endregion

        #region Property Definitions

        /// <summary>
        /// Each declaration passes nameof of its getter, so the registered name follows a rename of
        /// the property. The "@..." strings in DataPath and AccessibleDataPaths are plain literals
        /// and do not, so they must be edited by hand to stay matched to the property names.
        /// </summary>
        public static readonly CxvPropertyDeclaration heat1_Property = CxvPropertyDeclaration.Register(nameof(heat1), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@main.Heat Results.Table" });
        
        public static readonly CxvPropertyDeclaration petro2_Property = CxvPropertyDeclaration.Register(nameof(petro2), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.AROMCRV" });
        
        public static readonly CxvPropertyDeclaration petro3_Property = CxvPropertyDeclaration.Register(nameof(petro3), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.BAS-NCRV" });
        
        public static readonly CxvPropertyDeclaration petro4_Property = CxvPropertyDeclaration.Register(nameof(petro4), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.CARBCRV" });
        
        public static readonly CxvPropertyDeclaration petro5_Property = CxvPropertyDeclaration.Register(nameof(petro5), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.FLASHCRV" });
        
        public static readonly CxvPropertyDeclaration petro6_Property = CxvPropertyDeclaration.Register(nameof(petro6), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.FREEZCRV" });
        
        public static readonly CxvPropertyDeclaration petro7_Property = CxvPropertyDeclaration.Register(nameof(petro7), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.HYDROCRV" });
        
        public static readonly CxvPropertyDeclaration petro8_Property = CxvPropertyDeclaration.Register(nameof(petro8), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.IRONCRV" });
        
        public static readonly CxvPropertyDeclaration petro9_Property = CxvPropertyDeclaration.Register(nameof(petro9), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.KNOCKCRV" });
        
        public static readonly CxvPropertyDeclaration petro10_Property = CxvPropertyDeclaration.Register(nameof(petro10), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.KVISCCRV" });
        
        public static readonly CxvPropertyDeclaration petro11_Property = CxvPropertyDeclaration.Register(nameof(petro11), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.LUM-NCRV" });
        
        public static readonly CxvPropertyDeclaration petro12_Property = CxvPropertyDeclaration.Register(nameof(petro12), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.MERCCRV" });
        
        public static readonly CxvPropertyDeclaration petro13_Property = CxvPropertyDeclaration.Register(nameof(petro13), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.METALCRV" });
        
        public static readonly CxvPropertyDeclaration petro14_Property = CxvPropertyDeclaration.Register(nameof(petro14), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.MOCNCRV" });
        
        public static readonly CxvPropertyDeclaration petro15_Property = CxvPropertyDeclaration.Register(nameof(petro15), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.NAPHCRV" });
        
        public static readonly CxvPropertyDeclaration petro16_Property = CxvPropertyDeclaration.Register(nameof(petro16), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.NICKCRV" });
        
        public static readonly CxvPropertyDeclaration petro17_Property = CxvPropertyDeclaration.Register(nameof(petro17), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.OLEFCRV" });
        
        public static readonly CxvPropertyDeclaration petro18_Property = CxvPropertyDeclaration.Register(nameof(petro18), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.OXYGCRV" });
        
        public static readonly CxvPropertyDeclaration petro19_Property = CxvPropertyDeclaration.Register(nameof(petro19), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.PARACRV" });
        
        public static readonly CxvPropertyDeclaration petro20_Property = CxvPropertyDeclaration.Register(nameof(petro20), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.POURCRV" });
        
        public static readonly CxvPropertyDeclaration petro21_Property = CxvPropertyDeclaration.Register(nameof(petro21), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.REFICRV" });
        
        public static readonly CxvPropertyDeclaration petro22_Property = CxvPropertyDeclaration.Register(nameof(petro22), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.ROCNCRV" });
        
        public static readonly CxvPropertyDeclaration petro23_Property = CxvPropertyDeclaration.Register(nameof(petro23), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.RVPCRV" });
        
        public static readonly CxvPropertyDeclaration petro24_Property = CxvPropertyDeclaration.Register(nameof(petro24), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.SMOKCRV" });
        
        public static readonly CxvPropertyDeclaration petro25_Property = CxvPropertyDeclaration.Register(nameof(petro25), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.SULFCRV" });
        
        public static readonly CxvPropertyDeclaration petro26_Property = CxvPropertyDeclaration.Register(nameof(petro26), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.TOT-NCRV" });
        
        public static readonly CxvPropertyDeclaration petro27_Property = CxvPropertyDeclaration.Register(nameof(petro27), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.VANACRV" });
        
        public static readonly CxvPropertyDeclaration petro28_Property = CxvPropertyDeclaration.Register(nameof(petro28), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.VISCCRV" });
        
        public static readonly CxvPropertyDeclaration petro29_Property = CxvPropertyDeclaration.Register(nameof(petro29), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.VLOCKCRV" });
        
        public static readonly CxvPropertyDeclaration petro30_Property = CxvPropertyDeclaration.Register(nameof(petro30), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.WARMICRV" });
        
        /// <summary>
        /// Because the tab lists name properties by string rather than referencing these static
        /// fields, the textual order in which the static readonly fields initialize puts no
        /// constraint on where a tab declaration sits relative to the values it lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration volume1_Property = CxvPropertyDeclaration.Register(nameof(volume1), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.TBPCRV" });
        
        public static readonly CxvPropertyDeclaration volume2_Property = CxvPropertyDeclaration.Register(nameof(volume2), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D86CRV" });
        
        public static readonly CxvPropertyDeclaration volume3_Property = CxvPropertyDeclaration.Register(nameof(volume3), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D1160CRV" });
        
        public static readonly CxvPropertyDeclaration volume4_Property = CxvPropertyDeclaration.Register(nameof(volume4), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.VACCRV" });
        
        public static readonly CxvPropertyDeclaration volume5_Property = CxvPropertyDeclaration.Register(nameof(volume5), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.APICRV" });
        
        public static readonly CxvPropertyDeclaration volume6_Property = CxvPropertyDeclaration.Register(nameof(volume6), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.GRVCRV" });
        
        public static readonly CxvPropertyDeclaration volume7_Property = CxvPropertyDeclaration.Register(nameof(volume7), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.MWCRV" });
        
        public static readonly CxvPropertyDeclaration volume8_Property = CxvPropertyDeclaration.Register(nameof(volume8), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D86CRK" });
        
        /// <summary>
        /// Most weight keys end in WT, but weight8's D2887CRV does not, and weight3 and weight9
        /// spell theirs CURWT. The suffix alone does not tell which group a key belongs to; the
        /// group is set by the property name and the tab list it appears in.
        /// </summary>
        public static readonly CxvPropertyDeclaration weight1_Property = CxvPropertyDeclaration.Register(nameof(weight1), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D86CRVWT" });
        
        public static readonly CxvPropertyDeclaration weight2_Property = CxvPropertyDeclaration.Register(nameof(weight2), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D1160CWT" });
        
        public static readonly CxvPropertyDeclaration weight3_Property = CxvPropertyDeclaration.Register(nameof(weight3), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.VACCURWT" });
        
        public static readonly CxvPropertyDeclaration weight4_Property = CxvPropertyDeclaration.Register(nameof(weight4), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.APICRVWT" });
        
        public static readonly CxvPropertyDeclaration weight5_Property = CxvPropertyDeclaration.Register(nameof(weight5), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.GRVCRVWT" });
        
        public static readonly CxvPropertyDeclaration weight6_Property = CxvPropertyDeclaration.Register(nameof(weight6), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.MWCRVWT" });
        
        public static readonly CxvPropertyDeclaration weight7_Property = CxvPropertyDeclaration.Register(nameof(weight7), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D86WTCRK" });
        
        public static readonly CxvPropertyDeclaration weight8_Property = CxvPropertyDeclaration.Register(nameof(weight8), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.D2887CRV" });
        
        public static readonly CxvPropertyDeclaration poly_Property = CxvPropertyDeclaration.Register(nameof(poly), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.POLCSDY" });
        
        public static readonly CxvPropertyDeclaration weight9_Property = CxvPropertyDeclaration.Register(nameof(weight9), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.TBPCURWT" });
        
        /// <summary>
        /// petro1_Property and petro31_Property sit after weight9_Property. No initializer here
        /// reads another static field, so their position has no effect at type initialization.
        /// </summary>
        public static readonly CxvPropertyDeclaration petro1_Property = CxvPropertyDeclaration.Register(nameof(petro1), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.ANILCRV" });
        
        public static readonly CxvPropertyDeclaration petro31_Property = CxvPropertyDeclaration.Register(nameof(petro31), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@OutputNode.UOPKCRV" });
        
        /// <summary>
        /// CxvParameterProperty takes a Parameter name instead of a DataPath. Each of these five
        /// uses the same string as its property name, written as a literal rather than nameof, so a
        /// rename must update both.
        /// </summary>
        public static readonly CxvPropertyDeclaration str_petrocurveview_Property = CxvPropertyDeclaration.Register(nameof(str_petrocurveview), typeof (MMBlkStrSum_SummH_ViewModel), new CxvParameterProperty{ Parameter = "str_petrocurveview"});
        
        public static readonly CxvPropertyDeclaration str_volumecurveview_Property = CxvPropertyDeclaration.Register(nameof(str_volumecurveview), typeof (MMBlkStrSum_SummH_ViewModel), new CxvParameterProperty{ Parameter = "str_volumecurveview"});
        
        public static readonly CxvPropertyDeclaration str_weightcurveview_Property = CxvPropertyDeclaration.Register(nameof(str_weightcurveview), typeof (MMBlkStrSum_SummH_ViewModel), new CxvParameterProperty{ Parameter = "str_weightcurveview"});
        
        public static readonly CxvPropertyDeclaration str_polycurveview_Property = CxvPropertyDeclaration.Register(nameof(str_polycurveview), typeof (MMBlkStrSum_SummH_ViewModel), new CxvParameterProperty{ Parameter = "str_polycurveview"});
        
        /// <summary>
        /// stream is parameter-backed like the four curve-view entries above and, like them,
        /// belongs to no tab list.
        /// </summary>
        public static readonly CxvPropertyDeclaration stream_Property = CxvPropertyDeclaration.Register(nameof(stream), typeof (MMBlkStrSum_SummH_ViewModel), new CxvParameterProperty{ Parameter = "stream"});
        
        public static readonly CxvPropertyDeclaration load1_Property = CxvPropertyDeclaration.Register(nameof(load1), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@loadsum.TEMP" });
        
        public static readonly CxvPropertyDeclaration load2_Property = CxvPropertyDeclaration.Register(nameof(load2), typeof (MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "@loadsum.DUTY" });
        
        /// <summary>
        /// AccessibleDataPaths is filled with a collection initializer nested in an object
        /// initializer without new, which calls Add on the existing collection for each {"..."}
        /// entry rather than assigning a fresh collection. Each entry names one property of this
        /// class with an "@" prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMBlkStrSum_SummH_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                {"@heat1"},
            },
        });
        
        /// <summary>
        /// Lists the two load values, so this tab reaches loadsum's TEMP and DUTY and nothing from
        /// OutputNode.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMBlkStrSum_SummH_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                {"@load1"},
                {"@load2"},
            },
        });
        
        /// <summary>
        /// Lists volume1 to volume8 in numeric order, one entry for each volume property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMBlkStrSum_SummH_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                {"@volume1"},
                {"@volume2"},
                {"@volume3"},
                {"@volume4"},
                {"@volume5"},
                {"@volume6"},
                {"@volume7"},
                {"@volume8"},
            },
        });
        
        /// <summary>
        /// Lists weight1 to weight9 in numeric order, including weight9 even though its declaration
        /// sits apart from the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMBlkStrSum_SummH_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                {"@weight1"},
                {"@weight2"},
                {"@weight3"},
                {"@weight4"},
                {"@weight5"},
                {"@weight6"},
                {"@weight7"},
                {"@weight8"},
                {"@weight9"},
            },
        });
        
        /// <summary>
        /// The 31 petro entries are in string sort order, not numeric order: petro1, petro10 …
        /// petro19, petro2, petro20 … petro29, petro3, petro30, petro31, petro4 … petro9. A new
        /// entry kept in this scheme goes by its string position, so petro32 would sit after
        /// petro31 and before petro4.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMBlkStrSum_SummH_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                {"@petro1"},
                {"@petro10"},
                {"@petro11"},
                {"@petro12"},
                {"@petro13"},
                {"@petro14"},
                {"@petro15"},
                {"@petro16"},
                {"@petro17"},
                {"@petro18"},
                {"@petro19"},
                {"@petro2"},
                {"@petro20"},
                {"@petro21"},
                {"@petro22"},
                {"@petro23"},
                {"@petro24"},
                {"@petro25"},
                {"@petro26"},
                {"@petro27"},
                {"@petro28"},
                {"@petro29"},
                {"@petro3"},
                {"@petro30"},
                {"@petro31"},
                {"@petro4"},
                {"@petro5"},
                {"@petro6"},
                {"@petro7"},
                {"@petro8"},
                {"@petro9"},
            },
        });
        
        /// <summary>
        /// Holds only poly, which keeps it out of the petro, volume and weight lists even though it
        /// shares their OutputNode prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMBlkStrSum_SummH_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                {"@poly"},
            },
        });
        
        public static readonly CxvPropertyDeclaration OutputNode_Property = CxvPropertyDeclaration.Register(nameof(OutputNode), typeof(MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "Top.appModelV8.Results Summary.Stream-Sum.Dist-Curve.Output" });
        
        /// <summary>
        /// This absolute path is the one behind load1 and load2. It matches OutputNode's path
        /// except that Load-Sum replaces Dist-Curve.
        /// </summary>
        public static readonly CxvPropertyDeclaration loadsum_Property = CxvPropertyDeclaration.Register(nameof(loadsum), typeof(MMBlkStrSum_SummH_ViewModel), new CxvVariableProperty {  DataPath = "Top.appModelV8.Results Summary.Stream-Sum.Load-Sum.Output" });
        
        #endregion
    }
}
