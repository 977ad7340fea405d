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
    [ProgId("MMRadfrac.MMRadfrac_Design_ObjMan")]
    public class MMRadfrac_Design_ObjMan : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
        #region  Construction

        public MMRadfrac_Design_ObjMan () : base()
        {
            base.ViewModelType = typeof(MMRadfrac_Design_ObjMan_ViewModel);
            InitializeComponent();
        }


        #endregion
        internal MMTabStrip MMTabStrip1;
        internal MMTabItem tab0;
        internal MMTabItem tab1;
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
					"objman.xaml", System.UriKind.Relative);

			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			switch (connectionId)
			{
			case 1:
				this.MMTabStrip1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
				return;
			case 2:
				this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
				return;
			case 3:
				this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
				return;
			}
			this._contentLoaded = true;
		}
    }
}
