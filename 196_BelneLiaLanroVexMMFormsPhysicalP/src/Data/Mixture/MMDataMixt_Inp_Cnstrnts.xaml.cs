/*
 * Backs a tab page whose layout lives in a XAML resource. The constructor names the view model
 * type first and then loads the markup. While the markup loads, Connect is called back with each
 * named element so that the matching field is filled in.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    [ProgId("MMDataMixt.MMDataMixt_Inp_Cnstrnts")]
    public class MMDataMixt_Inp_Cnstrnts : MMTabPage, IComponentConnector
    {
		internal MMGroupBox fraPhase;
		internal MMScrollAreaHorizontal grdPhase;
		internal MMGroupBox velviDexical;
		internal MMScrollAreaHorizontal grdChemical;
		internal MMGroupBox velviDexid;
		internal MMLabel MMLable_Chemid;
		internal MMComboEdit MMComboBoxChemid;
		internal MMLabel MMLable_Rxnno;
		internal MMScrollAreaHorizontal grdChemid;
		private bool _contentLoaded;
        public MMDataMixt_Inp_Cnstrnts()
        {
            // The view model type is set before InitializeComponent loads the markup.
            base.ViewModelType = typeof(MMDataMixt_Inp_Cnstrnts_ViewModel);
            this.InitializeComponent();
        }
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/data/mixture/mmdatamixt_inp_cnstrnts.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			// Each id stands for one named element in the markup. For example, id 7 casts the
			// target to MMComboEdit and stores it in MMComboBoxChemid. A target of another type
			// throws InvalidCastException.
			switch (connectionId)
			{
			case 1:
				this.fraPhase = (MMGroupBox)target;
				return;
			case 2:
				this.grdPhase = (MMScrollAreaHorizontal)target;
				return;
			case 3:
				this.velviDexical = (MMGroupBox)target;
				return;
			case 4:
				this.grdChemical = (MMScrollAreaHorizontal)target;
				return;
			case 5:
				this.velviDexid = (MMGroupBox)target;
				return;
			case 6:
				this.MMLable_Chemid = (MMLabel)target;
				return;
			case 7:
				this.MMComboBoxChemid = (MMComboEdit)target;
				return;
			case 8:
				this.MMLable_Rxnno = (MMLabel)target;
				return;
			case 9:
				this.grdChemid = (MMScrollAreaHorizontal)target;
				return;
			// An unrecognised id does not throw; it only marks the content as loaded.
			default:
				this._contentLoaded = true;
				return;
			}
		}
    }
}
