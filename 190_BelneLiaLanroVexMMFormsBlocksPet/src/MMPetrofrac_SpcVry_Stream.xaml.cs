/*
 * Code-behind for a tab page whose layout comes from a compiled XAML resource. The constructor
 * names the view model type and then loads that XAML. During the load, each named element is
 * passed back through Connect, which stores it in the matching field. Until that load has run, the
 * fields stay null.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Media3D;

    [ProgId("MMPetrofrac.MMPetrofrac_SpcVry_Stream")]
    public class MMPetrofrac_SpcVry_Stream : MMTabPage, IComponentConnector
    {
		internal MMListPicker MMListPicker1;
		internal MMListPicker MMListPicker6;
		internal MMListPicker lstpSPRERA;
		internal MMGroupBox MMFrame1;
        internal MMListPicker MMListPicker3;
        internal MMListPicker lstpBPStra;
        internal MMListPicker MMListPicker2;
        private bool _contentLoaded;

        public MMPetrofrac_SpcVry_Stream()
        {
            // Assigned before InitializeComponent, so the view model type is in place before any
            // XAML content is loaded into the page.
            this.ViewModelType = typeof (MMPetrofrac_SpcVry_Stream_ViewModel);
			InitializeComponent();
        }

		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() 
		{
			if (_contentLoaded) 
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_spcvry_stream.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target) 
		{
			// Ids 1 to 7 each fill one field. Any other id sets the loaded flag and assigns
			// nothing.
			switch (connectionId)
			{
			case 1:
				this.MMListPicker1 = (MMListPicker)target;
				return;
			case 2:
				this.MMListPicker6 = (MMListPicker)target;
				return;
			case 3:
				this.lstpSPRERA = (MMListPicker)target;
				return;
			case 4:
				this.MMFrame1 = (MMGroupBox)target;
				return;
			case 5:
				this.MMListPicker3 = (MMListPicker)target;
				return;
            case 6:
                this.lstpBPStra = (MMListPicker)target;
                return;
            case 7:
                this.MMListPicker2 = (MMListPicker)target;
                return;
			default:
				_contentLoaded = true;
				return;
			}
		}
	}
}
