namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	/// <summary>
	/// Description for MMCFUGE_INPUT_DELIQU.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCfuge.MMCfuge_Input_Deliqu")]
	public partial class MMCfuge_Input_Deliqu : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MMCfuge_Input_Deliqu"/> class.
		/// </summary>
		public MMCfuge_Input_Deliqu()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the XAML controls are built.
			this.ViewModelType = typeof(MMCfuge_Input_Deliqu_ViewModel);
			this.InitializeComponent();
		}
	}
}
