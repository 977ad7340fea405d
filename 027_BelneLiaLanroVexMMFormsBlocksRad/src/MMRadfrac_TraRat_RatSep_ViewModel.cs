/*
 * Declares the view model for the MMRadfrac_TraRat_RatSep tab page. Twenty-four
 * CxvVariableProperty registrations tie named values to DataPath entries under "@main.CC Nodes",
 * and five CxvTabItemProperty registrations group those names by tab into complete, accessible and
 * entered lists. Each tab list cites a variable by "@" plus its registered name, and every one of
 * the twenty-four names appears in at least one tab. Static field initializers run in declaration
 * order, so all variable registrations happen before the tab registrations. The public properties
 * are read-only wrappers that pass the matching declaration to GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// MMRadfrac_TraRat_RatSep ViewModel
	/// </summary>
	public class MMRadfrac_TraRat_RatSep_ViewModel : MMTabPageViewModel
	{
        public static readonly CxvPropertyDeclaration ENTTRRB_Property =
            CxvPropertyDeclaration.Register(
                "ENTTRRB",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTTRRB.@id"
                });

        /// <summary>
        /// Listed as the entered path of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTTRCO_Property =
            CxvPropertyDeclaration.Register(
                "ENTTRCO",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTTRCO.@id"
                });

        /// <summary>
        /// Listed as the entered path of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTTRHU_Property =
            CxvPropertyDeclaration.Register(
                "ENTTRHU",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTTRHU.@id"
                });

        /// <summary>
        /// Listed as the entered path of tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTTROP_Property =
            CxvPropertyDeclaration.Register(
                "ENTTROP",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTTROP.@id"
                });

        /// <summary>
        /// Unlike every other DataPath here, this one has no trailing ".@id" segment, so it points
        /// at the node itself; it is the accessible path of tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration RATEPARM_Property =
            CxvPropertyDeclaration.Register(
                "RATEPARM",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.RATEPARM"
                });

        /// <summary>
        /// The only variable cited by two tabs: it is the accessible path of both tab1_var and
        /// tab3_var, so changing this path affects both tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRAYRATE_Property =
            CxvPropertyDeclaration.Register(
                "TRAYRATE",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYRATE.@id"
                });

        /// <summary>
        /// Belongs to tab1_var's complete list, while the next declaration, TRAYSP8, belongs to
        /// tab2_var's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRAYSP7_Property =
            CxvPropertyDeclaration.Register(
                "TRAYSP7",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYSP7.@id"
                });

        public static readonly CxvPropertyDeclaration TRAYSP8_Property =
            CxvPropertyDeclaration.Register(
                "TRAYSP8",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYSP8.@id"
                });

        /// <summary>
        /// Listed as the accessible path of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration GETHLDUP_Property =
            CxvPropertyDeclaration.Register(
                "GETHLDUP",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.GETHLDUP.@id"
                });

        /// <summary>
        /// TRAYHDL and TRAYHDV, together with TRAYSP8, make up tab2_var's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRAYHDL_Property =
            CxvPropertyDeclaration.Register(
                "TRAYHDL",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYHDL.@id"
                });

        public static readonly CxvPropertyDeclaration TRAYHDV_Property =
            CxvPropertyDeclaration.Register(
                "TRAYHDV",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYHDV.@id"
                });

        /// <summary>
        /// Listed as the entered path of tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTTRDS_Property =
            CxvPropertyDeclaration.Register(
                "ENTTRDS",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTTRDS.@id"
                });

        /// <summary>
        /// TRAYSP1 and TRAYSP2 join TRAYSP7 and RSTKHC in tab1_var's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRAYSP1_Property =
            CxvPropertyDeclaration.Register(
                "TRAYSP1",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYSP1.@id"
                });

        public static readonly CxvPropertyDeclaration TRAYSP2_Property =
            CxvPropertyDeclaration.Register(
                "TRAYSP2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRAYSP2.@id"
                });

        /// <summary>
        /// One of the two complete paths of tab3_var, together with TRBSTAGEOK2.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSTRBSTAGE_Property =
            CxvPropertyDeclaration.Register(
                "RSTRBSTAGE",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.RSTRBSTAGE.@id"
                });

        /// <summary>
        /// Listed as the accessible path of tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration GERSTRDISC_Property =
            CxvPropertyDeclaration.Register(
                "GERSTRDISC",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.GERSTRDISC.@id"
                });

        /// <summary>
        /// This and the next three declarations, plus TRDISCINCL2 and TRFILMSPEC, form the six
        /// complete paths of tab4_var and appear in no other tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRNPNTMTCHL2_Property =
            CxvPropertyDeclaration.Register(
                "TRNPNTMTCHL2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRNPNTMTCHL2.@id"
                });

        public static readonly CxvPropertyDeclaration TRNPNTMTCHV2_Property =
            CxvPropertyDeclaration.Register(
                "TRNPNTMTCHV2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRNPNTMTCHV2.@id"
                });

        public static readonly CxvPropertyDeclaration TRDISCMONOL2_Property =
            CxvPropertyDeclaration.Register(
                "TRDISCMONOL2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRDISCMONOL2.@id"
                });

        public static readonly CxvPropertyDeclaration TRDISCMONOV2_Property =
            CxvPropertyDeclaration.Register(
                "TRDISCMONOV2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRDISCMONOV2.@id"
                });

        /// <summary>
        /// Second complete path of tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRBSTAGEOK2_Property =
            CxvPropertyDeclaration.Register(
                "TRBSTAGEOK2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRBSTAGEOK2.@id"
                });

        /// <summary>
        /// Declared after TRAYSP1, TRAYSP2 and TRAYSP7, but listed first among tab1_var's complete
        /// paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration RSTKHC_Property =
            CxvPropertyDeclaration.Register(
                "RSTKHC",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.RSTKHC.@id"
                });

        /// <summary>
        /// One of tab4_var's complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRDISCINCL2_Property =
            CxvPropertyDeclaration.Register(
                "TRDISCINCL2",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRDISCINCL2.@id"
                });

        /// <summary>
        /// Last of tab4_var's six complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration TRFILMSPEC_Property =
            CxvPropertyDeclaration.Register(
                "TRFILMSPEC",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TRFILMSPEC.@id"
                });

        /// <summary>
        /// Tab declarations use CxvTabItemProperty instead of a DataPath and fill their lists with
        /// collection initializers. tab0_var is the only tab with no CompleteDataPaths entry; it
        /// lists RATEPARM as accessible and ENTTRRB as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
                "tab0_var",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvTabItemProperty
                {
                    AccessibleDataPaths = { "@RATEPARM" },
                    EnteredDataPaths = { "@ENTTRRB" }
                });

        /// <summary>
        /// tab1_var has four complete paths, TRAYRATE as accessible and ENTTRCO as entered. Each
        /// entry is a name registered above with an "@" prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(
                "tab1_var",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@RSTKHC", "@TRAYSP1", "@TRAYSP2", "@TRAYSP7" },
                    AccessibleDataPaths = { "@TRAYRATE" },
                    EnteredDataPaths = { "@ENTTRCO" }
                });

        /// <summary>
        /// tab2_var has the three complete paths TRAYHDL, TRAYHDV and TRAYSP8, with GETHLDUP as
        /// accessible and ENTTRHU as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(
                "tab2_var",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@TRAYHDL", "@TRAYHDV", "@TRAYSP8" },
                    AccessibleDataPaths = { "@GETHLDUP" },
                    EnteredDataPaths = { "@ENTTRHU" }
                });

        /// <summary>
        /// tab3_var shares its accessible path, TRAYRATE, with tab1_var; its complete paths are
        /// RSTRBSTAGE and TRBSTAGEOK2.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register(
                "tab3_var",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@RSTRBSTAGE", "@TRBSTAGEOK2" },
                    AccessibleDataPaths = { "@TRAYRATE" },
                    EnteredDataPaths = { "@ENTTRDS" }
                });

        /// <summary>
        /// tab4_var has the longest complete list, with six paths, all of them declared for this
        /// tab alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register(
                "tab4_var",
                typeof(MMRadfrac_TraRat_RatSep_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@TRDISCINCL2", "@TRDISCMONOL2", "@TRDISCMONOV2", "@TRNPNTMTCHL2", "@TRNPNTMTCHV2", "@TRFILMSPEC" },
                    AccessibleDataPaths = { "@GERSTRDISC" },
                    EnteredDataPaths = { "@ENTTROP" }
                });

        /// <summary>
        /// Each getter returns whatever GetValue yields for its declaration, typed as object. No
        /// setter is declared, so the value cannot be assigned through this property.
        /// </summary>
        public object ENTTRRB
        {
            get
            {
                return GetValue(ENTTRRB_Property);
            }
        }

        public object ENTTRCO
        {
            get
            {
                return GetValue(ENTTRCO_Property);
            }
        }

        public object ENTTRHU
        {
            get
            {
                return GetValue(ENTTRHU_Property);
            }
        }

        public object ENTTROP
        {
            get
            {
                return GetValue(ENTTROP_Property);
            }
        }

        /// <summary>
        /// Returns the value for the one DataPath without ".@id", unlike the getters around it.
        /// </summary>
        public object RATEPARM
        {
            get
            {
                return GetValue(RATEPARM_Property);
            }
        }

        /// <summary>
        /// Backs the variable shared by the accessible lists of tab1_var and tab3_var.
        /// </summary>
        public object TRAYRATE
        {
            get
            {
                return GetValue(TRAYRATE_Property);
            }
        }

        public object TRAYSP7
        {
            get
            {
                return GetValue(TRAYSP7_Property);
            }
        }

        public object TRAYSP8
        {
            get
            {
                return GetValue(TRAYSP8_Property);
            }
        }

        public object GETHLDUP
        {
            get
            {
                return GetValue(GETHLDUP_Property);
            }
        }

        public object TRAYHDL
        {
            get
            {
                return GetValue(TRAYHDL_Property);
            }
        }

        public object TRAYHDV
        {
            get
            {
                return GetValue(TRAYHDV_Property);
            }
        }

        public object ENTTRDS
        {
            get
            {
                return GetValue(ENTTRDS_Property);
            }
        }

        public object TRAYSP1
        {
            get
            {
                return GetValue(TRAYSP1_Property);
            }
        }

        public object TRAYSP2
        {
            get
            {
                return GetValue(TRAYSP2_Property);
            }
        }

        public object RSTRBSTAGE
        {
            get
            {
                return GetValue(RSTRBSTAGE_Property);
            }
        }

        public object GERSTRDISC
        {
            get
            {
                return GetValue(GERSTRDISC_Property);
            }
        }

        public object TRNPNTMTCHL2
        {
            get
            {
                return GetValue(TRNPNTMTCHL2_Property);
            }
        }

        public object TRNPNTMTCHV2
        {
            get
            {
                return GetValue(TRNPNTMTCHV2_Property);
            }
        }

        public object TRDISCMONOL2
        {
            get
            {
                return GetValue(TRDISCMONOL2_Property);
            }
        }

        public object TRDISCMONOV2
        {
            get
            {
                return GetValue(TRDISCMONOV2_Property);
            }
        }

        public object TRBSTAGEOK2
        {
            get
            {
                return GetValue(TRBSTAGEOK2_Property);
            }
        }

        public object RSTKHC
        {
            get
            {
                return GetValue(RSTKHC_Property);
            }
        }

        public object TRDISCINCL2
        {
            get
            {
                return GetValue(TRDISCINCL2_Property);
            }
        }

        public object TRFILMSPEC
        {
            get
            {
                return GetValue(TRFILMSPEC_Property);
            }
        }

        /// <summary>
        /// The five tab getters follow the same read-only pattern and return the values of the
        /// CxvTabItemProperty declarations for tab0_var through tab4_var.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        /// <summary>
        /// Last tab getter. A sixth tab would need both a new CxvTabItemProperty declaration and a
        /// getter like this one.
        /// </summary>
        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

    }
}
