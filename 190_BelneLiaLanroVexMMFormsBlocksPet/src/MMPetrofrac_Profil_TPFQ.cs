/*
 * Code-behind for a tab page: the constructor gives its MMTabPage base a view-model type, then
 * loads the page's markup through the generated InitializeComponent.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Interop;
using Microsoft.Win32;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Profil_TPFQ")]
    public partial class MMPetrofrac_Profil_TPFQ : MMTabPage
    {
        public MMPetrofrac_Profil_TPFQ()
        {
            // This is set before InitializeComponent runs, so the type is already in place when
            // the markup loads.
            base.ViewModelType = typeof(MMPetrofrac_Profil_TPFQ_ViewModel);

            InitializeComponent();
        }
    }
}
