/*
 * Hosts the Wegstein convergence input-parameters tab: a ProgId-registered tab page that names its
 * view-model type and then loads its XAML layout. The page holds no logic of its own, since every
 * displayed value and command is supplied by the view model that it names.
 */
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Shell;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.Properties;
using Microsoft.Win32;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein {
    /// <summary>
    /// Interaction logic for MMWegstein_Input_Parame.xaml.
    /// This form displays Input parameters in Convergence Input Form for Wegstein method.
    /// </summary>
    /// <ProgId>
    /// MMWegstein.MMWegstein_Input_Parame
    /// </ProgId>
    [ProgId("MMWegstein.MMWegstein_Input_Parame")]
    public partial class MMWegstein_Input_Parame : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// The view-model type is assigned before InitializeComponent runs, so the type is already
        /// set when the XAML content is built.
        /// </summary>
        public MMWegstein_Input_Parame() {
            this.ViewModelType = typeof(MMWegstein_Input_Parame_ViewModel);
            this.InitializeComponent();
        }
    }
}
