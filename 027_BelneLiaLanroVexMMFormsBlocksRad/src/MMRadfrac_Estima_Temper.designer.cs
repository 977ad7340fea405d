namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// MMRadfrac_Estima_Temper
    /// </summary>
    public partial class MMRadfrac_Estima_Temper : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        #region Fields
        internal MMLabel label1;

        internal MMCmdButton cmdGenerate;

        internal MMScrollArea grdTemperature;

        private bool _contentLoaded;
        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_estima_temper.x" +
                    "aml", System.UriKind.Relative);

#line 1 "..\..\mmradfrac_estima_temper.xaml"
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
                    this.label1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 2:
                    this.cmdGenerate = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                    return;
                case 3:
                    this.grdTemperature = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
