#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using Microsoft.Practices.Unity;
    using System.ComponentModel;
    using System;
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Markup;
    

    /// <summary>
    /// ViewModel for the *MMPetrofrac_Result_Summar* Page
    /// </summary>
    public class MMPetrofrac_Result_Summar_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration advcboBasis_var1_Property = CxvPropertyDeclaration.Register("advcboBasis_var1", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvParameterProperty {
            Parameter = "sumbasis",
        });
        
        public static readonly CxvPropertyDeclaration lbtuRW_RW_Property = CxvPropertyDeclaration.Register("lbtuRW_RW", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.RW",
        });
        
        public static readonly CxvPropertyDeclaration lbtuPres_1_TOP_PRES_Property = CxvPropertyDeclaration.Register("lbtuPres_1_TOP_PRES", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.TOP_PRES",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_RR_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_RR_var1", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_RR",
        });
        
        public static readonly CxvPropertyDeclaration lbtuTemp_0_TOP_TEMP_Property = CxvPropertyDeclaration.Register("lbtuTemp_0_TOP_TEMP", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.TOP_TEMP",
        });
        
        public static readonly CxvPropertyDeclaration lbtuDuty_COND_DUTY_Property = CxvPropertyDeclaration.Register("lbtuDuty_COND_DUTY", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.COND_DUTY",
        });
        
        public static readonly CxvPropertyDeclaration MMLBUText2_SCDUTY_Property = CxvPropertyDeclaration.Register("MMLBUText2_SCDUTY", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.SCDUTY",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_D_D_Property = CxvPropertyDeclaration.Register("lbtuBASIS_D_D", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_D",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_DW_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_DW_var1", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_DW",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_L1_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_L1_var1", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_L1",
        });
        
        public static readonly CxvPropertyDeclaration lbtuPres_0_B_PRES_Property = CxvPropertyDeclaration.Register("lbtuPres_0_B_PRES", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.B_PRES",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_B_B_Property = CxvPropertyDeclaration.Register("lbtuBASIS_B_B", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_B",
        });
        
        public static readonly CxvPropertyDeclaration lbtuRebDuty_REB_DUTY_Property = CxvPropertyDeclaration.Register("lbtuRebDuty_REB_DUTY", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.REB_DUTY",
        });
        
        public static readonly CxvPropertyDeclaration lbtuTemp_1_BOTTOM_TEMP_Property = CxvPropertyDeclaration.Register("lbtuTemp_1_BOTTOM_TEMP", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.BOTTOM_TEMP",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_BR_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_BR_var1", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_BR",
        });
        
        public static readonly CxvPropertyDeclaration lbtuBASIS_VN_var1_Property = CxvPropertyDeclaration.Register("lbtuBASIS_VN_var1", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.@_basis_VN",
        });
        
        public static readonly CxvPropertyDeclaration advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMPetrofrac_Result_Summar_ViewModel), new CxvPropertySelector {
            Choices = { new CxvPropertyChoice {
                    Operator = CxvLogicalOperator.Or,
                    Conditions = { new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_VN",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_VN",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        }, new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_B",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_B",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        }, new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_BR",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_BR",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        }, new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_D",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_D",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        }, new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_RR",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_RR",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        }, new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_L1",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_L1",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        }, new CxvLogicalTest {
                            Operator = CxvLogicalOperator.And,
                            SubConditions = { new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_DW",
                                    Operator = CxvLogicalOperator.IsNot,
                                }, new CxvLogicalTest {
                                    DataPath = "@main.Output.STDV_DW",
                                    Operator = CxvLogicalOperator.EqualTo,
                                    Value = DBNull.Value,
                                } },
                        } },
                    Property = new CxvAdvCollectionProperty {
                        UseItemsCollection = true,
                        Items = { new CxvAdvCollectionItem {
                                Display = "Mole",
                                DisplayResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole",
                            }, new CxvAdvCollectionItem {
                                Display = "Mass",
                                DisplayResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass",
                            }, new CxvAdvCollectionItem {
                                Display = "StdVol",
                                DisplayResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol",
                            } },
                        SelectedItemBinding = "advcboBasis_var1.Value",
                        CreateNewPrompt = "Basis:",
                        CreateNewPromptResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                        IsCalculated = true,
                    },
                }, new CxvPropertyChoice {
                    IsDefaultChoice = true,
                    Property = new CxvAdvCollectionProperty {
                        UseItemsCollection = true,
                        Items = { new CxvAdvCollectionItem {
                                Display = "Mole",
                                DisplayResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole",
                            }, new CxvAdvCollectionItem {
                                Display = "Mass",
                                DisplayResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass",
                            } },
                        SelectedItemBinding = "advcboBasis_var1.Value",
                        CreateNewPrompt = "Basis:",
                        CreateNewPromptResourceKey = "MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                        IsCalculated = true,
                    },
                } },
        });
        /// <summary>
        /// Property providing access to the variable 'advcboBasis_var1'
        /// </summary>
        public object advcboBasis_var1 {
            get {
                return this.GetValue(advcboBasis_var1_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuRW_RW'
        /// </summary>
        public object lbtuRW_RW {
            get {
                return this.GetValue(lbtuRW_RW_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuPres_1_TOP_PRES'
        /// </summary>
        public object lbtuPres_1_TOP_PRES {
            get {
                return this.GetValue(lbtuPres_1_TOP_PRES_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_RR_var1'
        /// </summary>
        public object lbtuBASIS_RR_var1 {
            get {
                return this.GetValue(lbtuBASIS_RR_var1_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuTemp_0_TOP_TEMP'
        /// </summary>
        public object lbtuTemp_0_TOP_TEMP {
            get {
                return this.GetValue(lbtuTemp_0_TOP_TEMP_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuDuty_COND_DUTY'
        /// </summary>
        public object lbtuDuty_COND_DUTY {
            get {
                return this.GetValue(lbtuDuty_COND_DUTY_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'MMLBUText2_SCDUTY'
        /// </summary>
        public object MMLBUText2_SCDUTY {
            get {
                return this.GetValue(MMLBUText2_SCDUTY_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_D_D'
        /// </summary>
        public object lbtuBASIS_D_D {
            get {
                return this.GetValue(lbtuBASIS_D_D_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_DW_var1'
        /// </summary>
        public object lbtuBASIS_DW_var1 {
            get {
                return this.GetValue(lbtuBASIS_DW_var1_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_L1_var1'
        /// </summary>
        public object lbtuBASIS_L1_var1 {
            get {
                return this.GetValue(lbtuBASIS_L1_var1_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuPres_0_B_PRES'
        /// </summary>
        public object lbtuPres_0_B_PRES {
            get {
                return this.GetValue(lbtuPres_0_B_PRES_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_B_B'
        /// </summary>
        public object lbtuBASIS_B_B {
            get {
                return this.GetValue(lbtuBASIS_B_B_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuRebDuty_REB_DUTY'
        /// </summary>
        public object lbtuRebDuty_REB_DUTY {
            get {
                return this.GetValue(lbtuRebDuty_REB_DUTY_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuTemp_1_BOTTOM_TEMP'
        /// </summary>
        public object lbtuTemp_1_BOTTOM_TEMP {
            get {
                return this.GetValue(lbtuTemp_1_BOTTOM_TEMP_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_BR_var1'
        /// </summary>
        public object lbtuBASIS_BR_var1 {
            get {
                return this.GetValue(lbtuBASIS_BR_var1_Property);
            }
        }
        
        /// <summary>
        /// Property providing access to the variable 'lbtuBASIS_VN_var1'
        /// </summary>
        public object lbtuBASIS_VN_var1 {
            get {
                return this.GetValue(lbtuBASIS_VN_var1_Property);
            }
        }

        /// <summary>
        /// Property providing access to the variable 'advcboBasis_AdvCollection'
        /// </summary>
        public object advcboBasis_AdvCollection {
            get {
                return this.GetValue(advcboBasis_AdvCollection_Property);
            }
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "advcboBasis_var1" && subPropertyName == "Value")
            {
                CxvAdvCollectionPropertyData basisVar = advcboBasis_AdvCollection as CxvAdvCollectionPropertyData;
                if (basisVar != null)
                {
                    if (basisVar.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        ResolveUpdateParameter("_basis_D", "MOLE_D");
                        ResolveUpdateParameter("_basis_VN", "MOLE_VN");
                        ResolveUpdateParameter("_basis_B", "MOLE_B");
                        ResolveUpdateParameter("_basis_BR", "MOLE_BR");
                        ResolveUpdateParameter("_basis_D", "MOLE_D");
                        ResolveUpdateParameter("_basis_RR", "MOLE_RR");
                        ResolveUpdateParameter("_basis_L1", "MOLE_L1");
                        ResolveUpdateParameter("_basis_DW", "MOLE_DW");
                    }
                    else if (basisVar.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        ResolveUpdateParameter("_basis_D", "MASS_D");
                        ResolveUpdateParameter("_basis_VN", "MASS_VN");
                        ResolveUpdateParameter("_basis_B", "MASS_B");
                        ResolveUpdateParameter("_basis_BR", "MASS_BR");
                        ResolveUpdateParameter("_basis_D", "MASS_D");
                        ResolveUpdateParameter("_basis_RR", "MASS_RR");
                        ResolveUpdateParameter("_basis_L1", "MASS_L1");
                        ResolveUpdateParameter("_basis_DW", "MASS_DW");
                    }
                    else if (basisVar.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        ResolveUpdateParameter("_basis_D", "STDV_D");
                        ResolveUpdateParameter("_basis_VN", "STDV_VN");
                        ResolveUpdateParameter("_basis_B", "STDV_B");
                        ResolveUpdateParameter("_basis_BR", "STDV_BR");
                        ResolveUpdateParameter("_basis_D", "STDV_D");
                        ResolveUpdateParameter("_basis_RR", "STDV_RR");
                        ResolveUpdateParameter("_basis_L1", "STDV_L1");
                        ResolveUpdateParameter("_basis_DW", "STDV_DW");
                    }
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
    
    /// <summary>
    /// Interaction logic for MMPetrofrac_Result_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Result_Summar")]
    public class MMPetrofrac_Result_Summar : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal MMLabel advcboBasis_label;
        
        internal MMComboEdit advcboBasis;
        
        internal MMGroupBox fraCondenser;
        
        internal MMGroupBox fraReboiler;
        
        private bool _contentLoaded;
        
        public MMPetrofrac_Result_Summar() {
            this.ViewModelType = typeof(MMPetrofrac_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_result_" +
                    "summar.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\MMPetrofrac_Result_Summar.xaml"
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
            this.advcboBasis_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.advcboBasis = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.fraCondenser = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.fraReboiler = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
