using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Design_Option")]
    public class MMRadfrac_Design_Option : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        #region  Construction

        public MMRadfrac_Design_Option () : base()
        {
            base.ViewModelType = typeof(MMRadfrac_Design_Option_ViewModel);
            InitializeComponent();
        }


        #endregion
        internal MMGroupBox fraSPRERA;
        internal MMLabel lbtuSCALE_0_label;
        internal MMVariableEdit lbtuSCALE_0;
        internal MMLabel lbtuWEIGHT_0_label;
        internal MMVariableEdit lbtuWEIGHT_0;
        private bool _contentLoaded;
        		/// <summary>
		/// InitializeComponent
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_design_" +
					"option.xaml", System.UriKind.Relative);

			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			switch (connectionId)
			{
			case 1:
				this.fraSPRERA = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
				return;
			case 2:
				this.lbtuSCALE_0_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 3:
				this.lbtuSCALE_0 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
				return;
			case 4:
				this.lbtuWEIGHT_0_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 5:
				this.lbtuWEIGHT_0 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
				return;
			}
			this._contentLoaded = true;
		}
    }
}
