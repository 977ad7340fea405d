/*
 * Tab page shell, registered under a COM ProgId, that pairs its XAML with
 * MMAssay_BasicD_MW_ViewModel.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
	/// <summary>
	/// Interaction logic for MMAssay_BasicD_MW.xaml
	/// </summary>
	[ProgId("MMAssay.MMAssay_BasicD_MW")]
	public partial class MMAssay_BasicD_MW : MMTabPage
	{
		public MMAssay_BasicD_MW() : base()
		{
			// The type is assigned before InitializeComponent, so it is already set when the XAML
			// content is built.
			this.ViewModelType = typeof(MMAssay_BasicD_MW_ViewModel);
			this.InitializeComponent();
		}
	}
}
