/*
 * Code-behind for a tab view. The constructor assigns MMParam_PureSca_In_ViewModel as the view
 * model type before InitializeComponent loads the markup, so the type is already set while the
 * markup is read.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.Scalar
{
    [ProgId("MMParam_PureSca.MMParam_PureSca_In")]
    public partial class MMParam_PureSca_In : MMTabTemplate
    {
        public MMParam_PureSca_In()
        {
            this.ViewModelType = typeof(MMParam_PureSca_In_ViewModel);
            this.InitializeComponent();
        }
    }

    #pragma warning restore
}
