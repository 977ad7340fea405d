/*
 * Code-behind for a tab page that is registered for COM under a ProgId. Its constructor names
 * MMNCParam_Input_ViewModel as the view model type and then builds the layout defined in XAML.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.NC_Params
{
    [ProgId("MMNCParam.MMNCParam_Input")]
    public partial class MMNCParam_Input : MMTabTemplate
    {
        public MMNCParam_Input()
        {
            this.ViewModelType = typeof(MMNCParam_Input_ViewModel);
            this.InitializeComponent();
        }
    }

    #pragma warning restore
}
