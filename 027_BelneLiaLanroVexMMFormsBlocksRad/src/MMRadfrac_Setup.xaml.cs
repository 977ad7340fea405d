#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Microsoft.Practices.Unity;
    
    
    /// <summary>
    /// Interaction logic for MMRadfrac_Setup.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Setup")]
    public class MMRadfrac_Setup : BelneLia.LanroVex.MMControls.MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        #region Fields

        internal BelneLia.LanroVex.MMControls.MMTabStrip tabSetup;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab2;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab3;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab5;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab6;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;

        private bool _contentLoaded;
        #endregion
        
        public MMRadfrac_Setup()
        {
            this.ViewModelType = typeof(MMRadfrac_Setup_ViewModel);
            this.InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_setup.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MMRadfrac_Setup.xaml"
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
            this.tabSetup = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 3:
            this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 4:
            this.tab2 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 5:
            this.tab3 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 6:
            this.tab5 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 7:
            this.tab6 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 8:
            this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    public class MMRadfrac_Setup_3Phase_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        #region Property Declarations

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdPress_Prof_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdPress_Prof_GridData", typeof(MMRadfrac_Setup_3Phase_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                    ItemType = typeof(grdPress_Prof_GridData_ItemTemplate), 
                    IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                        Name = "y", 
                        DataPath = "@main.Input.TRAY2", 
                        UseChildId = true
                    }
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lstpCOMP_LIST_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lstpCOMP_LIST_var1", typeof(MMRadfrac_Setup_3Phase_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.cxvVariableTypeList, 
                    DataPath = "@main.Input.COMP_LIST", 
                    AllowSort = false
                });
        
        #endregion
        public object grdPress_Prof_GridData {
            get {
                return this.GetValue(grdPress_Prof_GridData_Property);
            }
        }
        
        public object lstpCOMP_LIST_var1 {
            get {
                return this.GetValue(lstpCOMP_LIST_var1_Property);
            }
        }

        public class grdPress_Prof_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            #region Property Declarations

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnTRAY2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnTRAY2_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.TRAY2.@y"
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnTRAY1_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnTRAY1_0_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.cxvVariableTypeText, 
                        DataPath = "@main.Input.TRAY2.@y"
                    });
            #endregion

            public grdPress_Prof_GridData_ItemTemplate() {
            }
            public object spnTRAY2_var1 {
                get {
                    return this.GetValue(spnTRAY2_var1_Property);
                }
            }
            
            public object spnTRAY1_0_var1 {
                get {
                    return this.GetValue(spnTRAY1_0_var1_Property);
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMRadfrac_Setup_3Phase.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Setup_3Phase")]
    public class MMRadfrac_Setup_3Phase : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        #region Fields

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraStages;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdPress_Prof;
        
        internal BelneLia.LanroVex.MMControls.MMListPicker lstpCOMP_LIST;

        private bool _contentLoaded;
        #endregion
        
        public MMRadfrac_Setup_3Phase()
        {
            this.ViewModelType = typeof(MMRadfrac_Setup_3Phase_ViewModel);
            this.InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_setup_3phase.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MMRadfrac_Setup_3Phase.xaml"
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
            this.fraStages = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.grdPress_Prof = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 3:
            this.lstpCOMP_LIST = ((BelneLia.LanroVex.MMControls.MMListPicker)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }

    public class MMRadfrac_Setup_Conden_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        #region Property Declarations

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraSubcooling_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraSubcooling_state", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() {
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CNDA"
                    }
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.cxvVariableTypeComboBox, 
                    DataPath = "@main.Input.COND_UTIL", 
                    ShowDefaultNewItemDialog = false
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrOPT_COND_SPC_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrOPT_COND_SPC_MultiMap", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                    Variables = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                            Name = "ogrOPT_COND_SPC_display", 
                            DataPath = "@main.Input.OPT_COND_SPC"
                        }
                    }, 
                    Options = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Temperature:", DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_", Value = "ogrOPT_COND_SPC_MultiMapOption_1", Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                    Variable = "ogrOPT_COND_SPC_display", 
                                    Value = "TEMP"
                                }
                            }
                        }, 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Distillate vapor fraction:", DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_", Value = "ogrOPT_COND_SPC_MultiMapOption_2", Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                    Variable = "ogrOPT_COND_SPC_display", 
                                    Value = "VFRAC"
                                }
                            }
                        }
                    }, 
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CNDB"
                    }
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuT1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuT1_var1", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Input.T1", 
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CONDA"
                    }
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBASIS_RDV_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBASIS_RDV_var1", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Input.BASIS_RDV", 
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CONDB"
                    }
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrOPT_DEC_TEMP_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrOPT_DEC_TEMP_MultiMap", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                    Variables = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                            Name = "ogrOPT_DEC_TEMP_display", 
                            DataPath = "@main.Input.SC_OPTION"
                        }
                    }, 
                    Options = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Both reflux and liquid distillate are subcooled", DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Both_reflux_and_liquid_distillate_are_su", Value = "ogrOPT_DEC_TEMP_MultiMapOption_1", Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                    Variable = "ogrOPT_DEC_TEMP_display", 
                                    Value = "REFLUX-AND-DISTILLATE"
                                }
                            }
                        }, 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Only reflux is subcooled", DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Only_reflux_is_subcooled", Value = "ogrOPT_DEC_TEMP_MultiMapOption_2", Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                    Variable = "ogrOPT_DEC_TEMP_display", 
                                    Value = "REFLUX-ONLY"
                                }
                            }
                        }
                    }, 
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.GENSUB"
                    }
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                    Variables = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                            Name = "MMComboBox2_var1", 
                            DataPath = "@main.Input.OPT_SUBCOOL"
                        }
                    }, 
                    Options = {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Subcooled temperature", DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature", Value = "MMComboBox2_MultiMapOption_1", Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                    Variable = "MMComboBox2_var1", 
                                    Value = "TEMP"
                                }
                            }
                        }, 
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                            Display = "Degrees subcooled", DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled", Value = "MMComboBox2_MultiMapOption_2", Values = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                    Variable = "MMComboBox2_var1", 
                                    Value = "SUBCOOL"
                                }
                            }
                        }
                    }
                });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDegsub_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDegsub_var1", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Input.DEGSUB", 
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SUBCB"
                    }, 
                    IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SUBCB"
                    }
                });
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTemp_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMRadfrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Input.SC_TEMP", 
                    IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SUBCA"
                    }, 
                    IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.SUBCA"
                    }
                });
        
        #endregion
        public object fraSubcooling_state {
            get {
                return this.GetValue(fraSubcooling_state_Property);
            }
        }
        
        public object MMComboBox1_var1 {
            get {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }
        
        public object ogrOPT_COND_SPC_MultiMap {
            get {
                return this.GetValue(ogrOPT_COND_SPC_MultiMap_Property);
            }
        }
        
        public object lbtuT1_var1 {
            get {
                return this.GetValue(lbtuT1_var1_Property);
            }
        }
        
        public object lbtuBASIS_RDV_var1 {
            get {
                return this.GetValue(lbtuBASIS_RDV_var1_Property);
            }
        }
        
        public object ogrOPT_DEC_TEMP_MultiMap {
            get {
                return this.GetValue(ogrOPT_DEC_TEMP_MultiMap_Property);
            }
        }
        
        public object MMComboBox2_MultiMap {
            get {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        
        public object lbtuDegsub_var1 {
            get {
                return this.GetValue(lbtuDegsub_var1_Property);
            }
        }
        
        public object lbtuTemp_var1 {
            get {
                return this.GetValue(lbtuTemp_var1_Property);
            }
        }

        private System.Collections.Generic.List<BelneLia.CydaRa.CxsBatchRequest> _templatedValues;

        private BelneLia.CydaRa.CxsViewModel.ICxsDataWatch _watch;

        public override void GetCustomUserInput(BelneLia.CydaRa.CxsViewModel.CompositeEvents.GetCustomUserInputEventArgs args)
        {
            base.GetCustomUserInput(args);

            if (this.UnityContainer == null)
            {
                return;
            }

            if (this._watch == null)
            {

                var coolerValueDataPath = ExpandDataPath("@main.Input.COND_UTIL");

                if (coolerValueDataPath != null)
                {
                    this._watch = this.CreateCxsWatch();
                    this._watch.AddWatch(coolerValueDataPath, "option_list");
                    this._watch.ValuesChanged += this._watch_ValuesChanged;
                }
            }

            args.CustomUserAction = BelneLia.CydaRa.CxsViewModel.CompositeEvents.GetCustomUserInputEventArgs.CustomAction.SetTemplatedValues;

            if (args.Parameters == null)
            {
                args.Parameters = new System.Collections.Generic.Dictionary<string, object>();
            }
            
            args.Parameters["NodeType"] = this.ExpandDataPathAndGet("@main", "type") as string;
            
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<BelneLia.CydaRa.CxsViewModel.CompositeEvents.GetCustomUserInputEvent>().Publish(args);

            _templatedValues = args.OtherInput as System.Collections.Generic.List<BelneLia.CydaRa.CxsBatchRequest>;

        }

        void _watch_ValuesChanged(object sender, System.EventArgs e)
        {
            if (_templatedValues != null && ResolvedCxsProvider != null)
            {
                this.ResolvedCxsProvider.BatchSet(new BelneLia.CydaRa.CxsBatchRequestData(_templatedValues.ToArray()));

                _templatedValues = null;
            }
        }

        /// <summary>
        /// Called when the page is unloaded. Cleanup
        /// </summary>
        public override void Unload() {
            base.Unload();

            if (this._watch != null)
            {
                this._watch.ValuesChanged -= this._watch_ValuesChanged;
                this._watch.Unload();
                this._watch = null;
            }
        }
    }
}

#pragma warning restore CS1591
