/*
 * Backs a tabbed page whose fields come from two sources. Parameter properties read named page
 * parameters, and variable properties read nodes under CC Nodes or Output. The CC Nodes paths need
 * both @id and @id2, and the output curve needs @id1id2. On the first update, OnUpdateData fills
 * in those parameters when only a single id was supplied, so every data path can resolve. The
 * three tab-item properties refer back to the variable properties by their @-prefixed names.
 */
using System;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    public class MMPetrofrac_SRebHc_ViewModel : MMTabPageViewModel {

        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "dummy1" });
        public object dummy1 {
            get {
                return GetValue(dummy1_Property);
            }
        }


        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123Res1" });
        public object _123Res1 {
            get {
                return GetValue(_123Res1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123Res2" });
        public object _123Res2 {
            get {
                return GetValue(_123Res2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123Res3" });
        public object _123Res3 {
            get {
                return GetValue(_123Res3_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123POUT" });
        public object _123POUT {
            get {
                return GetValue(_123POUT_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123ROW" });
        public object _123ROW {
            get {
                return GetValue(_123ROW_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123CCIC" });
        public object _123CCIC {
            get {
                return GetValue(_123CCIC_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123CCNP" });
        public object _123CCNP {
            get {
                return GetValue(_123CCNP_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123CCLS" });
        public object _123CCLS {
            get {
                return GetValue(_123CCLS_Property);
            }
        }

        /// <summary>
        /// Resolves only when both id and id2 are set, which OnUpdateData guarantees for the case
        /// where id2 was absent.
        /// </summary>
        public static readonly CxvPropertyDeclaration STRHCV_Property = CxvPropertyDeclaration.Register("STRHCV", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRHCV.@id.@id2" });
        public object STRHCV {
            get {
                return GetValue(STRHCV_Property);
            }
        }

        public static readonly CxvPropertyDeclaration STRCV2_Property = CxvPropertyDeclaration.Register("STRCV2", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.STRCV2.@id.@id2" });
        public object STRCV2 {
            get {
                return GetValue(STRCV2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UENTSTRHSET_Property = CxvPropertyDeclaration.Register("UENTSTRHSET", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSTRHSET.@id.@id2" });
        public object UENTSTRHSET {
            get {
                return GetValue(UENTSTRHSET_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UENTSTRHADD_Property = CxvPropertyDeclaration.Register("UENTSTRHADD", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSTRHADD.@id.@id2" });
        public object UENTSTRHADD {
            get {
                return GetValue(UENTSTRHADD_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "_123PropRes" });
        public object _123PropRes {
            get {
                return GetValue(_123PropRes_Property);
            }
        }

        /// <summary>
        /// Holds the combined key written by OnUpdateData: id1, a single space, then the original
        /// id.
        /// </summary>
        public static readonly CxvPropertyDeclaration id1id2_Property = CxvPropertyDeclaration.Register("id1id2", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvParameterProperty() { Parameter = "id1id2" });
        public object id1id2 {
            get {
                return GetValue(id1id2_Property);
            }
        }


        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register("HCURVE", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.Prop Data.SREB_HCU.@id1id2" });
        public object HCURVE {
            get {
                return GetValue(HCURVE_Property);
            }
        }

        /// <summary>
        /// Lists STRCV2 and STRHCV as complete paths and UENTSTRHSET as the entered path. These
        /// names must match the variable properties declared above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@STRCV2", "@STRHCV" }, EnteredDataPaths = { "@UENTSTRHSET" } });
        public object tab0_var {
            get {
                return GetValue(tab0_var_Property);
            }
        }


        /// <summary>
        /// Tracks only the additional-entry flag UENTSTRHADD as entered data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@UENTSTRHADD" } });
        public object tab1_var {
            get {
                return GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// The third tab lists only the output curve as an accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_SRebHc_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@HCURVE" } });
        public object tab2_var {
            get {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Base processing runs first, and all parameter resolution here is limited to the initial
        /// update. Later refreshes therefore keep the ids chosen on the first pass.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            
            if (IsInitialUpdate) {
                // Sets fixed values for the property-result and row-status parameters used by the
                // page.
                ResolveUpdateParameter("_123PropRes", "SREB_HCU");
                ResolveUpdateParameter("_123ROW", "ROWSTAT4");

                // if the id2 is null, we copy the information from previous section to fit the selector pattern.

                if ((ResolveParameter("id2") == null))
                {
                    // Reads the incoming id before it is overwritten below. Without this copy, the
                    // value could not be moved into id2.
                    var OriginalId = CxsConverter.ValueToString(ResolveParameter("id"));
                        
                    var Wanteid1pattern = "@main.@parent.@parent.@parent";

                    // The expansion of four parents up, plus a trailing dot, is the prefix removed
                    // from the three-parents-up path. For example, if three parents up expands to
                    // "A.B.C" and four parents up expands to "A.B", the prefix is "A.B." and id1
                    // becomes "C".
                    var Pre_main = ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";

                    var id1ExpandedDataPath = ExpandDataPath(Wanteid1pattern);

                    var id1 = id1ExpandedDataPath.Replace(Pre_main, "");

                    // Shifts the keys along: the ancestor's name becomes id, and the former id
                    // becomes id2. With id1 "C" and an original id of "7", the parameters become
                    // id "C", id2 "7" and id1id2 "C 7".
                    ResolveUpdateParameter("id", id1);
                    ResolveUpdateParameter("id2", OriginalId);
                    ResolveUpdateParameter("id1id2", id1 + " " + OriginalId);
                }
            }
        }
    }
}
