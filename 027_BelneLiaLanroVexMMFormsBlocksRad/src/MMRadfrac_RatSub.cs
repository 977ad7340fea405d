namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.MMControls;
    
    
    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_RatSub")]
    public class MMRadfrac_RatSub : MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabSub;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab2;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab3;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// The radfrac_ratsub constructor
        /// Sets the viewmodel type and calls the InitializeComponent method.
        ///
        /// </summary>
        public MMRadfrac_RatSub() {
            this.ViewModelType = typeof(MMRadfrac_RatSub_ViewModel);
            InitializeComponent();
        }
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_ratsub.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\src\MMRadfrac_RatSub.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.tabSub = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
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
            }
            this._contentLoaded = true;
        }
    }
}
