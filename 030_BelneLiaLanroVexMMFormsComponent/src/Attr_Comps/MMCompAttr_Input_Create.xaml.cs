namespace BelneLia.LanroVex.MMForms.Components.Attr_Comps
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// Create page for component attributes
	/// </summary>
	[ProgId("MMCompAttr.MMCompAttr_Input_Create")]
	public partial class MMCompAttr_Input_Create: MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMCompAttr_Input_Create class.
		/// </summary>
		public MMCompAttr_Input_Create()
			:  base()
		{
			// The view model type is set before InitializeComponent, so the grid in the XAML binds
			// to the create view model.
			this.ViewModelType = typeof(MMCompAttr_Input_Create_ViewModel);
			this.InitializeComponent();
		}
	}
}
