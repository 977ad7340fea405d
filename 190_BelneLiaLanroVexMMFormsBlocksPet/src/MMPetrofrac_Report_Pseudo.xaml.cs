using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Interaction logic for MMPetrofrac_Report_Pseudo
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_Report_Pseudo")]
	public partial class MMPetrofrac_Report_Pseudo : MMTabPage
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MMPetrofrac_Report_Pseudo"/> class.
		/// </summary>
		public MMPetrofrac_Report_Pseudo() : base()
		{
			// replace default ViewModelType (MMPetrofrac_Report_Pseudo_ViewModel) with custom view model if needed
			this.ViewModelType = typeof(MMPetrofrac_Report_Pseudo_ViewModel);
			// ViewModelType is assigned before InitializeComponent, so the custom view model type
			// is already set when the XAML elements named on this page are created.
			InitializeComponent();
		}
		 
	}


}
