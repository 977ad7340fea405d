/*
 * Backs a tab page whose view model exposes read-only values drawn from a data tree. Most values
 * come from nodes under "@main.CC Nodes" or "@main.Output", some come from named parameters, and
 * six tab properties group those values by tab. The control only records which view-model type to
 * use and then loads its markup. The view model declares every value as a static
 * CxvPropertyDeclaration, and each getter just returns GetValue for that declaration. Most data
 * paths end in ".@id.@id2", so they depend on the id and id2 parameters, which OnUpdateData may
 * rewrite on the first update before the base update runs.
 */
using System;
using BelneLia.LanroVex.MMControls;
using Cxs = BelneLia.CydaRa;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_STrRat")]
    public partial class MMPetrofrac_STrRat : MMTabTemplate {
        /// <summary>
        /// The view-model type is assigned before InitializeComponent, so it is already set while
        /// the markup-defined content is being built. Moving the assignment below that call would
        /// leave ViewModelType unset during component initialisation.
        /// </summary>
        public MMPetrofrac_STrRat() {
            this.ViewModelType = typeof(MMPetrofrac_STrRat_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// Each value follows the same two-part pattern: a public static readonly declaration
    /// registered under a name and owned by this type, plus a read-only instance property whose
    /// getter passes that declaration to GetValue. The view model has no setters and no fields of
    /// its own, so every value it exposes comes from whatever the declaration's source resolves to.
    /// </summary>
    public class MMPetrofrac_STrRat_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Read-only view of the value registered under "TRRTST2"; like the other getters, it
        /// returns object, so callers must convert it themselves.
        /// </summary>
        public object TRRTST2 {
            get {
                return this.GetValue(TRRTST2_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TRRTST2_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRRTST2", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRRTST2.@id.@id2"
                });

        public object TRRTST3 {
            get {
                return this.GetValue(TRRTST3_Property);
            }
        }

        /// <summary>
        /// Same shape as TRRTST2; only the node name in the path changes. The same holds for the
        /// other CC Nodes entries that end in ".@id.@id2".
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration TRRTST3_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRRTST3", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRRTST3.@id.@id2"
                });

        public object TRRTST4 {
            get {
                return this.GetValue(TRRTST4_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TRRTST4_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRRTST4", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRRTST4.@id.@id2"
                });

        public object TRDCST {
            get {
                return this.GetValue(TRDCST_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TRDCST_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRDCST", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRDCST.@id.@id2"
                });

        public object TRVLST {
            get {
                return this.GetValue(TRVLST_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TRVLST_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRVLST", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRVLST.@id.@id2"
                });

        public object TROVERS {
            get {
                return this.GetValue(TROVERS_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TROVERS_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TROVERS", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TROVERS.@id.@id2"
                });

        public object TRPSOVES {
            get {
                return this.GetValue(TRPSOVES_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TRPSOVES_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRPSOVES", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRPSOVES.@id.@id2"
                });

        public object PSTROVES {
            get {
                return this.GetValue(PSTROVES_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration PSTROVES_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("PSTROVES", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PSTROVES.@id.@id2"
                });

        public object TRPROVES {
            get {
                return this.GetValue(TRPROVES_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration TRPROVES_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("TRPROVES", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.TRPROVES.@id.@id2"
                });

        public object PRTROVES {
            get {
                return this.GetValue(PRTROVES_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration PRTROVES_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("PRTROVES", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PRTROVES.@id.@id2"
                });

        public object UENTSRDSGN {
            get {
                return this.GetValue(UENTSRDSGN_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration UENTSRDSGN_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("UENTSRDSGN", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTSRDSGN.@id.@id2"
                });

        public object UENTSRLAY {
            get {
                return this.GetValue(UENTSRLAY_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration UENTSRLAY_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("UENTSRLAY", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTSRLAY.@id.@id2"
                });

        public object UENTSRDC {
            get {
                return this.GetValue(UENTSRDC_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration UENTSRDC_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("UENTSRDC", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTSRDC.@id.@id2"
                });

        public object UENTSRDSGN2 {
            get {
                return this.GetValue(UENTSRDSGN2_Property);
            }
        }

        /// <summary>
        /// Unlike its neighbours, this path stops at the node itself and has no ".@id.@id2" suffix,
        /// so its value does not change when OnUpdateData rewrites id and id2.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration UENTSRDSGN2_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("UENTSRDSGN2", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTSRDSGN2"
                });

        public object FLOOD_FAC11 {
            get {
                return this.GetValue(FLOOD_FAC11_Property);
            }
        }

        /// <summary>
        /// This path reads from the "Output" branch instead of "CC Nodes" but still ends in
        /// ".@id.@id2". The four Output values are grouped only by tab4 and tab5 below, under
        /// AccessibleDataPaths.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration FLOOD_FAC11_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("FLOOD_FAC11", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.Output.FLOOD_FAC11.@id.@id2"
                });

        public object DCVELOC4 {
            get {
                return this.GetValue(DCVELOC4_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration DCVELOC4_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("DCVELOC4", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.Output.DCVELOC4.@id.@id2"
                });

        public object START_STG8 {
            get {
                return this.GetValue(START_STG8_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration START_STG8_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("START_STG8", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.Output.START_STG8.@id.@id2"
                });

        public object STOP_STG9 {
            get {
                return this.GetValue(STOP_STG9_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration STOP_STG9_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("STOP_STG9", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.Output.STOP_STG9.@id.@id2"
                });

        public object CPSTRAA {
            get {
                return this.GetValue(CPSTRAA_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration CPSTRAA_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("CPSTRAA", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.CPSTRAA.@id.@id2"
                });

        public object CPSTRBB {
            get {
                return this.GetValue(CPSTRBB_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration CPSTRBB_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("CPSTRBB", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.CPSTRBB.@id.@id2"
                });

        public object sOnePass {
            get {
                return this.GetValue(sOnePass_Property);
            }
        }

        /// <summary>
        /// A CxvParameterProperty takes its value from the parameter named here instead of from a
        /// data path, so it is unaffected by the id/id2 rewrite in OnUpdateData. In every parameter
        /// declaration in this class, the parameter name equals the registered property name.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration sOnePass_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sOnePass", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty {
                    Parameter = "sOnePass"
                });

        public object sTwoPass {
            get {
                return this.GetValue(sTwoPass_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration sTwoPass_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sTwoPass", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty {
                    Parameter = "sTwoPass"
                });

        public object sThreePass {
            get {
                return this.GetValue(sThreePass_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration sThreePass_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sThreePass", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty {
                    Parameter = "sThreePass"
                });

        public object sFourPass {
            get {
                return this.GetValue(sFourPass_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration sFourPass_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sFourPass", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty {
                    Parameter = "sFourPass"
                });

        public object strfldfac {
            get {
                return this.GetValue(strfldfac_Property);
            }
        }

        /// <summary>
        /// This parameter property and the ones that follow use the same pattern as sOnePass
        /// through sFourPass, each reading the parameter whose name matches its own.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration strfldfac_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("strfldfac", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty { 
                    Parameter = "strfldfac"
                });

        public object strdcveloc {
            get {
                return this.GetValue(strdcveloc_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration strdcveloc_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("strdcveloc", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty { 
                    Parameter = "strdcveloc"
                });

        public object sthree {
            get {
                return this.GetValue(sthree_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration sthree_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sthree", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty { 
                    Parameter = "sthree"
                });

        public object sfour {
            get {
                return this.GetValue(sfour_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration sfour_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sfour", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty { 
                    Parameter = "sfour"
                });

        public object sfive {
            get {
                return this.GetValue(sfive_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration sfive_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("sfive", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty { 
                    Parameter = "sfive"
                });

        public object ssix {
            get {
                return this.GetValue(ssix_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration ssix_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("ssix", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvParameterProperty { 
                    Parameter = "ssix"
                });

        public object THEMEFF15 {
            get {
                return this.GetValue(THEMEFF15_Property);
            }
        }

        /// <summary>
        /// Like UENTSRDSGN2, this path points directly at the node with no id/id2 segments. The
        /// tab1 declaration lists it among its complete paths.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration THEMEFF15_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("THEMEFF15", typeof(MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.THEMEFF15"
                });

        public object UENTSRDSGN3 {
            get {
                return this.GetValue(UENTSRDSGN3_Property);
            }
        }

        /// <summary>
        /// Same id/id2-qualified CC Nodes pattern as UENTSRDSGN. Only tab1's entered paths refer to
        /// it.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration UENTSRDSGN3_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("UENTSRDSGN3", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTSRDSGN3.@id.@id2"
                });

        public object UENTSRDC2 {
            get {
                return this.GetValue(UENTSRDC2_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration UENTSRDC2_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("UENTSRDC2", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTSRDC2.@id.@id2"
                });

        public object tab0_var {
            get {
                return this.GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// A tab item property has no data path of its own; it lists other registered values by "@"
        /// plus their registered name. This first tab groups seven of them, all as complete paths:
        /// CPSTRAA and six of the TR-prefixed nodes. Renaming one of those registrations without
        /// updating the matching string here would leave this list naming a value that is no longer
        /// registered.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab0_var_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvTabItemProperty {
                    CompleteDataPaths = { "@CPSTRAA",
                        "@TROVERS",
                        "@TRPROVES",
                        "@TRPSOVES",
                        "@TRRTST2",
                        "@TRRTST3",
                        "@TRRTST4"
                    }
                });

        public object tab1_var {
            get {
                return this.GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// This tab mixes both list kinds: two complete paths and three entered paths. One of the
        /// entered paths (UENTSRDSGN2) and one of the complete paths (THEMEFF15) are the two values
        /// whose data paths lack the ".@id.@id2" suffix.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab1_var_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvTabItemProperty {
                    CompleteDataPaths = { "@CPSTRBB",
                        "@THEMEFF15"
                    },
                    EnteredDataPaths = { "@UENTSRDSGN",
                        "@UENTSRDSGN2",
                        "@UENTSRDSGN3"
                    }
                });

        public object tab2_var {
            get {
                return this.GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Pairs one complete path with one entered path, each naming a value registered above.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab2_var_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvTabItemProperty {
                    CompleteDataPaths = { "@TRVLST" },
                    EnteredDataPaths = { "@UENTSRLAY" }
                });

        public object tab3_var {
            get {
                return this.GetValue(tab3_var_Property);
            }
        }

        /// <summary>
        /// One complete path and two entered paths. The two entered values, UENTSRDC and UENTSRDC2,
        /// share a prefix and both use the id/id2-qualified CC Nodes pattern.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab3_var_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvTabItemProperty {
                    CompleteDataPaths = { "@TRDCST" },
                    EnteredDataPaths = { "@UENTSRDC",
                        "@UENTSRDC2"
                    }
                });

        public object tab4_var {
            get {
                return this.GetValue(tab4_var_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration tab4_var_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("tab4_var", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvTabItemProperty {
                    AccessibleDataPaths = { "@START_STG8",
                        "@STOP_STG9"
                    }
                });

        public object tab5_var {
            get {
                return this.GetValue(tab5_var_Property);
            }
        }

        public static readonly CxsViewModel.CxvPropertyDeclaration tab5_var_Property =
            CxsViewModel.CxvPropertyDeclaration.Register("tab5_var", typeof (MMPetrofrac_STrRat_ViewModel),
                new CxsViewModel.CxvTabItemProperty {
                    AccessibleDataPaths = { "@DCVELOC4",
                        "@FLOOD_FAC11"
                    }
                });
        /// <summary>
        /// Adjusts the id parameters before handing control to the base update. Because most data
        /// paths above end in ".@id.@id2", the values they resolve to depend on what this method
        /// leaves in those two parameters.
        /// </summary>
        protected override void OnUpdateData() {
            // The rewrite runs only on the initial update, and only when id2 has not been
            // supplied. If id2 is already set, or on any later update, the parameters are left
            // untouched and the method goes straight to the base update.
            if (this.IsInitialUpdate && (this.ResolveParameter("id2") == null)) { 
                string tmp1 = Cxs.CxsConverter.ValueToString(this.ResolveParameter("id"));
                // Expands the path three parent levels above "@main", which gives the ancestor
                // whose last segment will become the new id.
                string tmp2 = this.ExpandDataPath("@main.@parent.@parent.@parent");
                string tmp3 = this.ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";
                // Replace removes every occurrence of tmp3 from tmp2. Continuing the example,
                // "A.B.C" with "A.B." removed leaves "C", which is the last segment of the
                // three-level ancestor path.
                string tmp4 = tmp2.Replace(tmp3, "");
                // The derived segment becomes the new id; in the example, id goes from its old
                // value to "C".
                this.ResolveUpdateParameter("id", tmp4);
                // The old id moves down into id2. With an old id of "X", the paths above would
                // then expand to "….C.X", which is the two-level suffix that ".@id.@id2" expects.
                this.ResolveUpdateParameter("id2", tmp1);
            }
            // The base update is called last, so it runs with the rewritten id and id2 on the
            // first update, and with the original parameters on every other call.
            base.OnUpdateData();
        }
    }
}
