/*
 * Code-behind for a tab page that names MMBalanc_Advanc_Stream_ViewModel as its view-model type
 * before building its XAML-defined content.
 */
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using System.Windows.Interop;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    /// <summary>
    /// Interaction logic for MMBalanc_Advanc_Stream.xaml
    /// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMBalance.MMBalanc_Advanc_Stream")]
	public partial class MMBalanc_Advanc_Stream : MMTabPage
    {
        public MMBalanc_Advanc_Stream()
        {
			
            // The view-model type is assigned before InitializeComponent, so it is already set
            // when the XAML content is created.
            ViewModelType = typeof(MMBalanc_Advanc_Stream_ViewModel);

            InitializeComponent();
        }
    }
}
