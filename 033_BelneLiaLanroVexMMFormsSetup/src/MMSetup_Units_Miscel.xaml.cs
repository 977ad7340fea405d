using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Setup
{

	#region MMSetup_Units_Miscel control


    ///<summary>
	/// Interaction logic for MMSetup_Units_Miscel.xaml
	///</summary>
    [ProgId("MMSetup.MMSetup_Units_Miscel")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Code is only coupled to Regeneration file, which is expected.")]
	public partial class MMSetup_Units_Miscel : BelneLia.LanroVex.MMControls.MMTabPage
    {
        ///<summary>
        /// Initializes a new instance of the MMSetup_Units_Miscel class.
        ///</summary>
        public MMSetup_Units_Miscel()
        {
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the controls declared in the XAML are created and named.
			ViewModelType = typeof(MMSetup_Units_Miscel_ViewModel);
			// The combo boxes get their unit lists from the matching MMComboBoxNN_var1 properties
			// of MMSetup_Units_Miscel_ViewModel.
			InitializeComponent();
		}
	}


	#endregion
	
}
