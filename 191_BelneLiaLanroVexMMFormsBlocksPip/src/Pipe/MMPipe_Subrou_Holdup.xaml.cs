using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Windows.Markup;
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;


namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe {
    /// <summary>
    /// MMPipe_Subrou_Holdup
    /// </summary>
    public partial class MMPipe_Subrou_Holdup : System.Windows.Markup.IComponentConnector {
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSubroutine;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSubModel_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSubModel;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraNumPar;
        internal BelneLia.LanroVex.MMControls.MMLabel spnNumParInteg_label;
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnNumParInteg;
        internal BelneLia.LanroVex.MMControls.MMLabel spnNumParReal_label;
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnNumParReal;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraLngthWrkArr;
        internal BelneLia.LanroVex.MMControls.MMLabel spnWorkArrInteg_label;
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnWorkArrInteg;
        internal BelneLia.LanroVex.MMControls.MMLabel spnWorkArrReal_label;
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnWorkArrReal;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraValPar;
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Int;
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Real;
        private bool _contentLoaded;

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve;component/pipe/mmpipe_subrou_holdup." +
                    "xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Pipe\MMPipe_Subrou_Holdup.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                fraSubroutine = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 2:
                lbtuSubModel_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 3:
                lbtuSubModel = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 4:
                fraNumPar = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 5:
                spnNumParInteg_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 6:
                spnNumParInteg = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
                return;
            case 7:
                spnNumParReal_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 8:
                spnNumParReal = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
                return;
            case 9:
                fraLngthWrkArr = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 10:
                spnWorkArrInteg_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 11:
                spnWorkArrInteg = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
                return;
            case 12:
                spnWorkArrReal_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 13:
                spnWorkArrReal = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
                return;
            case 14:
                fraValPar = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 15:
                grdParamArray_Int = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            case 16:
                grdParamArray_Real = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
