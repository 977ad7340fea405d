using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Windows.Markup;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_Result_Summar")]
    public class MMPresRelief_Result_Summar : MMTabPage, IComponentConnector
    {
        public MMPresRelief_Result_Summar()
        {
            ViewModelType = typeof(MMPresRelief_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
        #region Designer generated code
        internal MMGroupBox fraRunSummary;
        internal MMLabel cboScenario2_label;
        internal MMTextEdit cboScenario2;
        internal MMLabel cboRunType2_label;
        internal MMTextEdit cboRunType2;
        internal MMLabel cboDeviceType2_label;
        internal MMTextEdit cboDeviceType2;
        internal MMLabel cboCodeComply2_label;
        internal MMTextEdit cboCodeComply2;
        internal MMGroupBox fraFlowRating;
        internal MMLabel lbtuMassFlow_label;
        internal MMVariableEdit lbtuMassFlow;
        internal MMValueEdit txtMaxMassFlow;
        internal MMValueEdit txtSpcMassFlow;
        internal MMLabel lbtuMoleFlow_label;
        internal MMVariableEdit lbtuMoleFlow;
        internal MMValueEdit txtMaxMoleFlow;
        internal MMValueEdit txtSpcMoleFlow;
        internal MMLabel lbtuVolFlow_label;
        internal MMVariableEdit lbtuVolFlow;
        internal MMValueEdit txtMaxVolFlow;
        internal MMValueEdit txtSpcVolFlow;
        internal MMLabel MMLabel4a;
        internal MMLabel MMLabel3a;
        internal MMGroupBox fraPipePresLoss;
        internal MMLabel lbtuInletLoss_label;
        internal MMVariableEdit lbtuInletLoss;
        internal MMValueEdit txtActDPInlet2;
        internal MMValueEdit txtAllwDPInlet2;
        internal MMLabel lbtuTailLoss_label;
        internal MMVariableEdit lbtuTailLoss;
        internal MMValueEdit txtActBPTail2;
        internal MMValueEdit txtAllwBPTail2;
        internal MMLabel MMLabel1;
        internal MMLabel MMLabel2;
    
        private bool _contentLoaded;
    
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.FlowsheetingOptions;component/pres-relief/mmpresrelief_resu" +
                    "lt_summar.xaml", System.UriKind.Relative);
    
    #line 1 "..\..\..\pres-relief\MMPresRelief_Result_Summar.xaml"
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
    
    #line 16 "..\..\..\pres-relief\MMPresRelief_Result_Summar.xaml"
                this.fraRunSummary = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 2:
                this.cboScenario2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 3:
                this.cboScenario2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 4:
                this.cboRunType2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 5:
                this.cboRunType2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 6:
                this.cboDeviceType2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 7:
                this.cboDeviceType2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 8:
                this.cboCodeComply2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 9:
                this.cboCodeComply2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 10:
                this.fraFlowRating = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 11:
                this.lbtuMassFlow_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 12:
                this.lbtuMassFlow = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 13:
                this.txtMaxMassFlow = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 14:
                this.txtSpcMassFlow = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 15:
                this.lbtuMoleFlow_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 16:
                this.lbtuMoleFlow = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 17:
                this.txtMaxMoleFlow = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 18:
                this.txtSpcMoleFlow = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 19:
                this.lbtuVolFlow_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 20:
                this.lbtuVolFlow = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 21:
                this.txtMaxVolFlow = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 22:
                this.txtSpcVolFlow = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 23:
                this.MMLabel4a = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 24:
                this.MMLabel3a = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 25:
                this.fraPipePresLoss = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 26:
                this.lbtuInletLoss_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 27:
                this.lbtuInletLoss = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 28:
                this.txtActDPInlet2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 29:
                this.txtAllwDPInlet2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 30:
                this.lbtuTailLoss_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 31:
                this.lbtuTailLoss = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 32:
                this.txtActBPTail2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 33:
                this.txtAllwBPTail2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 34:
                this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 35:
                this.MMLabel2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            }
            this._contentLoaded = true;
        }
        #endregion
    }

    public class MMPresRelief_Setup_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration EXDISPR_Property = CxvPropertyDeclaration.Register("EXDISPR", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXDISPR"
        });

        public object EXDISPR
        {
            get { return GetValue(EXDISPR_Property); }
        }

        public static readonly CxvPropertyDeclaration EXSCEN_Property = CxvPropertyDeclaration.Register("EXSCEN", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXSCEN"
        });

        public object EXSCEN
        {
            get { return GetValue(EXSCEN_Property); }
        }

        public static readonly CxvPropertyDeclaration EXESTFL_Property = CxvPropertyDeclaration.Register("EXESTFL", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXESTFL"
        });

        public object EXESTFL
        {
            get { return GetValue(EXESTFL_Property); }
        }

        public static readonly CxvPropertyDeclaration EXVESTPVF_Property = CxvPropertyDeclaration.Register("EXVESTPVF", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXVESTPVF"
        });

        public object EXVESTPVF
        {
            get { return GetValue(EXVESTPVF_Property); }
        }

        public static readonly CxvPropertyDeclaration EXVESCOMP_Property = CxvPropertyDeclaration.Register("EXVESCOMP", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXVESCOMP"
        });

        public object EXVESCOMP
        {
            get { return GetValue(EXVESCOMP_Property); }
        }

        public static readonly CxvPropertyDeclaration EXMAXPR_Property = CxvPropertyDeclaration.Register("EXMAXPR", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXMAXPR"
        });

        public object EXMAXPR
        {
            get { return GetValue(EXMAXPR_Property); }
        }

        public static readonly CxvPropertyDeclaration EXTPLOSS_Property = CxvPropertyDeclaration.Register("EXTPLOSS", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTPLOSS"
        });

        public object EXTPLOSS
        {
            get { return GetValue(EXTPLOSS_Property); }
        }

        public static readonly CxvPropertyDeclaration REACT_Property = CxvPropertyDeclaration.Register("REACT", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.REACT"
        });

        public object REACT
        {
            get { return GetValue(REACT_Property); }
        }

        public static readonly CxvPropertyDeclaration EXSTRTPVF_Property = CxvPropertyDeclaration.Register("EXSTRTPVF", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXSTRTPVF"
        });

        public object EXSTRTPVF
        {
            get { return GetValue(EXSTRTPVF_Property); }
        }

        public static readonly CxvPropertyDeclaration EXSTRCOMP_Property = CxvPropertyDeclaration.Register("EXSTRCOMP", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXSTRCOMP"
        });

        public object EXSTRCOMP
        {
            get { return GetValue(EXSTRCOMP_Property); }
        }

        public static readonly CxvPropertyDeclaration STREAMREF_Property = CxvPropertyDeclaration.Register("STREAMREF", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.STREAMREF"
        });

        public object STREAMREF
        {
            get { return GetValue(STREAMREF_Property); }
        }

        public static readonly CxvPropertyDeclaration FRVESSTR_Property = CxvPropertyDeclaration.Register("FRVESSTR", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FRVESSTR"
        });

        public object FRVESSTR
        {
            get { return GetValue(FRVESSTR_Property); }
        }

        public static readonly CxvPropertyDeclaration FRVESCOMP_Property = CxvPropertyDeclaration.Register("FRVESCOMP", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FRVESCOMP"
        });

        public object FRVESCOMP
        {
            get { return GetValue(FRVESCOMP_Property); }
        }

        public static readonly CxvPropertyDeclaration FRVESFIL_Property = CxvPropertyDeclaration.Register("FRVESFIL", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FRVESFIL"
        });

        public object FRVESFIL
        {
            get { return GetValue(FRVESFIL_Property); }
        }

        public static readonly CxvPropertyDeclaration FRVESFLASH_Property = CxvPropertyDeclaration.Register("FRVESFLASH", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FRVESFLASH"
        });

        public object FRVESFLASH
        {
            get { return GetValue(FRVESFLASH_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTSPECS_Property = CxvPropertyDeclaration.Register("ENTSPECS", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTSPECS"
        });

        public object ENTSPECS
        {
            get { return GetValue(ENTSPECS_Property); }
        }

        public static readonly CxvPropertyDeclaration OPTIONDYN_Property = CxvPropertyDeclaration.Register("OPTIONDYN", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OPTIONDYN"
        });

        public object OPTIONDYN
        {
            get { return GetValue(OPTIONDYN_Property); }
        }

        public static readonly CxvPropertyDeclaration OPTIONSTEADY_Property = CxvPropertyDeclaration.Register("OPTIONSTEADY", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OPTIONSTEADY"
        });

        public object OPTIONSTEADY
        {
            get { return GetValue(OPTIONSTEADY_Property); }
        }

        public static readonly CxvPropertyDeclaration CONVFRA1_Property = CxvPropertyDeclaration.Register("CONVFRA1", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONVFRA1"
        });

        public object CONVFRA1
        {
            get { return GetValue(CONVFRA1_Property); }
        }

        public static readonly CxvPropertyDeclaration CONVFRA2_Property = CxvPropertyDeclaration.Register("CONVFRA2", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONVFRA2"
        });

        public object CONVFRA2
        {
            get { return GetValue(CONVFRA2_Property); }
        }

        public static readonly CxvPropertyDeclaration CONRXN_Property = CxvPropertyDeclaration.Register("CONRXN", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONRXN"
        });

        public object CONRXN
        {
            get { return GetValue(CONRXN_Property); }
        }

        public static readonly CxvPropertyDeclaration CONALLLIQ_Property = CxvPropertyDeclaration.Register("CONALLLIQ", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONALLLIQ"
        });

        public object CONALLLIQ
        {
            get { return GetValue(CONALLLIQ_Property); }
        }

        public static readonly CxvPropertyDeclaration CONLIQONLY_Property = CxvPropertyDeclaration.Register("CONLIQONLY", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONLIQONLY"
        });

        public object CONLIQONLY
        {
            get { return GetValue(CONLIQONLY_Property); }
        }

        public static readonly CxvPropertyDeclaration ACCVESCONT_Property = CxvPropertyDeclaration.Register("ACCVESCONT", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ACCVESCONT"
        });

        public object ACCVESCONT
        {
            get { return GetValue(ACCVESCONT_Property); }
        }

        public static readonly CxvPropertyDeclaration ACCRXN_Property = CxvPropertyDeclaration.Register("ACCRXN", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ACCRXN"
        });

        public object ACCRXN
        {
            get { return GetValue(ACCRXN_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTRXN_Property = CxvPropertyDeclaration.Register("ENTRXN", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTRXN"
        });

        public object ENTRXN
        {
            get { return GetValue(ENTRXN_Property); }
        }

        public static readonly CxvPropertyDeclaration TCOMPDYN_Property = CxvPropertyDeclaration.Register("TCOMPDYN", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.TCOMPDYN"
        });

        public object TCOMPDYN
        {
            get { return GetValue(TCOMPDYN_Property); }
        }

        public static readonly CxvPropertyDeclaration COND_Property = CxvPropertyDeclaration.Register("COND", typeof(MMPresRelief_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.COND"
        });

        public object COND
        {
            get { return GetValue(COND_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_Setup_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@EXDISPR", "@EXESTFL", "@EXSCEN", "@TCOMPDYN" }
        });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_Setup_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@CONVFRA2", "@EXSTRCOMP", "@EXSTRTPVF" }, AccessibleDataPaths = { "@OPTIONSTEADY" }
        });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_Setup_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@COND", "@CONVFRA1", "@EXVESCOMP", "@EXVESTPVF" }, AccessibleDataPaths = { "@ACCVESCONT" }
        });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_Setup_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@EXMAXPR", "@EXTPLOSS" }
        });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPresRelief_Setup_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@CONVFRA1", "@CONVFRA2" }, EnteredDataPaths = { "@ENTSPECS" }
        });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPresRelief_Setup_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@CONRXN", "@REACT" }, AccessibleDataPaths = { "@ACCRXN" }, EnteredDataPaths = { "@ENTRXN" }
        });

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
