/*
 * Declares the view model behind a tab page of variables. Each variable is registered once as a
 * static declaration whose DataPath points at an entry under "@main.CC Nodes", and is read back
 * through a get-only wrapper that calls GetValue with that declaration. A second group registers
 * one CxvTabItemProperty per tab. Each of these lists variables in CompleteDataPaths and
 * AccessibleDataPaths by their "@"-prefixed registered names. The class defines no setters, so
 * every public property here is read-only.
 */
using System.Windows;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_Dynam1_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The name passed to Register, the wrapper property's name and the last segment of the
        /// DataPath are the same string. Tab items below refer to the variable by that registered
        /// name, so a rename has to be repeated in every place.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXDYNVES_Property = CxvPropertyDeclaration.Register(
            "EXDYNVES", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.EXDYNVES" });

        /// <summary>
        /// Returns whatever GetValue holds for the declaration above. The result is typed as
        /// object, so any consumer that needs a number or flag must convert it.
        /// </summary>
        public object EXDYNVES
        {
            get { return GetValue(EXDYNVES_Property); }
        }

        /// <summary>
        /// Listed in tab1_var's CompleteDataPaths together with EXVFDISEN and the CON* flags.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXMAWP_Property = CxvPropertyDeclaration.Register(
            "EXMAWP", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.EXMAWP" });

        public object EXMAWP
        {
            get { return GetValue(EXMAWP_Property); }
        }

        public static readonly CxvPropertyDeclaration EXVFDISEN_Property = CxvPropertyDeclaration.Register(
            "EXVFDISEN", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.EXVFDISEN" });

        public object EXVFDISEN
        {
            get { return GetValue(EXVFDISEN_Property); }
        }

        /// <summary>
        /// One of the variables that tab2_var names in its CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXVESFIRE_Property = CxvPropertyDeclaration.Register(
            "EXVESFIRE", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.EXVESFIRE" });

        public object EXVESFIRE
        {
            get { return GetValue(EXVESFIRE_Property); }
        }

        /// <summary>
        /// Named by tab3_var's CompleteDataPaths alongside CONPORTCRED.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXFIRECR_Property = CxvPropertyDeclaration.Register(
            "EXFIRECR", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.EXFIRECR" });

        public object EXFIRECR
        {
            get { return GetValue(EXFIRECR_Property); }
        }

        /// <summary>
        /// The only entry in tab4_var's CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration HEAT_Property = CxvPropertyDeclaration.Register(
            "HEAT", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.HEAT" });

        public object HEAT
        {
            get { return GetValue(HEAT_Property); }
        }

        public static readonly CxvPropertyDeclaration EXTIME_Property = CxvPropertyDeclaration.Register(
            "EXTIME", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.EXTIME" });

        public object EXTIME
        {
            get { return GetValue(EXTIME_Property); }
        }

        /// <summary>
        /// Appears in tab2_var's AccessibleDataPaths rather than its CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration FRFIRE_Property = CxvPropertyDeclaration.Register(
            "FRFIRE", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.FRFIRE" });

        public object FRFIRE
        {
            get { return GetValue(FRFIRE_Property); }
        }

        /// <summary>
        /// Appears in tab3_var's AccessibleDataPaths, paired with tab3's completion entries
        /// EXFIRECR and CONPORTCRED.
        /// </summary>
        public static readonly CxvPropertyDeclaration FRFIRECR_Property = CxvPropertyDeclaration.Register(
            "FRFIRECR", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.FRFIRECR" });

        public object FRFIRECR
        {
            get { return GetValue(FRFIRECR_Property); }
        }

        public static readonly CxvPropertyDeclaration CREDCALC_Property = CxvPropertyDeclaration.Register(
            "CREDCALC", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CREDCALC" });

        public object CREDCALC
        {
            get { return GetValue(CREDCALC_Property); }
        }

        /// <summary>
        /// Appears in tab4_var's AccessibleDataPaths, opposite HEAT in CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration OPTIONHIN_Property = CxvPropertyDeclaration.Register(
            "OPTIONHIN", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.OPTIONHIN" });

        public object OPTIONHIN
        {
            get { return GetValue(OPTIONHIN_Property); }
        }

        /// <summary>
        /// Shared AccessibleDataPaths entry of both tab0_var and tab1_var, so editing this
        /// registration affects two tabs at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration OPTIONDYN_Property = CxvPropertyDeclaration.Register(
            "OPTIONDYN", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.OPTIONDYN" });

        public object OPTIONDYN
        {
            get { return GetValue(OPTIONDYN_Property); }
        }

        /// <summary>
        /// Part of tab1_var's CompleteDataPaths, which lists its six names in alphabetical order
        /// rather than in registration order.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONVPHASE1_Property = CxvPropertyDeclaration.Register(
            "CONVPHASE1", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONVPHASE1" });

        public object CONVPHASE1
        {
            get { return GetValue(CONVPHASE1_Property); }
        }

        public static readonly CxvPropertyDeclaration CONALLLIQ_Property = CxvPropertyDeclaration.Register(
            "CONALLLIQ", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONALLLIQ" });

        public object CONALLLIQ
        {
            get { return GetValue(CONALLLIQ_Property); }
        }

        public static readonly CxvPropertyDeclaration CONLIQONLY_Property = CxvPropertyDeclaration.Register(
            "CONLIQONLY", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONLIQONLY" });

        public object CONLIQONLY
        {
            get { return GetValue(CONLIQONLY_Property); }
        }

        public static readonly CxvPropertyDeclaration CONTPRINT_Property = CxvPropertyDeclaration.Register(
            "CONTPRINT", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONTPRINT" });

        public object CONTPRINT
        {
            get { return GetValue(CONTPRINT_Property); }
        }

        public static readonly CxvPropertyDeclaration CONBUBTURB_Property = CxvPropertyDeclaration.Register(
            "CONBUBTURB", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONBUBTURB" });

        public object CONBUBTURB
        {
            get { return GetValue(CONBUBTURB_Property); }
        }

        public static readonly CxvPropertyDeclaration CONPORTCRED_Property = CxvPropertyDeclaration.Register(
            "CONPORTCRED", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONPORTCRED" });

        public object CONPORTCRED
        {
            get { return GetValue(CONPORTCRED_Property); }
        }

        /// <summary>
        /// CONLIQLEVD and the CONLIQLEVL declaration that follows are both listed in tab2_var's
        /// CompleteDataPaths with EXVESFIRE.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONLIQLEVD_Property = CxvPropertyDeclaration.Register(
            "CONLIQLEVD", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONLIQLEVD" });

        public object CONLIQLEVD
        {
            get { return GetValue(CONLIQLEVD_Property); }
        }

        public static readonly CxvPropertyDeclaration CONLIQLEVL_Property = CxvPropertyDeclaration.Register(
            "CONLIQLEVL", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CONLIQLEVL" });

        public object CONLIQLEVL
        {
            get { return GetValue(CONLIQLEVL_Property); }
        }

        #region Properties for Host UI

        public static readonly CxvPropertyDeclaration EXVESTYPE_Property = CxvPropertyDeclaration.Register(
    "EXVESTYPE", typeof(MMPresRelief_Dynam1_ViewModel),
    new CxvVariableProperty { DataPath = "@main.CC Nodes.EXVESTYPE" });

        public object EXVESTYPE
        {
            get { return GetValue(EXVESTYPE_Property); }
        }

        #endregion
        #region Properties of TabItems

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = {"@" + "EXDYNVES",
                                        "@" + "EXVESTYPE"},
                AccessibleDataPaths = {"@" + "OPTIONDYN"}
            });

        /// <summary>
        /// Read-only access to the tab item's value through GetValue, following the same pattern as
        /// the variable wrappers.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// Second tab item, with six CompleteDataPaths entries and the same single
        /// AccessibleDataPaths entry as tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = {"@" + "CONALLLIQ",
                                        "@" + "CONBUBTURB",
                                        "@" + "CONLIQONLY",
                                        "@" + "CONVPHASE1",
                                        "@" + "EXMAWP",
                                        "@" + "EXVFDISEN"},
                AccessibleDataPaths = {"@" + "OPTIONDYN"}
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// Third tab item: two liquid-level variables plus EXVESFIRE in CompleteDataPaths, with
        /// FRFIRE alone in AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = {"@" + "CONLIQLEVD",
                                        "@" + "CONLIQLEVL",
                                        "@" + "EXVESFIRE"},
                AccessibleDataPaths = {"@" + "FRFIRE"}
            });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// Fourth tab item, pairing CONPORTCRED and EXFIRECR in CompleteDataPaths with FRFIRECR in
        /// AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = {"@" + "CONPORTCRED",
                                        "@" + "EXFIRECR"},
                AccessibleDataPaths = {"@" + "FRFIRECR"}
            });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// Fifth and last tab item, with one entry in each list: HEAT to complete and OPTIONHIN as
        /// accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var", typeof(MMPresRelief_Dynam1_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = {"@" + "HEAT"},
                AccessibleDataPaths = {"@" + "OPTIONHIN"}
            });

        /// <summary>
        /// Exposes the fifth tab item's value through GetValue, like the other tab wrappers.
        /// </summary>
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        #endregion
    }
}
