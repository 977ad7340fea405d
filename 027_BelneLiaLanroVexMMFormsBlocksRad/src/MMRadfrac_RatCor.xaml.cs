/*
 * Backs a tab template whose view model reads values from nodes under @main.CC Nodes and from two
 * named parameters. Fourteen variable properties each read one node by path, the two parameter
 * properties read tgc_id and pgc_id, and five tab item properties describe each tab by naming some
 * of those variable properties with an @ prefix. A tab thus depends on properties registered
 * earlier in this class rather than on paths of its own. Every property is read-only and returns
 * its value through GetValue, and the template class only attaches this view model and loads its
 * markup.
 */
#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMRadfrac_RatCor_ViewModel
    /// </summary>
    public class MMRadfrac_RatCor_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Unlike the other declarations it names a Parameter instead of a DataPath; the registered
        /// name and the parameter name are the same string.
        /// </summary>
        public static readonly CxvPropertyDeclaration tgc_id_Property = CxvPropertyDeclaration.Register("tgc_id", typeof(MMRadfrac_RatCor_ViewModel), new CxvParameterProperty {Parameter="tgc_id"});

        /// <summary>
        /// Declared the same way as tgc_id, reading the parameter of its own name.
        /// </summary>
        public static readonly CxvPropertyDeclaration pgc_id_Property = CxvPropertyDeclaration.Register("pgc_id", typeof(MMRadfrac_RatCor_ViewModel), new CxvParameterProperty {Parameter="pgc_id"});

        /// <summary>
        /// The data path contains a space inside "CC Nodes", so it must be kept exactly, space
        /// included, when copied or edited; all fourteen variable properties share this prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration PGENCOR_Property = CxvPropertyDeclaration.Register("PGENCOR", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.PGENCOR" });

        public static readonly CxvPropertyDeclaration TGENCOR_Property = CxvPropertyDeclaration.Register("TGENCOR", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.TGENCOR" });

        /// <summary>
        /// TSPECGC and PSPECGC are the only nodes used as complete paths, by tab0 and tab1
        /// respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration TSPECGC_Property = CxvPropertyDeclaration.Register("TSPECGC", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.TSPECGC" });

        public static readonly CxvPropertyDeclaration PSPECGC_Property = CxvPropertyDeclaration.Register("PSPECGC", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.PSPECGC" });

        /// <summary>
        /// The H-suffixed pair and the MI-suffixed pair below are each split between T and P; tab2
        /// and tab3 use the H nodes, tab0 and tab1 the MI nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration PGENCORH_Property = CxvPropertyDeclaration.Register("PGENCORH", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.PGENCORH" });

        public static readonly CxvPropertyDeclaration TGENCORH_Property = CxvPropertyDeclaration.Register("TGENCORH", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.TGENCORH" });

        public static readonly CxvPropertyDeclaration PGENCORMI_Property = CxvPropertyDeclaration.Register("PGENCORMI", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.PGENCORMI" });

        public static readonly CxvPropertyDeclaration TGENCORMI_Property = CxvPropertyDeclaration.Register("TGENCORMI", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.TGENCORMI" });

        /// <summary>
        /// The ENT nodes serve only as entered paths of the tabs: ENTTGCMI for tab0, ENTPGCMI for
        /// tab1, ENTTGCH for tab2, ENTPGCH for tab3 and ENTGCOP for tab4.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTTGCMI_Property = CxvPropertyDeclaration.Register("ENTTGCMI", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.ENTTGCMI" });

        public static readonly CxvPropertyDeclaration ENTTGCH_Property = CxvPropertyDeclaration.Register("ENTTGCH", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.ENTTGCH" });

        public static readonly CxvPropertyDeclaration ENTPGCMI_Property = CxvPropertyDeclaration.Register("ENTPGCMI", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.ENTPGCMI" });

        public static readonly CxvPropertyDeclaration ENTPGCH_Property = CxvPropertyDeclaration.Register("ENTPGCH", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.ENTPGCH" });

        public static readonly CxvPropertyDeclaration ENTGCOP_Property = CxvPropertyDeclaration.Register("ENTGCOP", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.ENTGCOP" });

        /// <summary>
        /// GENCOROP is the accessible path of tab4 and pairs with ENTGCOP as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration GENCOROP_Property = CxvPropertyDeclaration.Register("GENCOROP", typeof(MMRadfrac_RatCor_ViewModel), new CxvVariableProperty { DataPath="@main.CC Nodes.GENCOROP" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_RatCor_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@TSPECGC"}, AccessibleDataPaths={"@TGENCORMI"}, EnteredDataPaths={"@ENTTGCMI"} });

        /// <summary>
        /// Mirrors tab0 with the P nodes in place of the T nodes: PSPECGC, PGENCORMI and ENTPGCMI.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_RatCor_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@PSPECGC"}, AccessibleDataPaths={"@PGENCORMI"}, EnteredDataPaths={"@ENTPGCMI"} });

        /// <summary>
        /// From tab2 onwards no CompleteDataPaths are given, so these tabs name only an accessible
        /// and an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_RatCor_ViewModel), new CxvTabItemProperty { AccessibleDataPaths={"@TGENCORH"}, EnteredDataPaths={"@ENTTGCH"} });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_RatCor_ViewModel), new CxvTabItemProperty { AccessibleDataPaths={"@PGENCORH"}, EnteredDataPaths={"@ENTPGCH"} });

        /// <summary>
        /// The last tab pairs GENCOROP with ENTGCOP, neither of which has a T or P counterpart.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_RatCor_ViewModel), new CxvTabItemProperty { AccessibleDataPaths={"@GENCOROP"}, EnteredDataPaths={"@ENTGCOP"} });

        /// <summary>
        /// tgc_id
        /// </summary>
        public object tgc_id
        {
            // Returns the parameter value as an untyped object; like every getter in this class
            // there is no setter.
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.tgc_id_Property);
            }
        }

        /// <summary>
        /// pgc_id
        /// </summary>
        public object pgc_id
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.pgc_id_Property);
            }
        }

        /// <summary>
        /// PGENCOR
        /// </summary>
        public object PGENCOR
        {
            // Returns the node value read through the PGENCOR declaration, typed only as object.
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.PGENCOR_Property);
            }
        }

        /// <summary>
        /// TGENCOR
        /// </summary>
        public object TGENCOR
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.TGENCOR_Property);
            }
        }

        /// <summary>
        /// TSPECGC
        /// </summary>
        public object TSPECGC
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.TSPECGC_Property);
            }
        }

        /// <summary>
        /// PSPECGC
        /// </summary>
        public object PSPECGC
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.PSPECGC_Property);
            }
        }

        /// <summary>
        /// PGENCORH
        /// </summary>
        public object PGENCORH
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.PGENCORH_Property);
            }
        }

        /// <summary>
        /// TGENCORH
        /// </summary>
        public object TGENCORH
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.TGENCORH_Property);
            }
        }

        /// <summary>
        /// PGENCORMI
        /// </summary>
        public object PGENCORMI
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.PGENCORMI_Property);
            }
        }

        /// <summary>
        /// TGENCORMI
        /// </summary>
        public object TGENCORMI
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.TGENCORMI_Property);
            }
        }

        /// <summary>
        /// ENTTGCMI
        /// </summary>
        public object ENTTGCMI
        {
            get
            {
                // Returns the ENTTGCMI node value, the same node tab0 names as its entered path.
                return this.GetValue(MMRadfrac_RatCor_ViewModel.ENTTGCMI_Property);
            }
        }

        /// <summary>
        /// ENTTGCH
        /// </summary>
        public object ENTTGCH
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.ENTTGCH_Property);
            }
        }

        /// <summary>
        /// ENTPGCMI
        /// </summary>
        public object ENTPGCMI
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.ENTPGCMI_Property);
            }
        }

        /// <summary>
        /// ENTPGCH
        /// </summary>
        public object ENTPGCH
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.ENTPGCH_Property);
            }
        }

        /// <summary>
        /// ENTGCOP
        /// </summary>
        public object ENTGCOP
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.ENTGCOP_Property);
            }
        }

        /// <summary>
        /// GENCOROP
        /// </summary>
        public object GENCOROP
        {
            get
            {
                // Returns the GENCOROP node, which tab4 names as its accessible path.
                return this.GetValue(MMRadfrac_RatCor_ViewModel.GENCOROP_Property);
            }
        }

        /// <summary>
        /// tab0_var
        /// </summary>
        public object tab0_var
        {
            // Returns the tab item value built from tab0_var_Property; its content is set by the
            // three path sets in that declaration.
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.tab0_var_Property);
            }
        }

        /// <summary>
        /// tab1_var
        /// </summary>
        public object tab1_var
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.tab1_var_Property);
            }
        }

        /// <summary>
        /// tab2_var
        /// </summary>
        public object tab2_var
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.tab2_var_Property);
            }
        }

        /// <summary>
        /// tab3_var
        /// </summary>
        public object tab3_var
        {
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.tab3_var_Property);
            }
        }

        /// <summary>
        /// tab4_var
        /// </summary>
        public object tab4_var
        {
            // Last tab getter; its declaration names GENCOROP and ENTGCOP.
            get
            {
                return this.GetValue(MMRadfrac_RatCor_ViewModel.tab4_var_Property);
            }
        }

    }

    /// MMRadfrac_RatCor
    [ProgId("MMRadfrac.MMRadfrac_RatCor")]
    public partial class MMRadfrac_RatCor : MMTabTemplate
    {
        /// <summary>
        /// Derives from MMTabTemplate instead of the MMTabPage used by the PumSum pages, and sets
        /// ViewModelType before InitializeComponent as they do.
        /// </summary>
        public MMRadfrac_RatCor()
        {
            // Assigned before InitializeComponent so the type is already set when the markup is
            // loaded.
            this.ViewModelType = typeof(MMRadfrac_RatCor_ViewModel);
            this.InitializeComponent();
        }
    }
}
