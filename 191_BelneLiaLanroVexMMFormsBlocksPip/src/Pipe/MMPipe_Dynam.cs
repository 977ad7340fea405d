using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    [ProgId("MMPipe.MMPipe_Dynam")]
    public class MMPipe_Dynam : MMTabTemplate, global::System.Windows.Markup.IComponentConnector
    {
        internal MMTabStrip MMTabStrip1;
        internal MMTabItem tab0;
        internal MMTabItem tab1;
        private bool _contentLoaded;

        public MMPipe_Dynam()
        {
            this.ViewModelType = typeof (MMPipe_Dynam_ViewModel);
            this.InitializeComponent();
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
                return;
            this._contentLoaded = true;
            Application.LoadComponent((object) this, new Uri("/BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve;component/pipe/mmpipe_dynam.xaml", UriKind.Relative));
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MMTabStrip1 = (MMTabStrip) target;
                    break;
                case 2:
                    this.tab0 = (MMTabItem) target;
                    break;
                case 3:
                    this.tab1 = (MMTabItem) target;
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
