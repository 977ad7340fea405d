/*
 * Declares the bound values of the sensitivity input tabs as registered property declarations,
 * each exposed through a read-only getter. Parameter declarations take a named parameter (row0 to
 * row7, varyno, varid). Variable declarations read paths under "@main.CC Nodes". Tab item
 * declarations refer to those variables by "@" plus their registration name and sort them into
 * complete, entered and accessible lists. Each getter returns GetValue on its declaration.
 * OnUpdateData adds one step after the base update, resolving update parameters on the initial
 * update only.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    /// <summary>
    /// View model bound by MMSensitivi_Input. It has no instance fields of its own, so every value
    /// it exposes is reached through GetValue and the static declarations below.
    /// </summary>
    public class MMSensitivi_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {

        /// <summary>
        /// A CxvParameterProperty reads a named parameter instead of a data path. Here, and for
        /// row1 to row7, varyno and varid, the parameter name equals the registration name; for
        /// example, row3 registers as "row3" and reads parameter "row3".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row0", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row0"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row1", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row1"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row2", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row2"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row3", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row3"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row4", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row4"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row5_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row5", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row5"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row6_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row6", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row6"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration def1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("def1", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.DEF1"});

        /// <summary>
        /// def2 pairs with def1 as the two completion paths of tab0.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration def2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("def2", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.DEF2"});
        
        /// <summary>
        /// vary1, vary2 and vary3, together with vary8, make up the four completion paths of tab1.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vary1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("vary1", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.VARY1"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vary2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("vary2", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.VARY2"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vary3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("vary3", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.VARY3"});
        
        /// <summary>
        /// tabu is the only path tab2 lists.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tabu_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tabu", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.TABU"});
        
        /// <summary>
        /// execut is tab3's completion path; fore, declared further down, is its entered path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration execut_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("execut", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.EXECUT"});
        
        /// <summary>
        /// decl is tab4's completion path, with dece as its entered path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration decl_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("decl", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.DECL"});
        
        /// <summary>
        /// opt shares tab5's completion list with vary8, while opte is tab5's entered path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration opt_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("opt", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.OPT"});

        /// <summary>
        /// varyno is a parameter property that no tab entry in this class lists.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varyno_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("varyno", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="varyno"});

        /// <summary>
        /// fore, dece and opte appear only in EnteredDataPaths, never in a completion list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fore_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fore", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.FORE"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dece_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dece", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.DECE"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration opte_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("opte", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.OPTE"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration varid_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("varid", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="varid"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration def3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("def3", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.DEF1.@varid"});

        /// <summary>
        /// row7 is a parameter property like row0 to row6, registered after def3 rather than beside
        /// them.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration row7_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("row7", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {Parameter="row7"});

        /// <summary>
        /// entcase is the entered path of tab6.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entcase_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entcase", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.ENTCASE"});

        /// <summary>
        /// case1, case3 and case4 are tab6's completion paths; case2 is listed there only as
        /// accessible.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration case1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("case1", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.CASE1"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration case2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("case2", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.CASE2"});
        
        /// <summary>
        /// vary8 is the one path that appears in two tab lists, tab1's and tab5's completion paths,
        /// so its value counts toward both tabs.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vary8_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("vary8", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.VARY8"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration case3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("case3", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.CASE3"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration case4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("case4", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.CC Nodes.CASE4"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@def1", "@def2"}});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@vary1", "@vary2", "@vary3", "@vary8"}});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@tabu"}});
        
        /// <summary>
        /// tab3 is the first entry with EnteredDataPaths beside its completion list; tab4 and tab5
        /// follow the same two-list shape.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@execut"}, EnteredDataPaths={"@fore"}});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab4_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab4_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@decl"}, EnteredDataPaths={"@dece"}});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab5_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab5_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@opt", "@vary8"}, EnteredDataPaths={"@opte"}});
        
        /// <summary>
        /// tab6 is the only entry with all three lists: complete (case1, case3, case4), accessible
        /// (case2) and entered (entcase).
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab6_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab6_var", typeof(MMSensitivi_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths={"@case1", "@case3", "@case4"}, AccessibleDataPaths={"@case2"}, EnteredDataPaths={"@entcase"}});

        /// <summary>
        /// Every getter from here down is get-only and returns GetValue on the matching static
        /// declaration as object. Callers receive an untyped value and cannot assign through these
        /// properties.
        /// </summary>
        public object row0
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row0_Property);
            }
        }

        /// <summary>
        /// Returns the row1 parameter value; row0 to row7 have no data path and appear in no tab
        /// list.
        /// </summary>
        public object row1
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row1_Property);
            }
        }

        public object row2
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row2_Property);
            }
        }

        public object row3
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row3_Property);
            }
        }

        public object row4
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row4_Property);
            }
        }

        public object row5
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row5_Property);
            }
        }

        public object row6
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row6_Property);
            }
        }

        /// <summary>
        /// Returns the value GetValue yields for the DEF1 data path declared in def1_Property.
        /// </summary>
        public object def1
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.def1_Property);
            }
        }

        public object def2
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.def2_Property);
            }
        }
        
        public object vary1
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.vary1_Property);
            }
        }
        
        public object vary2
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.vary2_Property);
            }
        }
        
        public object vary3
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.vary3_Property);
            }
        }

        public object tabu
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tabu_Property);
            }
        }

        /// <summary>
        /// Returns execut, the completion path of tab3.
        /// </summary>
        public object execut
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.execut_Property);
            }
        }

        public object decl
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.decl_Property);
            }
        }

        public object opt
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.opt_Property);
            }
        }

        /// <summary>
        /// Returns the varyno parameter value; no tab declaration depends on it.
        /// </summary>
        public object varyno
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.varyno_Property);
            }
        }

        public object fore
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.fore_Property);
            }
        }

        public object dece
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.dece_Property);
            }
        }

        public object opte
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.opte_Property);
            }
        }

        public object varid
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.varid_Property);
            }
        }

        /// <summary>
        /// Returns the value below DEF1 reached through varid's segment, unlike def1, which reads
        /// DEF1 itself.
        /// </summary>
        public object def3
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.def3_Property);
            }
        }
        
        public object row7
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.row7_Property);
            }
        }

        /// <summary>
        /// Returns entcase, the path tab6 counts as entered.
        /// </summary>
        public object entcase
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.entcase_Property);
            }
        }

        public object case1
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.case1_Property);
            }
        }

        /// <summary>
        /// Returns case2, which tab6 lists as accessible rather than complete.
        /// </summary>
        public object case2
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.case2_Property);
            }
        }

        /// <summary>
        /// Returns vary8, the variable cited by both tab1_var and tab5_var.
        /// </summary>
        public object vary8
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.vary8_Property);
            }
        }

        public object case3
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.case3_Property);
            }
        }

        public object case4
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.case4_Property);
            }
        }

        /// <summary>
        /// Returns whatever GetValue yields for tab0's declaration, which lists def1 and def2 only;
        /// the getter itself does no checking.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab0_var_Property);
            }
        }

        /// <summary>
        /// Returns the value for tab1, whose declaration lists the four vary paths vary1, vary2,
        /// vary3 and vary8.
        /// </summary>
        public object tab1_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab2_var_Property);
            }
        }

        /// <summary>
        /// Returns the value for tab3, declared with execut as complete and fore as entered.
        /// </summary>
        public object tab3_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab3_var_Property);
            }
        }

        public object tab4_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab4_var_Property);
            }
        }

        public object tab5_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab5_var_Property);
            }
        }

        /// <summary>
        /// Returns the value for tab6, the only tab declaration with an AccessibleDataPaths list.
        /// </summary>
        public object tab6_var
        {
            get
            {
                return this.GetValue(MMSensitivi_Input_ViewModel.tab6_var_Property);
            }
        }

        /// <summary>
        /// Runs the base update first, so the parameter resolution below always follows it rather
        /// than preceding it.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // IsInitialUpdate limits the resolution to the first update; later calls stop after
            // the base update.
            if (this.IsInitialUpdate)
            {
                // Passes the two fixed strings "NotNeedType" and "NotNull" to
                // ResolveUpdateParameter, once per initial update.
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
