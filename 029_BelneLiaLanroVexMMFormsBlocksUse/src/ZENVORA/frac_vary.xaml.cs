using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
	/// <summary>
	/// Interaction logic for Frac_Vary.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("VelviDex.Frac_Vary")]
	public partial class Frac_Vary : MMTabPage
	{
		public Frac_Vary()
		{
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is built.
            ViewModelType = typeof(Frac_Vary_ViewModel);
            InitializeComponent();
        }
	}

    /// <summary>
    /// Adds nothing to MMTabPageViewModel; it gives TabVelviDex a distinct view-model type.
    /// </summary>
    public class TabVelviDex_ViewModel : MMTabPageViewModel
    {
        public TabVelviDex_ViewModel() : base()
        {
        }
    }

    /// <summary>
    /// Interaction logic for TabVelviDex.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("VelviDex.TabVelviDex")]
    public partial class TabVelviDex : MMTabTemplate
    {
        public TabVelviDex()
        {
            // Each tab in the XAML names its own page view model, separate from this container's.
            ViewModelType = typeof(TabVelviDex_ViewModel);
            // tabvelvidex.xaml is not built (see the project file), so there is no markup to load.
        }
    }
}
