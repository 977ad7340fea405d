using BelneLia.EDR.Infrastructure.CommonControls;
namespace BelneLia.EDR.Modules.PlateFinViews
{
	/// <summary>
	/// Interaction logic for GeneralView.xaml
	/// </summary>
	public partial class GeneralView : EDRTabPage
	{
		/// <summary>
		/// Has no grid and no resize handling. The page only hosts whatever the EDRTabPage base
		/// supplies.
		/// </summary>
		public GeneralView()
		{
			this.InitializeComponent();
		}
	}
}
