#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	/// <summary> 
	/// Interaction logic for 'ctNodeDynInit'. 
	/// </summary> 
	/// <remarks> 
	/// You must set <see cref="BelneLia.LanroVex.MMControls.MMTabPage.ViewModelType" /> property to <see cref="MMRyield_Dynam_Init_ViewModel"/> 
	/// in order for the view model to be constructed properly. 
	/// </remarks>
	[System.Runtime.InteropServices.ProgId("MMRYield.MMRYield_Dynam_Init")]
	public partial class MMRyield_Dynam_Init : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary> 
		/// Initializes a new instance of the <see cref="MMRyield_Dynam_Init"/> class. 
		/// </summary> 
		public MMRyield_Dynam_Init()
		{
			// Set before InitializeComponent, for the same reason as on the heat transfer page.
			this.ViewModelType = typeof(MMRyield_Dynam_Init_ViewModel);
			// Builds the single group box holding the liquid fraction label and edit.
			this.InitializeComponent();
		}
	}

	/// <summary> 
	/// View Model for 'ctNodeDynInit'. 
	/// </summary> 
	/// <remarks> 
	/// Although we have provided an implementation, it is entirely optional to use this class. 
	/// You may use any other class as your view model class, as long as it inherits from the 
	/// <see cref="BelneLia.AspenCxs.CxsViewModel.CxvTabPageViewModel"/> class. 
	/// </remarks> 
	public partial class MMRyield_Dynam_Init_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region Property declarations

		/// <summary> 
		/// Gets the value of 'lbtuDynInitLiqfrac_liqfrac' property by retrieving the value corresponding 
		/// to the <see cref="lbtuDynInitLiqfrac_liqfrac_Property"/> property declaration descriptor. 
		/// </summary> 
		public object lbtuDynInitLiqfrac_liqfrac
		{
			// Initial liquid fraction read from "@main.Input.LIQFRAC"; unlike the heat transfer
			// fields it has no enabling test, so it is always editable.
			get { return this.GetValue(lbtuDynInitLiqfrac_liqfrac_Property); }
		}

		/// <summary> 
		/// Property ID for the var 'lbtuDynInitLiqfrac_liqfrac'. 
		/// </summary> 
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
			"lbtuDynInitLiqfrac_liqfrac",
			typeof(MMRyield_Dynam_Init_ViewModel),
			new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
			{
				DataPath = "@main.Input.LIQFRAC",
			});
		#endregion
	}

}
