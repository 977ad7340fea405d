/*
 * Tab panel exposed through a COM ProgId, pairing its XAML layout with MMCompAttr_Input_ViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Components.Attr_Comps
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// Interaction logic for MMCompAttr_Input.xaml
	/// </summary>
	[ProgId("MMCompAttr.MMCompAttr_Input")]
	public partial class MMCompAttr_Input: MMTabTemplate
	{
		public MMCompAttr_Input()
		{
			// Assigned before InitializeComponent, in the same order as the other panel
			// constructors.
			this.ViewModelType = typeof (MMCompAttr_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
