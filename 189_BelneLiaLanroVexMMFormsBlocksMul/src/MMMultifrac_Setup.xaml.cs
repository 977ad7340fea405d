/*
 * Code-behind for a tab page: the constructor names MMMultifrac_Setup_ViewModel as the page's view
 * model type and then builds the markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Presentation;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Setup")]
	public partial class MMMultifrac_Setup : MMTabTemplate
	{
		public MMMultifrac_Setup()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the markup is loaded.
			ViewModelType = typeof(MMMultifrac_Setup_ViewModel);
			InitializeComponent();
		}
	}
}
