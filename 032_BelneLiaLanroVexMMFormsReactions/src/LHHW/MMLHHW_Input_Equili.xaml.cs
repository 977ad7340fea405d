/*
 * Tab page whose constructor sets ViewModelType to MMLHHW_Input_Equili_ViewModel before
 * InitializeComponent loads its markup, and whose ProgId attribute gives it the COM name
 * "MMLHHW.MMLHHW_Input_Equili".
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW;
using System.Windows.Media.Effects;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
	[System.Runtime.InteropServices.ProgId("MMLHHW.MMLHHW_Input_Equili")]
    public partial class MMLHHW_Input_Equili : MMTabPage
	{
        public MMLHHW_Input_Equili()
        {   ViewModelType = typeof(MMLHHW_Input_Equili_ViewModel);
            InitializeComponent();
        }
	}
}
