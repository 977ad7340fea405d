/*
 * Drives a tab page that shows a grid of profile rows for one selected panel out of up to four,
 * named "Panel A" to "Panel D". The "FourPass" parameter, exposed as acboFourPass_var1, holds the
 * selected panel name. Six selector properties (FACoutp, DCVoutp, threeoutp, fouroutp, fiveoutp
 * and sixoutp) each map that name to a path under @main.Output. The grid takes its rows from the
 * children of @FACoutp and binds each row's cells to the selected paths through the index name y.
 * Logical properties test whether the B, C and D paths have children, and the selection lists use
 * those results to enable or offer only panels that have data.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Holds no instance state of its own. Every public property returns GetValue for a static
    /// declaration, so changing what the page shows means editing the registrations in the static
    /// constructor, not adding fields or logic to instances.
    /// </summary>
    public class MMPetrofrac_TraRat_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Readonly, but assigned in the static constructor rather than inline, which C# permits.
        /// The static constructor runs before the first instance exists, so the declaration is in
        /// place before any getter reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTrPr_GridData_Property;

        /// <summary>
        /// Describes one grid row. Each cell reads a path of the form "@&lt;selector&gt;.@y", where
        /// the selector is a property of the owning view model and y is the index name set in the
        /// grid's IndexBasis. Renaming a selector property or the index name means updating these
        /// path strings as well, because they refer to them only as text.
        /// </summary>
        public class grdTrPr_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@fiveoutp.@y"
                });
            public object txtVTIME_4_var1 { get { return GetValue(txtVTIME_4_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Other,
                    DataPath = "@FACoutp.@y",
                    DisplayedCase = CxsDisplayedCase.Displayed
                });
            /// <summary>
            /// Read-only wrapper; the cell has no setter on the view-model side.
            /// </summary>
            public object txtVTIME_3_var1 { get { return GetValue(txtVTIME_3_var1_Property); } }
            /// <summary>
            /// Reads row y of fouroutp, which maps Panel A to DCBACKUP and Panels B, C and D to
            /// DCBACKUPB, DCBACKUPC and DCBACKUPD.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@fouroutp.@y"
                });
            public object txtVTIME_2_var1 { get { return GetValue(txtVTIME_2_var1_Property); } }
            /// <summary>
            /// Reads row y of threeoutp, the DCRATIO family of paths. The unsuffixed DCRATIO path
            /// used for Panel A is also the one IsVelocityVisible tests.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@threeoutp.@y"
                });
            public object txtVTIME_1_var1 { get { return GetValue(txtVTIME_1_var1_Property); } }
            /// <summary>
            /// Reads row y of DCVoutp, the DCVELOC family. The digit in these cell names does not
            /// follow the order in which the selectors are registered: 0 is DCVoutp, 1 is
            /// threeoutp, 2 is fouroutp, 3 is FACoutp, 4 is fiveoutp and 5 is sixoutp. Match cells
            /// to their sources by DataPath, not by number.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@DCVoutp.@y"
                });
            public object txtVTIME_0_var1 { get { return GetValue(txtVTIME_0_var1_Property); } }
            /// <summary>
            /// Reads row y of FACoutp, the same selector whose node supplies the grid's rows. This
            /// cell therefore reads from the node that defines the row indices.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@FACoutp.@y"
                });
            public object txtLTIME_var1 { get { return GetValue(txtLTIME_var1_Property); } }

            /// <summary>
            /// Empty constructor. Every cell declaration is static, so creating a row adds no
            /// per-row setup.
            /// </summary>
            public grdTrPr_GridData_ItemTemplate()
            {
            }

			/// <summary>
			/// Declared after the constructor, but still a static field initializer, so it is
			/// registered together with the other cell declarations when the nested type
			/// initializes. It reads row y of sixoutp, the PDROP family, where Panel A maps to
			/// PDROP3 rather than to a lettered name.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_5_var1",
                typeof(grdTrPr_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@sixoutp.@y"
                });
            public object txtVTIME_5_var1 { get { return GetValue(txtVTIME_5_var1_Property); } }
        }

        /// <summary>
        /// Empty. The static constructor has already run before any instance exists, so every
        /// declaration is assigned by the time a getter calls GetValue.
        /// </summary>
        public MMPetrofrac_TraRat_Profil_ViewModel()
        {
        }

        static MMPetrofrac_TraRat_Profil_ViewModel()
        {
            // Row source for the grid. Its items are grdTrPr_GridData_ItemTemplate instances,
            // indexed over the @FACoutp node under the name y, which every row path uses as @y.
            // Because FACoutp switches with FourPass, the selected panel also decides which node
            // supplies the rows.
            grdTrPr_GridData_Property = CxvPropertyDeclaration.Register("grdTrPr_GridData",
                typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvVectorProperty()
                {
                    ItemType = typeof(grdTrPr_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@FACoutp", UseChildId = true }
                });

            // Binds to the "FourPass" parameter. Every selector choice compares that parameter
            // against the literal strings "Panel A" to "Panel D", which are also the Display texts
            // of the four-panel list. Keep those strings identical wherever they appear.
            acboFourPass_var1_Property = CxvPropertyDeclaration.Register("acboFourPass_var1", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvParameterProperty() { Parameter = "FourPass" });

            // True when the has_children attribute of the DCRATIO node equals 1. It always checks
            // the Panel A ratio path, whatever panel is selected.
            IsVelocityVisible_Property = CxvPropertyDeclaration.Register("IsVelocityVisible", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvLogicalProperty() { DataPath = "@main.Output.DCRATIO.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1 });

            // True when the has_children attribute of FLOOD_FACB equals 1. It feeds the
            // EnabledPropertyPath of the Panel B item in acboFourPass_AdvCollection. Panel_adv
            // tests the same path for its two-item choice.
            IsPanelBVisible_Property = CxvPropertyDeclaration.Register("IsPanelBVisible", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvLogicalProperty() { DataPath = "@main.Output.FLOOD_FACB.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1 });

            // The same test on FLOOD_FACC; it gates the Panel C item and matches the condition on
            // Panel_adv's three-item choice.
            IsPanelCVisible_Property = CxvPropertyDeclaration.Register("IsPanelCVisible", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvLogicalProperty() { DataPath = "@main.Output.FLOOD_FACC.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1 });

            // The same test on FLOOD_FACD; it gates the Panel D item and matches the condition on
            // Panel_adv's four-item choice.
            IsPanelDVisible_Property = CxvPropertyDeclaration.Register("IsPanelDVisible", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvLogicalProperty() { DataPath = "@main.Output.FLOOD_FACD.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1 });

            // Four-panel selection list. SelectedItemBinding points at acboFourPass_var1.Value,
            // the same FourPass parameter the six selectors read, so the list and the grid's data
            // paths follow one value. Panel A has no EnabledPropertyPath and so no enable test.
            // Panels B to D are enabled through the IsPanelBVisible, IsPanelCVisible and
            // IsPanelDVisible values.
            acboFourPass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboFourPass_AdvCollection", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
                    	// The resource key supplies the localized text. The literal Display string
                    	// matches the Value used by the selector choices.
                    	Display = "Panel A", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A"
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Panel B",
                        EnabledPropertyPath = "IsPanelBVisible.Value", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B"
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Panel C",
                        EnabledPropertyPath = "IsPanelCVisible.Value", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C"
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Panel D",
                        EnabledPropertyPath = "IsPanelDVisible.Value", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D"
                    }
                },
                SelectedItemBinding = "acboFourPass_var1.Value",
                IsCalculated = true,
            });

            // Three-item list bound to acboThreePass_var1.Value with a "View:" prompt. Unlike the
            // four-panel list it has no enable tests, and it uses its own resource keys with the
            // _1 suffix. The six selectors in this file key only on FourPass, not on this list's
            // value.
            acboThreePass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboThreePass_AdvCollection", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
            			// These keys end in _1, so a translation change here does not reach the
            			// four-panel list's items.
            			Display = "Panel A", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1"
                    },
                    new CxvAdvCollectionItem()
                    {
            			Display = "Panel B", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1"
                    },
                    new CxvAdvCollectionItem()
                    {
            			Display = "Panel C", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1"
                    }
                },
                SelectedItemBinding = "acboThreePass_var1.Value",
                CreateNewPrompt = "View:",
    			CreateNewPromptResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1",
                IsCalculated = true,
            });

            // Two-item counterpart with resource keys ending in _2, bound to
            // acboTwoPass_var1.Value. Its prompt also has its own resource key.
            acboTwoPass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboTwoPass_AdvCollection", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
            			Display = "Panel A",
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2"
                    },
                    new CxvAdvCollectionItem()
                    {
            			Display = "Panel B", 
            			DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2"
                    }
                },
                SelectedItemBinding = "acboTwoPass_var1.Value",
                CreateNewPrompt = "View:",
    			CreateNewPromptResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2",
                IsCalculated = true,
            });

            // Single-item list offering only Panel A, with resource keys ending in _3, bound to
            // acboOnePass_var1.Value.
            acboOnePass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboOnePass_AdvCollection", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
                        Display = "Panel A",
                        DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3"
                    }
                },
                SelectedItemBinding = "acboOnePass_var1.Value",
                CreateNewPrompt = "View:",
    			CreateNewPromptResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3",
                IsCalculated = true,
            });

            // Maps the FourPass value to the FLOOD_FAC family: Panel A to FLOOD_FAC5, Panel B to
            // FLOOD_FACB, Panel C to FLOOD_FACC and Panel D to FLOOD_FACD. Because the grid takes
            // its rows from @FACoutp, the selected panel also sets which node supplies the rows.
            // No choice here is marked as the default.
            FACoutp_Property = CxvPropertyDeclaration.Register("FACoutp", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
	                	// Panel A maps to FLOOD_FAC5, not to a lettered name like the other three
	                	// choices.
	                	Parameter = "FourPass", Value = "Panel A",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.FLOOD_FAC5.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel B",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.FLOOD_FACB.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel C",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.FLOOD_FACC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel D",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.FLOOD_FACD.@id"
                        }
                    }
                }
            });

            // DCVELOC family with the same four-way mapping. For example, with Panel C selected,
            // txtVTIME_0_var1 reads row y of DCVELOCC.
            DCVoutp_Property = CxvPropertyDeclaration.Register("DCVoutp", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
	                	Parameter = "FourPass", Value = "Panel A",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCVELOC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel B",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCVELOCB.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel C",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCVELOCC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel D",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCVELOCD.@id"
                        }
                    }
                }
            });

            // DCRATIO family, read by txtVTIME_1_var1. Panel A's unsuffixed path is also the one
            // IsVelocityVisible tests.
            threeoutp_Property = CxvPropertyDeclaration.Register("threeoutp", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
	                	Parameter = "FourPass", Value = "Panel A",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCRATIO.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel B",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCRATIOB.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel C",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCRATIOC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel D",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCRATIOD.@id"
                        }
                    }
                }
            });

            // DCBACKUP family, read by txtVTIME_2_var1, with the same Panel A to D mapping as the
            // other selectors.
            fouroutp_Property = CxvPropertyDeclaration.Register("fouroutp", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
	                	Parameter = "FourPass", Value = "Panel A",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBACKUP.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel B",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBACKUPB.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel C",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBACKUPC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel D",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBACKUPD.@id"
                        }
                    }
                }
            });

            // DCBSPACE family, read by txtVTIME_4_var1.
            fiveoutp_Property = CxvPropertyDeclaration.Register("fiveoutp", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
	                	Parameter = "FourPass", Value = "Panel A",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBSPACE.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel B",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBSPACEB.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel C",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBSPACEC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel D",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.DCBSPACED.@id"
                        }
                    }
                }
            });

            // PDROP family, read by txtVTIME_5_var1. Panel A uses PDROP3, while Panels B to D use
            // lettered names.
            sixoutp_Property = CxvPropertyDeclaration.Register("sixoutp", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
	                	Parameter = "FourPass", Value = "Panel A",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.PDROP3.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel B",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.PDROPB.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel C",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.PDROPC.@id"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Parameter = "FourPass", Value = "Panel D",
                        Property = new CxvVariableProperty()
                        {
                            DataPath = "@main.Output.PDROPD.@id"
                        }
                    }
                }
            });

            // Chooses one of four selection lists by which track paths have children. The D test
            // carries Panels A to D, the C test A to C, the B test A and B, and the default choice
            // only Panel A. For example, if only FLOOD_FACB has children, the D and C tests fail
            // and the B choice offers Panels A and B. All four lists bind to
            // acboFourPass_var1.Value and reuse the unsuffixed resource keys of
            // acboFourPass_AdvCollection.
            Panel_adv_Property = CxvPropertyDeclaration.Register("Panel_adv", typeof(MMPetrofrac_TraRat_Profil_ViewModel), new CxvPropertySelector()
            {
                Choices =
                {   
                    new CxvPropertyChoice()
                    {
                        // Unlike the IsPanelBVisible, IsPanelCVisible and IsPanelDVisible
                        // properties, these tests set only the has_children attribute, with no
                        // Operator or Value.
                        Conditions = { new CxvLogicalTest() { DataPath = "@main.Output.FLOOD_FACD.@id", DataAttribute = "has_children" } }, // has track D
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem()
                                {
                                	Display = "Panel A",
            						DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A"
                                },
                                new CxvAdvCollectionItem()
                                {
                                    Display = "Panel B",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B"
                                },
                                new CxvAdvCollectionItem()
                                {
                                    Display = "Panel C",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C"
                                },
                                new CxvAdvCollectionItem()
                                {
                                    Display = "Panel D",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D"
                                }
                            },
                            SelectedItemBinding = "acboFourPass_var1.Value",
                            IsCalculated = true,
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions = { new CxvLogicalTest() { DataPath = "@main.Output.FLOOD_FACC.@id", DataAttribute = "has_children" } }, // has track C
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem()
                                {
                                    // Same resource keys as the four-item list, so a translation
                                    // applies to every variant.
                                    Display = "Panel A",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A"
                                },
                                new CxvAdvCollectionItem()
                                {
                                    Display = "Panel B",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B"
                                },
                                new CxvAdvCollectionItem()
                                {
                                    Display = "Panel C",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C"
                                }
                            },
                            SelectedItemBinding = "acboFourPass_var1.Value",
                            IsCalculated = true,
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions = { new CxvLogicalTest() { DataPath = "@main.Output.FLOOD_FACB.@id", DataAttribute = "has_children" } }, // has track B
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem()
                                {
                                    // Two-item variant; its text matches the items of
                                    // acboTwoPass_AdvCollection, but it binds to FourPass and uses
                                    // the unsuffixed keys.
                                    Display = "Panel A",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A"
                                },
                                new CxvAdvCollectionItem()
                                {
                                    Display = "Panel B",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B"
                                }
                            },
                            SelectedItemBinding = "acboFourPass_var1.Value",
                            IsCalculated = true,
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        IsDefaultChoice = true,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem()
                                {
                                    // Marked IsDefaultChoice, so this single-item list carries no
                                    // condition of its own.
                                    Display = "Panel A",
                                	DisplayResourceKey = "MMPetrofrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A"
                                }
                            },
                            SelectedItemBinding = "acboFourPass_var1.Value",
                            IsCalculated = true,
                        }
                    }
                }
            });

        }

        /// <summary>
        /// Readonly and assigned only in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration acboFourPass_var1_Property;
        /// <summary>
        /// Not readonly, unlike the declarations around it; the static constructor still assigns it
        /// exactly once.
        /// </summary>
        public static CxvPropertyDeclaration IsVelocityVisible_Property;
        public static CxvPropertyDeclaration IsPanelBVisible_Property;
        public static CxvPropertyDeclaration IsPanelCVisible_Property;
        public static CxvPropertyDeclaration IsPanelDVisible_Property;
        public static CxvPropertyDeclaration acboFourPass_AdvCollection_Property;
        public static readonly CxvPropertyDeclaration acboThreePass_AdvCollection_Property;
        public static readonly CxvPropertyDeclaration acboTwoPass_AdvCollection_Property;
        public static readonly CxvPropertyDeclaration acboOnePass_AdvCollection_Property;
        public static CxvPropertyDeclaration FACoutp_Property;
        public static CxvPropertyDeclaration DCVoutp_Property;
        public static CxvPropertyDeclaration threeoutp_Property;
        public static CxvPropertyDeclaration fouroutp_Property;
        public static CxvPropertyDeclaration fiveoutp_Property;
        public static CxvPropertyDeclaration sixoutp_Property;
        public static CxvPropertyDeclaration Panel_adv_Property;

        #region ViewModel properties
        /// <summary>
        /// Returns the row collection built from the grid declaration. It is typed as object, so
        /// consumers bind to it by path or cast it.
        /// </summary>
        public object grdTrPr_GridData { get { return GetValue(grdTrPr_GridData_Property); } }
        /// <summary>
        /// Current FourPass value, the selected panel name that all six selectors compare against.
        /// </summary>
        public object acboFourPass_var1 { get { return GetValue(acboFourPass_var1_Property); } }
        public object IsVelocityVisible { get { return GetValue(IsVelocityVisible_Property); } }
        public object IsPanelBVisible { get { return GetValue(IsPanelBVisible_Property); } }
        public object IsPanelCVisible { get { return GetValue(IsPanelCVisible_Property); } }
        public object IsPanelDVisible { get { return GetValue(IsPanelDVisible_Property); } }
        /// <summary>
        /// Returns the four-panel list, with the enable state of Panels B to D taken from the
        /// IsPanelBVisible, IsPanelCVisible and IsPanelDVisible values.
        /// </summary>
        public object acboFourPass_AdvCollection { get { return GetValue(acboFourPass_AdvCollection_Property); } }
        public object acboThreePass_AdvCollection { get { return GetValue(acboThreePass_AdvCollection_Property); } }
        public object acboTwoPass_AdvCollection { get { return GetValue(acboTwoPass_AdvCollection_Property); } }
        public object acboOnePass_AdvCollection { get { return GetValue(acboOnePass_AdvCollection_Property); } }
        /// <summary>
        /// Returns whatever FACoutp resolves to for the current FourPass value.
        /// </summary>
        public object FACoutp { get { return GetValue(FACoutp_Property); } }
        public object DCVoutp { get { return GetValue(DCVoutp_Property); } }
        public object threeoutp { get { return GetValue(threeoutp_Property); } }
        public object fouroutp { get { return GetValue(fouroutp_Property); } }
        public object fiveoutp { get { return GetValue(fiveoutp_Property); } }
        public object sixoutp { get { return GetValue(sixoutp_Property); } }
        /// <summary>
        /// Returns whichever list Panel_adv's choices resolve to for the current output, not a
        /// fixed list.
        /// </summary>
        public object Panel_adv { get { return GetValue(Panel_adv_Property); } }
        #endregion

    }
}
