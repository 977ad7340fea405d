/*
 * Code-behind for the setup tab template, registered for COM under a ProgId. It sets
 * MMRStoic_Setup_ViewModel as its view-model type before loading its markup.
 */
using System.Runtime.InteropServices;
using
System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    [ProgId("MMRstoic.MMRStoic_Setup")]
    public partial class MMRStoic_Setup : MMTabTemplate
    {
        public MMRStoic_Setup()
        {
            ViewModelType = typeof(MMRStoic_Setup_ViewModel);
            InitializeComponent();
        }
    }
}
