/*
 * Code-behind for a XAML tab page that assigns MMBlkStrSum_Summar_Load_ViewModel as its view-model
 * type and then builds its XAML content.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
	/// <summary>
	/// Code-Behind for MMBlkStrSum_Summar_Load 
	/// </summary>
    [ProgId("MMBlkStrSum.MMBlkStrSum_Summar_Load")]
	public partial class MMBlkStrSum_Summar_Load  : MMControls.MMTabPage
	{
		public MMBlkStrSum_Summar_Load () : base()
		{
			ViewModelType = typeof(MMBlkStrSum_Summar_Load_ViewModel);

			InitializeComponent ();
		}
	}
}
