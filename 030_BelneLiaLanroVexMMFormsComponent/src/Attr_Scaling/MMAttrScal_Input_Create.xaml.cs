namespace BelneLia.LanroVex.MMForms.Components.Attr_Scaling
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// Create page for attribute scaling
	/// </summary>
	[ProgId("MMAttrScal.MMAttrScal_Input_Create")]
	public partial class MMAttrScal_Input_Create: MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMAttrScal_Input_Create class.
		/// </summary>
		public MMAttrScal_Input_Create()
			:  base()
		{
			// The view model type is set before InitializeComponent, so bindings in the XAML are
			// resolved against it from the start.
			this.ViewModelType = typeof(MMAttrScal_Input_Create_ViewModel);
			this.InitializeComponent();
		}
	}
}
