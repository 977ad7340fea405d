/*
 * Code-behind for an emulsion reaction summary top tab page, registered for COM under the ProgID
 * in its attribute; its constructor sets MMEmulsion_React_Sumtop_ViewModel as the view model type
 * and then calls InitializeComponent to load the markup.
 */
using Microsoft.Practices.Composite.Presentation;
using System.Runtime.CompilerServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	[ProgIdAttribute("MMEmulsion.MMEmulsion_React_Sumtop")]
	/// <summary>
	/// Interaction logic for MMEmulsion_React_Sumtop.xaml
	/// </summary>	
	public partial class MMEmulsion_React_Sumtop : MMTabPage
	{
		#region Static Declarations

		#endregion

		#region Event Handlers


		#endregion

		#region Constructors And Destructors

		public MMEmulsion_React_Sumtop() 
            : base() 
        {
			this.ViewModelType = typeof (MMEmulsion_React_Sumtop_ViewModel);
            this.InitializeComponent(); 
		}
		#endregion
	}
}
