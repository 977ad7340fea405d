/*
 * Loads a WPF input tab page and hooks up its named controls. There are two group boxes: one holds
 * two spin boxes and a variable edit, each with a label; the other holds a check box and two
 * command buttons. The constructor records MMBroyden_Input_Parame_ViewModel as the view-model type
 * and then calls InitializeComponent. InitializeComponent loads the page's markup once. During
 * that load, WPF calls Connect with a connection id for each named element, and Connect stores the
 * element in its field.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden {
    
    
    /// <summary>
    /// MMBroyden_Input_Parame
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMBroyden.MMBroyden_Input_Parame")]
    public class MMBroyden_Input_Parame : global::BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// These internal fields are filled only by Connect while the markup loads, so each stays
        /// null until InitializeComponent has run.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel SpnMaxit_label;
        
        internal global::BelneLia.LanroVex.MMControls.MMSpinBox SpnMaxit;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel lbtuXtol_label;
        
        internal global::BelneLia.LanroVex.MMControls.MMVariableEdit lbtuXtol;
        
        internal global::BelneLia.LanroVex.MMControls.MMLabel spnWait_label;
        
        internal global::BelneLia.LanroVex.MMControls.MMSpinBox spnWait;
        
        internal global::BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal global::BelneLia.LanroVex.MMControls.MMCheckBox chkRestart;
        
        internal global::BelneLia.LanroVex.MMControls.MMCmdButton mdAdvanc;
        
        internal global::BelneLia.LanroVex.MMControls.MMCmdButton cmdDiag;
        
        /// <summary>
        /// Guard flag that limits InitializeComponent to a single load of the markup.
        /// </summary>
        private bool _contentLoaded;
        
        public MMBroyden_Input_Parame() {
            // Set before InitializeComponent, so the base page already knows the view-model type
            // when the markup is loaded.
            this.ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden.MMBroyden_Input_Parame_ViewModel);
            this.InitializeComponent();
        }
        
        
        /// <summary>
        /// Loads the page markup from the assembly resource at most once. _contentLoaded is set
        /// before LoadComponent, so any second call returns at once, even if the first load threw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/convergence/broyden/mmbroy" +
                    "den_input_parame.xaml", global::System.UriKind.Relative);
            
            #line 1 "..\..\Convergence\Convergence\Broyden\MMBroyden_Input_Parame.xaml"
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// WPF invokes this once per named element during LoadComponent, passing the element as
        /// target. Each cast assumes the element type in the markup; if that type changes, the cast
        /// throws InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Ids 1 to 11 follow the order of the named elements in the markup, so reordering or
            // adding elements there shifts which field each id fills.
            switch (connectionId)
            {
            case 1:
            this.MMFrame2 = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.SpnMaxit_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.SpnMaxit = ((global::BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 4:
            this.lbtuXtol_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.lbtuXtol = ((global::BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 6:
            this.spnWait_label = ((global::BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.spnWait = ((global::BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 8:
            this.MMFrame1 = ((global::BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 9:
            this.chkRestart = ((global::BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 10:
            // Both command buttons are stored here, but their actions live in the view model's
            // mdAdvanc_Command and cmdDiag_Command.
            this.mdAdvanc = ((global::BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 11:
            this.cmdDiag = ((global::BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            // Reached only for an id that has no case; it just marks the content as loaded.
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
