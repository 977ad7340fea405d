using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	#region MMPresRelief_InletP_Therma class

	/// <summary>
	/// Interaction logic for MMPresRelief_InletP_Therma.xaml
	/// </summary>
	[ProgId("MMPresRelief.MMPresRelief_InletP_Therma")]
	public partial class MMPresRelief_InletP_Therma : MMTabPage
	{
		#region Constructors

		public MMPresRelief_InletP_Therma()
			: base()
		{
			this.ViewModelType = typeof(MMPresRelief_InletP_Therma_ViewModel);
			this.InitializeComponent();
		}

		#endregion Constructors
	}

	#endregion MMPresRelief_InletP_Therma class
}
