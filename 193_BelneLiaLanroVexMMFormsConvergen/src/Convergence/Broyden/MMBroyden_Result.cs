/*
 * Loads a WPF results page built on MMTabTemplate, holding a tab strip with six tab items. The
 * constructor sets MMBroyden_Result_ViewModel as the view-model type before InitializeComponent
 * loads the markup at most once. Connect then stores the strip and the tabs by connection id while
 * the markup loads.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden {
    
    
    /// <summary>
    /// MMBroyden_Result
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMBroyden.MMBroyden_Result")]
    public class MMBroyden_Result : global::BelneLia.LanroVex.MMControls.MMTabTemplate, global::System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// These fields are filled by Connect and are null before InitializeComponent. tab0 to tab4
        /// match, by name, tab0_var to tab4_var in the view model, while tabStatus has no matching
        /// property there.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
        
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab1;
        
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab2;
        
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab3;
        
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab4;
        
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tabStatus;
        
        private bool _contentLoaded;
        
        public MMBroyden_Result() {
            // Set before the markup loads, as on the input pages.
            this.ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden.MMBroyden_Result_ViewModel);
            this.InitializeComponent();
        }
        
        
        /// <summary>
        /// Because _contentLoaded is set before LoadComponent, a second call, or a call after a
        /// failed load, returns without loading again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/convergence/broyden/mmbroy" +
                    "den_result.xaml", global::System.UriKind.Relative);
            
            #line 1 "..\..\Convergence\Convergence\Broyden\MMBroyden_Result.xaml"
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Id 1 is the tab strip; ids 2 to 6 are tab0 to tab4; id 7 is tabStatus. This follows
            // the order of the elements in the markup.
            switch (connectionId)
            {
            case 1:
            this.MMSSTab1 = ((global::BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tab0 = ((global::BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 3:
            this.tab1 = ((global::BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 4:
            this.tab2 = ((global::BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 5:
            this.tab3 = ((global::BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 6:
            this.tab4 = ((global::BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 7:
            // The cast throws InvalidCastException if the element with id 7 is not an MMTabItem.
            this.tabStatus = ((global::BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            // Reached only for an id with no case; it just sets the loaded flag.
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
