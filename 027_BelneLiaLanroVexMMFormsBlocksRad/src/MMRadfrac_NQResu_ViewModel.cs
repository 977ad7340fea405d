/*
 * Declares a tab page view model whose values all come from registered property declarations
 * instead of instance fields. Each declaration is built once as a static readonly field through
 * CxvPropertyDeclaration.Register, with this class as owner. A matching get-only instance property
 * returns the declaration's value through GetValue, so the class keeps no per-instance state of
 * its own. Three kinds of declaration appear: parameter properties keyed by a Parameter name,
 * variable properties pointing at a DataPath under @main.Output, and tab item properties listing
 * which variable properties each tab reaches by an @-prefixed name. The tab lists name variable
 * properties by string, so renaming one means changing its registration, its accessor and every
 * tab path that mentions it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Extends MMTabPageViewModel with declarations only; no property here has a setter, so C#
    /// callers can read these values but not assign them through this class.
    /// </summary>
    public class MMRadfrac_NQResu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Parameter-backed declaration: the registered name and the Parameter string are both
        /// "propcomp". Every CxvParameterProperty in this class keeps its C# name, registered name
        /// and Parameter string identical.
        /// </summary>
        public static readonly CxvPropertyDeclaration propcomp_Property = CxvPropertyDeclaration.Register("propcomp", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "propcomp"
            });

        /// <summary>
        /// Returns whatever GetValue yields for the declaration, typed as plain object, so callers
        /// cast to the type they expect.
        /// </summary>
        public object propcomp
        {
            get { return GetValue(propcomp_Property);}
        }

        /// <summary>
        /// one and two are declared here, while three and four come further down after tpqbasis;
        /// each has its own declaration and accessor, and declaration order plays no part in the
        /// names.
        /// </summary>
        public static readonly CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register("one", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "one"
            });

        public object one
        {
            get { return GetValue(one_Property);}
        }

        public static readonly CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register("two", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "two"
            });

        public object two
        {
            get { return GetValue(two_Property);}
        }

        /// <summary>
        /// basis is a separate parameter from tpqbasis and compbs; each is registered under its own
        /// exact name.
        /// </summary>
        public static readonly CxvPropertyDeclaration basis_Property = CxvPropertyDeclaration.Register("basis", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "basis"
            });

        public object basis
        {
            get { return GetValue(basis_Property);}
        }

        /// <summary>
        /// _case, _2phase and _3phase keep the leading underscore in the C# name, the registered
        /// name and the Parameter string alike, so the underscored form is the one to use wherever
        /// they are referred to by string.
        /// </summary>
        public static readonly CxvPropertyDeclaration _case_Property = CxvPropertyDeclaration.Register("_case", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "_case"
            });

        public object _case
        {
            get { return GetValue(_case_Property);}
        }

        public static readonly CxvPropertyDeclaration NQOPT_NT_Property = CxvPropertyDeclaration.Register("NQOPT_NT", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQOPT_NT"
            });

        /// <summary>
        /// Same read pattern as the parameter accessors; the value arrives as object whichever kind
        /// of declaration backs it.
        /// </summary>
        public object NQOPT_NT
        {
            get { return GetValue(NQOPT_NT_Property);}
        }

        /// <summary>
        /// NQFEED is paired with NQNT on tab1_var, while their NQOPT_ counterparts are paired on
        /// tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQFEED_Property = CxvPropertyDeclaration.Register("NQFEED", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQFEED"
            });

        public object NQFEED
        {
            get { return GetValue(NQFEED_Property);}
        }

        /// <summary>
        /// NQTEMP is listed on tab2_var after NQPRES, although it is declared before it here; the
        /// tab lists do not follow declaration order.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQTEMP_Property = CxvPropertyDeclaration.Register("NQTEMP", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQTEMP"
            });

        public object NQTEMP
        {
            get { return GetValue(NQTEMP_Property);}
        }

        /// <summary>
        /// NQVAPCOMP is paired on tab3_var with NQLIQCOMP, whose declaration sits at the very end
        /// of the class.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQVAPCOMP_Property = CxvPropertyDeclaration.Register("NQVAPCOMP", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQVAPCOMP"
            });

        public object NQVAPCOMP
        {
            get { return GetValue(NQVAPCOMP_Property);}
        }

        public static readonly CxvPropertyDeclaration NQNT_Property = CxvPropertyDeclaration.Register("NQNT", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQNT"
            });

        public object NQNT
        {
            get { return GetValue(NQNT_Property);}
        }

        public static readonly CxvPropertyDeclaration NQPRES_Property = CxvPropertyDeclaration.Register("NQPRES", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQPRES"
            });

        public object NQPRES
        {
            get { return GetValue(NQPRES_Property);}
        }

        /// <summary>
        /// NQOPT_FEED is the first path listed on tab0_var, ahead of NQOPT_NT.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQOPT_FEED_Property = CxvPropertyDeclaration.Register("NQOPT_FEED", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQOPT_FEED"
            });

        public object NQOPT_FEED
        {
            get { return GetValue(NQOPT_FEED_Property);}
        }

        /// <summary>
        /// compbs and compcase are parameter properties like the others, read by their exact
        /// registered names.
        /// </summary>
        public static readonly CxvPropertyDeclaration compbs_Property = CxvPropertyDeclaration.Register("compbs", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "compbs"
            });

        public object compbs
        {
            get { return GetValue(compbs_Property);}
        }

        /// <summary>
        /// A name starting with a digit cannot be a C# identifier, so _2phase and _3phase carry the
        /// underscore in every form of the name.
        /// </summary>
        public static readonly CxvPropertyDeclaration _2phase_Property = CxvPropertyDeclaration.Register("_2phase", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "_2phase"
            });

        public object _2phase
        {
            get { return GetValue(_2phase_Property);}
        }

        public static readonly CxvPropertyDeclaration _3phase_Property = CxvPropertyDeclaration.Register("_3phase", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "_3phase"
            });

        public object _3phase
        {
            get { return GetValue(_3phase_Property);}
        }

        public static readonly CxvPropertyDeclaration compcase_Property = CxvPropertyDeclaration.Register("compcase", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "compcase"
            });

        public object compcase
        {
            get { return GetValue(compcase_Property);}
        }

        /// <summary>
        /// tpqbasis is one more CxvParameterProperty; its Parameter string matches its name
        /// exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration tpqbasis_Property = CxvPropertyDeclaration.Register("tpqbasis", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "tpqbasis"
            });

        public object tpqbasis
        {
            get { return GetValue(tpqbasis_Property);}
        }

        public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register("three", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "three"
            });

        public object three
        {
            get { return GetValue(three_Property);}
        }

        public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register("four", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "four"
            });

        public object four
        {
            get { return GetValue(four_Property);}
        }

        /// <summary>
        /// NQFEEDS and NQPRODS are distinct from the singular NQFEED; they are paired on tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQFEEDS_Property = CxvPropertyDeclaration.Register("NQFEEDS", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQFEEDS"
            });

        public object NQFEEDS
        {
            get { return GetValue(NQFEEDS_Property);}
        }

        public static readonly CxvPropertyDeclaration NQPRODS_Property = CxvPropertyDeclaration.Register("NQPRODS", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQPRODS"
            });

        public object NQPRODS
        {
            get { return GetValue(NQPRODS_Property);}
        }

        /// <summary>
        /// NQOPT_PRODS is declared before NQOPT_FEEDS, but tab5_var lists NQOPT_FEEDS first.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQOPT_PRODS_Property = CxvPropertyDeclaration.Register("NQOPT_PRODS", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQOPT_PRODS"
            });

        public object NQOPT_PRODS
        {
            get { return GetValue(NQOPT_PRODS_Property);}
        }

        public static readonly CxvPropertyDeclaration NQOPT_FEEDS_Property = CxvPropertyDeclaration.Register("NQOPT_FEEDS", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQOPT_FEEDS"
            });

        public object NQOPT_FEEDS
        {
            get { return GetValue(NQOPT_FEEDS_Property);}
        }

        /// <summary>
        /// NQPASTGS is paired with NQDCSTG on tab6_var, which lists NQDCSTG first.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQPASTGS_Property = CxvPropertyDeclaration.Register("NQPASTGS", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQPASTGS"
            });

        public object NQPASTGS
        {
            get { return GetValue(NQPASTGS_Property);}
        }

        public static readonly CxvPropertyDeclaration NQPASTGD_Property = CxvPropertyDeclaration.Register("NQPASTGD", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQPASTGD"
            });

        public object NQPASTGD
        {
            get { return GetValue(NQPASTGD_Property);}
        }

        public static readonly CxvPropertyDeclaration NQPASTOD_Property = CxvPropertyDeclaration.Register("NQPASTOD", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQPASTOD"
            });

        public object NQPASTOD
        {
            get { return GetValue(NQPASTOD_Property);}
        }

        /// <summary>
        /// NQPASTOS is paired with NQDCSTO on tab7_var, mirroring how tab6_var pairs NQDCSTG with
        /// NQPASTGS.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQPASTOS_Property = CxvPropertyDeclaration.Register("NQPASTOS", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQPASTOS"
            });

        public object NQPASTOS
        {
            get { return GetValue(NQPASTOS_Property);}
        }

        public static readonly CxvPropertyDeclaration NQDCSTG_Property = CxvPropertyDeclaration.Register("NQDCSTG", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQDCSTG"
            });

        public object NQDCSTG
        {
            get { return GetValue(NQDCSTG_Property);}
        }

        public static readonly CxvPropertyDeclaration NQDCSTO_Property = CxvPropertyDeclaration.Register("NQDCSTO", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQDCSTO"
            });

        public object NQDCSTO
        {
            get { return GetValue(NQDCSTO_Property);}
        }

        /// <summary>
        /// fpcase and padcase are the last parameter properties declared; their registration
        /// matches the propcomp pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration fpcase_Property = CxvPropertyDeclaration.Register("fpcase", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "fpcase"
            });

        public object fpcase
        {
            get { return GetValue(fpcase_Property);}
        }

        public static readonly CxvPropertyDeclaration padcase_Property = CxvPropertyDeclaration.Register("padcase", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "padcase"
            });

        public object padcase
        {
            get { return GetValue(padcase_Property);}
        }
        /// <summary>
        /// Tab item declaration: AccessibleDataPaths lists, by @-prefixed registered name, the
        /// variable properties this tab reaches; tab0_var takes NQOPT_FEED and NQOPT_NT. The
        /// collection initializer has no new, so it calls Add on the list that CxvTabItemProperty
        /// already holds; that list must exist once the object is constructed.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQOPT_FEED", 
                    "@NQOPT_NT", 
                    }
            });

        /// <summary>
        /// Read like the other accessors; the tab's value comes from its declaration, not from the
        /// listed paths directly.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property);}
        }

        /// <summary>
        /// Every tab declaration lists exactly two paths; tab1_var takes NQFEED and NQNT.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQFEED", 
                    "@NQNT", 
                    }
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property);}
        }

        /// <summary>
        /// tab2_var reaches NQPRES and NQTEMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQPRES", 
                    "@NQTEMP", 
                    }
            });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property);}
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQLIQCOMP", 
                    "@NQVAPCOMP", 
                    }
            });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property);}
        }

        /// <summary>
        /// tab4_var reaches the plural NQFEEDS and NQPRODS, not the singular NQFEED.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQFEEDS", 
                    "@NQPRODS", 
                    }
            });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property);}
        }

        /// <summary>
        /// tab5_var reaches NQOPT_FEEDS and NQOPT_PRODS, the NQOPT_ forms of the tab4_var pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQOPT_FEEDS", 
                    "@NQOPT_PRODS", 
                    }
            });

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property);}
        }

        /// <summary>
        /// tab6_var reaches NQDCSTG and NQPASTGS.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQDCSTG", 
                    "@NQPASTGS", 
                    }
            });

        public object tab6_var
        {
            get { return GetValue(tab6_var_Property);}
        }

        /// <summary>
        /// tab7_var reaches NQDCSTO and NQPASTOS, the O-suffixed counterparts of tab6_var's pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvTabItemProperty()
            {
                AccessibleDataPaths = { 
                    "@NQDCSTO", 
                    "@NQPASTOS", 
                    }
            });

        public object tab7_var
        {
            get { return GetValue(tab7_var_Property);}
        }

        public static readonly CxvPropertyDeclaration NQLIQCOMP_Property = CxvPropertyDeclaration.Register("NQLIQCOMP", typeof(MMRadfrac_NQResu_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.NQLIQCOMP"
            });

        public object NQLIQCOMP
        {
            get { return GetValue(NQLIQCOMP_Property);}
        }

        /// <summary>
        /// Adds nothing to the base constructor; all setup lives in the static declarations, which
        /// C# initializes in textual order, so tab3_var's declaration is built before NQLIQCOMP's.
        /// </summary>
        public MMRadfrac_NQResu_ViewModel() : base()
        {
        }
    }

}
