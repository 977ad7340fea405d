/*
 * Hosts the methods input tab as a tab page, naming its view model type before the XAML content is
 * loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
	[ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Inp_Methods")]
	public partial class MMAnalysis_Bi_Inp_Methods : MMTabPage
	{
		public MMAnalysis_Bi_Inp_Methods()
		{
			base.ViewModelType = typeof(MMAnalysis_Bi_Inp_Methods_ViewModel);
			InitializeComponent();
		}
	}
}
