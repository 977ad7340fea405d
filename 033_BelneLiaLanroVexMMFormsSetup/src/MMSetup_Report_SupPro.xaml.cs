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
    /// Interaction logic for MMSetup_Report_SupPro.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Report_SupPro")]
    public partial class MMSetup_Report_SupPro : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// lstpSupPropSet Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMListPicker lstpSupPropSet;
        /// <summary>
        /// cmdClose Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;
        
        private bool _contentLoaded;
        
        public MMSetup_Report_SupPro() {
            this.ViewModelType = typeof(MMSetup_Report_SupPro_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_suppro.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MMSetup_Report_SupPro.xaml"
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
            this.lstpSupPropSet = ((BelneLia.LanroVex.MMControls.MMListPicker)(target));
            return;
            case 2:
            this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
