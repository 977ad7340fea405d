namespace BelneLia.LanroVex.MMForms.Results_Summary.CO2Emis_Sum {
    
    /// <summary>
    /// Designer generated ViewModel for the 'MMCO2Emis_Summary_Summary' view.
    /// WARNING: Do not modify this file, it may be overwritten.
    /// </summary>
    public class MMCO2Emis_Summary_Summary_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        /// <summary>
        /// Prototype for the Total Hierarchy CO2 Emission.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText8_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText8_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.HCO2TAX.@hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the AdvClz hierarchy_name.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the hierarchy selection.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo1_var2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var2", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {
                DataPath = "@main.Utility-Sum.Output.HNETSTRCO2E", 
                CreateNewPrompt = "Hierarchy:", 
                CreateNewPromptResourceKey = "MMCO2Emis_Summary_Summary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Hierarchy_", 
            })));
        
        /// <summary>
        /// Prototype for the Total Net Steam CO2 Emission.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText7_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.PSTRMASSFLOW.@hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the Steam CO2 Emit.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.PSTRMCO2E.@hier_id", 
            })));

        public object MMLBUText8_var1 {
            get {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }
        
        public object MMAdvCombo1_var1 {
            get {
                return this.GetValue(MMAdvCombo1_var1_Property);
            }
        }
        
        public object MMAdvCombo1_var2 {
            get {
                return this.GetValue(MMAdvCombo1_var2_Property);
            }
        }
        
        public object MMLBUText7_var1 {
            get {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        
        public object MMLBUText2_var1 {
            get {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Designer generated prototype for the collection item template.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            /// <summary>
            /// Prototype for the CO2 Emit.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMTextBox6_var1", 
                typeof(MMScrollArea2_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Utility-Sum.Output.PSTRMCO2E.@hier_id.@x", 
                })));
            
            /// <summary>
            /// Prototype for the Mass Flow.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMTextBox5_var1", 
                typeof(MMScrollArea2_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Utility-Sum.Output.PSTRMASSFLOW.@hier_id.@x", 
                })));
            
            /// <summary>
            /// Prototype for the Inlet Stream ID.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", 
                typeof(MMScrollArea2_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.CommandHost, 
                    DataPath = "@main.Utility-Sum.Output.PSTRMASSFLOW.@hier_id.@x", 
                })));
            
            public object MMTextBox6_var1 {
                get {
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }
            
            public object MMTextBox5_var1 {
                get {
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }
            
            public object MMTextBox2_var1 {
                get {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Prototype for the Submitted Stream Input.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea2_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMScrollArea2_GridData", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), 
                IndexBasis = ((BelneLia.CydaRa.CxsViewModel.CxvIndexBasisBase)(new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                            Name = "x", 
                            DataPath = "@main.Utility-Sum.Output.PSTRMASSFLOW.@hier_id", 
                            UseChildId = true, 
                        })), 
            })));
        
        public object MMScrollArea2_GridData {
            get {
                return this.GetValue(MMScrollArea2_GridData_Property);
            }
        }

        /// <summary>
        /// Prototype for the Total Steam CO2 Emission.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText5_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.HTOTCO2E.@hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the Total Hierarchy CO2 Emission.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText4_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.HUTILCO2E.@hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the Total Net Steam CO2 Emission.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.HNETSTRCO2E.@hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the Total Fuel CO2 Emission.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText6_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.FSTRMCO2E.@hier_id", 
            })));
        
        /// <summary>
        /// Prototype for the Content of 'General Utility Usage'.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.Utility-Sum.Output.FSTRMASSFLOW.@hier_id", 
            })));

        public object MMLBUText5_var1 {
            get {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        public object MMLBUText4_var1 {
            get {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText3_var1 {
            get {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        public object MMLBUText6_var1 {
            get {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        public object MMLBUText1_var1 {
            get {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Designer generated prototype for the collection item template.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            /// <summary>
            /// Prototype for the CO2 Emit.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", 
                typeof(MMScrollArea1_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Utility-Sum.Output.FSTRMCO2E.@hier_id.@x", 
                })));
            
            /// <summary>
            /// Prototype for the Mass Flow.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMTextBox3_var1", 
                typeof(MMScrollArea1_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Utility-Sum.Output.FSTRMASSFLOW.@hier_id.@x", 
                })));
            
            /// <summary>
            /// Prototype for the Outlet Stream ID.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMTextBox1_var1", 
                typeof(MMScrollArea1_GridData_ItemTemplate),
                ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.CommandHost, 
                    DataPath = "@main.Utility-Sum.Output.FSTRMASSFLOW.@hier_id.@x", 
                })));
            
            public object MMTextBox4_var1 {
                get {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }
            
            public object MMTextBox3_var1 {
                get {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
            
            public object MMTextBox1_var1 {
                get {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Prototype for the Overall Usage By Streams.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea1_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData", 
            typeof(MMCO2Emis_Summary_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), 
                IndexBasis = ((BelneLia.CydaRa.CxsViewModel.CxvIndexBasisBase)(new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                            Name = "x", 
                            DataPath = "@main.Utility-Sum.Output.FSTRMASSFLOW.@hier_id", 
                            UseChildId = true, 
                        })), 
            })));
        
        public object MMScrollArea1_GridData {
            get {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        
        protected override void OnSubPropertyDataChanged(BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName) {
            if ((pd.Name == "MMAdvCombo1_var2" & subPropertyName == "SelectedItem")) {
                string hier_id = BelneLia.CydaRa.CxsConverter.ValueToString(BelneLia.CydaRa.CxsViewModel.ICxvViewDataContainerExtensions.ResolveViewPropertyPath(this, "MMAdvCombo1_var2.SelectedItem"));
                hier_id = ("\"" 
                            + (hier_id + "\""));
                this.ResolveUpdateParameter("hier_id", hier_id);
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
