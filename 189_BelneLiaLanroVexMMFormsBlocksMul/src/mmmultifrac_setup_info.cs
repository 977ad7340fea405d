#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    
    
    /// <summary>
    /// MMMultifrac_Setup_Info
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Setup_Info")]
    public class MMMultifrac_Setup_Info : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit objectName;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit descriptionValue;
        
        internal BelneLia.LanroVex.MMControls.MMDescription commentsDescription;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMMultifrac_Setup_Info Constructor
        /// </summary>
        public MMMultifrac_Setup_Info() {
            // Declare ViewModel type
            this.ViewModelType = typeof(MMMultifrac_Setup_Info_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Multifrac;component/mmmultifrac_setup_info." +
                    "xaml", System.UriKind.Relative);
            
            #line 1 "..\..\mmmultifrac_setup_info.xaml"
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
            this.objectName = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 2:
            this.descriptionValue = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 3:
            this.commentsDescription = ((BelneLia.LanroVex.MMControls.MMDescription)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
