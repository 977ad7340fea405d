using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Design_Result")]
    public class MMRadfrac_Design_Result : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        #region  Construction

        public MMRadfrac_Design_Result () : base()
        {
            base.ViewModelType = typeof(MMRadfrac_Design_Result_ViewModel);
            InitializeComponent();
        }


        #endregion
        internal MMLabel txtType1;
        internal MMValueEdit txtType;
        internal MMLabel lbtuSPEC_label;
        internal MMVariableEdit lbtuSPEC;
        internal MMLabel lbtuCALC_label;
        internal MMVariableEdit lbtuCALC;
        internal MMLabel lbtuERR_label;
        internal MMVariableEdit lbtuERR;
        internal MMLabel lblQual;
        internal MMValueEdit txtQual_0;
        internal MMValueEdit txtQual_1;
        internal MMValueEdit txtQual_2;
        internal MMValueEdit txtQual_3;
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
					"result.xaml", System.UriKind.Relative);

			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			switch (connectionId)
			{
			case 1:
				this.txtType1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 2:
				this.txtType = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
				return;
			case 3:
				this.lbtuSPEC_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 4:
				this.lbtuSPEC = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
				return;
			case 5:
				this.lbtuCALC_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 6:
				this.lbtuCALC = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
				return;
			case 7:
				this.lbtuERR_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 8:
				this.lbtuERR = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
				return;
			case 9:
				this.lblQual = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
				return;
			case 10:
				this.txtQual_0 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
				return;
			case 11:
				this.txtQual_1 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
				return;
			case 12:
				this.txtQual_2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
				return;
			case 13:
				this.txtQual_3 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
				return;
			}
			this._contentLoaded = true;
		}
    }
}
