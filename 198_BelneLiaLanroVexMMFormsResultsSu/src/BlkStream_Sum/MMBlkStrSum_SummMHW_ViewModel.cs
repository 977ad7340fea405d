/*
 * Exposes stream-summary results to a view as read-only properties, each backed by a declaration
 * that the static constructor registers against a data path, a named parameter or a list of tab
 * paths. The table properties mat1, heat1 and work1 read from under @main. The curve properties
 * and solid read from under @OutputNode or @main_summMHW, whose root OnUpdateData chooses on the
 * initial update by matching the expanded @main path. The tab properties group those value
 * properties by their "@name" references, one list per tab. OnUpdateData and
 * OnSimulationRunStarted both refresh the material form status before handing control to the base
 * class.
 */
using System;
using System.Linq;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Modularity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Markup;
using System.IO; 
using System.Resources;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Automation;
using System.Windows.Automation.Peers;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    /// <summary>
    /// Adds only declarations, two overrides and a static constructor on top of
    /// StreamSummaryViewModel; GetValue, ExpandDataPath, ResolveUpdateParameter, IsInitialUpdate
    /// and RefreshMaterialFormStatus are all inherited, since none is declared here.
    /// </summary>
    public class MMBlkStrSum_SummMHW_ViewModel : StreamSummaryViewModel
    {
        
        // Fields

        public static readonly CxvPropertyDeclaration mat1_Property;

        public object mat1
        {

            get
            {
                return GetValue(mat1_Property);
            }

        }



        public static readonly CxvPropertyDeclaration heat1_Property;

        public object heat1
        {

            get
            {
                return GetValue(heat1_Property);
            }

        }



        public static readonly CxvPropertyDeclaration work1_Property;

        public object work1
        {

            get
            {
                return GetValue(work1_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro2_Property;

        public object petro2
        {

            get
            {
                return GetValue(petro2_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro3_Property;

        public object petro3
        {

            get
            {
                return GetValue(petro3_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro4_Property;

        public object petro4
        {

            get
            {
                return GetValue(petro4_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro5_Property;

        public object petro5
        {

            get
            {
                return GetValue(petro5_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro6_Property;

        public object petro6
        {

            get
            {
                return GetValue(petro6_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro7_Property;

        public object petro7
        {

            get
            {
                return GetValue(petro7_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro8_Property;

        public object petro8
        {

            get
            {
                return GetValue(petro8_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro9_Property;

        public object petro9
        {

            get
            {
                return GetValue(petro9_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro10_Property;

        public object petro10
        {

            get
            {
                return GetValue(petro10_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro11_Property;

        public object petro11
        {

            get
            {
                return GetValue(petro11_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro12_Property;

        public object petro12
        {

            get
            {
                return GetValue(petro12_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro13_Property;

        public object petro13
        {

            get
            {
                return GetValue(petro13_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro14_Property;

        public object petro14
        {

            get
            {
                return GetValue(petro14_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro15_Property;

        public object petro15
        {

            get
            {
                return GetValue(petro15_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro16_Property;

        public object petro16
        {

            get
            {
                return GetValue(petro16_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro17_Property;

        public object petro17
        {

            get
            {
                return GetValue(petro17_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro18_Property;

        public object petro18
        {

            get
            {
                return GetValue(petro18_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro19_Property;

        public object petro19
        {

            get
            {
                return GetValue(petro19_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro20_Property;

        public object petro20
        {

            get
            {
                return GetValue(petro20_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro21_Property;

        public object petro21
        {

            get
            {
                return GetValue(petro21_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro22_Property;

        public object petro22
        {

            get
            {
                return GetValue(petro22_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro23_Property;

        public object petro23
        {

            get
            {
                return GetValue(petro23_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro24_Property;

        public object petro24
        {

            get
            {
                return GetValue(petro24_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro25_Property;

        public object petro25
        {

            get
            {
                return GetValue(petro25_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro26_Property;

        public object petro26
        {

            get
            {
                return GetValue(petro26_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro27_Property;

        public object petro27
        {

            get
            {
                return GetValue(petro27_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro28_Property;

        public object petro28
        {

            get
            {
                return GetValue(petro28_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro29_Property;

        public object petro29
        {

            get
            {
                return GetValue(petro29_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro30_Property;

        public object petro30
        {

            get
            {
                return GetValue(petro30_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume1_Property;

        public object volume1
        {

            get
            {
                return GetValue(volume1_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume2_Property;

        public object volume2
        {

            get
            {
                return GetValue(volume2_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume3_Property;

        public object volume3
        {

            get
            {
                return GetValue(volume3_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume4_Property;

        public object volume4
        {

            get
            {
                return GetValue(volume4_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume5_Property;

        public object volume5
        {

            get
            {
                return GetValue(volume5_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume6_Property;

        public object volume6
        {

            get
            {
                return GetValue(volume6_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume7_Property;

        public object volume7
        {

            get
            {
                return GetValue(volume7_Property);
            }

        }



        public static readonly CxvPropertyDeclaration volume8_Property;

        public object volume8
        {

            get
            {
                return GetValue(volume8_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight1_Property;

        public object weight1
        {

            get
            {
                return GetValue(weight1_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight2_Property;

        public object weight2
        {

            get
            {
                return GetValue(weight2_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight3_Property;

        public object weight3
        {

            get
            {
                return GetValue(weight3_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight4_Property;

        public object weight4
        {

            get
            {
                return GetValue(weight4_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight5_Property;

        public object weight5
        {

            get
            {
                return GetValue(weight5_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight6_Property;

        public object weight6
        {

            get
            {
                return GetValue(weight6_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight7_Property;

        public object weight7
        {

            get
            {
                return GetValue(weight7_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight8_Property;

        public object weight8
        {

            get
            {
                return GetValue(weight8_Property);
            }

        }



        public static readonly CxvPropertyDeclaration poly_Property;

        public object poly
        {

            get
            {
                return GetValue(poly_Property);
            }

        }



        public static readonly CxvPropertyDeclaration weight9_Property;

        public object weight9
        {

            get
            {
                return GetValue(weight9_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro1_Property;

        public object petro1
        {

            get
            {
                return GetValue(petro1_Property);
            }

        }



        public static readonly CxvPropertyDeclaration petro31_Property;

        public object petro31
        {

            get
            {
                return GetValue(petro31_Property);
            }

        }



        public static readonly CxvPropertyDeclaration str_petrocurveview_Property;

        /// <summary>
        /// Comes from the parameter named "str_petrocurveview" rather than a data path. No tab
        /// lists it, and OnUpdateData does not resolve it, unlike main_summMHW.
        /// </summary>
        public object str_petrocurveview
        {

            get
            {
                return GetValue(str_petrocurveview_Property);
            }

        }



        public static readonly CxvPropertyDeclaration str_volumecurveview_Property;

        /// <summary>
        /// Parameter-backed like str_petrocurveview, with the parameter name "str_volumecurveview";
        /// it is not resolved in this class.
        /// </summary>
        public object str_volumecurveview
        {

            get
            {
                return GetValue(str_volumecurveview_Property);
            }

        }



        public static readonly CxvPropertyDeclaration str_weightcurveview_Property;

        /// <summary>
        /// Parameter-backed, with the parameter name "str_weightcurveview"; it is not resolved in
        /// this class.
        /// </summary>
        public object str_weightcurveview
        {

            get
            {
                return GetValue(str_weightcurveview_Property);
            }

        }



        public static readonly CxvPropertyDeclaration str_polycurveview_Property;

        /// <summary>
        /// Parameter-backed, with the parameter name "str_polycurveview"; it is not resolved in
        /// this class.
        /// </summary>
        public object str_polycurveview
        {

            get
            {
                return GetValue(str_polycurveview_Property);
            }

        }



        public static readonly CxvPropertyDeclaration main_summMHW_Property;

        public object main_summMHW
        {

            get
            {
                return GetValue(main_summMHW_Property);
            }

        }



        public static readonly CxvPropertyDeclaration solid_Property;

        /// <summary>
        /// Reads the MAXIMUM entry under the Dist-Curve output path. tab7_var lists only this
        /// property.
        /// </summary>
        public object solid
        {

            get
            {
                return GetValue(solid_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab0_var_Property;

        public object tab0_var
        {

            get
            {
                return GetValue(tab0_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab1_var_Property;

        public object tab1_var
        {

            get
            {
                return GetValue(tab1_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab2_var_Property;

        public object tab2_var
        {

            get
            {
                return GetValue(tab2_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab3_var_Property;

        public object tab3_var
        {

            get
            {
                return GetValue(tab3_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab4_var_Property;

        public object tab4_var
        {

            get
            {
                return GetValue(tab4_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab5_var_Property;

        /// <summary>
        /// Tab item listing all 31 petro references, petro1 to petro31.
        /// </summary>
        public object tab5_var
        {

            get
            {
                return GetValue(tab5_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab6_var_Property;

        public object tab6_var
        {

            get
            {
                return GetValue(tab6_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration tab7_var_Property;

        public object tab7_var
        {

            get
            {
                return GetValue(tab7_var_Property);
            }

        }



        public static readonly CxvPropertyDeclaration OutputNode_Property;

        public object OutputNode
        {

            get
            {
                return GetValue(OutputNode_Property);
            }

        }
        // Methods

        protected override void OnUpdateData()
        {
            // Runs on every data update, but only the initial one picks the root for main_summMHW.
            // Later calls of this method skip the block and do not re-resolve it.
            if (base.IsInitialUpdate)
            {
                // Expands "@main" to a dotted path whose shape decides which expression
                // main_summMHW receives.
                string text1 = base.ExpandDataPath("@main");
                // A null or empty expansion skips all matching and falls to the fixed
                // "Top.appModelV8" root in the outer else.
                if (!String.IsNullOrEmpty(text1))
                {
                    // The tests run in this order and the first match wins, so a path ending in
                    // "Data.Results Summary" takes this branch even if it also contains
                    // ".Blocks.". The comparisons are case-sensitive, so a path with different
                    // casing falls through to the default root.
                    if (text1.EndsWith("Data.Results Summary"))
                    {
                        // For example, an expansion of "Top.appModelV8.Data.Results Summary" lands
                        // here. main_summMHW then gets an expression relative to @main rather than
                        // a fixed root.
                        base.ResolveUpdateParameter("main_summMHW", "@main.@parent");
                    }
                    else if (text1 == "Top.appModelV8.Results Summary")
                    {
                        // An exact match only. "Top.appModelV8.Results Summary" ends in "8.Results
                        // Summary", not "Data.Results Summary", so it passes the first test and
                        // maps here to the fixed root.
                        base.ResolveUpdateParameter("main_summMHW", "Top.appModelV8");
                    }
                    else if (text1.Contains(".Blocks.") || text1.Contains(".Streams."))
                    {
                        // Takes paths that contain ".Blocks." or ".Streams." and go two @parent
                        // steps above @main. For example, "Top.appModelV8.Data.Blocks.B1" fails
                        // both earlier tests and lands here.
                        base.ResolveUpdateParameter("main_summMHW", "@main.@parent.@parent");
                    }
                    else
                    {
                        // Any other non-empty path gets the same fixed root as the empty case.
                        base.ResolveUpdateParameter("main_summMHW", "Top.appModelV8");
                    }
                }
                else
                {
                    base.ResolveUpdateParameter("main_summMHW", "Top.appModelV8");
                }
            }
            // Runs on every update, not just the initial one, and always before the base update.
            this.RefreshMaterialFormStatus();
            // On the initial update, the base call comes only after ResolveUpdateParameter has
            // been called for main_summMHW.
            base.OnUpdateData();
        }

        /// <summary>
        /// Keeps the same refresh-then-base order as OnUpdateData: the material form status is
        /// refreshed before the base class handles the run start.
        /// </summary>
        public override void OnSimulationRunStarted()
        {
            this.RefreshMaterialFormStatus();
            base.OnSimulationRunStarted();
        }


        // Constructors

        public MMBlkStrSum_SummMHW_ViewModel()
        {
        }

        // Initializers
        static MMBlkStrSum_SummMHW_ViewModel()
        {
            // Each declaration follows one pattern: build a property object, set its data path,
            // parameter or tab paths, then register it under a name and this type. The name string
            // is what the "@name" references use, for example "@mat1" in tab0_var.
            CxvVariableProperty property1 = new CxvVariableProperty();
            // These three paths start at @main, so they resolve without main_summMHW.
            property1.DataPath = "@main.Stream Results.Table";
            mat1_Property = CxvPropertyDeclaration.Register("mat1", typeof(MMBlkStrSum_SummMHW_ViewModel), property1);
            CxvVariableProperty property2 = new CxvVariableProperty();
            property2.DataPath = "@main.Heat Results.Table";
            heat1_Property = CxvPropertyDeclaration.Register("heat1", typeof(MMBlkStrSum_SummMHW_ViewModel), property2);
            CxvVariableProperty property3 = new CxvVariableProperty();
            property3.DataPath = "@main.Work Results.Table";
            work1_Property = CxvPropertyDeclaration.Register("work1", typeof(MMBlkStrSum_SummMHW_ViewModel), property3);
            // Every curve path below hangs off @OutputNode, the output node under main_summMHW
            // registered at the end of this constructor.
            CxvVariableProperty property4 = new CxvVariableProperty();
            property4.DataPath = "@OutputNode.AROMCRV";
            petro2_Property = CxvPropertyDeclaration.Register("petro2", typeof(MMBlkStrSum_SummMHW_ViewModel), property4);
            CxvVariableProperty property5 = new CxvVariableProperty();
            property5.DataPath = "@OutputNode.BAS-NCRV";
            petro3_Property = CxvPropertyDeclaration.Register("petro3", typeof(MMBlkStrSum_SummMHW_ViewModel), property5);
            CxvVariableProperty property6 = new CxvVariableProperty();
            property6.DataPath = "@OutputNode.CARBCRV";
            petro4_Property = CxvPropertyDeclaration.Register("petro4", typeof(MMBlkStrSum_SummMHW_ViewModel), property6);
            CxvVariableProperty property7 = new CxvVariableProperty();
            property7.DataPath = "@OutputNode.FLASHCRV";
            petro5_Property = CxvPropertyDeclaration.Register("petro5", typeof(MMBlkStrSum_SummMHW_ViewModel), property7);
            CxvVariableProperty property8 = new CxvVariableProperty();
            property8.DataPath = "@OutputNode.FREEZCRV";
            petro6_Property = CxvPropertyDeclaration.Register("petro6", typeof(MMBlkStrSum_SummMHW_ViewModel), property8);
            CxvVariableProperty property9 = new CxvVariableProperty();
            property9.DataPath = "@OutputNode.HYDROCRV";
            petro7_Property = CxvPropertyDeclaration.Register("petro7", typeof(MMBlkStrSum_SummMHW_ViewModel), property9);
            CxvVariableProperty property10 = new CxvVariableProperty();
            property10.DataPath = "@OutputNode.IRONCRV";
            petro8_Property = CxvPropertyDeclaration.Register("petro8", typeof(MMBlkStrSum_SummMHW_ViewModel), property10);
            CxvVariableProperty property11 = new CxvVariableProperty();
            property11.DataPath = "@OutputNode.KNOCKCRV";
            petro9_Property = CxvPropertyDeclaration.Register("petro9", typeof(MMBlkStrSum_SummMHW_ViewModel), property11);
            CxvVariableProperty property12 = new CxvVariableProperty();
            property12.DataPath = "@OutputNode.KVISCCRV";
            petro10_Property = CxvPropertyDeclaration.Register("petro10", typeof(MMBlkStrSum_SummMHW_ViewModel), property12);
            CxvVariableProperty property13 = new CxvVariableProperty();
            property13.DataPath = "@OutputNode.LUM-NCRV";
            petro11_Property = CxvPropertyDeclaration.Register("petro11", typeof(MMBlkStrSum_SummMHW_ViewModel), property13);
            CxvVariableProperty property14 = new CxvVariableProperty();
            property14.DataPath = "@OutputNode.MERCCRV";
            petro12_Property = CxvPropertyDeclaration.Register("petro12", typeof(MMBlkStrSum_SummMHW_ViewModel), property14);
            CxvVariableProperty property15 = new CxvVariableProperty();
            property15.DataPath = "@OutputNode.METALCRV";
            petro13_Property = CxvPropertyDeclaration.Register("petro13", typeof(MMBlkStrSum_SummMHW_ViewModel), property15);
            CxvVariableProperty property16 = new CxvVariableProperty();
            property16.DataPath = "@OutputNode.MOCNCRV";
            petro14_Property = CxvPropertyDeclaration.Register("petro14", typeof(MMBlkStrSum_SummMHW_ViewModel), property16);
            CxvVariableProperty property17 = new CxvVariableProperty();
            property17.DataPath = "@OutputNode.NAPHCRV";
            petro15_Property = CxvPropertyDeclaration.Register("petro15", typeof(MMBlkStrSum_SummMHW_ViewModel), property17);
            CxvVariableProperty property18 = new CxvVariableProperty();
            property18.DataPath = "@OutputNode.NICKCRV";
            petro16_Property = CxvPropertyDeclaration.Register("petro16", typeof(MMBlkStrSum_SummMHW_ViewModel), property18);
            CxvVariableProperty property19 = new CxvVariableProperty();
            property19.DataPath = "@OutputNode.OLEFCRV";
            petro17_Property = CxvPropertyDeclaration.Register("petro17", typeof(MMBlkStrSum_SummMHW_ViewModel), property19);
            CxvVariableProperty property20 = new CxvVariableProperty();
            property20.DataPath = "@OutputNode.OXYGCRV";
            petro18_Property = CxvPropertyDeclaration.Register("petro18", typeof(MMBlkStrSum_SummMHW_ViewModel), property20);
            CxvVariableProperty property21 = new CxvVariableProperty();
            property21.DataPath = "@OutputNode.PARACRV";
            petro19_Property = CxvPropertyDeclaration.Register("petro19", typeof(MMBlkStrSum_SummMHW_ViewModel), property21);
            CxvVariableProperty property22 = new CxvVariableProperty();
            property22.DataPath = "@OutputNode.POURCRV";
            petro20_Property = CxvPropertyDeclaration.Register("petro20", typeof(MMBlkStrSum_SummMHW_ViewModel), property22);
            CxvVariableProperty property23 = new CxvVariableProperty();
            property23.DataPath = "@OutputNode.REFICRV";
            petro21_Property = CxvPropertyDeclaration.Register("petro21", typeof(MMBlkStrSum_SummMHW_ViewModel), property23);
            CxvVariableProperty property24 = new CxvVariableProperty();
            property24.DataPath = "@OutputNode.ROCNCRV";
            petro22_Property = CxvPropertyDeclaration.Register("petro22", typeof(MMBlkStrSum_SummMHW_ViewModel), property24);
            CxvVariableProperty property25 = new CxvVariableProperty();
            property25.DataPath = "@OutputNode.RVPCRV";
            petro23_Property = CxvPropertyDeclaration.Register("petro23", typeof(MMBlkStrSum_SummMHW_ViewModel), property25);
            CxvVariableProperty property26 = new CxvVariableProperty();
            property26.DataPath = "@OutputNode.SMOKCRV";
            petro24_Property = CxvPropertyDeclaration.Register("petro24", typeof(MMBlkStrSum_SummMHW_ViewModel), property26);
            CxvVariableProperty property27 = new CxvVariableProperty();
            property27.DataPath = "@OutputNode.SULFCRV";
            petro25_Property = CxvPropertyDeclaration.Register("petro25", typeof(MMBlkStrSum_SummMHW_ViewModel), property27);
            CxvVariableProperty property28 = new CxvVariableProperty();
            property28.DataPath = "@OutputNode.TOT-NCRV";
            petro26_Property = CxvPropertyDeclaration.Register("petro26", typeof(MMBlkStrSum_SummMHW_ViewModel), property28);
            CxvVariableProperty property29 = new CxvVariableProperty();
            property29.DataPath = "@OutputNode.VANACRV";
            petro27_Property = CxvPropertyDeclaration.Register("petro27", typeof(MMBlkStrSum_SummMHW_ViewModel), property29);
            CxvVariableProperty property30 = new CxvVariableProperty();
            property30.DataPath = "@OutputNode.VISCCRV";
            petro28_Property = CxvPropertyDeclaration.Register("petro28", typeof(MMBlkStrSum_SummMHW_ViewModel), property30);
            CxvVariableProperty property31 = new CxvVariableProperty();
            property31.DataPath = "@OutputNode.VLOCKCRV";
            petro29_Property = CxvPropertyDeclaration.Register("petro29", typeof(MMBlkStrSum_SummMHW_ViewModel), property31);
            CxvVariableProperty property32 = new CxvVariableProperty();
            property32.DataPath = "@OutputNode.WARMICRV";
            petro30_Property = CxvPropertyDeclaration.Register("petro30", typeof(MMBlkStrSum_SummMHW_ViewModel), property32);
            // The volume group runs from property33 to property40 and feeds volume1 to volume8,
            // and tab3_var lists them in this same order.
            CxvVariableProperty property33 = new CxvVariableProperty();
            property33.DataPath = "@OutputNode.TBPCRV";
            volume1_Property = CxvPropertyDeclaration.Register("volume1", typeof(MMBlkStrSum_SummMHW_ViewModel), property33);
            CxvVariableProperty property34 = new CxvVariableProperty();
            property34.DataPath = "@OutputNode.D86CRV";
            volume2_Property = CxvPropertyDeclaration.Register("volume2", typeof(MMBlkStrSum_SummMHW_ViewModel), property34);
            CxvVariableProperty property35 = new CxvVariableProperty();
            property35.DataPath = "@OutputNode.D1160CRV";
            volume3_Property = CxvPropertyDeclaration.Register("volume3", typeof(MMBlkStrSum_SummMHW_ViewModel), property35);
            CxvVariableProperty property36 = new CxvVariableProperty();
            property36.DataPath = "@OutputNode.VACCRV";
            volume4_Property = CxvPropertyDeclaration.Register("volume4", typeof(MMBlkStrSum_SummMHW_ViewModel), property36);
            CxvVariableProperty property37 = new CxvVariableProperty();
            property37.DataPath = "@OutputNode.APICRV";
            volume5_Property = CxvPropertyDeclaration.Register("volume5", typeof(MMBlkStrSum_SummMHW_ViewModel), property37);
            CxvVariableProperty property38 = new CxvVariableProperty();
            property38.DataPath = "@OutputNode.GRVCRV";
            volume6_Property = CxvPropertyDeclaration.Register("volume6", typeof(MMBlkStrSum_SummMHW_ViewModel), property38);
            CxvVariableProperty property39 = new CxvVariableProperty();
            property39.DataPath = "@OutputNode.MWCRV";
            volume7_Property = CxvPropertyDeclaration.Register("volume7", typeof(MMBlkStrSum_SummMHW_ViewModel), property39);
            CxvVariableProperty property40 = new CxvVariableProperty();
            property40.DataPath = "@OutputNode.D86CRK";
            volume8_Property = CxvPropertyDeclaration.Register("volume8", typeof(MMBlkStrSum_SummMHW_ViewModel), property40);
            // The weight group covers weight1 to weight8 here. weight9 is registered after poly,
            // but tab4_var still lists all nine in numeric order.
            CxvVariableProperty property41 = new CxvVariableProperty();
            property41.DataPath = "@OutputNode.D86CRVWT";
            weight1_Property = CxvPropertyDeclaration.Register("weight1", typeof(MMBlkStrSum_SummMHW_ViewModel), property41);
            CxvVariableProperty property42 = new CxvVariableProperty();
            property42.DataPath = "@OutputNode.D1160CWT";
            weight2_Property = CxvPropertyDeclaration.Register("weight2", typeof(MMBlkStrSum_SummMHW_ViewModel), property42);
            CxvVariableProperty property43 = new CxvVariableProperty();
            property43.DataPath = "@OutputNode.VACCURWT";
            weight3_Property = CxvPropertyDeclaration.Register("weight3", typeof(MMBlkStrSum_SummMHW_ViewModel), property43);
            CxvVariableProperty property44 = new CxvVariableProperty();
            property44.DataPath = "@OutputNode.APICRVWT";
            weight4_Property = CxvPropertyDeclaration.Register("weight4", typeof(MMBlkStrSum_SummMHW_ViewModel), property44);
            CxvVariableProperty property45 = new CxvVariableProperty();
            property45.DataPath = "@OutputNode.GRVCRVWT";
            weight5_Property = CxvPropertyDeclaration.Register("weight5", typeof(MMBlkStrSum_SummMHW_ViewModel), property45);
            CxvVariableProperty property46 = new CxvVariableProperty();
            property46.DataPath = "@OutputNode.MWCRVWT";
            weight6_Property = CxvPropertyDeclaration.Register("weight6", typeof(MMBlkStrSum_SummMHW_ViewModel), property46);
            CxvVariableProperty property47 = new CxvVariableProperty();
            property47.DataPath = "@OutputNode.D86WTCRK";
            weight7_Property = CxvPropertyDeclaration.Register("weight7", typeof(MMBlkStrSum_SummMHW_ViewModel), property47);
            CxvVariableProperty property48 = new CxvVariableProperty();
            property48.DataPath = "@OutputNode.D2887CRV";
            weight8_Property = CxvPropertyDeclaration.Register("weight8", typeof(MMBlkStrSum_SummMHW_ViewModel), property48);
            // poly is registered between weight8 and weight9 but gets its own tab, tab6_var.
            CxvVariableProperty property49 = new CxvVariableProperty();
            property49.DataPath = "@OutputNode.POLCSDY";
            poly_Property = CxvPropertyDeclaration.Register("poly", typeof(MMBlkStrSum_SummMHW_ViewModel), property49);
            CxvVariableProperty property50 = new CxvVariableProperty();
            property50.DataPath = "@OutputNode.TBPCURWT";
            weight9_Property = CxvPropertyDeclaration.Register("weight9", typeof(MMBlkStrSum_SummMHW_ViewModel), property50);
            // petro1 and petro31 come after the other petro declarations, and tab5_var includes
            // both.
            CxvVariableProperty property51 = new CxvVariableProperty();
            property51.DataPath = "@OutputNode.ANILCRV";
            petro1_Property = CxvPropertyDeclaration.Register("petro1", typeof(MMBlkStrSum_SummMHW_ViewModel), property51);
            CxvVariableProperty property52 = new CxvVariableProperty();
            property52.DataPath = "@OutputNode.UOPKCRV";
            petro31_Property = CxvPropertyDeclaration.Register("petro31", typeof(MMBlkStrSum_SummMHW_ViewModel), property52);
            // Parameter properties take their value from a named parameter instead of a data path,
            // and each parameter name here equals its registered name.
            CxvParameterProperty property53 = new CxvParameterProperty();
            property53.Parameter="str_petrocurveview";
            str_petrocurveview_Property = CxvPropertyDeclaration.Register("str_petrocurveview", typeof(MMBlkStrSum_SummMHW_ViewModel), property53);
            CxvParameterProperty property54 = new CxvParameterProperty();
            property54.Parameter="str_volumecurveview";
            str_volumecurveview_Property = CxvPropertyDeclaration.Register("str_volumecurveview", typeof(MMBlkStrSum_SummMHW_ViewModel), property54);
            CxvParameterProperty property55 = new CxvParameterProperty();
            property55.Parameter="str_weightcurveview";
            str_weightcurveview_Property = CxvPropertyDeclaration.Register("str_weightcurveview", typeof(MMBlkStrSum_SummMHW_ViewModel), property55);
            CxvParameterProperty property56 = new CxvParameterProperty();
            property56.Parameter="str_polycurveview";
            str_polycurveview_Property = CxvPropertyDeclaration.Register("str_polycurveview", typeof(MMBlkStrSum_SummMHW_ViewModel), property56);
            // This is the parameter that OnUpdateData resolves, and the last two data paths in
            // this constructor build on "@main_summMHW".
            CxvParameterProperty property57 = new CxvParameterProperty();
            property57.Parameter="main_summMHW";
            main_summMHW_Property = CxvPropertyDeclaration.Register("main_summMHW", typeof(MMBlkStrSum_SummMHW_ViewModel), property57);
            CxvVariableProperty property58 = new CxvVariableProperty();
            // This path lies under OutputNode's path, so solid and the curves follow the same
            // resolved root.
            property58.DataPath = "@main_summMHW.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM";
            solid_Property = CxvPropertyDeclaration.Register("solid", typeof(MMBlkStrSum_SummMHW_ViewModel), property58);
            // Tab item properties hold lists of "@name" references to the value properties above.
            // tab0_var to tab2_var each hold one table.
            CxvTabItemProperty property59 = new CxvTabItemProperty();
            property59.AccessibleDataPaths.Add("@mat1");
            tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property59);
            CxvTabItemProperty property60 = new CxvTabItemProperty();
            property60.AccessibleDataPaths.Add("@heat1");
            tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property60);
            CxvTabItemProperty property61 = new CxvTabItemProperty();
            property61.AccessibleDataPaths.Add("@work1");
            tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property61);
            // Adds all eight volume references in numeric order.
            CxvTabItemProperty property62 = new CxvTabItemProperty();
            property62.AccessibleDataPaths.Add("@volume1");
            property62.AccessibleDataPaths.Add("@volume2");
            property62.AccessibleDataPaths.Add("@volume3");
            property62.AccessibleDataPaths.Add("@volume4");
            property62.AccessibleDataPaths.Add("@volume5");
            property62.AccessibleDataPaths.Add("@volume6");
            property62.AccessibleDataPaths.Add("@volume7");
            property62.AccessibleDataPaths.Add("@volume8");
            tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property62);
            // Adds the nine weight references, including weight9, which is registered out of
            // sequence.
            CxvTabItemProperty property63 = new CxvTabItemProperty();
            property63.AccessibleDataPaths.Add("@weight1");
            property63.AccessibleDataPaths.Add("@weight2");
            property63.AccessibleDataPaths.Add("@weight3");
            property63.AccessibleDataPaths.Add("@weight4");
            property63.AccessibleDataPaths.Add("@weight5");
            property63.AccessibleDataPaths.Add("@weight6");
            property63.AccessibleDataPaths.Add("@weight7");
            property63.AccessibleDataPaths.Add("@weight8");
            property63.AccessibleDataPaths.Add("@weight9");
            tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property63);
            // The petro references go in string order (petro1, petro10 to petro19, petro2, petro20
            // and so on), with petro31 appended last rather than after petro30.
            CxvTabItemProperty property64 = new CxvTabItemProperty();
            property64.AccessibleDataPaths.Add("@petro1");
            property64.AccessibleDataPaths.Add("@petro10");
            property64.AccessibleDataPaths.Add("@petro11");
            property64.AccessibleDataPaths.Add("@petro12");
            property64.AccessibleDataPaths.Add("@petro13");
            property64.AccessibleDataPaths.Add("@petro14");
            property64.AccessibleDataPaths.Add("@petro15");
            property64.AccessibleDataPaths.Add("@petro16");
            property64.AccessibleDataPaths.Add("@petro17");
            property64.AccessibleDataPaths.Add("@petro18");
            property64.AccessibleDataPaths.Add("@petro19");
            property64.AccessibleDataPaths.Add("@petro2");
            property64.AccessibleDataPaths.Add("@petro20");
            property64.AccessibleDataPaths.Add("@petro21");
            property64.AccessibleDataPaths.Add("@petro22");
            property64.AccessibleDataPaths.Add("@petro23");
            property64.AccessibleDataPaths.Add("@petro24");
            property64.AccessibleDataPaths.Add("@petro25");
            property64.AccessibleDataPaths.Add("@petro26");
            property64.AccessibleDataPaths.Add("@petro27");
            property64.AccessibleDataPaths.Add("@petro28");
            property64.AccessibleDataPaths.Add("@petro29");
            property64.AccessibleDataPaths.Add("@petro3");
            property64.AccessibleDataPaths.Add("@petro30");
            property64.AccessibleDataPaths.Add("@petro4");
            property64.AccessibleDataPaths.Add("@petro5");
            property64.AccessibleDataPaths.Add("@petro6");
            property64.AccessibleDataPaths.Add("@petro7");
            property64.AccessibleDataPaths.Add("@petro8");
            property64.AccessibleDataPaths.Add("@petro9");
            property64.AccessibleDataPaths.Add("@petro31");
            tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property64);
            // tab6_var and tab7_var each hold a single reference, to poly and to solid
            // respectively.
            CxvTabItemProperty property65 = new CxvTabItemProperty();
            property65.AccessibleDataPaths.Add("@poly");
            tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property65);
            CxvTabItemProperty property66 = new CxvTabItemProperty();
            property66.AccessibleDataPaths.Add("@solid");
            tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMBlkStrSum_SummMHW_ViewModel), property66);
            // main_summMHW supplies the root of this path, so the branch OnUpdateData took decides
            // which Dist-Curve output node the 49 curve properties read.
            CxvVariableProperty property67 = new CxvVariableProperty();
            property67.DataPath = "@main_summMHW.Results Summary.Stream-Sum.Dist-Curve.Output";
            OutputNode_Property = CxvPropertyDeclaration.Register("OutputNode", typeof(MMBlkStrSum_SummMHW_ViewModel), property67);
        }
    }
}
