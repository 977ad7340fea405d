/*
 * Registers a COM ProgId for a tab-template view whose constructor names MMHeatx_HcuHot_ViewModel
 * as its view model type and then loads the XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
[ProgId("MMHeatx.MMHeatx_HcuHot")]
public partial class MMHeatx_HcuHot : MMTabTemplate
{
public MMHeatx_HcuHot()
{
	ViewModelType = typeof(MMHeatx_HcuHot_ViewModel);
	InitializeComponent();
}
}
}
