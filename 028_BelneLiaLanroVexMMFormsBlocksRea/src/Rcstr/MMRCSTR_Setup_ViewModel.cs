/*
 * Declares a tab-page view model made up only of read-only properties. Each property is registered
 * once through a static CxvPropertyDeclaration.Register call that takes its name, this class as
 * owner and a descriptor. Variable descriptors tie a property to a node under the "@main.CC Nodes"
 * data path, and parameter descriptors tie it to a named parameter. Tab item descriptors list
 * other properties of this class by "@" plus their registered name, in complete, entered or
 * accessible groups. Every getter returns GetValue for its own declaration, so the values come
 * from the CxvViewModel base machinery rather than from fields of this class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Derives from MMTabPageViewModel; the setup page's code-behind sets its ViewModelType to this
    /// type.
    /// </summary>
    public class MMRCSTR_Setup_ViewModel : MMTabPageViewModel
    {
        #region 'Member Variables
        public static readonly CxvPropertyDeclaration specif_Property =
            CxvPropertyDeclaration.Register("specif", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN" });
        /// <summary>
        /// Only a getter is declared, so code using this CLR property can read the value but not
        /// assign it; GetValue on the static declaration is its only source.
        /// </summary>
        public object specif
        {
            get { return GetValue(specif_Property); }
            
        }
        public static readonly CxvPropertyDeclaration cattr_Property =
            CxvPropertyDeclaration.Register("cattr", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CATTR" });
            public object cattr
        {
            get { return GetValue(cattr_Property); }
            
        }
        public static readonly CxvPropertyDeclaration psd_Property =
            CxvPropertyDeclaration.Register("psd", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSD" });
        public object psd
        {
            get { return GetValue(psd_Property); }
            
        }
        public static readonly CxvPropertyDeclaration _spec_est_Property =
            CxvPropertyDeclaration.Register("_spec_est", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.MNES" });
        public object _spec_est
        {
            get { return GetValue(_spec_est_Property); }
            
        }

        /// <summary>
        /// The react property is the sole complete-group entry of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration react_Property =
            CxvPropertyDeclaration.Register("react", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.REACT" });
        public object react
        {
            get { return GetValue(react_Property); }
            
        }
        /// <summary>
        /// Unlike the variable properties, this one uses CxvParameterProperty, so its value is tied
        /// to the parameter named SUBATTRID rather than to a node path.
        /// </summary>
        public static readonly CxvPropertyDeclaration SUBATTRID_Property =
            CxvPropertyDeclaration.Register("SUBATTRID", typeof(MMRCSTR_Setup_ViewModel),
                new CxvParameterProperty() { Parameter = "SUBATTRID" });
            public object SUBATTRID
        {
            get { return GetValue(SUBATTRID_Property); }
            
        }
        /// <summary>
        /// SUBCATID1 to SUBCATID3 follow the same parameter pattern, each with a parameter name
        /// equal to its registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration SUBCATID1_Property =
            CxvPropertyDeclaration.Register("SUBCATID1", typeof(MMRCSTR_Setup_ViewModel),
                new CxvParameterProperty() { Parameter = "SUBCATID1" });
            public object SUBCATID1
        {
            get { return GetValue(SUBCATID1_Property); }
            
        }
        public static readonly CxvPropertyDeclaration SUBCATID2_Property =
            CxvPropertyDeclaration.Register("SUBCATID2", typeof(MMRCSTR_Setup_ViewModel),
                new CxvParameterProperty() { Parameter = "SUBCATID2" });
            public object SUBCATID2
        {
            get { return GetValue(SUBCATID2_Property); }
            
        }
        public static readonly CxvPropertyDeclaration SUBCATID3_Property =
            CxvPropertyDeclaration.Register("SUBCATID3", typeof(MMRCSTR_Setup_ViewModel),
                new CxvParameterProperty() { Parameter = "SUBCATID3" });
            public object SUBCATID3
        {
            get { return GetValue(SUBCATID3_Property); }
            
        }
        public static readonly CxvPropertyDeclaration triph_Property =
            CxvPropertyDeclaration.Register("triph", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.TRIPH" });
        public object triph
        {
            get { return GetValue(triph_Property); }
            
        }
        public static readonly CxvPropertyDeclaration ent3ph_Property =
            CxvPropertyDeclaration.Register("ent3ph", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENT3PH" });
        public object ent3ph
        {
            get { return GetValue(ent3ph_Property); }
            
        }
        /// <summary>
        /// The entcat property is tab4_var's entered-group entry, paired with cattr in that tab's
        /// complete group.
        /// </summary>
        public static readonly CxvPropertyDeclaration entcat_Property =
            CxvPropertyDeclaration.Register("entcat", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCAT" });
        public object entcat
        {
            get { return GetValue(entcat_Property); }
            
        }

        public static readonly CxvPropertyDeclaration spec_Property =
            CxvPropertyDeclaration.Register("spec", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPEC" });
        public object spec
        {
            get { return GetValue(spec_Property); }
            
        }

        /// <summary>
        /// The strm1 property is listed in the complete groups of both tab0_var and tab1_var, so
        /// changing how it is declared affects both tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration strm1_Property =
            CxvPropertyDeclaration.Register("strm1", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRM1" });
        public object strm1
        {
            get { return GetValue(strm1_Property); }
            
        }
        public static readonly CxvPropertyDeclaration strm2_Property =
            CxvPropertyDeclaration.Register("strm2", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRM2" });
        public object strm2
        {
            get { return GetValue(strm2_Property); }
            
        }
        /// <summary>
        /// The onestr property appears only in tab1_var's accessible group and in no complete
        /// group.
        /// </summary>
        public static readonly CxvPropertyDeclaration onestr_Property =
            CxvPropertyDeclaration.Register("onestr", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ONESTR" });
        public object onestr
        {
            get { return GetValue(onestr_Property); }
            
        }
        /// <summary>
        /// The entutl property is the entered-group entry of tab5_var, next to utlred in its
        /// complete group.
        /// </summary>
        public static readonly CxvPropertyDeclaration entutl_Property =
            CxvPropertyDeclaration.Register("entutl", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTUTL" });
        public object entutl
        {
            get { return GetValue(entutl_Property); }
            
        }
        /// <summary>
        /// CATSPEC and VOIDSPEC make up tab6_var's complete group, and CATENT is its entered group.
        /// </summary>
        public static readonly CxvPropertyDeclaration CATSPEC_Property =
            CxvPropertyDeclaration.Register("CATSPEC", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CATSPEC" });
        public object CATSPEC
        {
            get { return GetValue(CATSPEC_Property); }
            
        }
        public static readonly CxvPropertyDeclaration CATENT_Property =
            CxvPropertyDeclaration.Register("CATENT", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CATENT" });
        public object CATENT
        {
            get { return GetValue(CATENT_Property); }
            
        }
        public static readonly CxvPropertyDeclaration VOIDSPEC_Property =
            CxvPropertyDeclaration.Register("VOIDSPEC", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.VOIDSPEC" });
        public object VOIDSPEC
        {
            get { return GetValue(VOIDSPEC_Property); }
            
        }
        /// <summary>
        /// The entpsd property is the single entered-group entry for tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration entpsd_Property =
            CxvPropertyDeclaration.Register("entpsd", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPSD" });
        public object entpsd
        {
            get { return GetValue(entpsd_Property); }
            
        }
      
        public static readonly CxvPropertyDeclaration SUBLOCC_Property =
            CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.SUBLOCC" });
        public object SUBLOCC
        {
            get { return GetValue(SUBLOCC_Property); }
            
        }
        /// <summary>
        /// Registered as psdovdist but bound to node OVDISTC; tab3_var cites it by the registered
        /// name, not by the node name.
        /// </summary>
        public static readonly CxvPropertyDeclaration psdovdist_Property =
            CxvPropertyDeclaration.Register("psdovdist", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.OVDISTC" });
        public object psdovdist
        {
            get { return GetValue(psdovdist_Property); }
            
        }

        public static readonly CxvPropertyDeclaration psdsubdist_Property =
            CxvPropertyDeclaration.Register("psdsubdist", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSDCOMA" });
        public object psdsubdist
        {
            get { return GetValue(psdsubdist_Property); }
            
        }
        public static readonly CxvPropertyDeclaration crypsd_Property =
            CxvPropertyDeclaration.Register("crypsd", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CRYPSD" });
        public object crypsd
        {
            get { return GetValue(crypsd_Property); }
            
        }
        /// <summary>
        /// ENABLE_POT is cited in the accessible group of the tab registered as tab9_var, beside
        /// RSPEC as complete and ENTREB as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENABLE_POT_Property =
            CxvPropertyDeclaration.Register("ENABLE_POT", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENABLE_POT" });
        public object ENABLE_POT
        {
            get { return GetValue(ENABLE_POT_Property); }
            
        }
        public static readonly CxvPropertyDeclaration RSPEC_Property =
            CxvPropertyDeclaration.Register("RSPEC", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.RSPEC" });
        public object RSPEC
        {
            get { return GetValue(RSPEC_Property); }
            
        }
        public static readonly CxvPropertyDeclaration ENTREB_Property =
            CxvPropertyDeclaration.Register("ENTREB", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTREB" });
        public object ENTREB
        {
            get { return GetValue(ENTREB_Property); }
            
        }
        /// <summary>
        /// The property name dynamicsFlag differs from its node DYNA_RIGOR, so anything that reads
        /// it by name must use dynamicsFlag.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynamicsFlag_Property =
            CxvPropertyDeclaration.Register("dynamicsFlag", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.DYNA_RIGOR" });
        public object dynamicsFlag
        {
            get { return GetValue(dynamicsFlag_Property); }
            
        }
        /// <summary>
        /// All tab item properties follow this pattern. CompleteDataPaths = { ... } is a C#
        /// collection initializer: it calls Add on the collection the property already returns
        /// instead of assigning a new one, so CxvTabItemProperty must supply a non-null collection.
        /// Every "@" entry in these lists names a property registered in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@spec", "@_spec_est", "@specif", "@strm1" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
            
        }
        /// <summary>
        /// This tab uses two groups: strm1 and strm2 go into the complete list and onestr into the
        /// accessible list, while EnteredDataPaths is left unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@strm1", "@strm2" }, AccessibleDataPaths = { "@onestr" } });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
            
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@react" } });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
            
        }
        /// <summary>
        /// Both tab3_var and the tab registered as tab9_var fill all three groups; here there are
        /// three complete paths, entpsd as entered and crypsd as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@psdovdist", "@psdsubdist","@SUBLOCC" }, EnteredDataPaths = { "@entpsd" }, AccessibleDataPaths = { "@crypsd" } });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
            
        }
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@cattr" }, EnteredDataPaths = { "@entcat" } });
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
            
        }
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register("tab5_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@utlred" }, EnteredDataPaths = { "@entutl" } });
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
            
        }
        public static readonly CxvPropertyDeclaration tab6_var_Property =
            CxvPropertyDeclaration.Register("tab6_var", typeof(MMRCSTR_Setup_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@CATSPEC", "@VOIDSPEC" }, EnteredDataPaths = { "@CATENT" } });
        public object tab6_var
        {
            get { return GetValue(tab6_var_Property); }
            
        }
        /// <summary>
        /// The field is named tab7_var_Property but registers the name "tab9_var", which matches
        /// the CLR property below. Lookups by name use tab9_var, while code that holds the static
        /// field uses tab7_var_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab7_var_Property =
                CxvPropertyDeclaration.Register("tab9_var", typeof(MMRCSTR_Setup_ViewModel),
                    new CxvTabItemProperty() { CompleteDataPaths = { "@RSPEC" }, AccessibleDataPaths = { "@ENABLE_POT" }, EnteredDataPaths = { "@ENTREB" } });
        /// <summary>
        /// Reads through tab7_var_Property, the field registered above under the name tab9_var.
        /// </summary>
        public object tab9_var
        {
            get { return GetValue(tab7_var_Property); }
        }
        /// <summary>
        /// The utlred property binds node UTLRED and is the complete-group entry of tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration utlred_Property =
            CxvPropertyDeclaration.Register("utlred", typeof(MMRCSTR_Setup_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.UTLRED" });
        public object utlred
        {
            get { return GetValue(utlred_Property); }
           
        }

        #endregion
    }//class
}
