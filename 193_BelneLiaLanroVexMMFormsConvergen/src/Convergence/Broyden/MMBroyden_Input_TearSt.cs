/*
 * Loads a WPF tab page holding a group box with a scroll area. The constructor names
 * MMBroyden_Input_TearSt_ViewModel as the view-model type before InitializeComponent loads the
 * markup, and Connect stores the two named elements as the markup loads.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden {
    
    
    /// <summary>
    /// MMBroyden_Input_TearSt
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMBroyden.MMBroyden_Input_TearSt")]
    public class MMBroyden_Input_TearSt : global::BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Filled by Connect and null until InitializeComponent has run.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox frmTearSt;
        
        internal global::BelneLia.LanroVex.MMControls.MMScrollArea SATearSt;
        
        private bool _contentLoaded;
        
        public MMBroyden_Input_TearSt() {
            // The view-model type is set before the markup loads, in the same order as the other
            // pages.
            this.ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden.MMBroyden_Input_TearSt_ViewModel);
            this.InitializeComponent();
        }
        
        
        /// <summary>
        /// _contentLoaded is set before LoadComponent, so repeat calls return without loading the
        /// markup again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/convergence/broyden/mmbroy" +
                    "den_input_tearst.xaml", global::System.UriKind.Relative);
            
            #line 1 "..\..\Convergence\Convergence\Broyden\MMBroyden_Input_TearSt.xaml"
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
            // Id 1 is the group box and id 2 the scroll area, in markup order. Any other id skips
            // the switch and only sets _contentLoaded.
            switch (connectionId)
            {
            case 1:
            this.frmTearSt = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            // The cast throws if the markup element with id 2 is not an MMScrollArea.
            this.SATearSt = ((global::BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
