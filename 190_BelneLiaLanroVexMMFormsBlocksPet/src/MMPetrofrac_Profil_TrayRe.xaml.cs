/*
 * Code-behind for the tray report tab. The constructor sets MMPetrofrac_Profil_TrayRe_ViewModel,
 * which binds the report grid to the block output, as the view-model type before
 * InitializeComponent loads the markup.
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
    [ProgId("MMPetrofrac.MMPetrofrac_Profil_TrayRe")]
    public partial class MMPetrofrac_Profil_TrayRe : MMTabPage
    {
        public MMPetrofrac_Profil_TrayRe()
        {
            base.ViewModelType = typeof(MMPetrofrac_Profil_TrayRe_ViewModel);

            InitializeComponent();
        }
    }
}
