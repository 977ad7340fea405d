namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    [ProgId("MMMCompr.MMMCompr_Result_Cooler")]
    public class MMMCompr_Result_Cooler : MMTabPage, IComponentConnector
    {
        internal MMScrollArea grdSum;
        
        private bool _contentLoaded;
        
        public MMMCompr_Result_Cooler()
        {
            this.ViewModelType = typeof(MMMCompr_Result_Cooler_ViewModel);
            this.InitializeComponent();
        }
        
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/mcompr/mmmcompr_resu" +
                    "lt_cooler.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            {
                this.grdSum = ((MMScrollArea)(target));
            }
            else
            {
                this._contentLoaded = true;
            }
        }
    }
}
