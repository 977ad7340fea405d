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
    /// Interaction logic for MMSetup_Report_SupSub.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Report_SupSub")]
    public partial class MMSetup_Report_SupSub : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// MMLBUText1_label Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        /// <summary>
        /// MMLBUText1 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        /// <summary>
        /// MMFrame1 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        /// <summary>
        /// MMTextBox1 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTextEdit MMTextBox1;
        /// <summary>
        /// cmdClose Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;
        
        private bool _contentLoaded;
        
        public MMSetup_Report_SupSub() {
            this.ViewModelType = typeof(MMSetup_Report_SupSub_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_supsub.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MMSetup_Report_SupSub.xaml"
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
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 3:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.MMTextBox1 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 5:
            this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
