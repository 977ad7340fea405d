#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.ComponentModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// MMPetrofrac_SProfi
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_SProfi")]
    public class MMPetrofrac_SProfi : MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabSProfi;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab2;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab3;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab4;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab5;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab6;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab7;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab8;
        
        private bool _contentLoaded;
        
        #region " Constructors "

        /// <summary>
        /// MMPetrofrac_SProfi constructor
        /// </summary>
        public MMPetrofrac_SProfi() {
            ViewModelType = typeof(MMPetrofrac_SProfi_ViewModel);
            this.InitializeComponent();
        }

        #endregion

        #region Component Designer generated code
        
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_sprofi.x" +
                    "aml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.tabSProfi = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 3:
            this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 4:
            this.tab2 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 5:
            this.tab3 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 6:
            this.tab4 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 7:
            this.tab5 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 8:
            this.tab6 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 9:
            this.tab7 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 10:
            this.tab8 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
        #endregion
    }
}


#pragma warning restore 1591
