/*
 * Declares the view model behind the tab page as a set of named, read-only values, each read
 * through the base class's GetValue with its own static declaration. Seven declarations take their
 * value from a named parameter, twenty-three from a data path under @main.CC Nodes, and six
 * describe the tab items by listing other declared names, prefixed with @, in up to three lists.
 * Every data-path name appears in at least one tab list and no parameter name does. These names
 * are plain strings, so nothing checks that a rename keeps the Register string, the getter and
 * each @ reference in step.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// Adds nothing to MMTabPageViewModel beyond a table of property declarations and getters that
    /// read them.
    /// </summary>
    public class MMMCompr_Perfcu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Every getter below follows one pattern: it has no setter and returns GetValue for the
        /// static declaration whose Register name equals the property name. The result is typed as
        /// Object, so callers must cast it themselves.
        /// </summary>
        public Object Wid { get { return GetValue(Wid_Property); } }
        public Object Sid { get { return GetValue(Sid_Property); } }
        public Object CDCM { get { return GetValue(CDCM_Property); } }
        public Object CDCM2 { get { return GetValue(CDCM2_Property); } }
        public Object SHSCM { get { return GetValue(SHSCM_Property); } }
        public Object MACHCM { get { return GetValue(MACHCM_Property); } }
        public Object HTCM { get { return GetValue(HTCM_Property); } }
        public Object HCTM { get { return GetValue(HCTM_Property); } }
        public Object PWTM { get { return GetValue(PWTM_Property); } }
        public Object PCTM { get { return GetValue(PCTM_Property); } }
        public Object DPCM { get { return GetValue(DPCM_Property); } }
        public Object PRCM { get { return GetValue(PRCM_Property); } }
        public Object EFCM { get { return GetValue(EFCM_Property); } }
        public Object EFCM2 { get { return GetValue(EFCM2_Property); } }
        public Object ENTCURV { get { return GetValue(ENTCURV_Property); } }
        public Object ENTEFF { get { return GetValue(ENTEFF_Property); } }
        public Object CURV { get { return GetValue(CURV_Property); } }
        public Object ORDERST1 { get { return GetValue(ORDERST1_Property); } }
        public Object SYES4 { get { return GetValue(SYES4_Property); } }
        public Object WHCM { get { return GetValue(WHCM_Property); } }
        public Object mapno { get { return GetValue(mapno_Property); } }
        public Object WHLK { get { return GetValue(WHLK_Property); } }
        public Object CFMAT { get { return GetValue(CFMAT_Property); } }
        public Object ENTOPT { get { return GetValue(ENTOPT_Property); } }
        public Object CSET { get { return GetValue(CSET_Property); } }
        public Object Efid { get { return GetValue(Efid_Property); } }
        public Object Mid { get { return GetValue(Mid_Property); } }
        public Object Shid { get { return GetValue(Shid_Property); } }
        public Object Mcid { get { return GetValue(Mcid_Property); } }
        public Object ENTSTAG { get { return GetValue(ENTSTAG_Property); } }
        /// <summary>
        /// The six tab values read the CxvTabItemProperty declarations at the end of the class;
        /// their numbering matches the tab0 to tab5 items named in the view.
        /// </summary>
        public Object tab0_var { get { return GetValue(tab0_var_Property); } }
        public Object tab1_var { get { return GetValue(tab1_var_Property); } }
        public Object tab2_var { get { return GetValue(tab2_var_Property); } }
        public Object tab3_var { get { return GetValue(tab3_var_Property); } }
        public Object tab4_var { get { return GetValue(tab4_var_Property); } }
        public Object tab5_var { get { return GetValue(tab5_var_Property); } }

        /// <summary>
        /// Empty: the static declarations are built once per type, not per instance, and each
        /// getter reads through them.
        /// </summary>
        public MMMCompr_Perfcu_ViewModel()
        {
        }
        /// <summary>
        /// A CxvParameterProperty declaration names a parameter rather than a data path. Here the
        /// parameter name, the Register name and the getter name are all the same string, Wid, and
        /// Register ties the declaration to this view model type.
        /// </summary>
        public static readonly CxvPropertyDeclaration Wid_Property = CxvPropertyDeclaration.Register("Wid",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "Wid" });
        public static readonly CxvPropertyDeclaration Sid_Property = CxvPropertyDeclaration.Register("Sid",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "Sid" });
        public static readonly CxvPropertyDeclaration CDCM_Property = CxvPropertyDeclaration.Register("CDCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.CDCM" });
        public static readonly CxvPropertyDeclaration CDCM2_Property = CxvPropertyDeclaration.Register("CDCM2",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.CDCM2" });
        public static readonly CxvPropertyDeclaration SHSCM_Property = CxvPropertyDeclaration.Register("SHSCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.SHSCM" });
        public static readonly CxvPropertyDeclaration MACHCM_Property = CxvPropertyDeclaration.Register("MACHCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.MACHCM" });
        public static readonly CxvPropertyDeclaration HTCM_Property = CxvPropertyDeclaration.Register("HTCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.HTCM" });
        public static readonly CxvPropertyDeclaration HCTM_Property = CxvPropertyDeclaration.Register("HCTM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.HCTM" });
        public static readonly CxvPropertyDeclaration PWTM_Property = CxvPropertyDeclaration.Register("PWTM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.PWTM" });
        public static readonly CxvPropertyDeclaration PCTM_Property = CxvPropertyDeclaration.Register("PCTM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.PCTM" });
        public static readonly CxvPropertyDeclaration DPCM_Property = CxvPropertyDeclaration.Register("DPCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.DPCM" });
        public static readonly CxvPropertyDeclaration PRCM_Property = CxvPropertyDeclaration.Register("PRCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.PRCM" });
        /// <summary>
        /// EFCM and EFCM2 are the two completion paths of tab3.
        /// </summary>
        public static readonly CxvPropertyDeclaration EFCM_Property = CxvPropertyDeclaration.Register("EFCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.EFCM" });
        public static readonly CxvPropertyDeclaration EFCM2_Property = CxvPropertyDeclaration.Register("EFCM2",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.EFCM2" });
        /// <summary>
        /// ENTCURV and ENTEFF each appear only as an entered path, of tab2 and tab3 respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTCURV_Property = CxvPropertyDeclaration.Register("ENTCURV",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTCURV" });
        public static readonly CxvPropertyDeclaration ENTEFF_Property = CxvPropertyDeclaration.Register("ENTEFF",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTEFF" });
        /// <summary>
        /// CURV is the single completion path of tab0.
        /// </summary>
        public static readonly CxvPropertyDeclaration CURV_Property = CxvPropertyDeclaration.Register("CURV",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.CURV" });
        /// <summary>
        /// ORDERST1 and SYES4 are the two completion paths of tab4.
        /// </summary>
        public static readonly CxvPropertyDeclaration ORDERST1_Property = CxvPropertyDeclaration.Register("ORDERST1",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.ORDERST1" });
        public static readonly CxvPropertyDeclaration SYES4_Property = CxvPropertyDeclaration.Register("SYES4",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.SYES4" });
        /// <summary>
        /// WHCM is the only completion path of tab5, and WHLK below is its only accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration WHCM_Property = CxvPropertyDeclaration.Register("WHCM",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.WHCM" });
        /// <summary>
        /// mapno is a parameter declaration, like Wid and Sid, though it sits among the data-path
        /// ones. Declarations are not grouped by kind, so check the kind and not the position.
        /// </summary>
        public static readonly CxvPropertyDeclaration mapno_Property = CxvPropertyDeclaration.Register("mapno",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "mapno" });
        public static readonly CxvPropertyDeclaration WHLK_Property = CxvPropertyDeclaration.Register("WHLK",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.WHLK" });
        /// <summary>
        /// CFMAT is the accessible path shared by tab2 and tab3.
        /// </summary>
        public static readonly CxvPropertyDeclaration CFMAT_Property = CxvPropertyDeclaration.Register("CFMAT",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.CFMAT" });
        /// <summary>
        /// ENTOPT is the entered path of tab1, the tab with no completion list.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTOPT_Property = CxvPropertyDeclaration.Register("ENTOPT",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTOPT" });
        /// <summary>
        /// CSET is the accessible path shared by tab0, tab1 and tab4, so a change to its
        /// declaration reaches three tab lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration CSET_Property = CxvPropertyDeclaration.Register("CSET",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.CSET" });
        /// <summary>
        /// Efid, Mid, Shid and Mcid, with Wid, Sid and mapno, make up all seven parameter
        /// declarations; none of them appears in any tab list.
        /// </summary>
        public static readonly CxvPropertyDeclaration Efid_Property = CxvPropertyDeclaration.Register("Efid",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "Efid" });
        public static readonly CxvPropertyDeclaration Mid_Property = CxvPropertyDeclaration.Register("Mid",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "Mid" });
        public static readonly CxvPropertyDeclaration Shid_Property = CxvPropertyDeclaration.Register("Shid",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "Shid" });
        public static readonly CxvPropertyDeclaration Mcid_Property = CxvPropertyDeclaration.Register("Mcid",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvParameterProperty { Parameter = "Mcid" });
        /// <summary>
        /// ENTSTAG is the entered path of tab4 and the last data-path declaration before the tab
        /// declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTSTAG_Property = CxvPropertyDeclaration.Register("ENTSTAG",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTSTAG" });
        /// <summary>
        /// Each CxvTabItemProperty fills some of three collections, CompleteDataPaths,
        /// AccessibleDataPaths and EnteredDataPaths, through collection initializers, which call
        /// Add on the collection the object already holds. Every entry is @ plus the Register name
        /// of a declaration above. C# runs static initializers in textual order, so all of those
        /// declarations already exist when the tab declarations are built. tab0 has a completion
        /// list and an accessible list but no entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths = {
                                        @"@CURV"
                                    },
                                        AccessibleDataPaths = {
                                        @"@CSET"
                                    }
                                    });
        /// <summary>
        /// tab1 is the only tab with no completion list; it holds just the shared CSET accessible
        /// path and ENTOPT as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        AccessibleDataPaths = {
                                        @"@CSET"
                                    },
                                        EnteredDataPaths = {
                                        @"@ENTOPT"
                                    }
                                    });
        /// <summary>
        /// tab2 has the largest completion list, ten names in alphabetical order, and shares CFMAT
        /// with tab3. With tab3 and tab4, it is one of the three tabs that fill all three lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths = {
                                        @"@CDCM",
                                        @"@CDCM2",
                                        @"@DPCM",
                                        @"@HCTM",
                                        @"@HTCM",
                                        @"@MACHCM",
                                        @"@PCTM",
                                        @"@PRCM",
                                        @"@PWTM",
                                        @"@SHSCM"
                                    },
                                        AccessibleDataPaths = {
                                        @"@CFMAT"
                                    },
                                        EnteredDataPaths = {
                                        @"@ENTCURV"
                                    }
                                    });
        /// <summary>
        /// tab3 has the same shape as tab2 with a smaller completion list. A name added here also
        /// needs its own declaration and getter above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths = {
                                        @"@EFCM",
                                        @"@EFCM2"
                                    },
                                        AccessibleDataPaths = {
                                        @"@CFMAT"
                                    },
                                        EnteredDataPaths = {
                                        @"@ENTEFF"
                                    }
                                    });
        /// <summary>
        /// tab4 pairs two completion paths with the shared CSET accessible path and ENTSTAG as its
        /// entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths = {
                                        @"@ORDERST1",
                                        @"@SYES4"
                                    },
                                        AccessibleDataPaths = {
                                        @"@CSET"
                                    },
                                        EnteredDataPaths = {
                                        @"@ENTSTAG"
                                    }
                                    });
        /// <summary>
        /// tab5, like tab0, has no entered list. It is the only tab whose accessible path, WHLK, is
        /// not shared with another tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var",
                                    typeof(MMMCompr_Perfcu_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths = {
                                        @"@WHCM"
                                    },
                                        AccessibleDataPaths = {
                                        @"@WHLK"
                                    }
                                    });
    }
}
