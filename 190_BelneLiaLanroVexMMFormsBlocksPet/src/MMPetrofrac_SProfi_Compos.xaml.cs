#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.ComponentModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// MMPetrofrac_SProfi_Compos
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_SProfi_Compos")]
    public class MMPetrofrac_SProfi_Compos : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel advcbo1_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit advcbo1;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fr1;
        
        internal BelneLia.LanroVex.MMControls.MMScrollAreaMS grdX5;
        
        private bool _contentLoaded;
        
        #region " Constructors "

        /// <summary>
        /// MMPetrofrac_SProfi_Compos constructor
        /// </summary>
        public MMPetrofrac_SProfi_Compos() {
            ViewModelType = typeof(MMPetrofrac_SProfi_Compos_ViewModel);
            this.InitializeComponent();
        }

        #endregion

        #region Component Designer generated code
        
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_sprofi_compos." +
                    "xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.advcbo1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.advcbo1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.fr1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.grdX5 = ((BelneLia.LanroVex.MMControls.MMScrollAreaMS)(target));
            return;
            }
            this._contentLoaded = true;
        }
        #endregion
    }
}


#pragma warning restore 1591
