namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Provides data binding access to runtime data for MMHXFlux_Input_ImmBundle.
    /// </summary>
    public partial class MMHXFlux_Input_ImmBundle_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// DataBinding property descriptor for the optAcalc_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration optAcalc_MultiMap_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuLevelBot_LEVEL_BOT property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLevelBot_LEVEL_BOT_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuMaxArea_MAX_AREA property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxArea_MAX_AREA_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuAerParam_AER_PARM property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAerParam_AER_PARM_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuLevelTop_LEVEL_TOP property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLevelTop_LEVEL_TOP_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuSpan_SPAN property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSpan_SPAN_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the spnNumBundles_NUM_BUNDLES property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNumBundles_NUM_BUNDLES_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuBundleDia_BUNDLE_DIA property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBundleDia_BUNDLE_DIA_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the cboOrientation_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboOrientation_MultiMap_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the lbtuTubeLength_TUBE_LEN property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTubeLength_TUBE_LEN_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the optAMethod_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration optAMethod_MultiMap_Property;
        
        /// <summary>
        /// DataBinding property descriptor for the grdParamArray_GridData property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_GridData_Property;
        
        /// <summary>
        /// Registers every bound property once per type. The field names, registered names and the
        /// "NumRow" parameter must match the bindings in the page markup and the handler in the
        /// other partial file, or the controls show nothing.
        /// </summary>
        static MMHXFlux_Input_ImmBundle_ViewModel() {
            // Create the MultiMap for property optAcalc_MultiMap
            var var_MultiMap_optAcalc_MultiMap = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            
            // Create the variable declarations
            // Create variable declaration for variable optAcalc_ACALC_OPT
            var_MultiMap_optAcalc_MultiMap.Variables.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                // The variable name ties this MultiMap to its option values below; each option's
                // Value entry must use the same string.
                Name = @"optAcalc_ACALC_OPT",
                DataPath = @"@main.Input.ACALC_OPT",
            });
            
            // Create the option declarations
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection options = var_MultiMap_optAcalc_MultiMap.Options;
            
            // Create the option declaration for option 'Calculate covered area'
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption optAcalc_MultiMapOption1 = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                // Each option maps one display choice to one value written to ACALC_OPT. Options
                // are added in order, so the first added here is the first choice in the option
                // group.
                Display = @"Calculate covered area",
                DisplayResourceKey = @"MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Calculate_covered_area",
                Value = @"optAcalc_MultiMapOption_1",
            };
            
            // Create value expressions for variables of option 'Calculate covered area'
            optAcalc_MultiMapOption1.Values.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                // Selecting this option writes COVERED to the input path bound above.
                Variable = @"optAcalc_ACALC_OPT",
                Value = @"COVERED",
            });
            
            // Adding the options in this order fixes the order of choices that the option group
            // presents.
            options.Add(optAcalc_MultiMapOption1);
            
            // Create the option declaration for option 'Calculate exposed area'
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption optAcalc_MultiMapOption2 = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                Display = @"Calculate exposed area",
                DisplayResourceKey = @"MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Calculate_exposed_area",
                Value = @"optAcalc_MultiMapOption_2",
            };
            
            // Create value expressions for variables of option 'Calculate exposed area'
            optAcalc_MultiMapOption2.Values.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                Variable = @"optAcalc_ACALC_OPT",
                Value = @"EXPOSED",
            });
            
            // The exposed choice writes EXPOSED; ACALC_OPT only ever receives one of these two
            // strings from this page.
            options.Add(optAcalc_MultiMapOption2);
            
            // Create the MultiMap property definition
            optAcalc_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"optAcalc_MultiMap", typeof(MMHXFlux_Input_ImmBundle_ViewModel), var_MultiMap_optAcalc_MultiMap);
            
            // Create the property declaration for view model property 'lbtuLevelBot_LEVEL_BOT'
            lbtuLevelBot_LEVEL_BOT_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuLevelBot_LEVEL_BOT", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                // Plain variable property with no enable or visibility condition, so the bottom
                // level field is always shown and editable.
                DataPath = @"@main.Input.LEVEL_BOT",
            });
            
            // Create the property declaration for view model property 'lbtuMaxArea_MAX_AREA'
            lbtuMaxArea_MAX_AREA_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuMaxArea_MAX_AREA", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = @"@main.Input.MAX_AREA",
            });
            
            // Create the property declaration for view model property 'lbtuAerParam_AER_PARM'
            lbtuAerParam_AER_PARM_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuAerParam_AER_PARM", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = @"@main.Input.AER_PARM",
            });
            
            // Create the property declaration for view model property 'lbtuLevelTop_LEVEL_TOP'
            lbtuLevelTop_LEVEL_TOP_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuLevelTop_LEVEL_TOP", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = @"@main.Input.LEVEL_TOP",
            });
            
            // Create the property declaration for view model property 'lbtuSpan_SPAN'
            lbtuSpan_SPAN_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuSpan_SPAN", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = @"@main.Input.SPAN",
            });
            
            // Create the property declaration for view model property 'spnNumBundles_NUM_BUNDLES'
            spnNumBundles_NUM_BUNDLES_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"spnNumBundles_NUM_BUNDLES", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                // Changes to this value are caught by OnSubPropertyDataChanged, which resizes the
                // measurement grid through the "NumRow" parameter.
                DataPath = @"@main.Input.NUM_BUNDLES",
            });
            
            // Create the property declaration for view model property 'lbtuBundleDia_BUNDLE_DIA'
            lbtuBundleDia_BUNDLE_DIA_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuBundleDia_BUNDLE_DIA", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                // Bundle diameter is enabled and shown only when the CDIAM node test succeeds;
                // both conditions use the same path, so the field is never visible but disabled.
                DataPath = @"@main.Input.BUNDLE_DIA",
                IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                    DataPath = @"@main.CC Nodes.CDIAM",
                },
                IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                    DataPath = @"@main.CC Nodes.CDIAM",
                },
            });
            
            // Create the MultiMap for property cboOrientation_MultiMap
            var var_MultiMap_cboOrientation_MultiMap = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            
            // Create the variable declarations
            // Create variable declaration for variable cboOrientation_ORIENTATION
            var_MultiMap_cboOrientation_MultiMap.Variables.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                // Orientation writes HORIZONTAL or VERTICAL to ORIENTATION, with the choices
                // listed in the order they are added below.
                Name = @"cboOrientation_ORIENTATION",
                DataPath = @"@main.Input.ORIENTATION",
            });
            
            // Create the option declarations
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection options2 = var_MultiMap_cboOrientation_MultiMap.Options;
            
            // Create the option declaration for option 'Horizontal'
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboOrientation_MultiMapOption1 = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                Display = @"Horizontal",
                DisplayResourceKey = @"MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Horizontal",
                Value = @"cboOrientation_MultiMapOption_1",
            };
            
            // Create value expressions for variables of option 'Horizontal'
            cboOrientation_MultiMapOption1.Values.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                Variable = @"cboOrientation_ORIENTATION",
                Value = @"HORIZONTAL",
            });
            
            // Horizontal is added first and so appears first in the combo list.
            options2.Add(cboOrientation_MultiMapOption1);
            
            // Create the option declaration for option 'Vertical'
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption cboOrientation_MultiMapOption2 = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                Display = @"Vertical",
                DisplayResourceKey = @"MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Vertical",
                Value = @"cboOrientation_MultiMapOption_2",
            };
            
            // Create value expressions for variables of option 'Vertical'
            cboOrientation_MultiMapOption2.Values.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                Variable = @"cboOrientation_ORIENTATION",
                Value = @"VERTICAL",
            });
            
            options2.Add(cboOrientation_MultiMapOption2);
            
            // Create the MultiMap property definition
            cboOrientation_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"cboOrientation_MultiMap", typeof(MMHXFlux_Input_ImmBundle_ViewModel), var_MultiMap_cboOrientation_MultiMap);
            
            // Create the property declaration for view model property 'lbtuTubeLength_TUBE_LEN'
            lbtuTubeLength_TUBE_LEN_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"lbtuTubeLength_TUBE_LEN", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                // Tube length follows the CLEN node test for both enablement and visibility, just
                // as bundle diameter follows CDIAM.
                DataPath = @"@main.Input.TUBE_LEN",
                IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                    DataPath = @"@main.CC Nodes.CLEN",
                },
                IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                    DataPath = @"@main.CC Nodes.CLEN",
                },
            });
            
            // Create the MultiMap for property optAMethod_MultiMap
            var var_MultiMap_optAMethod_MultiMap = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty();
            
            // Create the variable declarations
            // Create variable declaration for variable optAMethod_A_METHOD
            var_MultiMap_optAMethod_MultiMap.Variables.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                // The method choice writes RIGOROUS or APPROXIMATE to A_METHOD.
                Name = @"optAMethod_A_METHOD",
                DataPath = @"@main.Input.A_METHOD",
            });
            
            // Create the option declarations
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOptionCollection options3 = var_MultiMap_optAMethod_MultiMap.Options;
            
            // Create the option declaration for option 'Rigorous'
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption optAMethod_MultiMapOption1 = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                Display = @"Rigorous",
                DisplayResourceKey = @"MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Rigorous",
                Value = @"optAMethod_MultiMapOption_1",
            };
            
            // Create value expressions for variables of option 'Rigorous'
            optAMethod_MultiMapOption1.Values.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                Variable = @"optAMethod_A_METHOD",
                Value = @"RIGOROUS",
            });
            
            // Rigorous is added first, so it is the first choice of the option group.
            options3.Add(optAMethod_MultiMapOption1);
            
            // Create the option declaration for option 'Approximate'
            global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption optAMethod_MultiMapOption2 = new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                Display = @"Approximate",
                DisplayResourceKey = @"MMHXFlux_Input_ImmBundle_ViewModel__CxvMultiMapOption_Display_Approximate",
                Value = @"optAMethod_MultiMapOption_2",
            };
            
            // Create value expressions for variables of option 'Approximate'
            optAMethod_MultiMapOption2.Values.Add(new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                Variable = @"optAMethod_A_METHOD",
                Value = @"APPROXIMATE",
            });
            
            options3.Add(optAMethod_MultiMapOption2);
            
            // Create the MultiMap property definition
            optAMethod_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"optAMethod_MultiMap", typeof(MMHXFlux_Input_ImmBundle_ViewModel), var_MultiMap_optAMethod_MultiMap);
            
            // Create the property declaration for view model property 'grdParamArray_GridData'
            grdParamArray_GridData_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"grdParamArray_GridData", typeof(MMHXFlux_Input_ImmBundle_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                // Sets the number of grid rows from the "NumRow" parameter rather than from a data
                // path; the parameter is set only by the bundle count handler, so a count below 1
                // gives an empty grid.
                IndexBasis = new global::BelneLia.CydaRa.CxsViewModel.CxvParameterIndexBasis() {
                    // This name must match the string passed to ResolveUpdateParameter in the
                    // other partial file.
                    Parameter = @"NumRow",
                },
                ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            });
        }
        
        /// <summary>
        /// Gets the data binding value of view model property optAcalc_MultiMap (MultiMap).
        /// </summary>
        public object optAcalc_MultiMap {
            // Bound by the optAcalc option group; the value comes from the registered MultiMap
            // declaration.
            get {
                return this.GetValue(optAcalc_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuLevelBot_LEVEL_BOT (Length).
        /// </summary>
        public object lbtuLevelBot_LEVEL_BOT {
            get {
                return this.GetValue(lbtuLevelBot_LEVEL_BOT_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuMaxArea_MAX_AREA (Area).
        /// </summary>
        public object lbtuMaxArea_MAX_AREA {
            get {
                return this.GetValue(lbtuMaxArea_MAX_AREA_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuAerParam_AER_PARM (NoUnits).
        /// </summary>
        public object lbtuAerParam_AER_PARM {
            get {
                return this.GetValue(lbtuAerParam_AER_PARM_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuLevelTop_LEVEL_TOP (Length).
        /// </summary>
        public object lbtuLevelTop_LEVEL_TOP {
            get {
                return this.GetValue(lbtuLevelTop_LEVEL_TOP_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuSpan_SPAN (Length).
        /// </summary>
        public object lbtuSpan_SPAN {
            get {
                return this.GetValue(lbtuSpan_SPAN_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property spnNumBundles_NUM_BUNDLES (Integer).
        /// </summary>
        public object spnNumBundles_NUM_BUNDLES {
            // The spin box binds here; edits reach OnSubPropertyDataChanged as a "Value"
            // sub-property change.
            get {
                return this.GetValue(spnNumBundles_NUM_BUNDLES_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuBundleDia_BUNDLE_DIA (Length).
        /// </summary>
        public object lbtuBundleDia_BUNDLE_DIA {
            get {
                return this.GetValue(lbtuBundleDia_BUNDLE_DIA_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property cboOrientation_MultiMap (MultiMap).
        /// </summary>
        public object cboOrientation_MultiMap {
            get {
                return this.GetValue(cboOrientation_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property lbtuTubeLength_TUBE_LEN (Length).
        /// </summary>
        public object lbtuTubeLength_TUBE_LEN {
            get {
                return this.GetValue(lbtuTubeLength_TUBE_LEN_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property optAMethod_MultiMap (MultiMap).
        /// </summary>
        public object optAMethod_MultiMap {
            get {
                return this.GetValue(optAMethod_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Gets the data binding value of view model property grdParamArray_GridData (Vector).
        /// </summary>
        public object grdParamArray_GridData {
            // The grid binds here; one item of grdParamArray_GridData_ItemTemplate is created for
            // each row.
            get {
                return this.GetValue(grdParamArray_GridData_Property);
            }
        }
        
        /// <summary>
        /// Provides data binding access to runtime data of the grdParamArray_GridData view model property collection item element.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// DataBinding property descriptor for the txtLevel_LEVEL_MEAS property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLevel_LEVEL_MEAS_Property;
            
            /// <summary>
            /// DataBinding property descriptor for the txtRowNo_RowNo property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;
            
            /// <summary>
            /// Declares the per-row properties; each item holds one measurement level plus its
            /// displayed row number.
            /// </summary>
            static grdParamArray_GridData_ItemTemplate() {
                // Create the property declaration for view model property 'txtLevel_LEVEL_MEAS'
                txtLevel_LEVEL_MEAS_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"txtLevel_LEVEL_MEAS", typeof(grdParamArray_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    // "@row" is replaced by the row's own index, so each grid row edits its own
                    // element of LEVEL_MEAS.
                    DataPath = @"@main.Input.LEVEL_MEAS.@row",
                });
                
                // Create the property declaration for view model property 'txtRowNo_RowNo'
                txtRowNo_RowNo_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(@"txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                    // The row number is read-only and comes from the row index parameter. The
                    // converter turns the index into the row label shown to the user.
                    Parameter = @"row",
                    IsReadOnly = true,
                    Converter = typeof(global::BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
                });
            }
            
            /// <summary>
            /// Initialize the view model instance.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate() {
                // Disable view model updates while inside the constructor, to avoid redundant update cycles
                this.NotifyUpdates = false;
            }
            
            /// <summary>
            /// Gets the data binding value of view model property txtLevel_LEVEL_MEAS (Length).
            /// </summary>
            public object txtLevel_LEVEL_MEAS {
                get {
                    return this.GetValue(txtLevel_LEVEL_MEAS_Property);
                }
            }
            
            /// <summary>
            /// Gets the data binding value of view model property txtRowNo_RowNo (Integer).
            /// </summary>
            public object txtRowNo_RowNo {
                get {
                    return this.GetValue(txtRowNo_RowNo_Property);
                }
            }
        }
    }
}
