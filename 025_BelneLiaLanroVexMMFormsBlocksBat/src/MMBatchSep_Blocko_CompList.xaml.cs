namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Interaction logic for MMBatchSep_Blocko_CompList.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMBatchSep.MMBatchSep_Blocko_CompList")]
    public class MMBatchSep_Blocko_CompList : MMInputTabPage, System.Windows.Markup.IComponentConnector
    {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMScrollAreaHorizontal grdFeedProducts;
        
        private bool _contentLoaded;
        
        public MMBatchSep_Blocko_CompList()
        {
            base.ViewModelType = typeof(MMBatchSep_Blocko_CompList_ViewModel);
            InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.BatchSep;component/mmbatchsep_blocko_complist.xa" +
                    "ml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.grdFeedProducts = ((BelneLia.LanroVex.MMControls.MMScrollAreaHorizontal)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
