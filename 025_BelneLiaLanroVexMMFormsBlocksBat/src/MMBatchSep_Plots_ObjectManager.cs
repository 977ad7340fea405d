/*
 * Declares an empty tab view model and the tab template control that uses it. The plot grid's
 * property declarations in the ObjMan view model are registered against this view model type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	public class MMBatchSep_Plots_ObjectManager_ViewModel : MMTabPageViewModel 
	{
		public MMBatchSep_Plots_ObjectManager_ViewModel()
		{
		}
	}
}

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	[ProgId("MMBatchSep.MMBatchSep_Plots_ObjectManager")]
	public partial class MMBatchSep_Plots_ObjectManager : MMTabTemplate 
	{
		public MMBatchSep_Plots_ObjectManager()
		{
            // Binds this tab template to the empty view model type before the control's markup is
            // loaded.
            this.ViewModelType = typeof(MMBatchSep_Plots_ObjectManager_ViewModel);
            this.InitializeComponent();
		}
	}
}
