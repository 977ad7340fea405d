namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMRadfrac_Estima_Genera
    /// </summary>
    public partial class MMRadfrac_Estima_Genera : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        #region Fields
        internal MMGroupBox fraGenerate;

        internal MMCheckBox chkTemperature;

        internal MMCheckBox MMCheckBox1;

        internal MMCheckBox MMCheckBox2;

        internal MMOptionGroup MMOptionGroup1;

        internal MMOptionButton MMOptionGroup1_opt0;

        internal MMOptionButton MMOptionGroup1_opt1;

        internal MMOptionButton MMOptionGroup1_opt2;

        internal MMGroupBox MMFrame1;

        internal MMCheckBox MMCheckBox3;

        internal MMCmdButton cmdGenerate;

        internal MMCmdButton cmdClose;

        private bool _contentLoaded;
        #endregion

          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
            public void InitializeComponent() {
                if (_contentLoaded) {
                    return;
                }
                _contentLoaded = true;
                System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_estima_genera.x" +
                        "aml", System.UriKind.Relative);
                
                #line 1 "..\..\mmradfrac_estima_genera.xaml"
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
                this.fraGenerate = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
                case 2:
                this.chkTemperature = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
                case 3:
                this.MMCheckBox1 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
                case 4:
                this.MMCheckBox2 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
                case 5:
                this.MMOptionGroup1 = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
                return;
                case 6:
                this.MMOptionGroup1_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                return;
                case 7:
                this.MMOptionGroup1_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                return;
                case 8:
                this.MMOptionGroup1_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                return;
                case 9:
                this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
                case 10:
                this.MMCheckBox3 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
                case 11:
                this.cmdGenerate = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
                case 12:
                this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
                }
                this._contentLoaded = true;
            }
    }
}
