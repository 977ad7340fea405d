/*
 * Declares a view model for one tab page whose values are all reached by data path rather than
 * held in fields. Static declarations register variable properties, each pointing at a node under
 * "@main.CC Nodes", and tab-item properties that refer to those variables by their registered
 * names to drive each tab's visibility, entered state and completion. Every public property is a
 * read-only wrapper that fetches its value through GetValue with its own declaration. The
 * registrations are static readonly initializers, so they exist before any instance getter runs.
 * This class adds no instance fields and writes nothing back.
 */
#region Types Used.


using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Adds only registrations and getters to MMTabPageViewModel. The view pairs with it by
    /// assigning this type to ViewModelType rather than by constructing it.
    /// </summary>
    public class MMRCSTR_HeatXfer_ViewModel : MMTabPageViewModel
    {
        #region Dependency Properties (Manatee).

        public static readonly CxvPropertyDeclaration HTCONFIG_Property = CxvPropertyDeclaration.Register("HTCONFIG", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.HTCONFIG" });

        public object HTCONFIG
        {
            // Returns whatever the base resolves for this declaration, typed as object, so callers
            // must cast or convert it. There is no setter in this class.
            get { return GetValue(HTCONFIG_Property); }
        }

        /// <summary>
        /// ENTHTCON through ENTHTCOF follow one pattern: the registered name equals the node name.
        /// Of these, ENTHTJH, ENTHTJC, ENTHTCH, ENTHTCC, ENTHTXH, ENTHTXC, ENTSDUTY and ENTHTCOF
        /// appear in a tab's EnteredDataPaths below.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTHTCON_Property = CxvPropertyDeclaration.Register("ENTHTCON", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTCON" });

        public object ENTHTCON
        {
            get { return GetValue(ENTHTCON_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTJH_Property = CxvPropertyDeclaration.Register("ENTHTJH", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTJH" });

        public object ENTHTJH
        {
            get { return GetValue(ENTHTJH_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTJC_Property = CxvPropertyDeclaration.Register("ENTHTJC", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTJC" });

        public object ENTHTJC
        {
            get { return GetValue(ENTHTJC_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTCH_Property = CxvPropertyDeclaration.Register("ENTHTCH", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTCH" });

        public object ENTHTCH
        {
            get { return GetValue(ENTHTCH_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTCC_Property = CxvPropertyDeclaration.Register("ENTHTCC", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTCC" });

        public object ENTHTCC
        {
            get { return GetValue(ENTHTCC_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTXH_Property = CxvPropertyDeclaration.Register("ENTHTXH", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTXH" });

        public object ENTHTXH
        {
            get { return GetValue(ENTHTXH_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTXC_Property = CxvPropertyDeclaration.Register("ENTHTXC", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTXC" });

        public object ENTHTXC
        {
            get { return GetValue(ENTHTXC_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTHLS_Property = CxvPropertyDeclaration.Register("ENTHTHLS", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTHLS" });

        public object ENTHTHLS
        {
            get { return GetValue(ENTHTHLS_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTHCP_Property = CxvPropertyDeclaration.Register("ENTHTHCP", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTHCP" });

        public object ENTHTHCP
        {
            get { return GetValue(ENTHTHCP_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTSDUTY_Property = CxvPropertyDeclaration.Register("ENTSDUTY", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTSDUTY" });

        public object ENTSDUTY
        {
            get { return GetValue(ENTSDUTY_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHTCOF_Property = CxvPropertyDeclaration.Register("ENTHTCOF", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTHTCOF" });

        public object ENTHTCOF
        {
            get { return GetValue(ENTHTCOF_Property); }
        }

        /// <summary>
        /// Unlike its neighbours, this property is registered as HCAPCMP but reads the node
        /// HCAPSTGCHK. A lookup by registered name must use HCAPCMP, while the data itself lives
        /// under HCAPSTGCHK.
        /// </summary>
        public static readonly CxvPropertyDeclaration HCAPCMP_Property = CxvPropertyDeclaration.Register("HCAPCMP", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.HCAPSTGCHK" });

        public object HCAPCMP
        {
            get { return GetValue(HCAPCMP_Property); }
        }

        public static readonly CxvPropertyDeclaration HLOSCMP_Property = CxvPropertyDeclaration.Register("HLOSCMP", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.HLOSSTGCHK" });

        public object HLOSCMP
        {
            get { return GetValue(HLOSCMP_Property); }
        }

        /// <summary>
        /// JHCHECK through XCCHECK are the six check properties. Each feeds the CompleteDataPaths
        /// of exactly one tab, tab1 through tab6, in the same order as the entered-data properties
        /// JH, JC, CH, CC, XH and XC.
        /// </summary>
        public static readonly CxvPropertyDeclaration JHCHECK_Property = CxvPropertyDeclaration.Register("JHCHECK", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.JHCHECK" });

        public object JHCHECK
        {
            get { return GetValue(JHCHECK_Property); }
        }

        public static readonly CxvPropertyDeclaration JCCHECK_Property = CxvPropertyDeclaration.Register("JCCHECK", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.JCCHECK" });

        public object JCCHECK
        {
            get { return GetValue(JCCHECK_Property); }
        }

        public static readonly CxvPropertyDeclaration CHCHECK_Property = CxvPropertyDeclaration.Register("CHCHECK", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.CHCHECK" });

        public object CHCHECK
        {
            get { return GetValue(CHCHECK_Property); }
        }

        public static readonly CxvPropertyDeclaration CCCHECK_Property = CxvPropertyDeclaration.Register("CCCHECK", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.CCCHECK" });

        public object CCCHECK
        {
            get { return GetValue(CCCHECK_Property); }
        }

        public static readonly CxvPropertyDeclaration XHCHECK_Property = CxvPropertyDeclaration.Register("XHCHECK", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.XHCHECK" });

        public object XHCHECK
        {
            get { return GetValue(XHCHECK_Property); }
        }

        public static readonly CxvPropertyDeclaration XCCHECK_Property = CxvPropertyDeclaration.Register("XCCHECK", typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.XCCHECK" });

        public object XCCHECK
        {
            get { return GetValue(XCCHECK_Property); }
        }

        /// <summary>
        /// tab0 has only a completion path, tied to HTCONFIG. It has no visibility condition and no
        /// entered path, so nothing in this declaration hides it.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@HTCONFIG" }, });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTJH", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.JKTHEAT", },
                CompleteDataPaths =
                {
                    "@JHCHECK",
                },
            });

        public object tab1_var
        {
            // Like the other tab getters, this returns the value resolved for the tab declaration
            // as object, with no setter.
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// This follows the tab1 shape, with the cooling pair: it is entered through ENTHTJC,
        /// completed through JCCHECK, and shown by JKTCOOL.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTJC", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.JKTCOOL", },
                CompleteDataPaths =
                {
                    "@JCCHECK",
                },
            });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTCH", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.CLHEAT", },
                CompleteDataPaths =
                {
                    "@CHCHECK",
                },
            });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// The CLCOOL node decides visibility, while ENTHTCC and CCCHECK supply the entered and
        /// completion values.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTCC", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.CLCOOL", },
                CompleteDataPaths =
                {
                    "@CCCHECK",
                },
            });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTXH", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.XHHEAT", },
                CompleteDataPaths =
                {
                    "@XHCHECK",
                },
            });

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

        /// <summary>
        /// Visibility here is read from the XHCOOL node, while the entered and completion paths use
        /// the ENTHTXC and XCCHECK properties.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTXC", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.XHCOOL", },
                CompleteDataPaths =
                {
                    "@XCCHECK",
                },
            });

        public object tab6_var
        {
            get { return GetValue(tab6_var_Property); }
        }

        /// <summary>
        /// tab7 declares no entered path. Only its visibility, from HLOSSTAB, and its completion,
        /// through the renamed HLOSCMP property, are tracked.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.HLOSSTAB", },
                CompleteDataPaths =
                {
                    "@HLOSCMP",
                },
            });

        public object tab7_var
        {
            get { return GetValue(tab7_var_Property); }
        }

        /// <summary>
        /// tab9 has an entered path, ENTSDUTY, and a visibility test on CONFG8, but no completion
        /// path. That is the reverse of tab0, which has only a completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab9_var_Property = CxvPropertyDeclaration.Register("tab9_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTSDUTY", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.CONFG8", },
            });

        public object tab9_var
        {
            get { return GetValue(tab9_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab10_var_Property = CxvPropertyDeclaration.Register("tab10_var",
            typeof(MMRCSTR_HeatXfer_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@main.CC Nodes.PROCSIDE",
                },
                EnteredDataPaths = { "@ENTHTCOF", },
                IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PSHXFRCF", },
                CompleteDataPaths =
                {
                    "@main.CC Nodes.PSHTCHECK",
                },
            });

        public object tab10_var
        {
            get { return GetValue(tab10_var_Property); }
        }

        #endregion
    }
}
