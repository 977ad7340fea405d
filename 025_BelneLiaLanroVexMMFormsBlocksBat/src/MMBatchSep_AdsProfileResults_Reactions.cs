namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    /// <summary>
    /// MMBatchSep_AdsProfileResults_Reactions
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchSep_AdsProfileResults_Reactions")]
    public class MMBatchSep_AdsProfileResults_Reactions : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {

        internal BelneLia.LanroVex.MMControls.MMOptionGroup ProfilesResultReactionsMode;

        internal BelneLia.LanroVex.MMControls.MMOptionButton ProfilesResultReactions_opt1;

        internal BelneLia.LanroVex.MMControls.MMOptionButton ProfilesResultReactions_opt2;

        internal BelneLia.LanroVex.MMControls.MMComboEdit cboOperatingStep;

        internal BelneLia.LanroVex.MMControls.MMScrollAreaMS grdStageReaction;

        internal BelneLia.LanroVex.MMControls.MMScrollAreaMS grdTimeStageReaction;

        private bool _contentLoaded;

        /// <summary>
        /// MMBatchSep_AdsProfileResults_Reactions Constructor.
        /// </summary>
        public MMBatchSep_AdsProfileResults_Reactions() {
            this.InitializeComponent();
            this.ViewModelType = typeof(MMBatchSep_AdsProfileResults_Reactions_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.BatchSep;component/mmbatchsep_adsprofileresul" +
                    "ts_reactions.xaml", System.UriKind.Relative);

            #line 1 "..\..\MMBatchSep_AdsProfileResults_Reactions.xaml"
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
            this.ProfilesResultReactionsMode = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 2:
            this.ProfilesResultReactions_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 3:
            this.ProfilesResultReactions_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 4:
            this.cboOperatingStep = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 5:
            this.grdStageReaction = ((BelneLia.LanroVex.MMControls.MMScrollAreaMS)(target));
            return;
            case 6:
            this.grdTimeStageReaction = ((BelneLia.LanroVex.MMControls.MMScrollAreaMS)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
