/*
 * Backs the MMRBatch_Profil view with read-only view-model properties, each bound either to a
 * parameter of the same name or to a data path under @main.Output. Some of those paths are grouped
 * into tab declarations. The class also keeps three result tabs of the view in step with what the
 * shared kinetic results tree holds. On view change, run completion, run failure and each
 * integration step, SetTabAccessible queues work on the view's dispatcher that probes the results
 * tree through AdbGetElement and sets each tab's Accessible flag. On reinitialisation,
 * DisEnableTab queues work that turns all three tabs off. Each override does its tab work first
 * and then calls the base handler.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.CompilerServices;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.Adb.AdsAccessor;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.Ads;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch;
    using Infragistics.Windows.Editors;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor;

    /// <summary>
    /// Every property getter in this class only reads through GetValue and none has a setter, so
    /// the class never assigns these values itself.
    /// </summary>
    public class MMRBatch_Profil_ViewModel : ReactionResultsViewModel
    {
        /// <summary>
        /// Registered against a parameter named _over_view. The same pattern repeats for every
        /// parameter-backed declaration below, each using its own property name as the parameter
        /// name.
        /// </summary>
        public static readonly CxvPropertyDeclaration _over_view_Property = CxvPropertyDeclaration.Register("_over_view", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "_over_view"
        });

        public object _over_view
        {
            get
            {
                return GetValue(_over_view_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _comp_view_Property = CxvPropertyDeclaration.Register("_comp_view", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "_comp_view"
        });

        public object _comp_view
        {
            get
            {
                return GetValue(_comp_view_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _prop_view_Property = CxvPropertyDeclaration.Register("_prop_view", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "_prop_view"
        });

        public object _prop_view
        {
            get
            {
                return GetValue(_prop_view_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _sel_substrComp_Property = CxvPropertyDeclaration.Register("_sel_substrComp", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "_sel_substrComp"
        });

        public object _sel_substrComp
        {
            get
            {
                return GetValue(_sel_substrComp_Property);
            }
        }

        public static readonly CxvPropertyDeclaration indvar1_Property = CxvPropertyDeclaration.Register("indvar1", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "indvar1"
        });

        public object indvar1
        {
            get
            {
                return GetValue(indvar1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration depvar1_Property = CxvPropertyDeclaration.Register("depvar1", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "depvar1"
        });

        public object depvar1
        {
            get
            {
                return GetValue(depvar1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration indvar2_Property = CxvPropertyDeclaration.Register("indvar2", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "indvar2"
        });

        public object indvar2
        {
            get
            {
                return GetValue(indvar2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration depvar2_Property = CxvPropertyDeclaration.Register("depvar2", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "depvar2"
        });

        public object depvar2
        {
            get
            {
                return GetValue(depvar2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _sel_substrFeed_Property = CxvPropertyDeclaration.Register("_sel_substrFeed", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "_sel_substrFeed"
        });

        public object _sel_substrFeed
        {
            get
            {
                return GetValue(_sel_substrFeed_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _sel_substrCompat_Property = CxvPropertyDeclaration.Register("_sel_substrCompat", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "_sel_substrCompat"
        });

        public object _sel_substrCompat
        {
            get
            {
                return GetValue(_sel_substrCompat_Property);
            }
        }

        public static readonly CxvPropertyDeclaration _cattr_node_Property = CxvPropertyDeclaration.Register("_cattr_node", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.COMP-ATTR"
        });

        public object _cattr_node
        {
            get
            {
                return GetValue(_cattr_node_Property);
            }
        }

        public static readonly CxvPropertyDeclaration Props_Property = CxvPropertyDeclaration.Register("Props", typeof(MMRBatch_Profil_ViewModel), new CxvParameterProperty()
        {
            Parameter = "Props"
        });

        public object Props
        {
            get
            {
                return GetValue(Props_Property);
            }
        }

        /// <summary>
        /// FeedAccess, UserAccess and CompAtAccess point at the TIME_FEED, TIME_USER and TIME_CATTR
        /// output nodes. The tab declarations further down refer to these properties by name with
        /// an @ prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration FeedAccess_Property = CxvPropertyDeclaration.Register("FeedAccess", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TIME_FEED"
        });

        public object FeedAccess
        {
            get
            {
                return GetValue(FeedAccess_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UserAccess_Property = CxvPropertyDeclaration.Register("UserAccess", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TIME_USER"
        });

        public object UserAccess
        {
            get
            {
                return GetValue(UserAccess_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CompAtAccess_Property = CxvPropertyDeclaration.Register("CompAtAccess", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TIME_CATTR"
        });

        public object CompAtAccess
        {
            get
            {
                return GetValue(CompAtAccess_Property);
            }
        }

        /// <summary>
        /// The three PropAcc declarations point at the REAC, VENT and ACCU entries of the "Prop
        /// Data" output group; the space is part of that segment name. All three are listed
        /// together by tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration PropAccReac_Property = CxvPropertyDeclaration.Register("PropAccReac", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.Prop Data.PROPS_REAC"
        });

        public object PropAccReac
        {
            get
            {
                return GetValue(PropAccReac_Property);
            }
        }

        public static readonly CxvPropertyDeclaration PropAccVent_Property = CxvPropertyDeclaration.Register("PropAccVent", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.Prop Data.PROPS_VENT"
        });

        public object PropAccVent
        {
            get
            {
                return GetValue(PropAccVent_Property);
            }
        }

        public static readonly CxvPropertyDeclaration PropAccAccu_Property = CxvPropertyDeclaration.Register("PropAccAccu", typeof(MMRBatch_Profil_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.Prop Data.PROPS_ACCU"
        });

        public object PropAccAccu
        {
            get
            {
                return GetValue(PropAccAccu_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRBatch_Profil_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths =
                    {
                        "@FeedAccess"
                    },
        });

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Lists one path per PropAcc declaration, in the order Accu, Reac, Vent, which differs
        /// from the order in which they are declared above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRBatch_Profil_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths =
                    {
                        "@PropAccAccu",
                          "@PropAccReac",
                          "@PropAccVent"
                    },
        });

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        /// <summary>
        /// tab4_var and tab5_var each list a single path, CompAtAccess and UserAccess respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRBatch_Profil_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths =
                    {
                        "@CompAtAccess"
                    },
        });

        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRBatch_Profil_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths =
                    {
                        "@UserAccess"
                    },
        });

        public object tab5_var
        {
            get
            {
                return GetValue(tab5_var_Property);
            }
        }

        /// <summary>
        /// The tab update is queued before the base handler runs. Because SetTabAccessible uses
        /// BeginInvoke, the flags are set later on the view's dispatcher, not before
        /// base.OnViewChanged returns.
        /// </summary>
        protected override void OnViewChanged()
        {
            SetTabAccessible();
            base.OnViewChanged();
        }

        public override void OnSimulationRunCompleted()
        {
            SetTabAccessible();
            base.OnSimulationRunCompleted();
        }

        public override void OnSimulationRunFailed()
        {
            SetTabAccessible();
            base.OnSimulationRunFailed();
        }

        /// <summary>
        /// Runs on every integration step, so the three results lookups are queued once per step.
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            SetTabAccessible();
            base.OnSimulationIntegrationStep();
        }

        /// <summary>
        /// Reinitialisation turns all three tabs off outright without checking the results tree.
        /// They stay off until one of the other handlers rechecks them.
        /// </summary>
        public override void OnSimulationReinitialized()
        {
            DisEnableTab();
            base.OnSimulationReinitialized();
        }

        /// <summary>
        /// True only when the columnCustom element reads back with success and its value, converted
        /// to text and trimmed, is exactly "1". For example, " 1 " gives true, while "0", "1.0" or
        /// a null value give false.
        /// </summary>
        private bool HasCustomReactionsResults
        {
            get
            {
                AccessorElement columnCustomEle = this.AdbGetElement("@main.SharedData.kineticResults.columnCustom", AdbTopProvider);
                if(columnCustomEle.success != true)
                    return false;

                if(columnCustomEle.value != null && columnCustomEle.value.ToString().Trim() == "1")
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Reports whether the node at path exists and has at least one non-null child. A missing
        /// node, a null child list, an empty list, or a list holding only nulls all give false. The
        /// loop returns at the first non-null child, so it walks no more of the list than needed.
        /// </summary>
        private bool HaveResults(string path)
        {
            AccessorElement node = this.AdbGetElement(path, AdbTopProvider);
            if(node == null)
                return false;

            IEnumerable<AccessorElement> childNodes = this.AdbTopProvider.GetElementChildren(node);
            if(childNodes == null)
                return false;

            foreach(AccessorElement childNode in childNodes)
            {
                if(childNode != null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Both rate checks probe fixed paths under the same ProfileKinetics.#0 node and differ
        /// only in the last segment. Like HasCustomReactionsResults, they are recomputed on every
        /// access and never cached.
        /// </summary>
        private bool HasComponentRatesResults
        {
            get
            {
                string rpath = @"@main.SharedData.kineticResults.ProfileKinetics.#0.SSCompGenerateRates";
                return HaveResults(rpath);
            }
        }

        private bool HasReactionRatesResults
        {
            get
            {
                string rpath = @"@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates";
                return HaveResults(rpath);
            }
        }

        /// <summary>
        /// Does nothing when View is not an MMRBatch_Profil. The three getters are called inside
        /// the queued action, so the results tree is read when the dispatcher runs it, and the tab
        /// controls are touched only through the view's dispatcher.
        /// </summary>
        private void SetTabAccessible()
        {
            MMRBatch_Profil view = View as MMRBatch_Profil;
            if(view != null)
            {
                view.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        view.MMTabItem_CustomReactions.Accessible = HasCustomReactionsResults;
                        view.MMTabItem_ComponentRates.Accessible = HasComponentRatesResults;
                        view.MMTabItem_ReactionRates.Accessible = HasReactionRatesResults;
                    }));
            }
        }

        /// <summary>
        /// Uses the same dispatcher pattern as SetTabAccessible, but with fixed false values and no
        /// lookups in the results tree.
        /// </summary>
        private void DisEnableTab()
        {
            MMRBatch_Profil view = View as MMRBatch_Profil;
            if(view != null)
            {
                view.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        view.MMTabItem_CustomReactions.Accessible = false;
                        view.MMTabItem_ComponentRates.Accessible = false;
                        view.MMTabItem_ReactionRates.Accessible = false;
                    }));
            }
        }
    }
}
