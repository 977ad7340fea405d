/*
 * Holds the rules tab page's named controls and loads its compiled XAML. InitializeComponent loads
 * the markup resource once, guarded by _contentLoaded. During that load WPF calls Connect once for
 * each named element, passing its connection id, and Connect stores the element in the matching
 * field. Until that load has run, every field below is null. The view model's property names
 * repeat these field names.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    
    
    /// <summary>
    /// MMPresRelief_Setup_Rules
    /// </summary>
    public partial class MMPresRelief_Setup_Rules : BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Filled only by Connect, with ids 1 to 15 assigned in the same order as these
        /// declarations.
        /// </summary>
        internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrMaxVesPres;
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrMaxVesPres_opt0;
        internal BelneLia.LanroVex.MMControls.MMValueEdit txtEqpMaxFac;
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrMaxVesPres_opt1;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuEqpMaxPre;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraInPipeLoss;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuInMaxFac_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuInMaxFac;
        internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrTailPipeLoss;
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrTailPipeLoss_opt0;
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrTailPipeLoss_opt1;
        internal BelneLia.LanroVex.MMControls.MMValueEdit txtTailAllFac;
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrTailPipeLoss_opt2;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraDiffSetPre;
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSPChange;

        /// <summary>
        /// Set on the first InitializeComponent call, so any later call returns at once instead of
        /// loading the XAML a second time.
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
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.FlowsheetingOptions;component/pres-relief/mmpresr" +
                    "elief_setup_rules.xaml", System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Called by WPF during LoadComponent and hidden from editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Each case casts target to the field's declared control type. An element of any other
            // type makes the cast throw InvalidCastException.
            switch (connectionId)
            {
            case 1:
            this.ogrMaxVesPres = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 2:
            this.ogrMaxVesPres_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 3:
            this.txtEqpMaxFac = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 4:
            this.ogrMaxVesPres_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 5:
            this.lbtuEqpMaxPre = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 6:
            this.fraInPipeLoss = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 7:
            this.lbtuInMaxFac_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.lbtuInMaxFac = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 9:
            this.ogrTailPipeLoss = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 10:
            this.ogrTailPipeLoss_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 11:
            this.ogrTailPipeLoss_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 12:
            this.txtTailAllFac = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 13:
            this.ogrTailPipeLoss_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 14:
            this.fraDiffSetPre = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 15:
            this.chkSPChange = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            }
            // Reached only for ids outside 1 to 15: no field is assigned, and the flag is set to
            // true.
            this._contentLoaded = true;
        }
    }
}
