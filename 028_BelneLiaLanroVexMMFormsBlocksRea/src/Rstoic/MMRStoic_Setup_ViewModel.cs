/*
 * Declares the data a setup form with several tabs reads. Variable properties are bound to paths
 * under @main.CC Nodes, parameter properties are looked up by parameter name, and tab item
 * properties list other properties of this class by "@" plus their registered name. Each tab item
 * sorts those references into complete and entered lists, and one tab also has an accessible list.
 * Every declaration is static and registered against MMRStoic_Setup_ViewModel. Each has a
 * getter-only wrapper that returns GetValue for it as an object.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Setup_ViewModel : MMTabPageViewModel
    {
        #region Properties

        public static readonly CxvPropertyDeclaration specif_Property = CxvPropertyDeclaration.Register("specif", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() {DataPath = "@main.CC Nodes.SPECIF"});

        /// <summary>
        /// reac, together with comcmb and hrxsto, makes up the complete list of tab1.
        /// </summary>
        public static readonly CxvPropertyDeclaration reac_Property = CxvPropertyDeclaration.Register("reac", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.REAC" });

        public static readonly CxvPropertyDeclaration cattr_Property = CxvPropertyDeclaration.Register("cattr", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.CATTR" });

        public static readonly CxvPropertyDeclaration psd_Property = CxvPropertyDeclaration.Register("psd", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSD" });

        /// <summary>
        /// hrxsto is the second of the three complete entries of tab1.
        /// </summary>
        public static readonly CxvPropertyDeclaration hrxsto_Property = CxvPropertyDeclaration.Register("hrxsto", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.HRXSTO" });

        /// <summary>
        /// Unlike the variable properties, this one has no data path and reads its value from the
        /// parameter named SUBATTRID. SUBCATID1 to SUBCATID3 below follow the same pattern, each
        /// with its own parameter name.
        /// </summary>
        public static readonly CxvPropertyDeclaration SUBATTRID_Property = CxvPropertyDeclaration.Register("SUBATTRID", typeof(MMRStoic_Setup_ViewModel),
            new CxvParameterProperty() { Parameter =  "SUBATTRID" });

        public static readonly CxvPropertyDeclaration SUBCATID1_Property = CxvPropertyDeclaration.Register("SUBCATID1", typeof(MMRStoic_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "SUBCATID1" });

        public static readonly CxvPropertyDeclaration SUBCATID2_Property = CxvPropertyDeclaration.Register("SUBCATID2", typeof(MMRStoic_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "SUBCATID2" });

        public static readonly CxvPropertyDeclaration SUBCATID3_Property = CxvPropertyDeclaration.Register("SUBCATID3", typeof(MMRStoic_Setup_ViewModel),
            new CxvParameterProperty() { Parameter = "SUBCATID3" });

        public static readonly CxvPropertyDeclaration entsat_Property = CxvPropertyDeclaration.Register("entsat", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTSAT" });

        /// <summary>
        /// Of the ent-prefixed entries, entcat, enthrea, entsel, entcmb, entutl and entpsd each
        /// appear in exactly one tab's entered list: tabs 6, 3, 4, 2, 7 and 5 respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration entcat_Property = CxvPropertyDeclaration.Register("entcat", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCAT" });

        public static readonly CxvPropertyDeclaration enthrea_Property = CxvPropertyDeclaration.Register("enthrea", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTHREA" });

        public static readonly CxvPropertyDeclaration entsel_Property = CxvPropertyDeclaration.Register("entsel", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTSEL" });

        /// <summary>
        /// hrxn is the complete entry of tab3, paired there with enthrea as its entered entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration hrxn_Property = CxvPropertyDeclaration.Register("hrxn", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.HRXN" });

        /// <summary>
        /// select is only a contextual keyword inside query expressions, so it is valid as a
        /// registered name and as a property name here.
        /// </summary>
        public static readonly CxvPropertyDeclaration select_Property = CxvPropertyDeclaration.Register("select", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SELECT" });

        public static readonly CxvPropertyDeclaration entcmb_Property = CxvPropertyDeclaration.Register("entcmb", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCMB" });

        /// <summary>
        /// comcmb appears in the complete lists of both tab1 and tab2, so the COMCMB node feeds
        /// both tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration comcmb_Property = CxvPropertyDeclaration.Register("comcmb", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.COMCMB" });

        public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTUTL" });

        public static readonly CxvPropertyDeclaration entpsd_Property = CxvPropertyDeclaration.Register("entpsd", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPSD" });

        /// <summary>
        /// SUBLOCC binds to a CC Nodes path, unlike the parameter-backed SUBATTRID and SUBCATID
        /// entries above.
        /// </summary>
        public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SUBLOCC" });

        /// <summary>
        /// Here the registered name differs from the node name: psdovdist reads OVDISTC, and
        /// psdsubdist below reads PSDCOMA. Tab5 refers to both by their registered names, not the
        /// node names.
        /// </summary>
        public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register("psdovdist", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.OVDISTC" });

        public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register("psdsubdist", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSDCOMA" });

        public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register("utlred", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.UTLRED" });

        /// <summary>
        /// strm1 and strm2 form the complete list of tab8, and onestr is that tab's only accessible
        /// entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration strm1_Property = CxvPropertyDeclaration.Register("strm1", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRM1" });

        public static readonly CxvPropertyDeclaration strm2_Property = CxvPropertyDeclaration.Register("strm2", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRM2" });

        public static readonly CxvPropertyDeclaration onestr_Property = CxvPropertyDeclaration.Register("onestr", typeof(MMRStoic_Setup_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ONESTR" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths =  { "@specif" }});

        public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@strm1", "@strm2" }, AccessibleDataPaths = { "@onestr" }});

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@comcmb", "@hrxsto", "@reac" }});

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@comcmb" }, EnteredDataPaths = { "@entcmb" }});

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@hrxn" }, EnteredDataPaths = { "@enthrea" }});

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@select" }, EnteredDataPaths = { "@entsel" }});

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@psdovdist", "@psdsubdist", "@SUBLOCC" }, EnteredDataPaths = { "@entpsd" } });

        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@cattr" }, EnteredDataPaths = { "@entcat" } });

        public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMRStoic_Setup_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@utlred" }, EnteredDataPaths = { "@entutl" } });


        /// <summary>
        /// Each getter-only wrapper calls GetValue with its static declaration on every read. The
        /// result is typed object, so using it as a specific type needs a cast.
        /// </summary>
        public object specif
        {
            get { return GetValue(specif_Property); }
        }

        public object reac
        {
            get { return GetValue(reac_Property); }
        }

        public object cattr
        {
            get { return GetValue(cattr_Property); }
        }

        public object psd
        {
            get { return GetValue(psd_Property); }
        }

        public object hrxsto
        {
            get { return GetValue(hrxsto_Property); }
        }

        /// <summary>
        /// The parameter-backed wrappers are read the same way as the data-path ones, through
        /// GetValue on their declaration.
        /// </summary>
        public object SUBATTRID
        {
            get { return GetValue(SUBATTRID_Property); }
        }

        public object SUBCATID1
        {
            get { return GetValue(SUBCATID1_Property); }
        }

        public object SUBCATID2
        {
            get { return GetValue(SUBCATID2_Property); }
        }

        public object SUBCATID3
        {
            get { return GetValue(SUBCATID3_Property); }
        }

        public object entsat
        {
            get { return GetValue(entsat_Property); }
        }

        public object entcat
        {
            get { return GetValue(entcat_Property); }
        }

        public object enthrea
        {
            get { return GetValue(enthrea_Property); }
        }

        public object entsel
        {
            get { return GetValue(entsel_Property); }
        }

        public object hrxn
        {
            get { return GetValue(hrxn_Property); }
        }

        public object select
        {
            get { return GetValue(select_Property); }
        }

        public object entcmb
        {
            get { return GetValue(entcmb_Property); }
        }

        public object comcmb
        {
            get { return GetValue(comcmb_Property); }
        }

        public object entutl
        {
            get { return GetValue(entutl_Property); }
        }

        public object entpsd
        {
            get { return GetValue(entpsd_Property); }
        }

        public object SUBLOCC
        {
            get { return GetValue(SUBLOCC_Property); }
        }

        public object psdovdist
        {
            get { return GetValue(psdovdist_Property); }
        }

        public object psdsubdist
        {
            get { return GetValue(psdsubdist_Property); }
        }

        public object utlred
        {
            get { return GetValue(utlred_Property); }
        }

        public object strm1
        {
            get { return GetValue(strm1_Property); }
        }

        public object strm2
        {
            get { return GetValue(strm2_Property); }
        }

        public object onestr
        {
            get { return GetValue(onestr_Property); }
        }

        /// <summary>
        /// The tab item wrappers follow the field order above: tab0, tab8, then tab1 to tab7.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab8_var
        {
            get { return GetValue(tab8_var_Property); }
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

        public object tab6_var
        {
            get { return GetValue(tab6_var_Property); }
        }

        public object tab7_var
        {
            // Returns the tab item built from @utlred as complete and @entutl as entered.
            get { return GetValue(tab7_var_Property); }
        }

        #endregion         
    }
}
