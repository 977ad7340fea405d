using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// View model for the rigorous design option tabs; each variable below is read-only and comes
    /// from the data path it registers, and the tab declarations further down refer to these
    /// variables by their registered names with an @ prefix.
    /// </summary>
    public class MMHeatx_Hetranoption_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Map the SC variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.HETRAN1
        /// </summary>
        public static readonly CxvPropertyDeclaration SC_Property = CxvPropertyDeclaration.Register("SC", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.HETRAN1"
        });

        /// <summary>
        /// Retrieves the value of the SC variable from the cxv provider using Data Path: @main.CC Nodes.HETRAN1
        /// </summary>
        public object SC
        {
            // Returns whatever the provider holds for the path, untyped; callers convert it
            // themselves.
            get { return GetValue(SC_Property); }
        }

        /// <summary>
        /// Map the BJT variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.BJT
        /// </summary>
        public static readonly CxvPropertyDeclaration BJT_Property = CxvPropertyDeclaration.Register("BJT", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.BJT"
        });

        /// <summary>
        /// Retrieves the value of the BJT variable from the cxv provider using Data Path: @main.CC Nodes.BJT
        /// </summary>
        public object BJT
        {
            get { return GetValue(BJT_Property); }
        }

        /// <summary>
        /// Map the TASC variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.TASC1
        /// </summary>
        public static readonly CxvPropertyDeclaration TASC_Property = CxvPropertyDeclaration.Register("TASC", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.TASC1"
        });

        /// <summary>
        /// Retrieves the value of the TASC variable from the cxv provider using Data Path: @main.CC Nodes.TASC1
        /// </summary>
        public object TASC
        {
            get { return GetValue(TASC_Property); }
        }

        /// <summary>
        /// Map the ENTPC variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.ENTPC
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPC_Property = CxvPropertyDeclaration.Register("ENTPC", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTPC"
        });

        /// <summary>
        /// Retrieves the value of the ENTPC variable from the cxv provider using Data Path: @main.CC Nodes.ENTPC
        /// </summary>
        public object ENTPC
        {
            get { return GetValue(ENTPC_Property); }
        }

        /// <summary>
        /// Map the ENTHP variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.ENTHP
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTHP_Property = CxvPropertyDeclaration.Register("ENTHP", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTHP"
        });

        /// <summary>
        /// Retrieves the value of the ENTHP variable from the cxv provider using Data Path: @main.CC Nodes.ENTHP
        /// </summary>
        public object ENTHP
        {
            get { return GetValue(ENTHP_Property); }
        }

        /// <summary>
        /// Map the TASCGEO variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.TASCGEO
        /// </summary>
        public static readonly CxvPropertyDeclaration TASCGEO_Property = CxvPropertyDeclaration.Register("TASCGEO", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.TASCGEO"
        });

        /// <summary>
        /// Retrieves the value of the TASCGEO variable from the cxv provider using Data Path: @main.CC Nodes.TASCGEO
        /// </summary>
        public object TASCGEO
        {
            get { return GetValue(TASCGEO_Property); }
        }

        /// <summary>
        /// Map the PRES1 variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.PRES1
        /// </summary>
        public static readonly CxvPropertyDeclaration PRES1_Property = CxvPropertyDeclaration.Register("PRES1", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.PRES1"
        });

        /// <summary>
        /// Retrieves the value of the PRES1 variable from the cxv provider using Data Path: @main.CC Nodes.PRES1
        /// </summary>
        public object PRES1
        {
            get { return GetValue(PRES1_Property); }
        }

        /// <summary>
        /// Map the tascmet variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.TASCMET
        /// </summary>
        public static readonly CxvPropertyDeclaration tascmet_Property = CxvPropertyDeclaration.Register("tascmet", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.TASCMET"
        });

        /// <summary>
        /// Retrieves the value of the tascmet variable from the cxv provider using Data Path: @main.CC Nodes.TASCMET
        /// </summary>
        public object tascmet
        {
            get { return GetValue(tascmet_Property); }
        }

        /// <summary>
        /// Map the tascm variable of the .mmheatx_hetranoption.xaml view using Data Path: @main.CC Nodes.TASCM
        /// </summary>
        public static readonly CxvPropertyDeclaration tascm_Property = CxvPropertyDeclaration.Register("tascm", typeof(MMHeatx_Hetranoption_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.TASCM"
        });

        /// <summary>
        /// Retrieves the value of the tascm variable from the cxv provider using Data Path: @main.CC Nodes.TASCM
        /// </summary>
        public object tascm
        {
            get { return GetValue(tascm_Property); }
        }

        /// <summary>
        /// Map the tab0_var property of the .mmheatx_hetranoption.xaml for tab0
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_Hetranoption_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@BJT" },
            AccessibleDataPaths = { "@SC" }
        });

        /// <summary>
        /// Retrieves the value of the tab0_var property for tab0 from the cxv provider
        /// </summary>
        public object tab0_var
        {
            // Tab0 state depends on BJT for completeness and on SC for accessibility.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Map the tab1_var property of the .mmheatx_hetranoption.xaml for tab1
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_Hetranoption_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@PRES1" },
            AccessibleDataPaths = { "@SC" },
            EnteredDataPaths = { "@ENTPC" }
        });

        /// <summary>
        /// Retrieves the value of the tab1_var property for tab1 from the cxv provider
        /// </summary>
        public object tab1_var
        {
            // Tab1 state combines PRES1 completeness, SC accessibility and ENTPC entry.
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Map the tab2_var property of the .mmheatx_hetranoption.xaml for tab2
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_Hetranoption_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@SC" },
            EnteredDataPaths = { "@ENTHP" }
        });

        /// <summary>
        /// Retrieves the value of the tab2_var property for tab2 from the cxv provider
        /// </summary>
        public object tab2_var
        {
            // Tab2 shares SC accessibility with tab0 and tab1, so all three follow the same
            // switch.
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Map the tab3_var property of the .mmheatx_hetranoption.xaml for tab3
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeatx_Hetranoption_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@TASC" },
            EnteredDataPaths = { "@TASCGEO" }
        });

        /// <summary>
        /// Retrieves the value of the tab3_var property for tab3 from the cxv provider
        /// </summary>
        public object tab3_var
        {
            // Tab3 state follows TASC accessibility and TASCGEO entry.
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// Map the tab4_var property of the .mmheatx_hetranoption.xaml for tab4
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMHeatx_Hetranoption_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@tascmet" },
            EnteredDataPaths = { "@tascm" }
        });

        /// <summary>
        /// Retrieves the value of the tab4_var property for tab4 from the cxv provider
        /// </summary>
        public object tab4_var
        {
            // Tab4 state follows tascmet accessibility and tascm entry.
            get { return GetValue(tab4_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMHeatx_Hetranoption.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Hetranoption")]
    public partial class MMHeatx_Hetranoption : MMTabTemplate
    {
        /// <summary>
        /// Construct a MMHeatx_Hetranoption usercontrol.
        /// </summary>
        public MMHeatx_Hetranoption()
        {
            // ViewModelType is set before InitializeComponent so the template knows which view
            // model to build when the XAML loads.
            ViewModelType = typeof(MMHeatx_Hetranoption_ViewModel);
            InitializeComponent();
        }
    }
}
