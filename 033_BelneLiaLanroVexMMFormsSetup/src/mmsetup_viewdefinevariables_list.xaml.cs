#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Setup {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Automation.Peers;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMSetup_ViewDefinevariables_List
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_ViewDefinevariables_List")]
    public class MMSetup_ViewDefinevariables_List : MMTabPage, System.Windows.Markup.IComponentConnector  {
        
        
        #line 16 "..\..\..\..\..\mmforms\setupgroup\mmsetup_viewdefinevariables_list.xaml"
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\..\mmforms\setupgroup\mmsetup_viewdefinevariables_list.xaml"
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdViewvariable;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        /// <summary>
        /// MMSetup_ViewDefinevariables_List
        /// </summary>
        public MMSetup_ViewDefinevariables_List() {
			this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Setup.MMSetup_ViewDefinevariables_List_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Setup;component/mmsetup_viewdefinevariables_lis" +
                    "t.xaml", System.UriKind.Relative);
            
            
            #line default
            #line hidden
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 2:
            this.grdViewvariable = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}

#pragma warning restore 1591
