using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Generated source code for MMTabTemplate
	/// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Result")]
    public partial class MMPetrofrac_Result : MMTabTemplate
	{
		/// <summary>
		/// Ctor
		/// </summary>
        public MMPetrofrac_Result()
		{
			// ViewModelType is set before InitializeComponent, so the type is in place before any
			// XAML content is created.
			ViewModelType = typeof(MMPetrofrac_Result_ViewModel);
			InitializeComponent();
		}
}
}
