namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using System.Data;
    using System.Runtime.InteropServices;
    
    
    public partial class MMRCSTR_Conver_GenEst_ViewModel : MMTabPageViewModel
    {
        #region Properties
        private System.Windows.Input.ICommand _cmdGenerate_Command;
        
        private System.Windows.Input.ICommand _cmdClose_Command;
        
        #region MMOptionGroup1_MultiMap Mapping
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "MMOptionGroup1_MultiMap", 
                typeof(MMRCSTR_Conver_GenEst_ViewModel), 
                new CxvMultiMapProperty	
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "MMOptionGroup1_var1",
Parameter = "UPDATE",
                        },
                    },                    
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Mole",
                            DisplayResourceKey = "MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mole",
                            Value = "MMOptionGroup1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "MOLE",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Mass",
                            DisplayResourceKey = "MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mass",
                            Value = "MMOptionGroup1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "MASS",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "StdVol",
                            DisplayResourceKey = "MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_StdVol",
                            Value = "MMOptionGroup1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "STDVOL",
                                },
                            },
                        },
                    },
                });
        
        #endregion
        public System.Windows.Input.ICommand cmdGenerate_Command
        {
            get
            {
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
                }
                return _cmdGenerate_Command;
            }
        }
        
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
        
        public object MMOptionGroup1_MultiMap
        {
            get { return this.GetValue(MMOptionGroup1_MultiMap_Property);}
        }
        #endregion //Properties


        #region Event Handlers
        private void cmdGenerate_CommandExecute(object parameter)
        {                               
            #region Update Data
            #region Before Update Data
            string selectedBasis = (MMOptionGroup1_MultiMap as CxvMultiMapPropertyData).SelectedItem;
            string outputFlowPath = selectedBasis == Resources.MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mole ? "@main.Output.MOLEFLOW"
                : selectedBasis == Resources.MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mass ? "@main.Output.MASSFLOW"
                : selectedBasis == Resources.MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_StdVol ? "@main.Output.STDVFLOW" : null;
            if (outputFlowPath != null && CxsConverter.ValueToOptionArray(ExpandDataPathAndGet(outputFlowPath, "child_ids")) == null)
            {
                return;
            }
            string[] existingFlowIds = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Input.FLOW", "child_ids"));
            if (existingFlowIds != null && existingFlowIds.Length != 0)
            {
                DeleteChildren("@main.Input.FLOW", existingFlowIds, true);
            }

            string modeType = (MMOptionGroup1_MultiMap as CxvMultiMapPropertyData).SelectedItem;
         
            if(modeType == Resources.MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mole)
                {
                   string[] phaseKeys = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Output.MOLEFLOW", "child_ids"));
                   
                   int counter = 0;
                   foreach(string phaseKey in phaseKeys)
                    {
                       string phase = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.MOLEFLOW." + phaseKey, "id"));
                       if(phase != "NCPSD")
                       {
                           //检测VALUE是否存在                    
                           string[] componentKeys = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Output.MOLEFLOW." + phaseKey, "child_ids"));
                           foreach(string componentKey in componentKeys)
                           {
                                string component = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.MOLEFLOW." + phaseKey + "." + componentKey, "id"));
                                double? flowValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.MOLEFLOW." + phaseKey + "." + componentKey, "value"));
                                if(flowValue > 0)
                                {
                                   AddChild("@main.Input.FLOW", counter);
                                   ExpandDataPathAndSet("@main.Input.FLOW.#"+counter, "id", component);
                                   ExpandDataPathAndSet("@main.Input.FLOW.#"+counter+".#"+0, "id", phase);
                                   ExpandDataPathAndSet("@main.Input.FLOWBASIS.#"+counter+".#"+0, "value", "MOLE");
                                   ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"value",flowValue);
                                   string flowUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.MOLEFLOW." + phaseKey + "." + componentKey, "uom"));
                            
                                   ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"basis","MOLE");
                                   ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"uom",flowUom);
                                   counter = counter +1;    

                                }
                           }                             
                        }
                   }
                } 
                else if(modeType == Resources.MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mass)
                {
                     string[] phaseKeys = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Output.MASSFLOW", "child_ids"));
                   
                     int counter = 0;
                   
                     foreach(string phaseKey in phaseKeys)
                     {
                         string phase = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.MASSFLOW." + phaseKey, "id"));
                    
                        //检测VALUE是否存在                    
                       string[] componentKeys = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Output.MASSFLOW." + phaseKey, "child_ids"));
                       foreach(string componentKey in componentKeys)
                       {
                            string component = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.MASSFLOW." + phaseKey + "." + componentKey, "id"));
                            double? flowValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.MASSFLOW." + phaseKey + "." + componentKey, "value"));
                            if(flowValue > 0)
                            {
                               AddChild("@main.Input.FLOW", counter);
                               ExpandDataPathAndSet("@main.Input.FLOW.#"+counter, "id", component);
                               ExpandDataPathAndSet("@main.Input.FLOW.#"+counter+".#"+0, "id", phase);
                               ExpandDataPathAndSet("@main.Input.FLOWBASIS.#"+counter+".#"+0, "value", "MASS");
                               ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"value",flowValue);
                               string flowUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.MASSFLOW." + phaseKey + "." + componentKey, "uom"));
                            
                               ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"basis","MASS");
                               ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"uom",flowUom);
                               counter = counter +1;    
                            }
                        }
                     }

                } 
                else if(modeType == Resources.MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_StdVol)
                {
                     string[] phaseKeys = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Output.STDVFLOW", "child_ids"));
                   
                     int counter = 0;
                   
                     foreach(string phaseKey in phaseKeys)
                     {
                         string phase = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.STDVFLOW." + phaseKey, "id"));
                    
                         if(phase!="NCPSD" && phase!="CISOLID")
                         {

                               //检测VALUE是否存在                    
                               string[] componentKeys = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Output.STDVFLOW." + phaseKey, "child_ids"));
                               foreach(string componentKey in componentKeys)
                               {
                                    string component = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.STDVFLOW." + phaseKey + "." + componentKey, "id"));
                                    double? flowValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.STDVFLOW." + phaseKey + "." + componentKey, "value"));
                                    if(flowValue > 0)
                                    {
                                       AddChild("@main.Input.FLOW", counter);
                                       ExpandDataPathAndSet("@main.Input.FLOW.#"+counter, "id", component);
                                       ExpandDataPathAndSet("@main.Input.FLOW.#"+counter+".#"+0, "id", phase);
                                       ExpandDataPathAndSet("@main.Input.FLOWBASIS.#"+counter+".#"+0, "value", "STDVOL");
                                       ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"value",flowValue);
                                       string flowUom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.STDVFLOW." + phaseKey + "." + componentKey, "uom"));
                            
                                       ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"basis","STDVOL");
                                       ExpandDataPathAndSet("@main.Input.FLOW." + component+"." + phase,"uom",flowUom);
                                       counter = counter +1;    
                                    }
                               }                             
                         }
                     }
                } 

            #endregion
            #endregion //Update Data
            CloseForm();
            
        }
        
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion //Event Handlers


        #region Form Methods
        protected override void OnUpdateData()
        {
            //Parameter changes based on Option Button selected.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("UPDATE", "MOLE");
            }
            base.OnUpdateData();
        }
        #endregion //Form Methods
    }
	
   [ProgId("MMRcstr.MMRCSTR_Conver_GenEst")]
    public partial class MMRCSTR_Conver_GenEst : MMTabPage
    {
        #region Constructor
        public MMRCSTR_Conver_GenEst()
        {
            //Set the ViewModel to our custom type
            ViewModelType = typeof(MMRCSTR_Conver_GenEst_ViewModel);
            
            InitializeComponent();
        }
        #endregion //Constructor

    }
}
