/*
 * Declares the design-parameter tab for column internals as a view model whose content is
 * registered metadata rather than logic. Each entry registers a static declaration that binds a
 * name to a path in a data tree rooted at "@main". Most entries also attach a visibility or
 * enablement test read from "@main.CC Nodes", or map display choices onto stored values. A
 * matching instance getter hands that declaration to the inherited GetValue. The entries fall into
 * a header (section name and stage range), a tray section and a packing section. Each section has
 * a group box whose visibility gates the inputs laid out beneath it.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Adds only static declarations and read-only wrappers to MMTabPageViewModel. Any state lives
    /// behind the inherited GetValue, not in fields here.
    /// </summary>
    public class MMBatchSep_ColumnInternals_DesignParameters_ViewModel : MMTabPageViewModel
    {
        
        #region Property declarations

        public static readonly CxvPropertyDeclaration SectionName_var1_Property = CxvPropertyDeclaration.Register("SectionName_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main",
                ExposeAs=CxvVariableTypeCode.String,
                IsReadOnly=true,
            });

        /// <summary>
        /// Like every getter in this class, it is typed object and has no setter, so callers
        /// receive whatever GetValue returns for the declaration.
        /// </summary>
        public object SectionName_var1
        {
            get
            {
                // The getter does no work of its own and simply forwards the static declaration to
                // the inherited lookup.
                return this.GetValue(SectionName_var1_Property);
            }
        }

        /// <summary>
        /// Read-only binding to the first stage input. Together with the next entry, it shows the
        /// stage span that the rest of the tab applies to.
        /// </summary>
        public static readonly CxvPropertyDeclaration StartStage_var1_Property = CxvPropertyDeclaration.Register("StartStage_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_STAGE1.@option_id.@id",
                IsReadOnly=true,
            });

        public object StartStage_var1
        {
            get
            {
                return this.GetValue(StartStage_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration EndStage_var1_Property = CxvPropertyDeclaration.Register("EndStage_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_STAGE2.@option_id.@id",
                IsReadOnly=true,
            });

        public object EndStage_var1
        {
            get
            {
                return this.GetValue(EndStage_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration OptionStatus_MultipMap_Property = CxvPropertyDeclaration.Register("OptionStatus_MultipMap", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvMultiMapProperty() {
                Variables= {
                    new CxvMultiMapVariable() {
                        // This name is referenced again by each option's Values entry. Renaming it
                        // means changing every Variable string below as well.
                        Name="optionStatus_var1",
                        DataPath="@main.Input.CA_ACTIVE1.@option_id",
                    },
                },
                Options= {
                    new CxvMultiMapOption() {
                        // The display text sits beside a resource key, so the shown label may come
                        // from the resource instead of this literal.
                        Display="Active",
                        DisplayResourceKey="MMRadfrac_ColumnInternals_Option_OptionStatus_Active",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="optionStatus_var1",
                                Value="YES",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Inactive",
                        DisplayResourceKey="MMRadfrac_ColumnInternals_Option_OptionStatus_Inactive",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="optionStatus_var1",
                                Value="NO",
                            },
                        },
                    },
                },
            });

        public object OptionStatus_MultipMap
        {
            get
            {
                return this.GetValue(OptionStatus_MultipMap_Property);
            }
        }

        /// <summary>
        /// Group box for the tray inputs, with no data path of its own. It is shown according to
        /// the CATRAY node and has no enablement test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMExpander_Tray_var1_Property = CxvPropertyDeclaration.Register("MMExpander_Tray_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvGroupBoxProperty() {
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CATRAY.@option_id.@id",
                },
            });

        public object MMExpander_Tray_var1
        {
            get
            {
                return this.GetValue(MMExpander_Tray_var1_Property);
            }
        }

        /// <summary>
        /// Binds CA_SYSFAC with no read-only flag and no visibility test, so it appears whenever
        /// the tray group does. The packing section declares a second property over the same path,
        /// and a change to the path has to be made in both.
        /// </summary>
        public static readonly CxvPropertyDeclaration system_Formingfactor_var1_Property = CxvPropertyDeclaration.Register("system_Formingfactor_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_SYSFAC.@option_id.@id",
            });

        public object system_Formingfactor_var1
        {
            get
            {
                return this.GetValue(system_Formingfactor_var1_Property);
            }
        }

        /// <summary>
        /// Visible only when the CATRAY2 node tests true. That makes it independent of the CATRAY1
        /// and CATRAY3 conditions used by its neighbours, even though all sit in the tray section.
        /// </summary>
        public static readonly CxvPropertyDeclaration aeration_Factormultiplier_var1_Property = CxvPropertyDeclaration.Register("aeration_Factormultiplier_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_AER_MULT.@option_id.@id",
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CATRAY2.@option_id.@id",
                },
            });

        public object aeration_Factormultiplier_var1
        {
            get
            {
                return this.GetValue(aeration_Factormultiplier_var1_Property);
            }
        }

        /// <summary>
        /// Shown according to CATRAY3, a different node from the aeration multiplier above it, so
        /// the two can appear separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration overallEfficiency_var1_Property = CxvPropertyDeclaration.Register("overallEfficiency_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_EFF.@option_id.@id",
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CATRAY3.@option_id.@id",
                },
            });

        public object overallEfficiency_var1
        {
            get
            {
                return this.GetValue(overallEfficiency_var1_Property);
            }
        }

        /// <summary>
        /// Shares the CATRAY1 visibility node with the CalcMethod_var1 group box below. Both
        /// therefore show or hide together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDcArea_var_Property = CxvPropertyDeclaration.Register("lbtuDcArea_var", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.TRAY_DCEAREA.@option_id.@id",
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CATRAY1.@option_id.@id",
                },
            });

        public object lbtuDcArea_var
        {
            get
            {
                return this.GetValue(lbtuDcArea_var_Property);
            }
        }

        /// <summary>
        /// Group box with only a visibility test on CATRAY1. The tray method selector below carries
        /// no condition of its own, so this box is the only control over its visibility declared
        /// here.
        /// </summary>
        public static readonly CxvPropertyDeclaration CalcMethod_var1_Property = CxvPropertyDeclaration.Register("CalcMethod_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvGroupBoxProperty() {
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CATRAY1.@option_id.@id",
                },
            });

        public object CalcMethod_var1
        {
            get
            {
                return this.GetValue(CalcMethod_var1_Property);
            }
        }

        /// <summary>
        /// DisplayedCase is set to Current. This is one of only two bindings here that set a
        /// displayed case, the other being the packing method.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTrayMethod_var_Property = CxvPropertyDeclaration.Register("cboTrayMethod_var", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.TY_FLD_METH.@option_id.@id",
                DisplayedCase=CxsDisplayedCase.Current,
            });

        public object cboTrayMethod_var
        {
            get
            {
                return this.GetValue(cboTrayMethod_var_Property);
            }
        }

        /// <summary>
        /// Second method group box, governed by GECAFLDMETH rather than any CATRAY node. This
        /// separates the flooding-method choice from the tray rating inputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration CalcMethod2_var1_Property = CxvPropertyDeclaration.Register("CalcMethod2_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvGroupBoxProperty() {
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.GECAFLDMETH.@option_id.@id",
                },
            });

        public object CalcMethod2_var1
        {
            get
            {
                return this.GetValue(CalcMethod2_var1_Property);
            }
        }

        /// <summary>
        /// Multi-map whose single variable, oddly named cbomaxPdropreport_Method_var1, is bound to
        /// CA_FLOOD_MET. Each of the four options carries a key in Value and pairs the variable
        /// with a stored code. For example, "Kister" has key cbomaxPdropreport_Method_2 and stored
        /// code "KISTER".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboflocal_Method_var_Property = CxvPropertyDeclaration.Register("cboflocal_Method_var", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvMultiMapProperty() {
                Variables= {
                    new CxvMultiMapVariable() {
                        // Every CxvMultiMapValue below refers to this name. The declared variable
                        // and those references must match exactly.
                        Name="cbomaxPdropreport_Method_var1",
                        DataPath="@main.Input.CA_FLOOD_MET.@option_id.@id",
                    },
                },
                Options= {
                    new CxvMultiMapOption() {
                        // The resource key suffixes run from _4 to _7 while the option keys run
                        // from _1 to _4. The two numberings are independent and must not be
                        // assumed to line up.
                        Display="Glitsch6",
                        DisplayResourceKey="MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_4",
                        Value="cbomaxPdropreport_Method_1",
                        Values= {
                            new CxvMultiMapValue() {
                                // The stored value is upper case while Display is mixed case. Any
                                // code comparing against the data should use these strings, not
                                // the labels.
                                Variable="cbomaxPdropreport_Method_var1",
                                Value="GLITSCH6",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Kister",
                        DisplayResourceKey="MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_5",
                        Value="cbomaxPdropreport_Method_2",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cbomaxPdropreport_Method_var1",
                                Value="KISTER",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Fair72",
                        DisplayResourceKey="MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_6",
                        Value="cbomaxPdropreport_Method_3",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cbomaxPdropreport_Method_var1",
                                Value="FAIR72",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Sdo72",
                        DisplayResourceKey="MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_7",
                        Value="cbomaxPdropreport_Method_4",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cbomaxPdropreport_Method_var1",
                                Value="SDO72",
                            },
                        },
                    },
                },
            });

        public object cboflocal_Method_var
        {
            get
            {
                return this.GetValue(cboflocal_Method_var_Property);
            }
        }

        /// <summary>
        /// Group box for the packing inputs, shown according to the CAPACK node. This mirrors the
        /// tray box's use of CATRAY.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMExpander_Packing_var1_Property = CxvPropertyDeclaration.Register("MMExpander_Packing_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvGroupBoxProperty() {
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPACK.@option_id.@id",
                },
            });

        public object MMExpander_Packing_var1
        {
            get
            {
                return this.GetValue(MMExpander_Packing_var1_Property);
            }
        }

        /// <summary>
        /// Visible on CAPACK2, the same node that controls the pressure-drop method selector at the
        /// end of the class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_CS_FLOOD_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_CS_FLOOD_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_CS_FLOOD.@option_id.@id",
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPACK2.@option_id.@id",
                },
            });

        public object lbtuPR_CS_FLOOD_var1
        {
            get
            {
                return this.GetValue(lbtuPR_CS_FLOOD_var1_Property);
            }
        }

        /// <summary>
        /// Second binding to CA_SYSFAC, declared without a visibility test, so it appears whenever
        /// the packing group is shown. It presents the same input as system_Formingfactor_var1 in
        /// the tray section.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_SYSFAC_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_SYSFAC_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_SYSFAC.@option_id.@id",
            });

        public object lbtuPR_SYSFAC_var1
        {
            get
            {
                return this.GetValue(lbtuPR_SYSFAC_var1_Property);
            }
        }

        /// <summary>
        /// Shown according to CAPACK1, which also governs cboPackMethod_var below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPackingFactor_var_Property = CxvPropertyDeclaration.Register("lbtuPackingFactor_var", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.CA_PACK_FAC.@option_id.@id",
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPACK1.@option_id.@id",
                },
            });

        public object lbtuPackingFactor_var
        {
            get
            {
                return this.GetValue(lbtuPackingFactor_var_Property);
            }
        }

        /// <summary>
        /// Uses the same CAPACK condition as MMExpander_Packing_var1, so this inner group box only
        /// differs from the outer one if its layout does.
        /// </summary>
        public static readonly CxvPropertyDeclaration PackCalcMethod_var1_Property = CxvPropertyDeclaration.Register("PackCalcMethod_var1", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvGroupBoxProperty() {
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPACK.@option_id.@id",
                },
            });

        public object PackCalcMethod_var1
        {
            get
            {
                return this.GetValue(PackCalcMethod_var1_Property);
            }
        }

        /// <summary>
        /// Unlike its tray counterpart, this method binding carries its own CAPACK1 visibility test
        /// in addition to sitting inside the packing group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPackMethod_var_Property = CxvPropertyDeclaration.Register("cboPackMethod_var", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvVariableProperty() {
                DataPath="@main.Input.PK_FLD_METH.@option_id.@id",
                DisplayedCase=CxsDisplayedCase.Current,
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPACK1.@option_id.@id",
                },
            });

        public object cboPackMethod_var
        {
            get
            {
                return this.GetValue(cboPackMethod_var_Property);
            }
        }

        /// <summary>
        /// Only property here with both tests. Visibility follows CAPACK2 and enablement follows
        /// CAPDMETH, so the selector can be shown but not editable. Its options have no
        /// DisplayResourceKey, so the Display literals are the labels.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property = CxvPropertyDeclaration.Register("cboPR_Dpmeth_display", typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel), 
            new CxvMultiMapProperty() {
                IsEnabledCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPDMETH.@option_id.@id",
                },
                IsVisibleCondition=new CxvLogicalTest() {
                    DataPath="@main.CC Nodes.CAPACK2.@option_id.@id",
                },
                Variables= {
                    new CxvMultiMapVariable() {
                        // The variable is named cboPR_Dometh_var while the property is
                        // cboPR_Dpmeth_display. Value references below must use the variable's
                        // spelling.
                        Name="cboPR_Dometh_var",
                        DataPath="@main.Input.CA_DPMETH.@option_id.@id",
                    },
                },
                Options= {
                    new CxvMultiMapOption() {
                        // Options are listed alphabetically by Display, while their Value keys run
                        // 1, 3, 5, 4, 2, 6. Ordering or matching must use the key, not the
                        // position.
                        Display="Eckert",
                        Value="cboPR_Dometh_1",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cboPR_Dometh_var",
                                Value="ECKERT",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Gpdc-85",
                        Value="cboPR_Dometh_3",
                        Values= {
                            new CxvMultiMapValue() {
                                // The stored code keeps the hyphen, so "GPDC-85" is the exact
                                // string associated with this option.
                                Variable="cboPR_Dometh_var",
                                Value="GPDC-85",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Robbins",
                        Value="cboPR_Dometh_5",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cboPR_Dometh_var",
                                Value="ROBBINS",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Sle",
                        Value="cboPR_Dometh_4",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cboPR_Dometh_var",
                                Value="SLE",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Stichlm",
                        Value="cboPR_Dometh_2",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cboPR_Dometh_var",
                                Value="STICHLM",
                            },
                        },
                    },
                    new CxvMultiMapOption() {
                        Display="Wallis",
                        Value="cboPR_Dometh_6",
                        Values= {
                            new CxvMultiMapValue() {
                                Variable="cboPR_Dometh_var",
                                Value="WALLIS",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// Returns the multi-map's current value through GetValue in the same way as the other
        /// getters. Any selection handling comes from the option list above rather than code here.
        /// </summary>
        public object cboPR_Dpmeth_display
        {
            get
            {
                return this.GetValue(cboPR_Dpmeth_display_Property);
            }
        }
        #endregion
    }
}
