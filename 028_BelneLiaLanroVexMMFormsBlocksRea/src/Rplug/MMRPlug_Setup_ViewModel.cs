/*
 * Exposes a tab page's setup values as read-only properties backed by static declarations. Each
 * getter returns GetValue of a CxvPropertyDeclaration defined below. The variable declarations
 * bind a name to a DataPath under the shared prefix @main.CC Nodes. The tab declarations group
 * those registered names into CompleteDataPaths, EnteredDataPaths and AccessibleDataPaths lists,
 * one declaration per tab. The variable declarations come first in the class, so static
 * initialization registers them before any tab declaration that names them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// GetValue is not declared in this class, so it comes from MMTabPageViewModel or its bases. No
    /// instance fields or constructor appear here, so every value a getter returns comes through
    /// GetValue and the static declarations.
    /// </summary>
    public class MMRPlug_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each property has only a getter, which passes its matching _Property declaration to
        /// GetValue and returns the result as object. A new property needs both a getter here and a
        /// Register call below with the same name string; for example, specif_c pairs with
        /// specif_c_Property, registered as "specif_c".
        /// </summary>
        public object specif_c                        { get { return GetValue(specif_c_Property); } }
        public object config_c                        { get { return GetValue(config_c_Property); } }
        public object reac_c                          { get { return GetValue(reac_c_Property); } }
        public object press_c                         { get { return GetValue(press_c_Property); } }
        /// <summary>
        /// press_e is bound to node ENTPRS, not PRES. tab4_var lists it as an entered path, while
        /// press_c goes in that tab's complete list.
        /// </summary>
        public object press_e                         { get { return GetValue(press_e_Property); } }
        public object cooldp                          { get { return GetValue(cooldp_Property); } }
        public object coucvf                          { get { return GetValue(coucvf_Property); } }
        public object CATSPEC                         { get { return GetValue(CATSPEC_Property); } }
        public object CATENT                          { get { return GetValue(CATENT_Property); } }
        public object onestr                          { get { return GetValue(onestr_Property); } }
        public object strm2                           { get { return GetValue(strm2_Property); } }
        public object strm1                           { get { return GetValue(strm1_Property); } }
        public object spec                            { get { return GetValue(spec_Property); } }
        public object enthld                          { get { return GetValue(enthld_Property); } }
        public object cchldspec                       { get { return GetValue(cchldspec_Property); } }
        /// <summary>
        /// cchldspec1 has its own declaration and its own node, CCHLDSPEC1, separate from
        /// cchldspec; tab5_var lists both as complete paths.
        /// </summary>
        public object cchldspec1                      { get { return GetValue(cchldspec1_Property); } }
        public object catergun                        { get { return GetValue(catergun_Property); } }
        public object diaprof                         { get { return GetValue(diaprof_Property); } }
        public object CCDIAPROF                       { get { return GetValue(CCDIAPROF_Property); } }
        /// <summary>
        /// Names ending in 1 are separate registrations with their own nodes, not aliases of the
        /// unsuffixed names; CCDIAPROF1 reads CC Nodes.CCDIAPROF1, not CCDIAPROF.
        /// </summary>
        public object CCDIAPROF1                      { get { return GetValue(CCDIAPROF1_Property); } }
        public object CCTCOOLPROF                     { get { return GetValue(CCTCOOLPROF_Property); } }
        public object CCTCOOLPROF1                    { get { return GetValue(CCTCOOLPROF1_Property); } }
        public object CCQFLUXPROF                     { get { return GetValue(CCQFLUXPROF_Property); } }
        public object CCQFLUXPROF1                    { get { return GetValue(CCQFLUXPROF1_Property); } }
        public object CCNPHASE                        { get { return GetValue(CCNPHASE_Property); } }
        public object cchldcalc                       { get { return GetValue(cchldcalc_Property); } }
        public object cchldcat                        { get { return GetValue(cchldcat_Property); } }
        public object entpsd                          { get { return GetValue(entpsd_Property); } }
        public object SUBLOCC                         { get { return GetValue(SUBLOCC_Property); } }
        public object psdovdist                       { get { return GetValue(psdovdist_Property); } }
        public object psdsubdist                      { get { return GetValue(psdsubdist_Property); } }
        /// <summary>
        /// notuser is one of three accessible entries in the tab lists: onestr in tab2_var, diaprof
        /// in tab7_var and notuser in tab10_var.
        /// </summary>
        public object notuser                         { get { return GetValue(notuser_Property); } }
        /// <summary>
        /// The tab getters use the same GetValue pattern, but their declarations are built from
        /// CxvTabItemProperty, which carries lists of other registered names instead of a DataPath.
        /// </summary>
        public object tab0_var                        { get { return GetValue(tab0_var_Property); } }
        public object tab1_var                        { get { return GetValue(tab1_var_Property); } }
        public object tab2_var                        { get { return GetValue(tab2_var_Property); } }
        public object tab3_var                        { get { return GetValue(tab3_var_Property); } }
        public object tab4_var                        { get { return GetValue(tab4_var_Property); } }
        public object tab5_var                        { get { return GetValue(tab5_var_Property); } }
        public object tab6_var                        { get { return GetValue(tab6_var_Property); } }
        public object tab7_var                        { get { return GetValue(tab7_var_Property); } }
        public object tab10_var                       { get { return GetValue(tab10_var_Property); } }

        /// <summary>
        /// Register takes a name string, the owning type and a property object. In every
        /// declaration of this class, the name string equals the C# property name without
        /// _Property. Each CxvVariableProperty here sets only DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration specif_c_Property                            = CxvPropertyDeclaration.Register("specif_c",             typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.MAIN" } );
        /// <summary>
        /// Most node names are the property name in upper case (cooldp reads COOLDP), but several
        /// differ: specif_c reads MAIN, config_c CONFG, reac_c REAC, press_c PRES, press_e ENTPRS,
        /// psdovdist OVDISTC and psdsubdist PSDCOMA. The node therefore cannot be derived from the
        /// property name and has to be read from the DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration config_c_Property                            = CxvPropertyDeclaration.Register("config_c",             typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CONFG" } );
        public static readonly CxvPropertyDeclaration reac_c_Property                              = CxvPropertyDeclaration.Register("reac_c",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.REAC" } );
        public static readonly CxvPropertyDeclaration press_c_Property                             = CxvPropertyDeclaration.Register("press_c",              typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.PRES" } );
        public static readonly CxvPropertyDeclaration press_e_Property                             = CxvPropertyDeclaration.Register("press_e",              typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.ENTPRS" } );
        public static readonly CxvPropertyDeclaration cooldp_Property                              = CxvPropertyDeclaration.Register("cooldp",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.COOLDP" } );
        public static readonly CxvPropertyDeclaration coucvf_Property                              = CxvPropertyDeclaration.Register("coucvf",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.COUCVF" } );
        public static readonly CxvPropertyDeclaration CATSPEC_Property                             = CxvPropertyDeclaration.Register("CATSPEC",              typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CATSPEC" } );
        public static readonly CxvPropertyDeclaration CATENT_Property                              = CxvPropertyDeclaration.Register("CATENT",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CATENT" } );
        /// <summary>
        /// onestr, strm2 and strm1 all feed tab2_var together with spec. strm1, strm2 and spec are
        /// complete paths there, and onestr is the accessible one.
        /// </summary>
        public static readonly CxvPropertyDeclaration onestr_Property                              = CxvPropertyDeclaration.Register("onestr",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.ONESTR" } );
        public static readonly CxvPropertyDeclaration strm2_Property                               = CxvPropertyDeclaration.Register("strm2",                typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.STRM2" } );
        public static readonly CxvPropertyDeclaration strm1_Property                               = CxvPropertyDeclaration.Register("strm1",                typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.STRM1" } );
        public static readonly CxvPropertyDeclaration spec_Property                                = CxvPropertyDeclaration.Register("spec",                 typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.SPEC" } );
        public static readonly CxvPropertyDeclaration enthld_Property                              = CxvPropertyDeclaration.Register("enthld",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.ENTHLD" } );
        public static readonly CxvPropertyDeclaration cchldspec_Property                           = CxvPropertyDeclaration.Register("cchldspec",            typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCHLDSPEC" } );
        public static readonly CxvPropertyDeclaration cchldspec1_Property                          = CxvPropertyDeclaration.Register("cchldspec1",           typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCHLDSPEC1" } );
        public static readonly CxvPropertyDeclaration catergun_Property                            = CxvPropertyDeclaration.Register("catergun",             typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CATERGUN" } );
        public static readonly CxvPropertyDeclaration diaprof_Property                             = CxvPropertyDeclaration.Register("diaprof",              typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.DIAPROF" } );
        public static readonly CxvPropertyDeclaration CCDIAPROF_Property                           = CxvPropertyDeclaration.Register("CCDIAPROF",            typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCDIAPROF" } );
        public static readonly CxvPropertyDeclaration CCDIAPROF1_Property                          = CxvPropertyDeclaration.Register("CCDIAPROF1",           typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCDIAPROF1" } );
        public static readonly CxvPropertyDeclaration CCTCOOLPROF_Property                         = CxvPropertyDeclaration.Register("CCTCOOLPROF",          typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCTCOOLPROF" } );
        public static readonly CxvPropertyDeclaration CCTCOOLPROF1_Property                        = CxvPropertyDeclaration.Register("CCTCOOLPROF1",         typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCTCOOLPROF1" } );
        public static readonly CxvPropertyDeclaration CCQFLUXPROF_Property                         = CxvPropertyDeclaration.Register("CCQFLUXPROF",          typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCQFLUXPROF" } );
        public static readonly CxvPropertyDeclaration CCQFLUXPROF1_Property                        = CxvPropertyDeclaration.Register("CCQFLUXPROF1",         typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCQFLUXPROF1" } );
        public static readonly CxvPropertyDeclaration CCNPHASE_Property                            = CxvPropertyDeclaration.Register("CCNPHASE",             typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCNPHASE" } );
        public static readonly CxvPropertyDeclaration cchldcalc_Property                           = CxvPropertyDeclaration.Register("cchldcalc",            typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCHLDCALC" } );
        public static readonly CxvPropertyDeclaration cchldcat_Property                            = CxvPropertyDeclaration.Register("cchldcat",             typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.CCHLDCAT" } );
        public static readonly CxvPropertyDeclaration entpsd_Property                              = CxvPropertyDeclaration.Register("entpsd",               typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.ENTPSD" } );
        public static readonly CxvPropertyDeclaration SUBLOCC_Property                             = CxvPropertyDeclaration.Register("SUBLOCC",              typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.SUBLOCC" } );
        public static readonly CxvPropertyDeclaration psdovdist_Property                           = CxvPropertyDeclaration.Register("psdovdist",            typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.OVDISTC" } );
        public static readonly CxvPropertyDeclaration psdsubdist_Property                          = CxvPropertyDeclaration.Register("psdsubdist",           typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.PSDCOMA" } );
        /// <summary>
        /// Static readonly fields initialize in textual order, so this is the last variable
        /// declaration registered before the first tab declaration that follows.
        /// </summary>
        public static readonly CxvPropertyDeclaration notuser_Property                             = CxvPropertyDeclaration.Register("notuser",              typeof(MMRPlug_Setup_ViewModel), new CxvVariableProperty  { DataPath = "@main.CC Nodes.NOTUSER" } );
        public static readonly CxvPropertyDeclaration tab0_var_Property                            = CxvPropertyDeclaration.Register("tab0_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@coucvf", "@specif_c" } } );
        public static readonly CxvPropertyDeclaration tab1_var_Property                            = CxvPropertyDeclaration.Register("tab1_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@config_c" } } );
        /// <summary>
        /// tab2_var is the first tab declaration with a second list: AccessibleDataPaths holds
        /// onestr, in addition to its three complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property                            = CxvPropertyDeclaration.Register("tab2_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@spec", "@strm1", "@strm2"}, AccessibleDataPaths = {"@onestr"} } );
        public static readonly CxvPropertyDeclaration tab3_var_Property                            = CxvPropertyDeclaration.Register("tab3_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@reac_c"} } );
        /// <summary>
        /// EnteredDataPaths first appears here: tab4_var puts press_e in it, and cooldp and press_c
        /// in its complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property                            = CxvPropertyDeclaration.Register("tab4_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@cooldp", "@press_c"}, EnteredDataPaths = {"@press_e"} } );
        /// <summary>
        /// tab5_var has the longest complete list, four names, and enthld is its only entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property                            = CxvPropertyDeclaration.Register("tab5_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@cchldcalc", "@cchldcat", "@cchldspec", "@cchldspec1"}, EnteredDataPaths = {"@enthld"} } );
        /// <summary>
        /// tab6_var lists catergun and CATSPEC as complete and CATENT as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property                            = CxvPropertyDeclaration.Register("tab6_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@catergun", "@CATSPEC"}, EnteredDataPaths = {"@CATENT"} } );
        /// <summary>
        /// tab7_var pairs CCDIAPROF as complete with diaprof as accessible; the two are bound to
        /// different nodes, CCDIAPROF and DIAPROF.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab7_var_Property                            = CxvPropertyDeclaration.Register("tab7_var",             typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@CCDIAPROF"}, AccessibleDataPaths = {"@diaprof"} } );
        /// <summary>
        /// tab10_var is the only declaration that sets all three lists: three complete names,
        /// entpsd as entered and notuser as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab10_var_Property                           = CxvPropertyDeclaration.Register("tab10_var",            typeof(MMRPlug_Setup_ViewModel), new CxvTabItemProperty  { CompleteDataPaths = { "@psdovdist", "@psdsubdist", "@SUBLOCC"}, EnteredDataPaths = {"@entpsd"}, AccessibleDataPaths = {"@notuser"} } );
    }
}
