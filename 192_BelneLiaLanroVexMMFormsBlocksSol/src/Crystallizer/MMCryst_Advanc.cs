/*
 * Defines a tab template page whose constructor names MMCryst_Advanc_ViewModel as its view model
 * type and then loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;




namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	/// <summary>
	/// Interaction logic for MMCryst_Advanc.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMCryst.MMCryst_Advanc")]
	public partial class MMCryst_Advanc : MMTabTemplate
	{
		public MMCryst_Advanc()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the XAML content is being created.
			this.ViewModelType = typeof(MMCryst_Advanc_ViewModel);
			
			this.InitializeComponent();
		}

	}
}
