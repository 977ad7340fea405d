namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using System.Data;
    
    
    public partial class MMRCSTR_DB_AdvConv_ViewModel : MMTabPageViewModel
    {
        #region Properties
        private System.Windows.Input.ICommand _cmdClose_Command;
        
        #region lbtuTrace_trace Mapping
        public static readonly CxvPropertyDeclaration lbtuTrace_trace_Property = 
            CxvPropertyDeclaration.Register(
                "lbtuTrace_trace", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.COMPSC",
                    },
                     DataPath = "@main.Input.TRACE",
                }); 
        #endregion 
        
        #region cboScaleMeth_MultiMap Mapping
        public static readonly CxvPropertyDeclaration cboScaleMeth_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "cboScaleMeth_MultiMap", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvMultiMapProperty	
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "cboScaleMeth_scaling",
DataPath = "@main.Input.SCALING",
                        },
                    },                    
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Component-based",
                            DisplayResourceKey = "MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_Component_based",
                            Value = "cboScaleMeth_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboScaleMeth_scaling",
                                    Value = "COMPONENTS",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Substream-based",
                            DisplayResourceKey = "MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_Substream_based",
                            Value = "cboScaleMeth_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboScaleMeth_scaling",
                                    Value = "SUBSTREAMS",
                                },
                            },
                        },
                    },
                });
        
        #endregion
        
        #region lbtuMBDamFac_MBDamFac Mapping
        public static readonly CxvPropertyDeclaration lbtuMBDamFac_MBDamFac_Property = 
            CxvPropertyDeclaration.Register(
                "lbtuMBDamFac_MBDamFac", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     DataPath = "@main.Input.DAMP_FAC",
                }); 
        #endregion 
        
        #region MMLBUText1_tolfunc Mapping
        public static readonly CxvPropertyDeclaration MMLBUText1_tolfunc_Property = 
            CxvPropertyDeclaration.Register(
                "MMLBUText1_tolfunc", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     DataPath = "@main.Input.TOL_FUNC",
                }); 
        #endregion 
        
        #region fraMBDamp_state Mapping
        public static readonly CxvPropertyDeclaration fraMBDamp_state_Property = 
            CxvPropertyDeclaration.Register(
                "fraMBDamp_state", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvGroupBoxProperty 
                {
                     IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.BROYD",
                    },
                }); 
        #endregion 
        
        #region lbtuIldamp_ildamp Mapping
        public static readonly CxvPropertyDeclaration lbtuIldamp_ildamp_Property = 
            CxvPropertyDeclaration.Register(
                "lbtuIldamp_ildamp", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     DataPath = "@main.Input.IL_DAMP",
                }); 
        #endregion 
        
        #region spnMaxIlCut_maxilcut Mapping
        public static readonly CxvPropertyDeclaration spnMaxIlCut_maxilcut_Property = 
            CxvPropertyDeclaration.Register(
                "spnMaxIlCut_maxilcut", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     DataPath = "@main.Input.MAX_IL_CUT",
                }); 
        #endregion 
        
        #region fraEB_state Mapping
        public static readonly CxvPropertyDeclaration fraEB_state_Property = 
            CxvPropertyDeclaration.Register(
                "fraEB_state", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvGroupBoxProperty 
                {
                     IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.NOTSP2",
                    },
                }); 
        #endregion 
        
        #region lbtuOldamp_oldamp Mapping
        public static readonly CxvPropertyDeclaration lbtuOldamp_oldamp_Property = 
            CxvPropertyDeclaration.Register(
                "lbtuOldamp_oldamp", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     DataPath = "@main.Input.OL_DAMP",
                }); 
        #endregion 
        
        #region spnMaxOlcut_maxolcut Mapping
        public static readonly CxvPropertyDeclaration spnMaxOlcut_maxolcut_Property = 
            CxvPropertyDeclaration.Register(
                "spnMaxOlcut_maxolcut", 
                typeof(MMRCSTR_DB_AdvConv_ViewModel), 
                new CxvVariableProperty 
                {
                     DataPath = "@main.Input.MAX_OL_CUT",
                }); 
        #endregion 
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        
        public object lbtuTrace_trace
        {
            get { return this.GetValue(lbtuTrace_trace_Property);}
        }
        
        public object cboScaleMeth_MultiMap
        {
            get { return this.GetValue(cboScaleMeth_MultiMap_Property);}
        }
        
        public object lbtuMBDamFac_MBDamFac 
        { 
            get { return this.GetValue(lbtuMBDamFac_MBDamFac_Property);}
        }
 
        public object MMLBUText1_tolfunc 
        { 
            get { return this.GetValue(MMLBUText1_tolfunc_Property);}
        }
        
        public object fraMBDamp_state
        {
            get { return this.GetValue(fraMBDamp_state_Property);}
        }
        
        public object lbtuIldamp_ildamp 
        { 
            get { return this.GetValue(lbtuIldamp_ildamp_Property);}
        }
 
        public object spnMaxIlCut_maxilcut 
        { 
            get { return this.GetValue(spnMaxIlCut_maxilcut_Property);}
        }
        
        public object fraEB_state
        {
            get { return this.GetValue(fraEB_state_Property);}
        }
 
        public object lbtuOldamp_oldamp 
        { 
            get { return this.GetValue(lbtuOldamp_oldamp_Property);}
        }
 
        public object spnMaxOlcut_maxolcut 
        { 
            get { return this.GetValue(spnMaxOlcut_maxolcut_Property);}
        }
 
        #endregion //Properties


        #region Event Handlers
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion //Event Handlers
    }
}
