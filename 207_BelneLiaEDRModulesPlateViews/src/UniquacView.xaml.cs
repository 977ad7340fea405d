using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateViews
{
	/// <summary>
	/// Interaction logic for UniquacView.xaml
	/// </summary>
	public partial class UniquacView : EDRTabPage
	{
		/// <summary>
		/// This is a blank page with no content or behavior of its own.
		/// </summary>
		public UniquacView()
		{
			InitializeComponent();
		}
	}
}
