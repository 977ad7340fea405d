/*
 * Code-behind for a tab page that tells its base template which view-model type to use and then
 * loads its XAML content; ProgIdAttribute gives the class a COM programmatic identifier.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_Dynam1")]
    public partial class MMPresRelief_Dynam1 : MMTabTemplate
    {
        public MMPresRelief_Dynam1()
        {
            base.ViewModelType = typeof(MMPresRelief_Dynam1_ViewModel);
            InitializeComponent();
        }
    }
}
