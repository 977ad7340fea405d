/*
 * Code-behind for a tab page exposed under a ProgId, whose constructor names
 * MMAnalysis_PAnalysis_DB_ViewModel as its view model type before loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

using Microsoft.Win32;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
	/// <summary>
	/// Interaction logic for MMAnalysis_PAnalysis_DB.xaml
	/// </summary>
	[ProgId("MMAnalysis_Pure.MMAnalysis_PAnalysis_DB")]
	public partial class MMAnalysis_PAnalysis_DB : MMTabPage
	{
		public MMAnalysis_PAnalysis_DB()
		{
			ViewModelType = typeof(MMAnalysis_PAnalysis_DB_ViewModel);
			this.InitializeComponent();

		}
	}
}
