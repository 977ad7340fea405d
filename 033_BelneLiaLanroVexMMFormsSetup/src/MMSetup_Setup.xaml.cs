namespace BelneLia.LanroVex.MMForms.Setup {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.Engineering.GridControls;
    
    
    /// <summary>
    /// Interaction logic for MMSetup_Setup.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Setup")]
    public partial class MMSetup_Setup : BelneLia.LanroVex.MMControls.MMTabTemplate, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// tabSetup Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabSetup;
        /// <summary>
        /// tab0 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        /// <summary>
        /// tab1 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        /// <summary>
        /// tab2 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabItem tab2;
        /// <summary>
        /// tab3 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabItem tab3;
        /// <summary>
        /// tabInfo Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;
        
        private bool _contentLoaded;
        
        public MMSetup_Setup() {
            this.ViewModelType = typeof(MMSetup_Setup_ViewModel);
            this.InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_setup.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MMSetup_Setup.xaml"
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
            this.tabSetup = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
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
            this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
