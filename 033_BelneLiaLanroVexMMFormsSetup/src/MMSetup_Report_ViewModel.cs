/*
 * Drives the report setup tab strip. It takes a sreportno parameter, reads a set of nodes from the
 * main data tree, and describes six tabs in terms of those nodes. The node declarations come
 * first. The six tab declarations then refer to them by "@" followed by the registered name, so
 * each tab's Entered, Accessible and Complete lists depend on the names used in Register. Every
 * declaration is exposed by a read-only getter that passes it to GetValue, and this class writes
 * none of them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

/// **********************************************************************
/// File         : MMSetup_Report_ViewModel.cs
/// Contents     : View model of MMSetup_Report
/// **********************************************************************

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Description of view model MMSetup_Report.
    /// </summary>
    public class MMSetup_Report_ViewModel : MMTabPageViewModel
    {
        #region Property declarations

        /// <summary>
        /// Unlike every other declaration here, this value comes from a parameter named sreportno
        /// rather than from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration sreportno_Property =
            CxvPropertyDeclaration.Register("sreportno", typeof(MMSetup_Report_ViewModel),
                new CxvParameterProperty { Parameter = "sreportno" });

        /// <summary>
        /// Each ent-prefixed node sits under the CC Nodes of one report section: Report,
        /// Flowsheet-Report, Block-Report, Stream-Report, Property-Report or ADA-Report. In this
        /// class each is named only in an EnteredDataPaths list of one tab below.
        /// </summary>
        public static readonly CxvPropertyDeclaration entglob_Property =
            CxvPropertyDeclaration.Register("entglob", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Report.CC Nodes.ENTGLOB" });

        public static readonly CxvPropertyDeclaration entflows_Property =
            CxvPropertyDeclaration.Register("entflows", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Flowsheet-Report.CC Nodes.ENTFLOWS" });

        public static readonly CxvPropertyDeclaration entblock_Property =
            CxvPropertyDeclaration.Register("entblock", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Block-Report.CC Nodes.ENTBLOCK" });

        /// <summary>
        /// entstrm is one of two Entered paths for tab3. The other, entstrname, is declared further
        /// down.
        /// </summary>
        public static readonly CxvPropertyDeclaration entstrm_Property =
            CxvPropertyDeclaration.Register("entstrm", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.ENTSTRM" });

        public static readonly CxvPropertyDeclaration entprop_Property =
            CxvPropertyDeclaration.Register("entprop", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Property-Report.CC Nodes.ENTPROP" });

        /// <summary>
        /// entada reads a node under ADA-Report. The ada declaration below reads a different node,
        /// under Main.
        /// </summary>
        public static readonly CxvPropertyDeclaration entada_Property =
            CxvPropertyDeclaration.Register("entada", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.ADA-Report.CC Nodes.ENTADA" });

        /// <summary>
        /// flow, prop and ada read nodes under Main rather than under ReportOptions. All three
        /// serve as AccessibleDataPaths, and flow is shared by tab1, tab2 and tab3.
        /// </summary>
        public static readonly CxvPropertyDeclaration flow_Property =
            CxvPropertyDeclaration.Register("flow", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Main.CC Nodes.FLOW" });

        public static readonly CxvPropertyDeclaration prop_Property =
            CxvPropertyDeclaration.Register("prop", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Main.CC Nodes.PROP" });

        public static readonly CxvPropertyDeclaration ada_Property =
            CxvPropertyDeclaration.Register("ada", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Main.CC Nodes.ADA" });

        /// <summary>
        /// spec and spec2 both end in CC Nodes.SPEC but lie in different sections, Batch-Operation
        /// and Stream-Names, so they are separate nodes. Both feed tab3's Complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property =
            CxvPropertyDeclaration.Register("spec", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Batch-Operation.CC Nodes.SPEC" });

        /// <summary>
        /// block is the Complete path of tab2 and is used by no other tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration block_Property =
            CxvPropertyDeclaration.Register("block", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Block-Report.CC Nodes.BLOCK" });

        public static readonly CxvPropertyDeclaration spec2_Property =
            CxvPropertyDeclaration.Register("spec2", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Stream-Names.CC Nodes.SPEC" });

        /// <summary>
        /// entstrname reads ENTSTREAM, a different node from the ENTSTRM node read by entstrm. tab3
        /// lists both as Entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration entstrname_Property =
            CxvPropertyDeclaration.Register("entstrname", typeof(MMSetup_Report_ViewModel),
                new CxvVariableProperty { DataPath = "@main.ReportOptions.Stream-Names.CC Nodes.ENTSTREAM" });

        /// <summary>
        /// tab0 lists only an Entered path. Tabs 1 to 5 each also give an Accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_Report_ViewModel),
                new CxvTabItemProperty
                {
                    EnteredDataPaths = { "@entglob" }
                });

        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMSetup_Report_ViewModel),
                new CxvTabItemProperty
                {
                    AccessibleDataPaths = { "@flow" },
                    EnteredDataPaths = { "@entflows" }
                });

        /// <summary>
        /// tab2 keeps tab1's Accessible path, flow, and adds a Complete path, block, on top of its
        /// own Entered path, entblock.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMSetup_Report_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@block" },
                    AccessibleDataPaths = { "@flow" },
                    EnteredDataPaths = { "@entblock" }
                });

        /// <summary>
        /// tab3 has the longest lists: two Complete paths, spec and spec2, two Entered paths,
        /// entstrm and entstrname, and flow as its Accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMSetup_Report_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@spec", "@spec2" },
                    AccessibleDataPaths = { "@flow" },
                    EnteredDataPaths = { "@entstrm", "@entstrname" }
                });

        /// <summary>
        /// tab4 has the same shape as tab1 but uses its own pair, prop as Accessible and entprop as
        /// Entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMSetup_Report_ViewModel),
                new CxvTabItemProperty
                {
                    AccessibleDataPaths = { "@prop" },
                    EnteredDataPaths = { "@entprop" }
                });

        /// <summary>
        /// tab5 follows tab4's shape with ada as Accessible and entada as Entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register("tab5_var", typeof(MMSetup_Report_ViewModel),
                new CxvTabItemProperty
                {
                    AccessibleDataPaths = { "@ada" },
                    EnteredDataPaths = { "@entada" }
                });

        #endregion

        #region Property notifications


        /// <summary>
        /// Gets notification of the sreportno property.
        /// </summary>
        public object sreportno
        {
            // This getter is typed as object, like every getter in this class, so nothing here
            // limits the type of the value returned.
            get { return GetValue(sreportno_Property); }
        }

        /// <summary>
        /// Gets notification of the entglob property.
        /// </summary>
        public object entglob
        {
            get { return GetValue(entglob_Property); }
        }

        /// <summary>
        /// Gets notification of the entflows property.
        /// </summary>
        public object entflows
        {
            get { return GetValue(entflows_Property); }
        }

        /// <summary>
        /// Gets notification of the entblock property.
        /// </summary>
        public object entblock
        {
            get { return GetValue(entblock_Property); }
        }

        /// <summary>
        /// Gets notification of the entstrm property.
        /// </summary>
        public object entstrm
        {
            get { return GetValue(entstrm_Property); }
        }

        /// <summary>
        /// Gets notification of the entprop property.
        /// </summary>
        public object entprop
        {
            get { return GetValue(entprop_Property); }
        }

        /// <summary>
        /// Gets notification of the entada property.
        /// </summary>
        public object entada
        {
            get { return GetValue(entada_Property); }
        }

        /// <summary>
        /// Gets notification of the flow property.
        /// </summary>
        public object flow
        {
            // flow is read by three tab declarations, so a change to its data path affects tab1,
            // tab2 and tab3 together.
            get { return GetValue(flow_Property); }
        }

        /// <summary>
        /// Gets notification of the prop property.
        /// </summary>
        public object prop
        {
            get { return GetValue(prop_Property); }
        }

        /// <summary>
        /// Gets notification of the ada property.
        /// </summary>
        public object ada
        {
            get { return GetValue(ada_Property); }
        }

        /// <summary>
        /// Gets notification of the spec property.
        /// </summary>
        public object spec
        {
            get { return GetValue(spec_Property); }
        }

        /// <summary>
        /// Gets notification of the block property.
        /// </summary>
        public object block
        {
            get { return GetValue(block_Property); }
        }

        /// <summary>
        /// Gets notification of the spec2 property.
        /// </summary>
        public object spec2
        {
            // spec2 is read through its own declaration, which is separate from spec even though
            // both paths end in the same node name.
            get { return GetValue(spec2_Property); }
        }

        /// <summary>
        /// Gets notification of the entstrname property.
        /// </summary>
        public object entstrname
        {
            get { return GetValue(entstrname_Property); }
        }

        /// <summary>
        /// Gets notification of the tab0 property.
        /// </summary>
        public object tab0_var
        {
            // The tab getters expose the tab item declarations in the same way as the node getters
            // above, each through GetValue on its static field.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Gets notification of the tab1 property.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Gets notification of the tab2 property.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Gets notification of the tab3 property.
        /// </summary>
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// Gets notification of the tab4 property.
        /// </summary>
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// Gets notification of the tab5 property.
        /// </summary>
        public object tab5_var
        {
            // This is the last getter. Its declaration pairs the Main ADA node with the ADA-Report
            // Entered node.
            get { return GetValue(tab5_var_Property); }
        }

        #endregion
    }
}
