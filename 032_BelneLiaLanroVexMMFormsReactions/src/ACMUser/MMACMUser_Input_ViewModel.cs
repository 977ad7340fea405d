/*
 * Declares the data a tab page view model exposes. Each value is registered once as a static
 * CxvPropertyDeclaration and read through a get-only accessor that calls GetValue. Three
 * descriptor kinds are used: CxvParameterProperty names a parameter, CxvVariableProperty gives a
 * data path beginning "@main.CC Nodes.", and CxvTabItemProperty lists "@"-prefixed names of other
 * properties registered here under complete, entered and accessible groups. The tab entries and
 * the adsorp paths refer to other properties only by their registered name strings, so those
 * strings tie the declarations together. Nothing here sets a value.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.ACMUser
{
    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue; the class adds no fields,
    /// constructors or methods, only the static registrations and their accessors inside the region
    /// below.
    /// </summary>
    public class MMACMUser_Input_ViewModel : MMTabPageViewModel
    {
        #region CxvProperties
        /// <summary>
        /// Each parameter-backed entry passes the same string twice, as the registered name and as
        /// Parameter; in every such entry in this class both strings equal the C# property name, so
        /// a rename should keep all three in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration reactnoe_Property =
            CxvPropertyDeclaration.Register("reactnoe", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "reactnoe" });
        /// <summary>
        /// Returns whatever GetValue yields for the declaration as an untyped object; with no
        /// setter, it cannot be assigned through this property, and callers must cast before use.
        /// </summary>
        public object reactnoe { get { return GetValue(reactnoe_Property); } }
        /// <summary>
        /// The name "reactnok" registered here also appears as the last segment of the six adsorp
        /// data paths further down, so changing this string breaks that link.
        /// </summary>
        public static readonly CxvPropertyDeclaration reactnok_Property =
            CxvPropertyDeclaration.Register("reactnok", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "reactnok" });
        public object reactnok { get { return GetValue(reactnok_Property); } }
        public static readonly CxvPropertyDeclaration reacno_Property =
            CxvPropertyDeclaration.Register("reacno", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "reacno" });
        /// <summary>
        /// reacno and glhhwno are parameter entries that no tab list refers to.
        /// </summary>
        public object reacno { get { return GetValue(reacno_Property); } }
        public static readonly CxvPropertyDeclaration glhhwno_Property =
            CxvPropertyDeclaration.Register("glhhwno", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "glhhwno" });
        public object glhhwno { get { return GetValue(glhhwno_Property); } }
        public static readonly CxvPropertyDeclaration gadslk_Property =
            CxvPropertyDeclaration.Register("gadslk", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.GADSLK"
            });
        public object gadslk { get { return GetValue(gadslk_Property); } }
        public static readonly CxvPropertyDeclaration termno_Property =
            CxvPropertyDeclaration.Register("termno", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "termno" });
        public object termno { get { return GetValue(termno_Property); } }
        /// <summary>
        /// STOI, together with NAME, makes up the complete group of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration stoi_Property =
            CxvPropertyDeclaration.Register("stoi", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.STOI"
            });
        public object stoi { get { return GetValue(stoi_Property); } }
        /// <summary>
        /// ENTACT is the only entered path of tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration entact_Property =
            CxvPropertyDeclaration.Register("entact", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ENTACT"
            });
        public object entact { get { return GetValue(entact_Property); } }
        public static readonly CxvPropertyDeclaration reac_Property =
            CxvPropertyDeclaration.Register("reac", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.REAC"
            });
        public object reac { get { return GetValue(reac_Property); } }
        public static readonly CxvPropertyDeclaration ads_Property =
            CxvPropertyDeclaration.Register("ads", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS"
            });
        public object ads { get { return GetValue(ads_Property); } }
        public static readonly CxvPropertyDeclaration gads_Property =
            CxvPropertyDeclaration.Register("gads", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.GADS"
            });
        public object gads { get { return GetValue(gads_Property); } }
        public static readonly CxvPropertyDeclaration name_Property =
            CxvPropertyDeclaration.Register("name", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.NAME"
            });
        public object name { get { return GetValue(name_Property); } }
        /// <summary>
        /// yesrxn is the accessible entry of both tab2_var and tab3_var, so those two tabs share
        /// it.
        /// </summary>
        public static readonly CxvPropertyDeclaration yesrxn_Property =
            CxvPropertyDeclaration.Register("yesrxn", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.YESRXN"
            });
        public object yesrxn { get { return GetValue(yesrxn_Property); } }
        public static readonly CxvPropertyDeclaration adsorp1_Property =
            CxvPropertyDeclaration.Register("adsorp1", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS1.@reactnok"
            });
        public object adsorp1 { get { return GetValue(adsorp1_Property); } }
        public static readonly CxvPropertyDeclaration adsorp2_Property =
            CxvPropertyDeclaration.Register("adsorp2", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS2.@reactnok"
            });
        public object adsorp2 { get { return GetValue(adsorp2_Property); } }
        public static readonly CxvPropertyDeclaration adsorp3_Property =
            CxvPropertyDeclaration.Register("adsorp3", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS3.@reactnok"
            });
        public object adsorp3 { get { return GetValue(adsorp3_Property); } }
        public static readonly CxvPropertyDeclaration adsorp4_Property =
            CxvPropertyDeclaration.Register("adsorp4", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS4.@reactnok"
            });
        public object adsorp4 { get { return GetValue(adsorp4_Property); } }
        public static readonly CxvPropertyDeclaration adsorp5_Property =
            CxvPropertyDeclaration.Register("adsorp5", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS5.@reactnok"
            });
        public object adsorp5 { get { return GetValue(adsorp5_Property); } }
        public static readonly CxvPropertyDeclaration adsorp6_Property =
            CxvPropertyDeclaration.Register("adsorp6", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ADS6.@reactnok"
            });
        public object adsorp6 { get { return GetValue(adsorp6_Property); } }
        /// <summary>
        /// term and termno are separate parameter properties with distinct Parameter strings;
        /// neither appears in a tab entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration term_Property =
            CxvPropertyDeclaration.Register("term", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "term" });
        public object term { get { return GetValue(term_Property); } }
        public static readonly CxvPropertyDeclaration gphs_Property =
            CxvPropertyDeclaration.Register("gphs", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.GPHS"
            });
        public object gphs { get { return GetValue(gphs_Property); } }
        /// <summary>
        /// REAC_CLASS and REAC_ID keep their upper-case names in the registration, the Parameter
        /// string and the accessor alike.
        /// </summary>
        public static readonly CxvPropertyDeclaration REAC_CLASS_Property =
            CxvPropertyDeclaration.Register("REAC_CLASS", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "REAC_CLASS" });
        public object REAC_CLASS { get { return GetValue(REAC_CLASS_Property); } }
        public static readonly CxvPropertyDeclaration REAC_ID_Property =
            CxvPropertyDeclaration.Register("REAC_ID", typeof(MMACMUser_Input_ViewModel),
            new CxvParameterProperty {  Parameter = "REAC_ID" });
        public object REAC_ID { get { return GetValue(REAC_ID_Property); } }
        /// <summary>
        /// model and entmodel feed tab0_var, as its complete and entered paths respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration model_Property =
            CxvPropertyDeclaration.Register("model", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.MODEL"
            });
        public object model { get { return GetValue(model_Property); } }
        public static readonly CxvPropertyDeclaration entmodel_Property =
            CxvPropertyDeclaration.Register("entmodel", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ENTMODEL"
            });
        public object entmodel { get { return GetValue(entmodel_Property); } }
        public static readonly CxvPropertyDeclaration accvars_Property =
            CxvPropertyDeclaration.Register("accvars", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ACCVARS"
            });
        public object accvars { get { return GetValue(accvars_Property); } }
        /// <summary>
        /// ENTVARS, ENTCLVARS and ENTRXNVARS are registered in upper case, and tab5_var spells them
        /// the same way in its entered list, so editing one spelling means editing the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTVARS_Property =
            CxvPropertyDeclaration.Register("ENTVARS", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ENTVARS"
            });
        public object ENTVARS { get { return GetValue(ENTVARS_Property); } }
        public static readonly CxvPropertyDeclaration ENTCLVARS_Property =
            CxvPropertyDeclaration.Register("ENTCLVARS", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ENTCLVARS"
            });
        public object ENTCLVARS { get { return GetValue(ENTCLVARS_Property); } }
        public static readonly CxvPropertyDeclaration ENTRXNVARS_Property =
            CxvPropertyDeclaration.Register("ENTRXNVARS", typeof(MMACMUser_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.ENTRXNVARS"
            });
        public object ENTRXNVARS { get { return GetValue(ENTRXNVARS_Property); } }
        /// <summary>
        /// Tab item entries carry up to three lists, CompleteDataPaths, EnteredDataPaths and
        /// AccessibleDataPaths, filled with collection initializers; every string is "@" plus a
        /// name registered in this class. The numeric suffix of tab0 to tab5 follows declaration
        /// order. Here tab0 has model as its complete path and entmodel as its entered path, with
        /// no accessible list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMACMUser_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@model" },
                EnteredDataPaths = { "@entmodel" }
            });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        /// <summary>
        /// tab1_var sets only a complete list, naming two properties.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMACMUser_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@name", "@stoi" }
            });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        /// <summary>
        /// tab2_var lists three complete paths and one accessible path; the complete strings are in
        /// alphabetical order rather than declaration order.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMACMUser_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@ads", "@gphs", "@reac" },
                AccessibleDataPaths = { "@yesrxn" }
            });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        /// <summary>
        /// tab3_var has no complete list, only accessible yesrxn and entered entact.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMACMUser_Input_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@yesrxn" },
                EnteredDataPaths = { "@entact" }
            });
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        /// <summary>
        /// tab4_var pairs GADS as complete with GADSLK as accessible; both data paths sit directly
        /// under CC Nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMACMUser_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@gads" },
                AccessibleDataPaths = { "@gadslk" }
            });
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        /// <summary>
        /// tab5_var has no complete list; its three entered names are the upper-case variable
        /// properties, and accvars is its only accessible one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register("tab5_var", typeof(MMACMUser_Input_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@accvars" },
                EnteredDataPaths = { "@ENTCLVARS", "@ENTRXNVARS", "@ENTVARS" }
            });
        /// <summary>
        /// Like the other tab accessors, this returns the tab's value from GetValue as an object.
        /// </summary>
        public object tab5_var { get { return GetValue(tab5_var_Property); } }
        #endregion
    }
}
