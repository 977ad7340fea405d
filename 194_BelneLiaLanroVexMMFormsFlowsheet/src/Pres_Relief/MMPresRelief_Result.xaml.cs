/*
 * Code-behind for a tab template view that names its view-model type first, then loads the XAML
 * markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_Result")]
	public partial class MMPresRelief_Result : MMTabTemplate
	{
		public MMPresRelief_Result()
		{
			this.ViewModelType = typeof(MMPresRelief_Result_ViewModel);
			this.InitializeComponent();
		}
	}
}
