#pragma warning disable CS1591
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Input;
    
    
    public class MMAnalysis_Stm_ResDiscur_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        private System.Windows.Input.ICommand _cmdPlotwiz_Command;
        
        private System.Windows.Input.ICommand _cmdClose_Command;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration DISTCURoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("DISTCURoutp", typeof(MMAnalysis_Stm_ResDiscur_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.Prop Data.DISTCUR.#0",
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdResults_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_Stm_ResDiscur_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                    ItemType = typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream.MMAnalysis_Stm_ResDiscur_ViewModel.grdResults_GridData_ItemTemplate),
                    IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                            DataPath = "@DISTCURoutp.#0",
                            UseChildId = true,
                            Name = "y",
                        },
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_streamname_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_streamname", typeof(MMAnalysis_Stm_ResDiscur_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Input.STREAMNAME",
                    IsReadOnly = true,
                    DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.AsInput,
                });
        
        public System.Windows.Input.ICommand cmdPlotwiz_Command
        {
            get
            {
                if ((this._cmdPlotwiz_Command == null))
                {
                    this._cmdPlotwiz_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(new System.Action<object>(this.cmdPlotwiz_CommandExecute));
                }
                return this._cmdPlotwiz_Command;
            }
        }
        
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if ((this._cmdClose_Command == null))
                {
                    this._cmdClose_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(new System.Action<object>(this.cmdClose_CommandExecute));
                }
                return this._cmdClose_Command;
            }
        }
        
        //Generated from binding @DISTCURoutp
        public object DISTCURoutp
        {
            get
            {
                return this.GetValue(DISTCURoutp_Property);
            }
        }
        
        //Generated from binding @grdResults_GridData
        public object grdResults_GridData
        {
            get
            {
                return this.GetValue(grdResults_GridData_Property);
            }
        }
        
        private void cmdPlotwiz_CommandExecute(object parameter)
        {
            // Plotwiz
            this.InvokePlotWizard(ExpandDataPath("@main"));
        }
        
        private void cmdClose_CommandExecute(object parameter)
        {
            //Close form
            this.CloseForm();
        }
        
        //Generated from binding @MMLBUText1_streamname
        public object MMLBUText1_streamname
        {
            get
            {
                return this.GetValue(MMLBUText1_streamname_Property);
            }
        }
        
        public class grdResults_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration inner_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("inner", typeof(MMAnalysis_Stm_ResDiscur_ViewModel.grdResults_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                        ItemType = typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream.MMAnalysis_Stm_ResDiscur_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                                DataPath = "@DISTCURoutp",
                                UseChildId = true,
                                Name = "z",
                            },
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMAnalysis_Stm_ResDiscur_ViewModel.grdResults_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@DISTCURoutp.#0.@y",
                        ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.e_Reference,
                        IsReadOnly = true,
                        DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.AsInput,
                    });
            
            //Generated from binding @MMTextBox1_var1
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            
            //Generated from spinner @inner
            public object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        //Generated from spinner @inner
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMAnalysis_Stm_ResDiscur_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                        Parameter = "z",
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMAnalysis_Stm_ResDiscur_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@DISTCURoutp.@z.@y",
                    });
            
            //Generated from binding @MMTextBox2_var1
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
            
            //Generated from binding @MMTextBox4_var1
            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }
        }
    }
    
    /// <summary>
    /// MMAnalysis_Stm_ResDiscur.xaml の相互作用ロジック
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_ResDiscur")]
    public class MMAnalysis_Stm_ResDiscur : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox frmResult;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdResults;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdPlotwiz;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;

        private bool _contentLoaded;

        public MMAnalysis_Stm_ResDiscur()
        {
            base.ViewModelType = typeof(MMAnalysis_Stm_ResDiscur_ViewModel);
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/stream/mmanal" +
                    "ysis_stm_resdiscur.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
                this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 2:
                this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 3:
                this.frmResult = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 4:
                this.grdResults = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            case 5:
                this.cmdPlotwiz = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 6:
                this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
#pragma warning restore CS1591
