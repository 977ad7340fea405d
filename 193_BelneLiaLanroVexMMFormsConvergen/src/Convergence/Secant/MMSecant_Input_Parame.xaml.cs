/*
 * Code-behind for a tab page that shows the secant convergence input parameters; its constructor
 * names MMSecant_Input_Parame_ViewModel as the view model type and then loads the XAML through
 * InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
/// <summary>
/// Interaction logic for MMSecant_Input_Parame.xaml
/// </summary>
[ProgId("MMSecant.MMSecant_Input_Parame")]
public partial class MMSecant_Input_Parame : MMTabPage
{

public MMSecant_Input_Parame()
{
    this.ViewModelType = typeof(MMSecant_Input_Parame_ViewModel);
	this.InitializeComponent();
}



}
}
