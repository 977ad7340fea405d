/*
 * Declares the bound properties behind a six-tab page: thirty-six read-only variable properties,
 * each registered with a DataPath under "@main.CC Nodes", and six tab-item properties that sort
 * those same names into entered, complete and accessible lists. Every declaration is a static
 * readonly field registered against this type, so the C# rules for static initializers run all
 * registrations in text order before any of these fields is first read. Each CLR property only
 * hands its own declaration to the inherited GetValue. The class declares no instance fields and
 * no setters, so any value held per page lives behind GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue; MMRadfrac_PakRat_RatSep sets this
    /// type as its ViewModelType before it loads its XAML.
    /// </summary>
    public class MMRadfrac_PakRat_RatSep_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration BRFMETH_Property
            = CxvPropertyDeclaration.Register("BRFMETH", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.BRFMETH.@id"
                });

        /// <summary>
        /// Typed as object, so no conversion happens here; whatever GetValue yields for
        /// BRFMETH_Property is returned as is.
        /// </summary>
        public object BRFMETH
        {
            get { return GetValue(BRFMETH_Property); }
        }

        /// <summary>
        /// ENTPRRB is the only entered name of tab0_var; each tab has exactly one ENT-prefixed
        /// entered name, and the six appear here in the order RB, CO, HU, OP, BF, DS rather than
        /// tab order.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPRRB_Property
            = CxvPropertyDeclaration.Register("ENTPRRB", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTPRRB.@id"
                });

        /// <summary>
        /// Has no setter, like every variable property in this class; the read goes through
        /// GetValue with the static declaration above.
        /// </summary>
        public object ENTPRRB
        {
            get { return GetValue(ENTPRRB_Property); }
        }

        /// <summary>
        /// ENTPRCO is the single entered name of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPRCO_Property
            = CxvPropertyDeclaration.Register("ENTPRCO", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTPRCO.@id"
                });

        public object ENTPRCO
        {
            get { return GetValue(ENTPRCO_Property); }
        }

        /// <summary>
        /// ENTPRHU is the single entered name of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPRHU_Property
            = CxvPropertyDeclaration.Register("ENTPRHU", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTPRHU.@id"
                });

        public object ENTPRHU
        {
            get { return GetValue(ENTPRHU_Property); }
        }

        /// <summary>
        /// ENTPROP is the single entered name of tab4_var, not tab3_var; the tab that uses each ENT
        /// name has to be read from the tab lists below, not from where the property is declared.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPROP_Property
            = CxvPropertyDeclaration.Register("ENTPROP", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTPROP.@id"
                });

        public object ENTPROP
        {
            get { return GetValue(ENTPROP_Property); }
        }

        /// <summary>
        /// ENTPRBF is the single entered name of tab5_var, alongside the BRFSPC names that make up
        /// that tab's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPRBF_Property
            = CxvPropertyDeclaration.Register("ENTPRBF", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTPRBF.@id"
                });

        public object ENTPRBF
        {
            get { return GetValue(ENTPRBF_Property); }
        }

        /// <summary>
        /// Of all the DataPaths in this class, only this one stops at the RATEPARM node itself and
        /// leaves off the ".@id" step; tab0_var lists it as its only accessible name.
        /// </summary>
        public static readonly CxvPropertyDeclaration RATEPARM_Property
            = CxvPropertyDeclaration.Register("RATEPARM", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RATEPARM"
                });

        /// <summary>
        /// Reads the RATEPARM node declared above; since its path has no ".@id", it does not follow
        /// the same path shape as its neighbours.
        /// </summary>
        public object RATEPARM
        {
            get { return GetValue(RATEPARM_Property); }
        }

        /// <summary>
        /// PACKRATE is the accessible name of two tabs, tab1_var and tab3_var, so a change to this
        /// registration affects both.
        /// </summary>
        public static readonly CxvPropertyDeclaration PACKRATE_Property
            = CxvPropertyDeclaration.Register("PACKRATE", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PACKRATE.@id"
                });

        public object PACKRATE
        {
            get { return GetValue(PACKRATE_Property); }
        }

        public static readonly CxvPropertyDeclaration PHOLDUP_Property
            = CxvPropertyDeclaration.Register("PHOLDUP", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PHOLDUP.@id"
                });

        public object PHOLDUP
        {
            get { return GetValue(PHOLDUP_Property); }
        }

        /// <summary>
        /// BRFSPC1, BRFSPC2 and BRFSPC3 together make up the complete list of tab5_var, although
        /// BRFSPC3 is registered much further down; declaration order here does not follow tab
        /// grouping.
        /// </summary>
        public static readonly CxvPropertyDeclaration BRFSPC1_Property
            = CxvPropertyDeclaration.Register("BRFSPC1", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.BRFSPC1.@id"
                });

        public object BRFSPC1
        {
            get { return GetValue(BRFSPC1_Property); }
        }

        public static readonly CxvPropertyDeclaration BRFSPC2_Property
            = CxvPropertyDeclaration.Register("BRFSPC2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.BRFSPC2.@id"
                });

        public object BRFSPC2
        {
            get { return GetValue(BRFSPC2_Property); }
        }

        /// <summary>
        /// GEPHLDUP is the accessible name of tab2_var, whose entered name is ENTPRHU.
        /// </summary>
        public static readonly CxvPropertyDeclaration GEPHLDUP_Property
            = CxvPropertyDeclaration.Register("GEPHLDUP", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.GEPHLDUP.@id"
                });

        public object GEPHLDUP
        {
            get { return GetValue(GEPHLDUP_Property); }
        }

        /// <summary>
        /// PACKHDL and PACKHDV are the first two of the six complete names of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration PACKHDL_Property
            = CxvPropertyDeclaration.Register("PACKHDL", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PACKHDL.@id"
                });

        public object PACKHDL
        {
            get { return GetValue(PACKHDL_Property); }
        }

        public static readonly CxvPropertyDeclaration PACKHDV_Property
            = CxvPropertyDeclaration.Register("PACKHDV", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PACKHDV.@id"
                });

        public object PACKHDV
        {
            get { return GetValue(PACKHDV_Property); }
        }

        /// <summary>
        /// PACKSP6 belongs to tab2_var, while the similar PACKSP4 belongs to tab1_var; the two are
        /// not grouped together.
        /// </summary>
        public static readonly CxvPropertyDeclaration PACKSP6_Property
            = CxvPropertyDeclaration.Register("PACKSP6", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PACKSP6.@id"
                });

        public object PACKSP6
        {
            get { return GetValue(PACKSP6_Property); }
        }

        /// <summary>
        /// RSPKCL is one of the six complete names of tab1_var, together with RSPKCV, RSPKHC,
        /// RSPKIC, RSPKMC and PACKSP4.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSPKCL_Property
            = CxvPropertyDeclaration.Register("RSPKCL", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPKCL.@id"
                });

        public object RSPKCL
        {
            get { return GetValue(RSPKCL_Property); }
        }

        public static readonly CxvPropertyDeclaration RSPKCV_Property
            = CxvPropertyDeclaration.Register("RSPKCV", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPKCV.@id"
                });

        public object RSPKCV
        {
            get { return GetValue(RSPKCV_Property); }
        }

        /// <summary>
        /// ENTPRDS is the single entered name of tab3_var, the tab that otherwise holds RSPRBSTAGE
        /// and PRBSTAGEOK2.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPRDS_Property
            = CxvPropertyDeclaration.Register("ENTPRDS", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.ENTPRDS.@id"
                });

        public object ENTPRDS
        {
            get { return GetValue(ENTPRDS_Property); }
        }

        /// <summary>
        /// Completes the BRFSPC trio used by tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration BRFSPC3_Property
            = CxvPropertyDeclaration.Register("BRFSPC3", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.BRFSPC3.@id"
                });

        public object BRFSPC3
        {
            get { return GetValue(BRFSPC3_Property); }
        }

        /// <summary>
        /// RSPKMC and RSPKIC below are both complete names of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSPKMC_Property
            = CxvPropertyDeclaration.Register("RSPKMC", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPKMC.@id"
                });

        public object RSPKMC
        {
            get { return GetValue(RSPKMC_Property); }
        }

        public static readonly CxvPropertyDeclaration RSPKIC_Property
            = CxvPropertyDeclaration.Register("RSPKIC", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPKIC.@id"
                });

        public object RSPKIC
        {
            get { return GetValue(RSPKIC_Property); }
        }

        /// <summary>
        /// PRPCNTHLDL and PRPCNTHLDV form a pair in the complete list of tab2_var, next to PACKHDL
        /// and PACKHDV.
        /// </summary>
        public static readonly CxvPropertyDeclaration PRPCNTHLDL_Property
            = CxvPropertyDeclaration.Register("PRPCNTHLDL", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRPCNTHLDL.@id"
                });

        public object PRPCNTHLDL
        {
            get { return GetValue(PRPCNTHLDL_Property); }
        }

        public static readonly CxvPropertyDeclaration PRPCNTHLDV_Property
            = CxvPropertyDeclaration.Register("PRPCNTHLDV", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRPCNTHLDV.@id"
                });

        public object PRPCNTHLDV
        {
            get { return GetValue(PRPCNTHLDV_Property); }
        }

        /// <summary>
        /// RSPKHLDCORR is the last of the six complete names of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSPKHLDCORR_Property
            = CxvPropertyDeclaration.Register("RSPKHLDCORR", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPKHLDCORR.@id"
                });

        public object RSPKHLDCORR
        {
            get { return GetValue(RSPKHLDCORR_Property); }
        }

        /// <summary>
        /// RSPRBSTAGE and PRBSTAGEOK2 are the two complete names of tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSPRBSTAGE_Property
            = CxvPropertyDeclaration.Register("RSPRBSTAGE", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPRBSTAGE.@id"
                });

        public object RSPRBSTAGE
        {
            get { return GetValue(RSPRBSTAGE_Property); }
        }

        /// <summary>
        /// GERSPRDISC is the accessible name of tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration GERSPRDISC_Property
            = CxvPropertyDeclaration.Register("GERSPRDISC", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.GERSPRDISC.@id"
                });

        public object GERSPRDISC
        {
            get { return GetValue(GERSPRDISC_Property); }
        }

        /// <summary>
        /// Three pairs ending in L2 and V2 (PRNPNTMTCH, PRDISCMONO, PRDISCINC) plus PRFILMSPEC make
        /// up the seven complete names of tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration PRNPNTMTCHL2_Property
            = CxvPropertyDeclaration.Register("PRNPNTMTCHL2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRNPNTMTCHL2.@id"
                });

        public object PRNPNTMTCHL2
        {
            get { return GetValue(PRNPNTMTCHL2_Property); }
        }

        public static readonly CxvPropertyDeclaration PRNPNTMTCHV2_Property
            = CxvPropertyDeclaration.Register("PRNPNTMTCHV2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRNPNTMTCHV2.@id"
                });

        public object PRNPNTMTCHV2
        {
            get { return GetValue(PRNPNTMTCHV2_Property); }
        }

        public static readonly CxvPropertyDeclaration PRDISCMONOL2_Property
            = CxvPropertyDeclaration.Register("PRDISCMONOL2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRDISCMONOL2.@id"
                });

        public object PRDISCMONOL2
        {
            get { return GetValue(PRDISCMONOL2_Property); }
        }

        public static readonly CxvPropertyDeclaration PRDISCMONOV2_Property
            = CxvPropertyDeclaration.Register("PRDISCMONOV2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRDISCMONOV2.@id"
                });

        public object PRDISCMONOV2
        {
            get { return GetValue(PRDISCMONOV2_Property); }
        }

        /// <summary>
        /// Complete name of tab3_var, registered far from RSPRBSTAGE, its partner in that list.
        /// </summary>
        public static readonly CxvPropertyDeclaration PRBSTAGEOK2_Property
            = CxvPropertyDeclaration.Register("PRBSTAGEOK2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRBSTAGEOK2.@id"
                });

        public object PRBSTAGEOK2
        {
            get { return GetValue(PRBSTAGEOK2_Property); }
        }

        /// <summary>
        /// Complete name of tab1_var, listed first there although it is registered after the RSPK
        /// names.
        /// </summary>
        public static readonly CxvPropertyDeclaration PACKSP4_Property
            = CxvPropertyDeclaration.Register("PACKSP4", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PACKSP4.@id"
                });

        public object PACKSP4
        {
            get { return GetValue(PACKSP4_Property); }
        }

        /// <summary>
        /// RSPKHC is the last RSPK name registered for tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSPKHC_Property
            = CxvPropertyDeclaration.Register("RSPKHC", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.RSPKHC.@id"
                });

        public object RSPKHC
        {
            get { return GetValue(RSPKHC_Property); }
        }

        public static readonly CxvPropertyDeclaration PRDISCINCL2_Property
            = CxvPropertyDeclaration.Register("PRDISCINCL2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRDISCINCL2.@id"
                });

        public object PRDISCINCL2
        {
            get { return GetValue(PRDISCINCL2_Property); }
        }

        public static readonly CxvPropertyDeclaration PRDISCINCV2_Property
            = CxvPropertyDeclaration.Register("PRDISCINCV2", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRDISCINCV2.@id"
                });

        public object PRDISCINCV2
        {
            get { return GetValue(PRDISCINCV2_Property); }
        }

        /// <summary>
        /// PRFILMSPEC is the last variable property and the last entry in the complete list of
        /// tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration PRFILMSPEC_Property
            = CxvPropertyDeclaration.Register("PRFILMSPEC", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.CC Nodes.PRFILMSPEC.@id"
                });

        public object PRFILMSPEC
        {
            get { return GetValue(PRFILMSPEC_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvTabItemProperty()
                {
                    EnteredDataPaths = { "@ENTPRRB" },
                    AccessibleDataPaths = { "@RATEPARM" }
                });

        /// <summary>
        /// Like the variable properties, this getter only returns GetValue for its declaration.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Eight names in all: one entered, six complete and one accessible, PACKRATE, which
        /// tab3_var lists as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property
            = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvTabItemProperty()
                {
                    EnteredDataPaths = { "@ENTPRCO" },
                    CompleteDataPaths = { "@PACKSP4", "@RSPKCL", "@RSPKCV", "@RSPKHC", "@RSPKIC", "@RSPKMC" },
                    AccessibleDataPaths = { "@PACKRATE" }
                });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Eight names as well: ENTPRHU entered, six complete names, GEPHLDUP accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property
            = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvTabItemProperty()
                {
                    EnteredDataPaths = { "@ENTPRHU" },
                    CompleteDataPaths = { "@PACKHDL", "@PACKHDV", "@PACKSP6", "@PRPCNTHLDL", "@PRPCNTHLDV", "@RSPKHLDCORR" },
                    AccessibleDataPaths = { "@GEPHLDUP" }
                });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Smallest list after tab0_var: one entered, two complete and one accessible, four names
        /// in all.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property
            = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvTabItemProperty()
                {
                    EnteredDataPaths = { "@ENTPRDS" },
                    CompleteDataPaths = { "@PRBSTAGEOK2", "@RSPRBSTAGE" },
                    AccessibleDataPaths = { "@PACKRATE" }
                });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// The largest tab: one entered, seven complete and one accessible gives nine names.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property
            = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvTabItemProperty()
                {
                    EnteredDataPaths = { "@ENTPROP" },
                    CompleteDataPaths = { "@PRDISCINCL2", "@PRDISCINCV2", "@PRDISCMONOL2", "@PRDISCMONOV2", "@PRNPNTMTCHL2", "@PRNPNTMTCHV2", "@PRFILMSPEC" },
                    AccessibleDataPaths = { "@GERSPRDISC" }
                });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// Five names: ENTPRBF entered, the three BRFSPC names complete, BRFMETH accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property
            = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRadfrac_PakRat_RatSep_ViewModel), 
                new CxvTabItemProperty()
                {
                    EnteredDataPaths = { "@ENTPRBF" },
                    CompleteDataPaths = { "@BRFSPC1", "@BRFSPC2", "@BRFSPC3" },
                    AccessibleDataPaths = { "@BRFMETH" }
                });

        /// <summary>
        /// Last tab property; all six tab getters share the same shape and have no setter.
        /// </summary>
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

    }
}
