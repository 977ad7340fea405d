/*
 * WPF tab control, derived from MMTabTemplate, that names its view model type on the base class
 * and then loads its XAML markup.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;


	namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_Interaction
	{
		[ProgId("MMResultsBinary.MMResults_Binary")]
		public partial class MMResults_Binary : MMTabTemplate
		{
			public MMResults_Binary()
			{
                // Assigned before InitializeComponent, so the type is already set while the XAML
                // loads.
                base.ViewModelType = typeof(MMResults_Binary_ViewModel);
                InitializeComponent();
			}
		}
	}
