#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// MMRadfrac_Subrou_Reacti
    /// </summary>
    public partial class MMRadfrac_Subrou_Reacti : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        
        #line 18 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox1_label;
        
        #line default
        #line hidden
        
        
        #line 51 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox1;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox2_label;
        
        #line default
        #line hidden
        
        
        #line 69 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox2;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox4_label;
        
        #line default
        #line hidden
        
        
        #line 105 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox4;
        
        #line default
        #line hidden
        
        
        #line 113 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox3_label;
        
        #line default
        #line hidden
        
        
        #line 123 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox3;
        
        #line default
        #line hidden
        
        
        #line 133 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame4;
        
        #line default
        #line hidden
        
        
        #line 149 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Int;
        
        #line default
        #line hidden
        
        
        #line 164 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Real;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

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
            System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_subrou_reacti.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\xaml\MMRadfrac_Subrou_Reacti.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocator);
            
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
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMFrame5 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 3:
            this.MMSpinBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.MMSpinBox1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 5:
            this.MMSpinBox2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMSpinBox2 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 7:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 8:
            this.MMSpinBox4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.MMSpinBox4 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 10:
            this.MMSpinBox3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.MMSpinBox3 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 12:
            this.MMFrame4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 13:
            this.grdParamArray_Int = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 14:
            this.grdParamArray_Real = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
