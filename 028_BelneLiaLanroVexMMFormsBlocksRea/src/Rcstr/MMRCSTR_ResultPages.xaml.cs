/*
 * Backs the reactor result pages with two WPF tab views and one view model. Each view's
 * constructor names its view model type and then loads its XAML. MMRCSTR_Result_ViewModel
 * registers bindable properties in its static constructor, tying output data paths to values and
 * to tab accessibility or visibility. Its simulation and view lifecycle overrides set the
 * Accessible flag of three result tabs on the view's dispatcher. After a run completes or fails,
 * the flags come from queries on the kinetic-results data tree. After a reinitialization, all
 * three are cleared.
 */
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [System.Runtime.InteropServices.ProgIdAttribute("MMRcstr.MMRCSTR_Eoopti_Model")]
    public partial class MMRCSTR_Eoopti_Model : MMTabPage
    {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent, so the page knows which view model
        /// type belongs to it when its XAML loads.
        /// </summary>
        public MMRCSTR_Eoopti_Model()
        {
            ViewModelType = typeof(MMRCSTR_Eoopti_Model_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// Holds the state behind MMRCSTR_Result. The results tabs named in the XAML are driven partly
    /// by registered declarations and partly by the code-side checks below.
    /// </summary>
    public class MMRCSTR_Result_ViewModel : ReactionResultsViewModel
    {
        #region Properties

        /// <summary>
        /// The static readonly declarations are assigned only in the static constructor, and each
        /// is read back through a matching read-only getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration DistibAccess_Property;

        public static readonly CxvPropertyDeclaration CSDView_Property;

        public static readonly CxvPropertyDeclaration utl_usage_Property;

        public static readonly CxvPropertyDeclaration AttrAccess_Property;

        public static readonly CxvPropertyDeclaration CRYSC_Property;

        /// <summary>
        /// The tab*_var declarations carry no data path of their own. Their accessibility refers to
        /// another registered property by its "@" name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property;

        public static readonly CxvPropertyDeclaration tab3_var_Property;

        public static readonly CxvPropertyDeclaration tab4_var_Property;

        public static readonly CxvPropertyDeclaration tab7_var_Property;

        public static readonly CxvPropertyDeclaration tabJacket_Property;

        public static readonly CxvPropertyDeclaration tabCoil_Property;

        #endregion Properties

        #region Methods ===============================================================================
        /// <summary>
        /// Recomputes the three tab flags whenever a view is attached or swapped, before base
        /// handling runs.
        /// </summary>
        protected override void OnViewChanged()
        {
            SetTabAccessible();

            base.OnViewChanged();
        }

        /// <summary>
        /// Completion and failure both re-query the data tree, so after a failed run each tab opens
        /// only if results are actually present.
        /// </summary>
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
        /// Clears all three tabs without querying, since reinitialized state is treated as having
        /// no results.
        /// </summary>
        public override void OnSimulationReinitialized()
        {
            DisEnableTab();
            base.OnSimulationReinitialized();
        }

        #region Getters and Setters ===================================================================

        /// <summary>
        /// Getters only read through GetValue, and none of these properties has a setter here.
        /// </summary>
        public object DistibAccess
        {
            get
            {
                return GetValue(DistibAccess_Property);
            }
        }

        public object CSDView
        {
            get
            {
                return GetValue(CSDView_Property);
            }
        }

        public object utl_usage
        {
            get
            {
                return GetValue(utl_usage_Property);
            }
        }

        public object AttrAccess
        {
            get
            {
                return GetValue(AttrAccess_Property);
            }
        }

        public object CRYSC
        {
            get
            {
                return GetValue(CRYSC_Property);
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

        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

        public object tab7_var
        {
            get
            {
                return GetValue(tab7_var_Property);
            }
        }

        public object tabJacket
        {
            get
            {
                return GetValue(tabJacket_Property);
            }
        }

        public object tabCoil
        {
            get
            {
                return GetValue(tabCoil_Property);
            }
        }
        #endregion Getters and Setters

        /// <summary>
        /// Is true only if the element lookup succeeded and its value, trimmed as text, equals "1".
        /// For example, " 1 " gives true, while "1.0", "0" or a null value give false.
        /// </summary>
        private bool HasCustomReactionsResults
        {
            get
            {
                AccessorElement accessorElementCustomReactions = this.AdbGetElement("@main.SharedData.kineticResults.columnCustom", AdbTopProvider);
                if (!accessorElementCustomReactions.success)
                {
                    return false;
                }
                if (accessorElementCustomReactions.value != null && accessorElementCustomReactions.value.ToString().Trim() == "1")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Is true when the path resolves to an element with at least one non-null child. A null
        /// element, null children or an empty or all-null child list give false.
        /// </summary>
        private bool HaveResults(string path)
        {
            var elem = this.AdbGetElement(path, AdbTopProvider);
            // Presence is judged by a null element here, not by the success flag that
            // HasCustomReactionsResults checks.
            if (elem == null)
            {
                return false;
            }
            var children = this.AdbTopProvider.GetElementChildren(elem);
            if (children == null)
            {
                return false;
            }
            // Returns on the first non-null child, so one child is enough to make the tab
            // accessible.
            foreach(var child in children)
            {
                if (child != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Checks the steady-state component generation rates under the current kinetic results.
        /// </summary>
        private bool HasComponentRatesResults
        {
            get
            {
                var componentRatesRestultsPath = "@main.SharedData.kineticResults.CurrentKineticResults.SSCompGenerateRates";
                return HaveResults(componentRatesRestultsPath);
            }
        }

        /// <summary>
        /// Checks the reaction set rates under the current kinetic results, using the same child
        /// test.
        /// </summary>
        private bool HasReactionRatesResults
        {
            get
            {
                var reactionRateResultsPath = "@main.SharedData.kineticResults.CurrentKineticResults.ReactionSetRates";
                return HaveResults(reactionRateResultsPath);
            }
        }
        /// <summary>
        /// Does nothing unless View is an MMRCSTR_Result. BeginInvoke returns at once, and the
        /// three data checks run later, when the delegate executes on the view's dispatcher thread.
        /// </summary>
        private void SetTabAccessible()
        {
            // A null View, or a view of another type, fails the cast and skips the update.
            MMRCSTR_Result view = View as MMRCSTR_Result;
            if (view != null)
            {
                view.Dispatcher.BeginInvoke((Action)delegate
                {
                    view.tabCustomReactions.Accessible = HasCustomReactionsResults;
                    view.tabCompRates.Accessible = HasComponentRatesResults;
                    view.tabReactionRates.Accessible = HasReactionRatesResults;
                });
            }
        }

        /// <summary>
        /// Mirrors SetTabAccessible but forces all three flags to false. It is dispatched the same
        /// way, so it only takes effect once the dispatcher runs it.
        /// </summary>
        private void DisEnableTab()
        {
            MMRCSTR_Result view = View as MMRCSTR_Result;
            if (view != null)
            {
                view.Dispatcher.BeginInvoke((Action)delegate
                {
                    view.tabCustomReactions.Accessible = false;
                    view.tabCompRates.Accessible = false;
                    view.tabReactionRates.Accessible = false;
                });
            }
        }
        #endregion Methods #######################################################################

        #region constructors =========================================================================

        /// <summary>
        /// Runs once for the type and registers every declaration against MMRCSTR_Result_ViewModel.
        /// Variable properties bind to data paths, and CSDView binds to a parameter of the same
        /// name.
        /// </summary>
        static MMRCSTR_Result_ViewModel()
        {
            DistibAccess_Property = CxvPropertyDeclaration.Register(
                "DistibAccess",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Output.POLCSDX" });

            CSDView_Property = CxvPropertyDeclaration.Register(
                "CSDView",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvParameterProperty() { Parameter = "CSDView" });

            utl_usage_Property = CxvPropertyDeclaration.Register(
                "utl_usage",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Output.UTL_USAGE" });

            AttrAccess_Property = CxvPropertyDeclaration.Register(
                "AttrAccess",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Output.DPN" });

            CRYSC_Property = CxvPropertyDeclaration.Register(
                "CRYSC",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CRYSC" });

            // "@utl_usage" matches the name registered above, so this tab's accessibility follows
            // the UTL_USAGE output. tab3, tab4 and tab7 follow DistibAccess, AttrAccess and CRYSC
            // the same way.
            tab2_var_Property = CxvPropertyDeclaration.Register(
                "tab2_var",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvTabItemProperty()
                { 
                    AccessibleDataPaths =
                    {
                        "@utl_usage"
                    }
                });

            tab3_var_Property = CxvPropertyDeclaration.Register(
                "tab3_var",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvTabItemProperty()
                { 
                    AccessibleDataPaths =
                    {
                        "@DistibAccess"
                    }
                });

            tab4_var_Property = CxvPropertyDeclaration.Register(
                "tab4_var",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvTabItemProperty()
                { 
                    AccessibleDataPaths =
                    {
                        "@AttrAccess"
                    }
                });

            tab7_var_Property = CxvPropertyDeclaration.Register(
                "tab7_var",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvTabItemProperty()
                { 
                    AccessibleDataPaths =
                    {
                        "@CRYSC"
                    }
                });

            // Unlike the tab*_var items, tabJacket and tabCoil control visibility, not
            // accessibility, through a logical test on a CC Nodes path.
            tabJacket_Property = CxvPropertyDeclaration.Register(
                "tabJacket",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvTabItemProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.RESU_JACKET",
                    }
                });

            tabCoil_Property = CxvPropertyDeclaration.Register(
                "tabCoil",
                typeof(MMRCSTR_Result_ViewModel),
                new CxvTabItemProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.RESU_COIL",
                    }
                });
        }

        #endregion constructors ######################################################################
    }
    [System.Runtime.InteropServices.ProgIdAttribute("MMRcstr.MMRCSTR_Result")]
    public partial class MMRCSTR_Result : MMTabTemplate
    {
        /// <summary>
        /// Sets ViewModelType to MMRCSTR_Result_ViewModel before InitializeComponent. That view
        /// model's SetTabAccessible and DisEnableTab act only when View is this type.
        /// </summary>
        public MMRCSTR_Result()
        {
            ViewModelType = typeof(MMRCSTR_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
