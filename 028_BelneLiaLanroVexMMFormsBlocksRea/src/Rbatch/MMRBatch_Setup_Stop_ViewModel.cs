/*
 * Defines the view model for a tab page that edits a table of stop criteria, where each row binds
 * its fields to indexed entries under @main.Input. The outer class registers one vector property.
 * Its rows use the nested item template type and are indexed by a basis named y over the LOCATION
 * node. Every template property's DataPath ends in .@y, which selects that row's own entry. The
 * template registers plain variable properties for numbers and text, and multimap properties that
 * turn a chosen dropdown option into a literal assigned to a variable bound to a data path.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    using System;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    ///     View model for the MMRBatch_Setup_Stop tab page.
    /// </summary>
    public class MMRBatch_Setup_Stop_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        ///     Declaration for the grdStopCrit_GridData scroll area horizontal view model property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStopCrit_GridData_Property =
            CxvPropertyDeclaration.Register("grdStopCrit_GridData", typeof(MMRBatch_Setup_Stop_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdStopCrit_GridData_ItemTemplate), 

                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y", 
                    DataPath = "@main.Input.LOCATION",
                    UseChildId = true
                }
            });

        /// <summary>
        ///     Gets the value for the MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData property.
        /// </summary>
        public object grdStopCrit_GridData
        {
            // The row collection is read only through GetValue with the static declaration, and no
            // setter is declared. Its items are of type grdStopCrit_GridData_ItemTemplate, set as
            // ItemType in the registration above. Rows are indexed through the LOCATION node with
            // UseChildId set. The name given to that index, y, is the segment every row DataPath
            // ends with, so renaming the index basis means changing every .@y path in the template
            // as well.
            get { return this.GetValue(MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData_Property); }
        }

        /// <summary>
        /// Scroll area horizontal item template for the MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData property.
        /// </summary>
        public class grdStopCrit_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            ///     Declaration for the spnCritNo_critno view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnCritNo_critno_Property =
                CxvPropertyDeclaration.Register("spnCritNo_critno", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Integer, 
                    DataPath = "@main.Input.LOCATION.@y"
                });
            /// <summary>
            ///     Declaration for the cboFrom_MultiMap view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboFrom_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboFrom_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Each option's CxvMultiMapValue repeats this Name in its Variable
                            // field. If you rename it here, change every Variable below too, or
                            // those values name a variable this property does not declare. The
                            // DataPath ends in .@y, so each row reads its own entry of the FROM
                            // node.
                            Name = "cboFrom_from",
                            DataPath = "@main.Input.FROM.@y"
                        }
                    },
                        
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Each option holds four things: Display is the shown label,
                            // DisplayResourceKey names the resource for that label, Value is the
                            // option's own id, and Values lists the literals tied to the data
                            // variables. The option id and the literal are separate strings:
                            // cboFrom_MultiMapOption_1 is the id, while ABOVE is the literal.
                            Display = "Above",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Above",
                            Value = "cboFrom_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Worked example: choosing Above ties cboFrom_from, and
                                    // through it @main.Input.FROM.@y for the current row, to the
                                    // literal ABOVE.
                                    Variable = "cboFrom_from",
                                    Value = "ABOVE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Below",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Below",
                            Value = "cboFrom_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Only two options exist, ABOVE and BELOW. A FROM entry
                                    // holding any other literal has no option in this list that
                                    // matches it.
                                    Variable = "cboFrom_from",
                                    Value = "BELOW"
                                }
                            }
                        }
                    }
                });
            /// <summary>
            ///     Declaration for the cboPropID_propid view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPropID_propid_Property =
                CxvPropertyDeclaration.Register("cboPropID_propid", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String, 
                    DataPath = "@main.Input.STOP_PROP.@y"
                });
            /// <summary>
            ///     Declaration for the cboSustrm_substream view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSustrm_substream_Property =
                CxvPropertyDeclaration.Register("cboSustrm_substream", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String, 
                    DataPath = "@main.Input.STOP_SSID.@y"
                });
            /// <summary>
            ///     Declaration for the cboCompid_compid view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCompid_compid_Property =
                CxvPropertyDeclaration.Register("cboCompid_compid", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String, 
                    DataPath = "@main.Input.COMP.@y"
                });
            /// <summary>
            ///     Declaration for the txtStopval_value view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStopval_value_Property =
                CxvPropertyDeclaration.Register("txtStopval_value", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.VALUE.@y"
                });
            /// <summary>
            ///     Declaration for the txtUOM_value view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtUOM_value_Property =
                CxvPropertyDeclaration.Register("txtUOM_value", typeof(grdStopCrit_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.STOP_UOM.@y"
                });
            /// <summary>
            ///     Declaration for the cboVarType_MultiMap view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboVarType_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboVarType_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Selecting a variable type maps to the row's VARIABLE entry. The list
                            // below has thirteen options, with ids cboVarType_MultiMapOption_1
                            // through cboVarType_MultiMapOption_13 in the order shown. Each
                            // option's Values ties this single variable to one literal.
                            Name = "cboVarType_variable",
                            DataPath = "@main.Input.VARIABLE.@y"
                        }
                    },
                        
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Worked example: the Time option, with id
                            // cboVarType_MultiMapOption_1, maps cboVarType_variable to TIME at
                            // @main.Input.VARIABLE.@y for that row.
                            Display = "Time",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Time", 
                            Value = "cboVarType_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // This string must equal the Name declared in Variables above,
                                    // here cboVarType_variable, for the literal to be tied to the
                                    // VARIABLE data path. The same holds for every option that
                                    // follows.
                                    Variable = "cboVarType_variable",
                                    Value = "TIME"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Mole fraction",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Mole_fraction", 
                            Value = "cboVarType_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Labels and stored literals differ in form: the label Mole
                                    // fraction maps to MOLE-FRAC. Searching the data for the label
                                    // text will not find the stored value.
                                    Variable = "cboVarType_variable",
                                    Value = "MOLE-FRAC"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Mass fraction",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Mass_fraction", 
                            Value = "cboVarType_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Mass fraction pairs with MASS-FRAC. The two fraction options
                                    // differ only in this literal and in their ids, _2 and _3.
                                    Variable = "cboVarType_variable",
                                    Value = "MASS-FRAC"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Conversion",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Conversion", 
                            Value = "cboVarType_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Conversion keeps the label's word as its literal,
                                    // CONVERSION, in upper case.
                                    Variable = "cboVarType_variable",
                                    Value = "CONVERSION"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total moles",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_moles", 
                            Value = "cboVarType_MultiMapOption_5",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Total moles maps to MOLES; the word Total appears only in
                                    // the label, not in the stored literal.
                                    Variable = "cboVarType_variable",
                                    Value = "MOLES"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total mass",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_mass", 
                            Value = "cboVarType_MultiMapOption_6",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Total mass maps to MASS under the same pattern, with id
                                    // cboVarType_MultiMapOption_6.
                                    Variable = "cboVarType_variable",
                                    Value = "MASS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total volume",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_volume", 
                            Value = "cboVarType_MultiMapOption_7",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Total volume maps to VOLUME, with id
                                    // cboVarType_MultiMapOption_7.
                                    Variable = "cboVarType_variable",
                                    Value = "VOLUME"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Temperature",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Temperature", 
                            Value = "cboVarType_MultiMapOption_8",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Temperature is stored in short form as TEMP.
                                    Variable = "cboVarType_variable",
                                    Value = "TEMP"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Pressure",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Pressure", 
                            Value = "cboVarType_MultiMapOption_9",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Pressure is stored in short form as PRES, with id
                                    // cboVarType_MultiMapOption_9.
                                    Variable = "cboVarType_variable",
                                    Value = "PRES"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor fraction",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", 
                            Value = "cboVarType_MultiMapOption_10",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Vapor fraction is stored as VFRAC. Unlike MOLE-FRAC and
                                    // MASS-FRAC, this literal has no hyphen.
                                    Variable = "cboVarType_variable",
                                    Value = "VFRAC"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vent mole flowrate",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_mole_flowrate", 
                            Value = "cboVarType_MultiMapOption_11",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The two vent flow options, ids _11 and _12, store MOLE-FLOW
                                    // and MASS-FLOW.
                                    Variable = "cboVarType_variable",
                                    Value = "MOLE-FLOW"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vent mass flowrate",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_mass_flowrate", 
                            Value = "cboVarType_MultiMapOption_12",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Vent mass flowrate maps to MASS-FLOW. Its label mentions the
                                    // vent, but the literal does not.
                                    Variable = "cboVarType_variable",
                                    Value = "MASS-FLOW"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Prop-set property",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Prop_set_property", 
                            Value = "cboVarType_MultiMapOption_13",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The last option, id _13, stores PROP. The row's STOP_PROP
                                    // entry is bound separately by the cboPropID_propid
                                    // declaration.
                                    Variable = "cboVarType_variable",
                                    Value = "PROP"
                                }
                            }
                        }
                    }
                });
            /// <summary>
            ///     Declaration for the cboLoc_MultiMap view model property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboLoc_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboLoc_MultiMap", typeof(grdStopCrit_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // This variable binds to the row's entry of the same LOCATION node
                            // that the outer vector's index basis names. Choosing a location
                            // therefore writes into the node the rows are indexed by.
                            Name = "cboLoc_location",
                            DataPath = "@main.Input.LOCATION.@y"
                        }
                    },
                        
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Three locations are offered, in this order with ids _1 to _3:
                            // Reactor, Vent accumulator and Vent.
                            Display = "Reactor",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Reactor",
                            Value = "cboLoc_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Worked example: picking Reactor ties cboLoc_location to
                                    // REACTOR at @main.Input.LOCATION.@y.
                                    Variable = "cboLoc_location",
                                    Value = "REACTOR"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vent accumulator",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_accumulator",
                            Value = "cboLoc_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The label Vent accumulator stores ACCUMULATOR, a literal
                                    // that does not contain VENT.
                                    Variable = "cboLoc_location",
                                    Value = "ACCUMULATOR"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vent",
                            DisplayResourceKey = "MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent",
                            Value = "cboLoc_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Vent stores VENT. A LOCATION entry holding a literal other
                                    // than these three has no matching option.
                                    Variable = "cboLoc_location",
                                    Value = "VENT"
                                }
                            }
                        }
                    }
                });

            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.spnCritNo_critno property.
            /// </summary>
            public object spnCritNo_critno
            {
                // Like every getter in this template, this one has no setter and returns GetValue
                // for the static declaration with the matching name. Its declaration sets ExposeAs
                // to Integer, the only one in the template to do so.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.spnCritNo_critno_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.cboFrom_MultiMap property.
            /// </summary>
            public object cboFrom_MultiMap
            {
                // Returns the value of the FROM multimap declared above, whose two options map to
                // ABOVE and BELOW for this row.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.cboFrom_MultiMap_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.cboPropID_propid property.
            /// </summary>
            public object cboPropID_propid
            {
                // Its declaration exposes the row's STOP_PROP entry as a String.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.cboPropID_propid_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.cboSustrm_substream property.
            /// </summary>
            public object cboSustrm_substream
            {
                // Reads the row's STOP_SSID entry, whose declaration sets ExposeAs to String.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.cboSustrm_substream_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.cboCompid_compid property.
            /// </summary>
            public object cboCompid_compid
            {
                // Reads the row's COMP entry, which is also exposed as a String.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.cboCompid_compid_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.txtStopval_value property.
            /// </summary>
            public object txtStopval_value
            {
                // The VALUE entry's declaration sets no ExposeAs, unlike the integer and string
                // declarations above.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.txtStopval_value_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.txtUOM_value property.
            /// </summary>
            public object txtUOM_value
            {
                // Reads the row's STOP_UOM entry, which, like VALUE, is declared without ExposeAs.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.txtUOM_value_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.cboVarType_MultiMap property.
            /// </summary>
            public object cboVarType_MultiMap
            {
                // Returns the variable-type multimap value, whose thirteen options and literals
                // are listed in its declaration above.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.cboVarType_MultiMap_Property); }
            }
            
            /// <summary>
            ///     Gets the value for the 
            ///     MMRBatch_Setup_Stop_ViewModel.grdStopCrit_GridData.cboLoc_MultiMap property.
            /// </summary>
            public object cboLoc_MultiMap
            {
                // Returns the location multimap value, bound to the same LOCATION node as the
                // index basis of grdStopCrit_GridData.
                get { return this.GetValue(grdStopCrit_GridData_ItemTemplate.cboLoc_MultiMap_Property); }
            }
        }
    }
}
