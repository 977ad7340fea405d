/*
 * Code-behind for an emulsion reaction summary tab page, exposed to COM under the ProgID in its
 * attribute; the constructor names MMEmulsion_React_Summar_ViewModel as the view model type, then
 * InitializeComponent loads the markup.
 */
using Microsoft.Practices.Composite.Presentation;
using System.Runtime.CompilerServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	[ProgIdAttribute("MMEmulsion.MMEmulsion_React_Summar")]
	/// <summary>
	/// Interaction logic for MMEmulsion_React_Summar.xaml
	/// </summary>	
	public partial class MMEmulsion_React_Summar : MMTabPage
	{
		#region Static Declarations

		#endregion

		#region Event Handlers


		#endregion

		#region Constructors And Destructors

		public MMEmulsion_React_Summar() 
            : base() 
        {
			this.ViewModelType = typeof (MMEmulsion_React_Summar_ViewModel);
            this.InitializeComponent(); 
		}
		#endregion
	}
}
