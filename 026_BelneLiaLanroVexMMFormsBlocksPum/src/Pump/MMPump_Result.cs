using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	/// <summary>
	///  Control class for MMTemplate
	/// </summary>
	[ProgId("MMPump.MMPump_Result")]
	public partial class MMPump_Result : MMTabTemplate
	{
		/// <summary>
		///  Constructor
		/// </summary>
		public MMPump_Result()
		{
			//Set ViewModelType
			this.ViewModelType = typeof(MMPump_Result_ViewModel);
			// ViewModelType is assigned before InitializeComponent so the template can build its
			// view model for the tab strip it loads.
			this.InitializeComponent();
		}
	}
} //namesapce
