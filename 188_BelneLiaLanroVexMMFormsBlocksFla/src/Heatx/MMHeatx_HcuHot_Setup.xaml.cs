/*
 * Registers a COM ProgId for a tab page whose constructor names MMHeatx_HcuHot_Setup_ViewModel as
 * its view model type and then loads the XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
[ProgId("MMHeatx.MMHeatx_HcuHot_Setup")]
public partial class MMHeatx_HcuHot_Setup : MMTabPage
{
public MMHeatx_HcuHot_Setup()
{
	ViewModelType = typeof(MMHeatx_HcuHot_Setup_ViewModel);
	InitializeComponent();
}
}
}
