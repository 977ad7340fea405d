/*
 * Hosts the databank page of the specification input form. The constructor names
 * MMComp_Spec_Input_Databank_ViewModel as its view model and loads the matching XAML once, guarded
 * by _contentLoaded. During loading, Connect stores two list pickers and a check box under ids 1
 * to 3. The view model exposes visibility values for the check box and the binary-databank picker.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.Specifications {
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// MMComp_Spec_Input_Databank
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMComp_Spec.MMComp_Spec_Input_Databank")]
    public class MMComp_Spec_Input_Databank : MMTabPage, IComponentConnector {
        
        /// <summary>
        /// The view-model type is set before the markup loads, so it is in place while the markup
        /// connects.
        /// </summary>
        public MMComp_Spec_Input_Databank() {
            ViewModelType = typeof(MMComp_Spec_Input_Databank_ViewModel);
            InitializeComponent();
        }
        
        #region Designer code
        
        #pragma warning disable 0169 // variable is never used
        #pragma warning disable 0649 // variable is initialized to null
        #pragma warning disable 1591 // missing documentation
        #pragma warning disable 8019 // directive is unused
        
        /// <summary>
        /// Connect sets these for ids 1, 2 and 3 in that order; they stay null until the markup has
        /// loaded.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMListPicker lstpPureDataBanks;
        internal global::BelneLia.LanroVex.MMControls.MMCheckBox MMCheckRetrive;
        internal global::BelneLia.LanroVex.MMControls.MMListPicker LstpBinaryDataBank;
        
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
                    "nput_databank.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Each id assigns one field and returns; if an element's type changes in the markup, the
        /// cast throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
                case 1:
                    lstpPureDataBanks = (global::BelneLia.LanroVex.MMControls.MMListPicker)target;
                    return;
                case 2:
                    MMCheckRetrive = (global::BelneLia.LanroVex.MMControls.MMCheckBox)target;
                    return;
                case 3:
                    LstpBinaryDataBank = (global::BelneLia.LanroVex.MMControls.MMListPicker)target;
                    return;
            }
            // Only an id other than 1, 2 or 3 reaches this line.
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
