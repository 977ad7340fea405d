/*
 * Gives the pressure drop report tab its default caption and stores the application object, adding
 * no grid or event handling of its own.
 */
namespace BelneLia.EDR.Modules.TascViews
{
	using System.Windows;
	using System.Windows.Controls;
	using Infrastructure;
	using Infrastructure.CommonControls.DataGrids;
	using Infrastructure.CommonViewModel;
	using Infrastructure.BasicDataTypes;
	using Microsoft.Practices.Unity;
	
	
	#region "OutPressureDrop"
	public class OutPressureDropViewModel : FixedReportViewModel
	{
		public OutPressureDropViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			// tab caption
			TabCaptionDefault = "Pressure Drop";
		}

		public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
			// Only the application reference is kept here; no event handlers are attached.
			this.App = pApp;
		}
	}
	#endregion
}
