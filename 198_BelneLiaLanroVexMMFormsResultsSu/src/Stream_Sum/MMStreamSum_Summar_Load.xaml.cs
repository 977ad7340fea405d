namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
    using System.Runtime.InteropServices;

	/// <summary>
	/// Runtime View for the MMStreamSum_Summar_Load tab
	/// </summary>
	[ProgId("MMStreamSum.MMStreamSum_Summar_Load")]
	public partial class MMStreamSum_Summar_Load
	{
		/// <summary>
		/// Construct the MMStreamSum_Summar_Load View
		/// </summary>
		public MMStreamSum_Summar_Load()
		{
			// must set the view model type prior to initialize component
			this.ViewModelType = typeof (MMStreamSum_Summar_Load_ViewModel);
			// The XAML binds MMAdvCombo1_var1 and grdLoad_GridData, which are members of the view
			// model type set above.
			InitializeComponent();
		}
	}
}
