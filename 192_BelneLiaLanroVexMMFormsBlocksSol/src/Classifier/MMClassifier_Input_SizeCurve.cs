using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{	
	/// <summary>
	/// Interaction logic for MMClassifier_Input_SizeCurve.xaml
	/// </summary>
	[ProgId("MMClassifier.MMClassifier_Input_SizeCurve")]
	public partial class MMClassifier_Input_SizeCurve : MMTabPage
	{
        /// <summary>
		/// Initializes a new instance of the <see cref="MMClassifier_Input_SizeCurve" /> class.
        /// Constructor
        /// </summary>
        public MMClassifier_Input_SizeCurve()
			: base()
		{
			// The view model type is set before InitializeComponent so it is in place when the
			// XAML bindings are first created.
			this.ViewModelType = typeof(MMClassifier_Input_SizeCurve_ViewModel);
			InitializeComponent();
		}
	}
}
