/*
 * Describes a tab of stream settings for a Radfrac block as declarative property registrations
 * rather than procedural code. Three vector properties each yield one row per child of
 * @main.Input.PROD_STAGE, FEED_STAGE or PSEUDO_STAGE. Each row is a nested view model whose data
 * paths end in @y, the name given to each grid's index basis. Enabling and visibility are logical
 * tests against nodes under "@main.CC Nodes", and combo boxes are multi-map properties that turn
 * option identifiers into the short codes stored at a data path. Apart from the getters, the one
 * piece of behaviour is a lazily built command that opens a further form and passes the command
 * parameter's text as the stream ID.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Tab view model whose state lives in the registered declarations below. Each public object
    /// property returns GetValue for its own declaration field, and the string passed to Register
    /// matches the property name in every declaration here.
    /// </summary>
    public class MMRadfrac_Setup_Stream_ViewModel : MMTabPageViewModel
    {
        public class grdOutlet_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Row button with no DataPath: it contributes only an enabled test on ENSDRAW for this
            /// row, plus a tooltip and a DisabledPrompt, both taken from resources.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmdSDraw_var1_Property = CxvPropertyDeclaration.Register("cmdSDraw_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ENSDRAW.@y"
                },
                ToolTipText = Resources.MMRadfrac_Setup_Stream_ViewModel_cmdSDraw_var1_Prompt,
                DisabledPrompt = Resources.MMRadfrac_Setup_Stream_ViewModel_cmdSDraw_var1_DisabledPrompt
            });

            public object cmdSDraw_var1
            {
                // Read-only accessor over the static declaration; no setter is declared here.
                get { return GetValue(cmdSDraw_var1_Property); }
            }

            /// <summary>
            /// Ratio at DMSDRATIO for this row, gated by LCPRODS, which is not indexed by row, so a
            /// single flag turns this column on or off in all outlet rows at once.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFlowRatio_var1_Property = CxvPropertyDeclaration.Register("txtFlowRatio_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.DMSDRATIO.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCPRODS"
                }
            });

            public object txtFlowRatio_var1
            {
                get { return GetValue(txtFlowRatio_var1_Property); }
            }

            /// <summary>
            /// Stage number at PROD_STAGE.@y, the same list whose children define the outlet rows;
            /// txtPROD_STAGE_var1 below binds this value again with different exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnPROD_STAGE_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.PROD_STAGE.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCPRODS"
                }
            });

            public object spnPROD_STAGE_var1
            {
                get { return GetValue(spnPROD_STAGE_var1_Property); }
            }

            /// <summary>
            /// Flow at PROD_FLOW paired with BasisPath FLOW_BASIS, so the flow and its basis are
            /// read at the same row index. lbtuUnits_var1 binds the same PROD_FLOW path with no
            /// basis and no enabled test.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuBasis_var1_Property = CxvPropertyDeclaration.Register("lbtuBasis_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.PROD_FLOW.@y",
                BasisPath = "@main.Input.FLOW_BASIS.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCPRODS"
                }
            });

            public object lbtuBasis_var1
            {
                get { return GetValue(lbtuBasis_var1_Property); }
            }

            /// <summary>
            /// Second binding of PROD_FLOW for this row, without BasisPath or IsEnabledCondition;
            /// edits through either declaration reach the same data node.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuUnits_var1_Property = CxvPropertyDeclaration.Register("lbtuUnits_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.PROD_FLOW.@y"
            });

            public object lbtuUnits_var1
            {
                get { return GetValue(lbtuUnits_var1_Property); }
            }

            /// <summary>
            /// Phase combo chosen between two multi-map variants by the node BLKOPFREWAT. The first
            /// choice tests that node against "NO"; the second applies when it is NotEqualTo "NO".
            /// Both variants bind PROD_PHASE.@y and give each common phase the same option
            /// identifier, so a stored code keeps its option when the other variant takes over.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(grdOutlet_GridData_ItemTemplate), new CxvPropertySelector
            {
                Choices = 
				{
				    new CxvPropertyChoice
				    {
				        // Operator Or joins this choice's conditions; with the single test listed,
				        // the choice rests on that test alone.
				        Conditions = 
				        {
				            new CxvLogicalTest
				            {
				                DataPath = "@main.Input.BLKOPFREWAT",
				                Value = "NO"
				            }
				        },
				        Operator = CxvLogicalOperator.Or,
				        Property = new CxvMultiMapProperty
				        {
				            Variables = 
				            {
				                new CxvMultiMapVariable
				                {
				                    // The Variable entries in this choice's option values refer to
				                    // this Name, which is what ties each option to PROD_PHASE;
				                    // renaming it means renaming every matching Variable entry as
				                    // well.
				                    Name = "cboPhase_var1",
				                    DataPath = "@main.Input.PROD_PHASE.@y"
				                }
				            },
				            Options = 
				            {
				                new CxvMultiMapOption
				                {
				                    // The outer Value is the option identifier the view works
				                    // with, while the inner Value is the code stored at
				                    // PROD_PHASE, so picking Liquid writes L. The identifiers in
				                    // this variant skip _5, which the other variant uses for Free
				                    // water, so each identifier stays tied to one code.
				                    Display = "Liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid",
				                    Value = "cboPhase_MultiMapOption_1",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            // Each option sets exactly one value because the combo
				                            // has one variable; the Variable field names that
				                            // variable and Value gives its code.
				                            Variable = "cboPhase_var1",
				                            Value = "L"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Vapor",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor",
				                    Value = "cboPhase_MultiMapOption_2",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "V"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "1st liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_liquid",
				                    Value = "cboPhase_MultiMapOption_3",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "L1"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "2nd liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_liquid",
				                    Value = "cboPhase_MultiMapOption_4",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "L2"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Total liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid",
				                    Value = "cboPhase_MultiMapOption_6",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "TL"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Total vapor",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor",
				                    Value = "cboPhase_MultiMapOption_7",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "TV"
				                        }
				                    }
				                }
				            },
				            IsEnabledCondition = new CxvLogicalTest
				            {
				                DataPath = "@main.CC Nodes.LCPRODS"
				            }
				        }
				    },
				    new CxvPropertyChoice
				    {
				        Conditions = 
				        {
				            new CxvLogicalTest
				            {
				                // Complement of the first choice's test. This list swaps 2nd
				                // liquid (L2) for Free water (W), so a row whose stored code is L2
				                // has no matching option here, and one holding W has none in the
				                // first list.
				                DataPath = "@main.Input.BLKOPFREWAT",
				                Operator = CxvLogicalOperator.NotEqualTo,
				                Value = "NO"
				            }
				        },
				        Property = new CxvMultiMapProperty
				        {
				            Variables = 
				            {
				                new CxvMultiMapVariable
				                {
				                    Name = "cboPhase_var1",
				                    DataPath = "@main.Input.PROD_PHASE.@y"
				                }
				            },
				            Options = 
				            {
				                new CxvMultiMapOption
				                {
				                    Display = "Liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid",
				                    Value = "cboPhase_MultiMapOption_1",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "L"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Vapor",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor",
				                    Value = "cboPhase_MultiMapOption_2",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "V"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "1st liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_liquid",
				                    Value = "cboPhase_MultiMapOption_3",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "L1"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Free water",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water",
				                    Value = "cboPhase_MultiMapOption_5",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            // Option _5 appears only in this variant and writes W
				                            // to PROD_PHASE.
				                            Variable = "cboPhase_var1",
				                            Value = "W"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Total liquid",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid",
				                    Value = "cboPhase_MultiMapOption_6",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "TL"
				                        }
				                    }
				                },
				                new CxvMultiMapOption
				                {
				                    Display = "Total vapor",
				                    DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor",
				                    Value = "cboPhase_MultiMapOption_7",
				                    Values = 
				                    {
				                        new CxvMultiMapValue
				                        {
				                            Variable = "cboPhase_var1",
				                            Value = "TV"
				                        }
				                    }
				                }
				            },
				            IsEnabledCondition = new CxvLogicalTest
				            {
				                DataPath = "@main.CC Nodes.LCPRODS"
				            }
				        }
				    }
				}
            });

            /// <summary>
            /// Read-only accessor; choosing between the two variants happens inside the
            /// CxvPropertySelector declaration, not in this getter.
            /// </summary>
            public object cboPhase_MultiMap
            {
                get { return GetValue(cboPhase_MultiMap_Property); }
            }

            /// <summary>
            /// Another binding of PROD_STAGE.@y, exposed as UnitOperationSourceBlockNumber and
            /// limited to the form by DisplayedCase.FormOnly, alongside spnPROD_STAGE_var1, which
            /// sets no ExposeAs; both use the same LCPRODS enabled test.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.UnitOperationSourceBlockNumber,
                DataPath = "@main.Input.PROD_STAGE.@y",
                DisplayedCase = CxsDisplayedCase.FormOnly,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCPRODS"
                }
            });

            public object txtPROD_STAGE_var1
            {
                get { return GetValue(txtPROD_STAGE_var1_Property); }
            }
        }

        /// <summary>
        /// Outlet grid: a vector of grdOutlet_GridData_ItemTemplate rows counted from the children
        /// of PROD_STAGE. UseChildId is set, so the index y comes from child ids. If PROD_STAGE has
        /// children with ids 2 and 5, there are two rows, and their paths resolve to PROD_STAGE.2
        /// and PROD_STAGE.5. An empty PROD_STAGE gives no rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMRadfrac_Setup_Stream_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdOutlet_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.PROD_STAGE",
                UseChildId = true
            }
        });

        public object grdOutlet_GridData
        {
            get { return GetValue(grdOutlet_GridData_Property); }
        }

        /// <summary>
        /// Row model for the feed grid, one per child of FEED_STAGE. Its two connection combos bind
        /// different paths, FEED_CONVE2 and FEED_CONVEN, and are shown by different nodes,
        /// GEFDCONV2 and GEFDCONV3, which the class-level Conv2Visible and Conv1Visible also read.
        /// </summary>
        public class grdInlet_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Four-option connection combo. For example, choosing On-Stage writes ON-STAGE to
            /// FEED_CONVE2.@y. It is enabled by LCFEEDS for all feed rows at once and made visible
            /// by GEFDCONV2.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboConve2_MultiMap_Property = CxvPropertyDeclaration.Register("cboConve2_MultiMap", typeof(grdInlet_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = 
				{
				    new CxvMultiMapVariable
				    {
				        // Every Variable entry in this combo's options repeats this name,
				        // cboConve2_var1.
				        Name = "cboConve2_var1",
				        DataPath = "@main.Input.FEED_CONVE2.@y"
				    }
				},
                Options = 
				{
				    new CxvMultiMapOption
				    {
				        // The resource keys here carry no suffix, while cboCon uses _1 or _2 for
				        // the same texts, so each combo looks up its labels separately.
				        Display = "Above-Stage",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage",
				        Value = "cboConve2_MultiMapOption_1",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboConve2_var1",
				                Value = "ABOVE-STAGE"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "On-Stage",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage",
				        Value = "cboConve2_MultiMapOption_2",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboConve2_var1",
				                Value = "ON-STAGE"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Vapor",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1",
				        Value = "cboConve2_MultiMapOption_3",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                // Labelled Vapor but stores ON-STAGE-VAP; the next option likewise
				                // stores ON-STAGE-LIQ.
				                Variable = "cboConve2_var1",
				                Value = "ON-STAGE-VAP"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Liquid",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_1",
				        Value = "cboConve2_MultiMapOption_4",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboConve2_var1",
				                Value = "ON-STAGE-LIQ"
				            }
				        }
				    }
				},
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCFEEDS"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEFDCONV2"
                }
            });

            public object cboConve2_MultiMap
            {
                get { return GetValue(cboConve2_MultiMap_Property); }
            }

            /// <summary>
            /// Feed stage number for this row at FEED_STAGE.@y, the list whose children also index
            /// the feed grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnFEED_STAGE_var1", typeof(grdInlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.FEED_STAGE.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCFEEDS"
                }
            });

            public object spnFEED_STAGE_var1
            {
                get { return GetValue(spnFEED_STAGE_var1_Property); }
            }

            /// <summary>
            /// Five-option variant of the connection combo that adds Decanter, with code DECANTER,
            /// after On-Stage. Option numbers therefore differ from cboConve2 from the third option
            /// on: Vapor is _4 here and _3 there, though both store ON-STAGE-VAP.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCon_MultiMap_Property = CxvPropertyDeclaration.Register("cboCon_MultiMap", typeof(grdInlet_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = 
				{
				    new CxvMultiMapVariable
				    {
				        Name = "cboCon_var1",
				        DataPath = "@main.Input.FEED_CONVEN.@y"
				    }
				},
                Options = 
				{
				    new CxvMultiMapOption
				    {
				        Display = "Above-Stage",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage_1",
				        Value = "cboCon_MultiMapOption_1",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboCon_var1",
				                Value = "ABOVE-STAGE"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "On-Stage",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage_1",
				        Value = "cboCon_MultiMapOption_2",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboCon_var1",
				                Value = "ON-STAGE"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Decanter",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Decanter",
				        Value = "cboCon_MultiMapOption_3",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                // DECANTER is the one code in either connection combo that is not
				                // ABOVE-STAGE or an ON-STAGE form.
				                Variable = "cboCon_var1",
				                Value = "DECANTER"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Vapor",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_2",
				        Value = "cboCon_MultiMapOption_4",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboCon_var1",
				                Value = "ON-STAGE-VAP"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Liquid",
				        DisplayResourceKey = "MMRadfrac_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_2",
				        Value = "cboCon_MultiMapOption_5",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboCon_var1",
				                Value = "ON-STAGE-LIQ"
				            }
				        }
				    }
				},
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCFEEDS"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEFDCONV3"
                }
            });

            public object cboCon_MultiMap
            {
                get { return GetValue(cboCon_MultiMap_Property); }
            }

            /// <summary>
            /// Form-only copy of FEED_STAGE.@y exposed as a source block number, matching
            /// txtPROD_STAGE_var1 on the outlet side, with the LCFEEDS gate.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtFEED_STAGE_var1", typeof(grdInlet_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.UnitOperationSourceBlockNumber,
                DataPath = "@main.Input.FEED_STAGE.@y",
                DisplayedCase = CxsDisplayedCase.FormOnly,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LCFEEDS"
                }
            });

            public object txtFEED_STAGE_var1
            {
                get { return GetValue(txtFEED_STAGE_var1_Property); }
            }
        }

        /// <summary>
        /// Feed grid rows follow the children of FEED_STAGE under the same index name y and the
        /// same child-id rule as the outlet grid; y takes its value from whichever grid the row
        /// belongs to.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData", typeof(MMRadfrac_Setup_Stream_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdInlet_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.FEED_STAGE",
                UseChildId = true
            }
        });

        public object grdInlet_GridData
        {
            get { return GetValue(grdInlet_GridData_Property); }
        }

        /// <summary>
        /// Cache for the command; null until the getter first runs.
        /// </summary>
        private ICommand _cmdSDraw_Command;
        public ICommand cmdSDraw_Command
        {
            get
            {
                // The first read builds one CxvDelegateCommand bound to cmdSDraw_CommandExecute,
                // and later reads return that same instance.
                if (_cmdSDraw_Command == null)
                {
                    _cmdSDraw_Command = new CxvDelegateCommand<object>(cmdSDraw_CommandExecute);
                }
                return _cmdSDraw_Command;
            }
        }

        /// <summary>
        /// Opens the form MMRadfrac.MMRadfrac_Setup_SDraw for one stream. The parameter's ToString
        /// result fills both the ShortName, through a resource format string, and the StreamID
        /// entry of Parameters. The arguments are fully built before DisplayForm is called.
        /// </summary>
        private void cmdSDraw_CommandExecute(object parameter)
        {
            // string.Format puts the parameter text into the resource's {0} placeholder. HelpId,
            // HelpFile and LegacyFlags are passed through as given, and ShowPrompts is set to
            // true.
            var displayFormEventArguments = new DisplayFormEventArgs
            {
                FormProgId = "MMRadfrac.MMRadfrac_Setup_SDraw",
                LegacyFlags = 0,
                HelpId = 15,
                HelpFile = "Radfrac.chm",
                ShowPrompts = true,
                ShortName = string.Format(Resources.MMRadfrac_Setup_Stream_ViewModel_Feed_basis_for_ratio_spec, parameter.ToString())
            };
            // StreamID is added through Add on the Parameters collection after the initializer,
            // instead of being set inside it.
            displayFormEventArguments.Parameters.Add("StreamID", parameter.ToString());
            // Hands the finished arguments to DisplayForm, which is not declared in this class;
            // nothing uses them afterwards.
            DisplayForm(displayFormEventArguments);
        }

        /// <summary>
        /// Declared without an initializer and assigned in the static constructor below; a static
        /// readonly field allows either form, and the constructor runs before any instance exists.
        /// </summary>
        public static readonly CxvPropertyDeclaration Conv1Visible_Property;

        public object Conv1Visible
        {
            get { return GetValue(Conv1Visible_Property); }
        }

        public static readonly CxvPropertyDeclaration Conv2Visible_Property;

        public object Conv2Visible
        {
            get { return GetValue(Conv2Visible_Property); }
        }

        /// <summary>
        /// Third declaration filled in by the static constructor rather than by an initializer.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPseudo_GridData_Property;

        public object grdPseudo_GridData
        {
            get { return GetValue(grdPseudo_GridData_Property); }
        }

        /// <summary>
        /// Runs once per type, after all static field initializers above have run in declaration
        /// order, so grdOutlet_GridData_Property and grdInlet_GridData_Property are registered
        /// before Conv1Visible, Conv2Visible and grdPseudo_GridData.
        /// </summary>
        static MMRadfrac_Setup_Stream_ViewModel()
        {
            // Logical property with Value true and one test on GEFDCONV3, the same node that
            // decides whether cboCon is visible in each feed row.
            Conv1Visible_Property = CxvPropertyDeclaration.Register("Conv1Visible", typeof(MMRadfrac_Setup_Stream_ViewModel), new CxvLogicalProperty
            {
                Tests = 
				{
				    new CxvLogicalTest
				    {
				        // This path spells the node as "CC Nodes" with a space, as the combo
				        // boxes in the feed grid do, so both paths resolve to the same node.
				        DataPath = "@main.CC Nodes.GEFDCONV3"
				    }
				},
                Value = true
            });
            Conv2Visible_Property = CxvPropertyDeclaration.Register("Conv2Visible", typeof(MMRadfrac_Setup_Stream_ViewModel), new CxvLogicalProperty
            {
                Tests = 
				{
				    new CxvLogicalTest
				    {
				        // Same spelling as Conv1Visible: this flag reads "CC Nodes.GEFDCONV2",
				        // the node by which the row combo cboConve2 is shown.
				        DataPath = "@main.CC Nodes.GEFDCONV2"
				    }
				},
                Value = true
            });
            // Pseudo grid with rows from the children of PSEUDO_STAGE, using the same y index and
            // child-id rule as the other grids. ItemType names the template declared after this
            // constructor, which is valid because typeof does not depend on declaration order.
            grdPseudo_GridData_Property = CxvPropertyDeclaration.Register("grdPseudo_GridData", typeof(MMRadfrac_Setup_Stream_ViewModel), new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.PSEUDO_STAGE",
                    UseChildId = true
                },
                ItemType = typeof(grdPseudo_GridData_ItemTemplate)
            });
        }

        /// <summary>
        /// Row model for the pseudo grid. Unlike the outlet and feed rows, every enabled test here
        /// indexes its node by row (GEPS0.@y, GEPS1.@y, GEPS2.@y, PSMNOTC.@y, SHPSSTATE.@y), so
        /// each row's controls can be enabled separately.
        /// </summary>
        public class grdPseudo_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Stage for this pseudo row, enabled by GEPS0.@y, the same test used by
            /// cboPseudo_Phase_1_MultiMap.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPSEUDO_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnPSEUDO_STAGE_var1", typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.PSEUDO_STAGE.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEPS0.@y"
                }
            });

            public object spnPSEUDO_STAGE_var1
            {
                get { return GetValue(spnPSEUDO_STAGE_var1_Property); }
            }

            /// <summary>
            /// Combo with three reboiler options that writes R, RV or RL to PSEUDO_PHAS1.@y. It is
            /// enabled by GEPS1.@y and is the only pseudo-row declaration that sets a
            /// DisabledPrompt.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = 
				{
				    new CxvMultiMapVariable
				    {
				        // This variable's name ends in _display, not _var1; the Variable entries
				        // in its option values use the same name, and that match is what ties each
				        // option to PSEUDO_PHAS1.
				        Name = "MMComboBox6_display",
				        DataPath = "@main.Input.PSEUDO_PHAS1.@y"
				    }
				},
                Options = 
				{
				    new CxvMultiMapOption
				    {
				        Display = "Reboiler",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_1",
				        Value = "MMComboBox6_MultiMapOption_1",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "MMComboBox6_display",
				                Value = "R"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Reboiler vapor",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_vapor_1",
				        Value = "MMComboBox6_MultiMapOption_2",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "MMComboBox6_display",
				                Value = "RV"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Reboiler liquid",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_liquid_1",
				        Value = "MMComboBox6_MultiMapOption_3",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "MMComboBox6_display",
				                Value = "RL"
				            }
				        }
				    }
				},
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEPS1.@y"
                },
                DisabledPrompt = Resources.MMRadfrac_Setup_Config_ViewModel_MMComboBox6_MultiMap_DisabledPrompt1
            });

            public object MMComboBox6_MultiMap
            {
                get { return GetValue(MMComboBox6_MultiMap_Property); }
            }

            /// <summary>
            /// Phase combo for PSEUDO_PHAS0 with five codes: L, L1, L2, W and V. Here second liquid
            /// and free water appear in the same list, whereas neither variant of the outlet phase
            /// combo offers both.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPseudo_Phase_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboPseudo_Phase_1_MultiMap", typeof(grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = 
				{
				    new CxvMultiMapVariable
				    {
				        // Named with _display like MMComboBox6, and its Variable entries below
				        // repeat that name.
				        Name = "cboPseudo_Phase_1_display",
				        DataPath = "@main.Input.PSEUDO_PHAS0.@y"
				    }
				},
                Options = 
				{
				    new CxvMultiMapOption
				    {
				        Display = "Liquid",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1",
				        Value = "cboPseudo_Phase_1_MultiMapOption_1",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboPseudo_Phase_1_display",
				                Value = "L"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "1st liquid",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid_1",
				        Value = "cboPseudo_Phase_1_MultiMapOption_2",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboPseudo_Phase_1_display",
				                Value = "L1"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "2nd liquid",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid_1",
				        Value = "cboPseudo_Phase_1_MultiMapOption_3",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboPseudo_Phase_1_display",
				                Value = "L2"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Free water",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water_1",
				        Value = "cboPseudo_Phase_1_MultiMapOption_4",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboPseudo_Phase_1_display",
				                Value = "W"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Vapor",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1",
				        Value = "cboPseudo_Phase_1_MultiMapOption_5",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "cboPseudo_Phase_1_display",
				                Value = "V"
				            }
				        }
				    }
				},
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEPS0.@y"
                }
            });

            public object cboPseudo_Phase_1_MultiMap
            {
                get { return GetValue(cboPseudo_Phase_1_MultiMap_Property); }
            }

            /// <summary>
            /// Form-only, source-block-number binding of PSEUDO_STAGE.@y; unlike its outlet and
            /// feed counterparts, it has no IsEnabledCondition.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.UnitOperationSourceBlockNumber,
                DataPath = "@main.Input.PSEUDO_STAGE.@y",
                DisplayedCase = CxsDisplayedCase.FormOnly
            });

            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Molar flow for this row at P_MOLE_FLOW.@y, enabled by PSMNOTC.@y; unlike the outlet
            /// flow, it sets no BasisPath.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuFlow_var1", typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.P_MOLE_FLOW.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.PSMNOTC.@y"
                }
            });

            public object lbtuFlow_var1
            {
                get { return GetValue(lbtuFlow_var1_Property); }
            }

            /// <summary>
            /// P_STATE exposed as UnitOperationFormVariable and limited to reports by
            /// DisplayedCase.ReportOnly; enabled by SHPSSTATE.@y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_display_Property = CxvPropertyDeclaration.Register("MMComboBox4_display", typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.UnitOperationFormVariable,
                DataPath = "@main.Input.P_STATE.@y",
                DisplayedCase = CxsDisplayedCase.ReportOnly,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SHPSSTATE.@y"
                }
            });

            public object MMComboBox4_display
            {
                get { return GetValue(MMComboBox4_display_Property); }
            }

            /// <summary>
            /// Same pattern as MMComboBox4_display, applied to P_STATE2 and enabled by GEPS2.@y
            /// instead.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_display_Property = CxvPropertyDeclaration.Register("MMComboBox3_display", typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.UnitOperationFormVariable,
                DataPath = "@main.Input.P_STATE2.@y",
                DisplayedCase = CxsDisplayedCase.ReportOnly,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEPS2.@y"
                }
            });

            public object MMComboBox3_display
            {
                get { return GetValue(MMComboBox3_display_Property); }
            }

            /// <summary>
            /// P_IC_STREAM shares the GEPS2.@y test with MMComboBox3_display but sets no
            /// DisplayedCase.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_display_Property = CxvPropertyDeclaration.Register("MMComboBox2_display", typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.UnitOperationFormVariable,
                DataPath = "@main.Input.P_IC_STREAM.@y",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEPS2.@y"
                }
            });

            public object MMComboBox2_display
            {
                get { return GetValue(MMComboBox2_display_Property); }
            }

            /// <summary>
            /// Three-option combo that stores STAGE, REBOILER or PA at OPT_PSEUDO.@y; it is the
            /// only multi-map in this row without an enabled test.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables = 
				{
				    new CxvMultiMapVariable
				    {
				        Name = "MMComboBox1_var1",
				        DataPath = "@main.Input.OPT_PSEUDO.@y"
				    }
				},
                Options = 
				{
				    new CxvMultiMapOption
				    {
				        // The label Internal maps to the stored code STAGE, so label and code
				        // differ; trace stored data by code rather than by label.
				        Display = "Internal ",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal",
				        Value = "MMComboBox1_MultiMapOption_1",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "MMComboBox1_var1",
				                Value = "STAGE"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Reboiler",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Reboiler_2",
				        Value = "MMComboBox1_MultiMapOption_2",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "MMComboBox1_var1",
				                Value = "REBOILER"
				            }
				        }
				    },
				    new CxvMultiMapOption
				    {
				        Display = "Pumparound",
				        DisplayResourceKey = "MMRadfrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound",
				        Value = "MMComboBox1_MultiMapOption_3",
				        Values = 
				        {
				            new CxvMultiMapValue
				            {
				                Variable = "MMComboBox1_var1",
				                Value = "PA"
				            }
				        }
				    }
				}
            });

            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }
        }
    }
}
