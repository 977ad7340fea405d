/*
 * Loads this tab template's markup from the assembly's component resource and keeps references to
 * its named tab strip and six tab items. InitializeComponent runs the load at most once, guarded
 * by _contentLoaded. While Application.LoadComponent runs, WPF calls Connect once per named
 * element with that element's id, and Connect casts the element and stores it. Until
 * InitializeComponent has run, these fields stay null.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr {
    /// <summary>MMMCompr_Perfcu</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMMCompr.MMMCompr_Perfcu")]
    public partial class MMMCompr_Perfcu : BelneLia.LanroVex.MMControls.MMTabTemplate, global::System.Windows.Markup.IComponentConnector {
        
        #line 190 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        /// <summary>
        /// Set only by Connect id 1; the six tab fields below are set by ids 2 to 7, in the same
        /// order.
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
        
        #line default
        #line hidden
        
        
        #line 221 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        #line default
        #line hidden
        
        
        #line 324 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        
        #line default
        #line hidden
        
        
        #line 426 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        internal BelneLia.LanroVex.MMControls.MMTabItem tab2;
        
        #line default
        #line hidden
        
        
        #line 690 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        internal BelneLia.LanroVex.MMControls.MMTabItem tab3;
        
        #line default
        #line hidden
        
        
        #line 804 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        internal BelneLia.LanroVex.MMControls.MMTabItem tab4;
        
        #line default
        #line hidden
        
        
        #line 896 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
        internal BelneLia.LanroVex.MMControls.MMTabItem tab5;
        
        #line default
        #line hidden
        
        /// <summary>
        /// Set to true at the start of InitializeComponent, before the load, so a second call, even
        /// one made during the load, returns without loading the markup again.
        /// </summary>
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/mcompr/mmmcompr_perfcu." +
                    "xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\mcompr\MMMCompr_Perfcu.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Each id maps to exactly one field. The cast throws InvalidCastException if the
            // element at that id is not of the declared control type, and each return skips the
            // line after the switch.
            switch (connectionId)
            {
            case 1:
            this.MMSSTab1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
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
            this.tab4 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 7:
            this.tab5 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            // Reached only for an id outside 1 to 7, which marks the content as loaded, so a later
            // InitializeComponent call returns at once.
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
