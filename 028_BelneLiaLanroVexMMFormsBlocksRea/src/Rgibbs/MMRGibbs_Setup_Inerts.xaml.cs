/*
 * Hosts a tab page whose layout comes from a markup resource in the assembly. The constructor sets
 * MMRGibbs_Setup_Inerts_ViewModel as the view-model type and then loads the markup. During that
 * load, WPF calls Connect for each named element and stores the group box and the scroll area in
 * fields. _contentLoaded keeps the markup from loading twice.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// Interaction logic for MMRGibbs_Setup_Inerts
    /// </summary>
    [ProgId("MMRGibbs.MMRGibbs_Setup_Inerts")]
    public class MMRGibbs_Setup_Inerts : MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {

        public MMRGibbs_Setup_Inerts()
        {
            // This is set before InitializeComponent, so the view-model type is in place when the
            // markup loads.
            ViewModelType = typeof(MMRGibbs_Setup_Inerts_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rgibbs/mmrgibbs_setup_inerts" +
                    ".xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Ids 1 and 2 are the two named elements, and each case casts target to its field's
            // control type.
            switch (connectionId)
            {
            case 1:
                this.fraInert = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 2:
                this.grdInert = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            }
            // Reached only for an id other than 1 or 2. Such an id assigns nothing and marks the
            // content as loaded.
            this._contentLoaded = true;
        }
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraInert;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdInert;
        
        private bool _contentLoaded;
    }
}
