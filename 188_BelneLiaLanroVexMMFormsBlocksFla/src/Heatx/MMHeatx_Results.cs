using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// View model for the design result tabs; tabs are gated on either Hetran or EDRVer, and
    /// EDRVisible is recomputed on each data update.
    /// </summary>
    public class MMHeatx_Hetranresult_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Starts as the default Visibility value until the first OnUpdateData sets it.
        /// </summary>
        private System.Windows.Visibility _EDRVisible;

        /// <summary>
        /// Map the EDRVer variable of the .mmheatx_hetranresult.xaml view using Data Path: @main.Output.EDRBLK.4
        /// </summary>
        public static readonly CxvPropertyDeclaration EDRVer_Property = CxvPropertyDeclaration.Register("EDRVer", typeof(MMHeatx_Hetranresult_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.EDRBLK.4"
        });

        /// <summary>
        /// Retrieves the value of the EDRVer variable from the cxv provider using Data Path: @main.Output.EDRBLK.4
        /// </summary>
        public object EDRVer
        {
            get { return GetValue(EDRVer_Property); }
        }

        /// <summary>
        /// Map the Hetran variable of the .mmheatx_hetranresult.xaml view using Data Path: @main.Output.EDRBLK.1
        /// </summary>
        public static readonly CxvPropertyDeclaration Hetran_Property = CxvPropertyDeclaration.Register("Hetran", typeof(MMHeatx_Hetranresult_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.EDRBLK.1"
        });

        /// <summary>
        /// Retrieves the value of the Hetran variable from the cxv provider using Data Path: @main.Output.EDRBLK.1
        /// </summary>
        public object Hetran
        {
            get { return GetValue(Hetran_Property); }
        }

        /// <summary>
        /// Map the tab0_var property of the .mmheatx_hetranresult.xaml for tab0
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_Hetranresult_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@Hetran" }
        });

        /// <summary>
        /// Retrieves the value of the tab0_var property for tab0 from the cxv provider
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Map the tab1_var property of the .mmheatx_hetranresult.xaml for tab1
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_Hetranresult_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@EDRVer" }
        });

        /// <summary>
        /// Retrieves the value of the tab1_var property for tab1 from the cxv provider
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Map the tab2_var property of the .mmheatx_hetranresult.xaml for tab2
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_Hetranresult_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@EDRVer" }
        });

        /// <summary>
        /// Retrieves the value of the tab2_var property for tab2 from the cxv provider
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Map the tab3_var property of the .mmheatx_hetranresult.xaml for tab3
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeatx_Hetranresult_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@Hetran" }
        });

        /// <summary>
        /// Retrieves the value of the tab3_var property for tab3 from the cxv provider
        /// </summary>
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// Map the tab4_var property of the .mmheatx_hetranresult.xaml for tab4
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMHeatx_Hetranresult_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@Hetran" }
        });

        /// <summary>
        /// Retrieves the value of the tab4_var property for tab4 from the cxv provider
        /// </summary>
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// Map the tab5_var property of the .mmheatx_hetranresult.xaml for tab5
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMHeatx_Hetranresult_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@EDRVer" }
        });

        /// <summary>
        /// Retrieves the value of the tab5_var property for tab5 from the cxv provider
        /// </summary>
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

        /// <summary>
        /// Runs on every data update, so visibility follows later changes to the EDR27 input.
        /// </summary>
        protected override void OnUpdateData()
        {
            //Determine visibility of EDR-dependent pages
            bool? bInEDR = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.CC Nodes.EDR27", "value"));
            // Only an explicit false hides the pages; a missing or unconvertible value leaves them
            // visible.
            if (bInEDR.HasValue && bInEDR.Value == false)
                EDRVisible = System.Windows.Visibility.Collapsed;
            else
                EDRVisible = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Raises a change notice on every set, even when the value is unchanged.
        /// </summary>
        public System.Windows.Visibility EDRVisible
        {
            get { return _EDRVisible; }
            set
            {
                _EDRVisible = value;
                OnPropertyChanged("EDRVisible");
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMHeatx_Hetranresult.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Hetranresult")]
    public partial class MMHeatx_Hetranresult : MMTabTemplate
    {
        /// <summary>
        /// Construct a MMHeatx_Hetranresult usercontrol.
        /// </summary>
        public MMHeatx_Hetranresult()
        {
            // Set before InitializeComponent so the template creates the matching view model.
            ViewModelType = typeof(MMHeatx_Hetranresult_ViewModel);
            InitializeComponent();
        }
    }
}
