/*
 * Hosts the tab strip of the specification input form. The constructor names
 * MMComp_Spec_Input_ViewModel as the view-model type, then loads the compiled XAML from the
 * component resource path. While that markup loads, WPF calls Connect once per named element, and
 * ids 1 through 6 put the tab strip and its five tab items into the internal fields. The
 * _contentLoaded flag makes a second InitializeComponent call return without loading again.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.Specifications {
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// MMComp_Spec_Input
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMComp_Spec.MMComp_Spec_Input")]
    public class MMComp_Spec_Input : MMTabTemplate, IComponentConnector {
        
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set while the
        /// markup is loading and Connect is being called.
        /// </summary>
        public MMComp_Spec_Input() {
            ViewModelType = typeof(MMComp_Spec_Input_ViewModel);
            InitializeComponent();
        }
        
        #region Designer code
        
        #pragma warning disable 0169 // variable is never used
        #pragma warning disable 0649 // variable is initialized to null
        #pragma warning disable 1591 // missing documentation
        #pragma warning disable 8019 // directive is unused
        
        /// <summary>
        /// Only Connect fills these, during loading; each stays null if the markup has no element
        /// for its id.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMTabStrip tabComponentSpec;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab0;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab1;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab2;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab3;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tabInfo;
        
        /// <summary>
        /// Set true by the first InitializeComponent call, so later calls skip LoadComponent.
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Components;component/specifications/mmcomp_spec_i" +
                    "nput.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// The ids follow the order of named elements in the markup, so adding or reordering named
        /// elements there must be matched here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target) {
            // Each known id casts its target to the field's control type and returns; a target of
            // another type makes the cast throw InvalidCastException.
            switch (connectionId) {
                case 1:
                    tabComponentSpec = (global::BelneLia.LanroVex.MMControls.MMTabStrip)target;
                    return;
                case 2:
                    tab0 = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
                case 3:
                    tab1 = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
                case 4:
                    tab2 = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
                case 5:
                    tab3 = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
                case 6:
                    tabInfo = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
            }
            // Reached only for an id outside 1–6, because every known id returns before this line.
            _contentLoaded = true;
        }
        
        #pragma warning restore 0169
        #pragma warning restore 0649
        #pragma warning restore 1591
        #pragma warning restore 8019
        
        #endregion
    }
}

#pragma warning restore 1591
