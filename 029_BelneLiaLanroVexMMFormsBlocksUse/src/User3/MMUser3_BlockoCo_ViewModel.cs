/*
 * Supplies the view model that MMUser3_BlockoCo assigns as its ViewModelType. It registers sixteen
 * read-only properties with the view-model framework and then seven tab-item properties that group
 * them. Fifteen of the sixteen bind to data paths under "@main.CC Nodes", while varno binds to a
 * parameter instead. Each tab item lists "@"-prefixed registered names under EnteredDataPaths, and
 * sometimes also under CompleteDataPaths, so the tab declarations depend on the strings passed to
 * Register above. Every getter returns GetValue for its own declaration, and there are no setters
 * or methods.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    /// <summary>
    /// The form using this class is a tab template, yet the class derives from MMTabPageViewModel,
    /// the same base as the reaction-set page's view model. Each member pairs a static declaration
    /// with an instance getter typed as object.
    /// </summary>
    public class MMUser3_BlockoCo_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region Property definitions

        #region bkop - Library Block Name
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration bkop_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("bkop", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.BKOP"
            }); public object bkop { get { return GetValue(bkop_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region bkop2 - Name for Reaction Collection
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// tab0_var also lists this under CompleteDataPaths. As with bkop, there is only a getter,
        /// so nothing in this class writes the value through this property.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration bkop2_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("bkop2", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.BKOP2"
            }); public object bkop2 { get { return GetValue(bkop2_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region prop_e - Select or Enter Property set
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration prop_e_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("prop_e", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKPR"
            }); public object prop_e { get { return GetValue(prop_e_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region simul_e - \'Title\' in Block Results Form
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTBLKSI. It appears second in tab1_var's EnteredDataPaths, after entint,
        /// although it is declared earlier, because the tab lists keep their own order rather than
        /// declaration order.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration simul_e_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("simul_e", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKSI"
            }); public object simul_e { get { return GetValue(simul_e_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region diag_e - Enter user commands to link to Diagnostics port
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTBLKDG. It is the only entry of tab2_var, so removing it would leave that
        /// tab's EnteredDataPaths list empty.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration diag_e_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("diag_e", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKDG"
            }); public object diag_e { get { return GetValue(diag_e_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region rep1_e - Report file commands before RESULTS section
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTBLKRP and is grouped with rep2_e on tab5_var. The two keys do not follow one
        /// pattern (ENTBLKRP versus ENTBRP), so neither can be derived from the other.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration rep1_e_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("rep1_e", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKRP"
            }); public object rep1_e { get { return GetValue(rep1_e_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region rep2_e - Report file commands after RESULTS section
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTBRP, which does not follow the ENTBLK prefix of its neighbours. Copy the
        /// DataPath string exactly rather than rebuilding it from the registered name.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration rep2_e_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("rep2_e", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBRP"
            }); public object rep2_e { get { return GetValue(rep2_e_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region prpset_e - Select or define Enter block property sets
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTPRP, a different path from prop_e's ENTBLKPR, so the two property-set entries
        /// read separate nodes despite their similar names.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration prpset_e_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("prpset_e", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTPRP"
            }); public object prpset_e { get { return GetValue(prpset_e_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region entitp - Select or define units of input streams
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entitp_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entitp", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTIPT"
            }); public object entitp { get { return GetValue(entitp_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region entadd - New flowsheet addition statement
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTADD and is the first of the three entered paths in tab3_var, alongside entitp
        /// and entmod.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entadd_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entadd", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTADD"
            }); public object entadd { get { return GetValue(entadd_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region entmod - Enter commands to change flowsheet connectivity
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTEOMOD, which carries an extra "EO" compared with the registered name. It is
        /// the last of tab3_var's three entered paths.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entmod_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entmod", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTEOMOD"
            }); public object entmod { get { return GetValue(entmod_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region eodef - Prefix for dynamic variable names
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to EODEF and is tab4_var's only CompleteDataPaths entry. tab0_var and tab4_var are
        /// the only tabs that use CompleteDataPaths at all.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration eodef_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("eodef", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.EODEF"
            }); public object eodef { get { return GetValue(eodef_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region eoent - Define input variables for external interface
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to EOENT. tab4_var lists it under EnteredDataPaths, apart from eodef, which sits
        /// under CompleteDataPaths on the same tab.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration eoent_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("eoent", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.EOENT"
            }); public object eoent { get { return GetValue(eoent_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region varno - Select or define dynamic variable number 
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// This is the one declaration built from CxvParameterProperty instead of
        /// CxvVariableProperty. It has no DataPath and instead names the parameter "varno", the
        /// same string as its registered name, so changing either string alone breaks that match.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varno_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("varno", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty()
            {
                Parameter = "varno"
            }); public object varno { get { return GetValue(varno_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region entrec - Define Block-generated flowsheet re-convergence information
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTREC and is the only entry of tab6_var, the last tab declared.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entrec_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entrec", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTREC"
            }); public object entrec { get { return GetValue(entrec_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion

        #region entint - Enter new addition or modification statement as data
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Maps to ENTINT. It is declared last among the data properties but listed first in
        /// tab1_var's EnteredDataPaths.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entint_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entint", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTINT"
            }); public object entint { get { return GetValue(entint_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion
        #endregion

        #region Tab page definitions

    #region tab0_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@bkop",
                    "@bkop2",
                },
                EnteredDataPaths =
                {
                    "@prop_e",
                },
            }); public object tab0_var { get { return GetValue(tab0_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab0_var Local views

    #endregion 

    #region tab1_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Holds only entered paths, with entint before simul_e. The order here is independent of
        /// the order in which the two properties are declared above.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                EnteredDataPaths =
                {
                    "@entint",
                    "@simul_e",
                },
            }); public object tab1_var { get { return GetValue(tab1_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab1_var Local views

    #endregion 

    #region tab2_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// A single entered path, diag_e, and no CompleteDataPaths list, so this tab names only one
        /// property.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                EnteredDataPaths =
                {
                    "@diag_e",
                },
            }); public object tab2_var { get { return GetValue(tab2_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab2_var Local views

    #endregion 

    #region tab3_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Groups three entered paths, entadd, entitp and entmod, each written as its registered
        /// name. That is why entitp appears under that spelling even though its data path key is
        /// ENTIPT.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                EnteredDataPaths =
                {
                    "@entadd",
                    "@entitp",
                    "@entmod",
                },
            }); public object tab3_var { get { return GetValue(tab3_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab3_var Local views

    #endregion 

    #region tab4_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Splits its two properties, with eodef under CompleteDataPaths and eoent under
        /// EnteredDataPaths, the same shape as tab0_var.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab4_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab4_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@eodef",
                },
                EnteredDataPaths =
                {
                    "@eoent",
                },
            }); public object tab4_var { get { return GetValue(tab4_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab4_var Local views

    #endregion 

    #region tab5_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// Pairs rep1_e and rep2_e as entered paths, which puts the ENTBLKRP and ENTBRP nodes on
        /// the same tab.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab5_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab5_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                EnteredDataPaths =
                {
                    "@rep1_e",
                    "@rep2_e",
                },
            }); public object tab5_var { get { return GetValue(tab5_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab5_var Local views

    #endregion 

    #region tab6_var
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// The last of the seven tabs, with entrec as its only entered path. As on every tab, the
        /// listed name must match a Register string declared above in this class.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab6_var_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab6_var", typeof(MMUser3_BlockoCo_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                EnteredDataPaths =
                {
                    "@entrec",
                },
            }); public object tab6_var { get { return GetValue(tab6_var_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #region Local views

        #endregion tab6_var Local views

    #endregion 
        #endregion

    }
}
