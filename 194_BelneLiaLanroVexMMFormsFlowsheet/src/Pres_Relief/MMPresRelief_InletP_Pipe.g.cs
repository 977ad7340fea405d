using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	#region MMPresRelief_InletP_Pipe class

	/// <summary>
	/// Interaction logic for MMPresRelief_InletP_Pipe.xaml
	/// </summary>
	[ProgId("MMPresRelief.MMPresRelief_InletP_Pipe")]
	public partial class MMPresRelief_InletP_Pipe : MMTabPage
	{
		#region Constructors

		public MMPresRelief_InletP_Pipe()
			: base()
		{
			this.ViewModelType = typeof(MMPresRelief_InletP_Pipe_ViewModel);
			this.InitializeComponent();
		}

		#endregion Constructors
	}

	#endregion MMPresRelief_InletP_Pipe class
}
