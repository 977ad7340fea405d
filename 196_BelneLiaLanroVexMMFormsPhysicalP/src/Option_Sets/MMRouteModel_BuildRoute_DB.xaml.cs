#define COMPILING_WITH_CSWORKS
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    
    
    /// <summary>
    /// MMRouteModel_BuildRoute_DB
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRouteModel.MMRouteModel_BuildRoute_DB")]
    public class MMRouteModel_BuildRoute_DB : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboMType_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboMType;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboMethodCode_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboMethodCode;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboSelectProperty_Name_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboSelectProperty_Name;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboCopyRouteFrom_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboCopyRouteFrom;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSpecifyRequiredRoutesAndModels;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdRoutes_0;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdViewTree;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdModels;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdOptionCodes;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;
        
        private bool _contentLoaded;
        
        public MMRouteModel_BuildRoute_DB() {
            this.ViewModelType = typeof(MMRouteModel_BuildRoute_DB_ViewModel);
            this.InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/option-sets/mmroute" +
                    "model_buildroute_db.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties\option-sets\MMRouteModel_BuildRoute_DB.xaml"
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
            this.cboMType_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.cboMType = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.cboMethodCode_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.cboMethodCode = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 5:
            this.cboSelectProperty_Name_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.cboSelectProperty_Name = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 7:
            this.cboCopyRouteFrom_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.cboCopyRouteFrom = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 9:
            this.fraSpecifyRequiredRoutesAndModels = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 10:
            this.grdRoutes_0 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 11:
            this.cmdViewTree = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 12:
            this.grdModels = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 13:
            this.cmdOptionCodes = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 14:
            this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
