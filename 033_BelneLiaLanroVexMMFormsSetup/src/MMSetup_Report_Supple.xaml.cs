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
    /// Interaction logic for MMSetup_Report_Supple.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Report_Supple")]
    public partial class MMSetup_Report_Supple : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// mnbReportNo_label Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMLabel mnbReportNo_label;
        /// <summary>
        /// mnbReportNo Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit mnbReportNo;
        /// <summary>
        /// MMFrame1 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        /// <summary>
        /// chkSReport Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSReport;
        /// <summary>
        /// cmdStream Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdStream;
        /// <summary>
        /// cmdExcludeStream Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdExcludeStream;
        /// <summary>
        /// fraItems Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraItems;
        /// <summary>
        /// fraFlowBasis Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraFlowBasis;
        /// <summary>
        /// chkSFlowMole Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFlowMole;
        /// <summary>
        /// chkSFlowMass Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFlowMass;
        /// <summary>
        /// chkSFlowStd Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFlowStd;
        /// <summary>
        /// fraFracBasis Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraFracBasis;
        /// <summary>
        /// chkSFracMole Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFracMole;
        /// <summary>
        /// chkSFracMass Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFracMass;
        /// <summary>
        /// chkSFracStd Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFracStd;
        /// <summary>
        /// opgSWide Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMOptionGroup opgSWide;
        /// <summary>
        /// opgSWide_opt0 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMOptionButton opgSWide_opt0;
        /// <summary>
        /// opgSWide_opt1 Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMOptionButton opgSWide_opt1;
        /// <summary>
        /// chkSSort Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSSort;
        /// <summary>
        /// chkSZero Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSZero;
        /// <summary>
        /// cmdPropSets Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdPropSets;
        /// <summary>
        /// cmdAttribute Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdAttribute;
        /// <summary>
        /// cmdSubr Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdSubr;
        /// <summary>
        /// cmdClose Name Field
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;
        
        private bool _contentLoaded;
        
        public MMSetup_Report_Supple() {
            this.ViewModelType = typeof(MMSetup_Report_Supple_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_report_supple.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MMSetup_Report_Supple.xaml"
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
            this.mnbReportNo_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.mnbReportNo = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
            return;
            case 3:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.chkSReport = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 5:
            this.cmdStream = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 6:
            this.cmdExcludeStream = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 7:
            this.fraItems = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 8:
            this.fraFlowBasis = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 9:
            this.chkSFlowMole = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 10:
            this.chkSFlowMass = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 11:
            this.chkSFlowStd = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 12:
            this.fraFracBasis = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 13:
            this.chkSFracMole = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 14:
            this.chkSFracMass = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 15:
            this.chkSFracStd = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 16:
            this.opgSWide = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 17:
            this.opgSWide_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 18:
            this.opgSWide_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 19:
            this.chkSSort = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 20:
            this.chkSZero = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 21:
            this.cmdPropSets = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 22:
            this.cmdAttribute = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 23:
            this.cmdSubr = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 24:
            this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
