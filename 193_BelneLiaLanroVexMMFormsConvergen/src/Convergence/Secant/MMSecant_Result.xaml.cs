/*
 * Code-behind for the secant results form, a tab template rather than a single tab page; its
 * constructor sets MMSecant_Result_ViewModel as the view model type before InitializeComponent
 * loads the XAML.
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
/// Interaction logic for MMSecant_Result.xaml
/// </summary>
[ProgId("MMSecant.MMSecant_Result")]
public partial class MMSecant_Result : MMTabTemplate
{

public MMSecant_Result()
{
    this.ViewModelType = typeof(MMSecant_Result_ViewModel);
	this.InitializeComponent();
}



}
}
