/*
 * Hosts a tab page whose layout comes from a markup resource in the assembly. The constructor
 * first sets MMRGibbs_Setup_Assign_ViewModel as the page's view-model type, then calls
 * InitializeComponent. InitializeComponent loads the markup once. During that load, WPF passes
 * each named element to Connect, which stores it in the internal field of the matching control
 * type. The _contentLoaded flag is shared by both methods and keeps a second call from loading the
 * markup again.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// Interaction logic for MMRGibbs_Setup_Assign
    /// </summary>
    [ProgId("MMRGibbs.MMRGibbs_Setup_Assign")]
    public class MMRGibbs_Setup_Assign : MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {

        public MMRGibbs_Setup_Assign()
        {
            // This is set before InitializeComponent, so the view-model type is already in place
            // when the markup loads and its elements are connected.
            ViewModelType = typeof(MMRGibbs_Setup_Assign_ViewModel);
            this.InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rgibbs/mmrgibbs_setup_assi" +
                    "gn.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// WPF's component loader calls this once for each named element. connectionId is that
        /// element's number in the markup (1 through 10 here), and target is the object created for
        /// it. Each case casts target to the field's control type. If the markup changes an element
        /// to a different control type, the cast throws InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
                this.ogrAssign = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
                return;
            case 2:
                this.ogrAssign_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                return;
            case 3:
                this.ogrAssign_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                return;
            case 4:
                this.fraAssign = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 5:
                this.lblStrmID = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 6:
                this.lblCutoff = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 7:
                this.lblCompID = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 8:
                this.grdAssign = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            case 9:
                this.cboSolOut_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 10:
                this.cboSolOut = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            }
            // Every case returns, so this line is reached only for an id outside 1 to 10. Such an
            // id assigns no field, and it marks the content as loaded, so a later
            // InitializeComponent call does nothing.
            this._contentLoaded = true;
        }
        
        internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrAssign;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrAssign_opt0;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrAssign_opt1;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraAssign;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblStrmID;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCutoff;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCompID;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdAssign;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboSolOut_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboSolOut;
        
        /// <summary>
        /// Becomes true on the first InitializeComponent call. From then on, further calls return
        /// early without reloading the markup.
        /// </summary>
        private bool _contentLoaded;
    }
}
