/*
 * Backs a result tab that shows per-stream output values for one of two sides, Hot or Cold, in one
 * of two row grids. A fixed Hot/Cold picker writes parameter Side, and when that value changes
 * OnSubPropertyDataChanged sets parameter one and two visibility flags. A second picker lists the
 * children of the output node named by one and writes the chosen id to parameter Strid. Both row
 * templates put Strid and each row's id x into their data paths, so the rows follow the chosen
 * stream. The stream list therefore depends on the side choice, because its path is built from
 * one.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    /// <summary>
    /// All bound values are declared as static registrations and read through getter-only
    /// properties. The only behaviour of its own is the side handler at the end.
    /// </summary>
    public class MMMHeatx_Result_Sprofi_ViewModel : MMControls.MMTabPageViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMControls.MMViewModel
        {
            #region Property Declarations
            /// <summary>
            /// Reads the same path as MMTextBox6_var1 below and differs only in setting ExposeAs to
            /// Object.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox11_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {ExposeAs = CxsViewModel.CxvVariableTypeCode.Object, DataPath = "@main.Output.Q_SIDE3.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox10_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.HOT_VFRAC2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox9_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.HOT_PRES2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox8_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.HOT_TEMP2.@Strid.@x"});
            /// <summary>
            /// Q_STREAM3 is read at the same stream and row as the Q_SIDE3 and HOT_* values, so
            /// every column of a row shares one x.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox7_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.Q_STREAM3.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox6_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.Q_SIDE3.@Strid.@x"});
            #endregion Property Declarations

            #region Properties

            /// <summary>
            /// Getter only: it returns GetValue for the matching declaration, untyped, and nothing
            /// in this class sets it.
            /// </summary>
            public object MMTextBox11_var1
            {
                get
                {
                    return GetValue(MMTextBox11_var1_Property);
                }
            }

            public object MMTextBox10_var1
            {
                get
                {
                    return GetValue(MMTextBox10_var1_Property);
                }
            }

            public object MMTextBox9_var1
            {
                get
                {
                    return GetValue(MMTextBox9_var1_Property);
                }
            }

            public object MMTextBox8_var1
            {
                get
                {
                    return GetValue(MMTextBox8_var1_Property);
                }
            }

            public object MMTextBox7_var1
            {
                get
                {
                    return GetValue(MMTextBox7_var1_Property);
                }
            }

            public object MMTextBox6_var1
            {
                get
                {
                    return GetValue(MMTextBox6_var1_Property);
                }
            }

            #endregion Properties
        }

        /// <summary>
        /// Row model for grdAll_0_GridData. It mirrors the other template but reads Q_SIDE2,
        /// Q_STREAM2 and the COLD_* outputs, which are the nodes the Cold choice points parameter
        /// one toward.
        /// </summary>
        public class grdAll_0_GridData_ItemTemplate : MMControls.MMViewModel
        {
            #region Property Declarations
            /// <summary>
            /// Reads the same path as MMTextBox1_0_var1 and differs only in setting ExposeAs to
            /// Object.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox12_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {ExposeAs = CxsViewModel.CxvVariableTypeCode.Object, DataPath = "@main.Output.Q_SIDE2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox1_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.Q_SIDE2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox2_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.Q_STREAM2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox3_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.COLD_TEMP2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox4_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.COLD_PRES2.@Strid.@x"});
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox5_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
            {DataPath = "@main.Output.COLD_VFRAC2.@Strid.@x"});
            #endregion Property Declarations

            #region Properties

            public object MMTextBox12_var1
            {
                get
                {
                    return GetValue(MMTextBox12_var1_Property);
                }
            }

            public object MMTextBox1_0_var1
            {
                get
                {
                    return GetValue(MMTextBox1_0_var1_Property);
                }
            }

            public object MMTextBox2_0_var1
            {
                get
                {
                    return GetValue(MMTextBox2_0_var1_Property);
                }
            }

            public object MMTextBox3_0_var1
            {
                get
                {
                    return GetValue(MMTextBox3_0_var1_Property);
                }
            }

            public object MMTextBox4_0_var1
            {
                get
                {
                    return GetValue(MMTextBox4_0_var1_Property);
                }
            }

            public object MMTextBox5_var1
            {
                get
                {
                    return GetValue(MMTextBox5_var1_Property);
                }
            }

            #endregion Properties
        }

        #region Property Declarations
        /// <summary>
        /// Binds to parameter Side. AdvSide_AdvCollection writes its selection into this property's
        /// Value, and that sub-property change is what OnSubPropertyDataChanged listens for.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration AdvSide_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("AdvSide_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvParameterProperty
        {Parameter = "Side"});
        /// <summary>
        /// A fixed two-entry list rather than a data-driven one, with its text taken from the
        /// resource keys. The handler compares SelectedItem with those same resources, so renaming
        /// an item or its key means changing both places together.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration AdvSide_AdvCollection_Property = CxsViewModel.CxvPropertyDeclaration.Register("AdvSide_AdvCollection", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvAdvCollectionProperty
        {UseItemsCollection = true, Items = { new CxsViewModel.CxvAdvCollectionItem { Display = "Hot", DisplayResourceKey="MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Hot" },
 new CxsViewModel.CxvAdvCollectionItem { Display = "Cold", DisplayResourceKey="MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Cold" }
}, SelectedItemBinding = "AdvSide_var1.Value", CreateNewPrompt="Side:", CreateNewPromptResourceKey="MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Side_"});
        public static readonly CxsViewModel.CxvPropertyDeclaration AdvStrm_var2_Property = CxsViewModel.CxvPropertyDeclaration.Register("AdvStrm_var2", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvParameterProperty
        {Parameter = "Strid"});
        public static readonly CxsViewModel.CxvPropertyDeclaration AdvStrm_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("AdvStrm_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvAdvCollectionProperty
        {DataPath = "@main.Output.@one", SelectedItemBinding = "AdvStrm_var2.Value", CreateNewPrompt="Stream:", CreateNewPromptResourceKey="MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_7_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.HOT_PRES2"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.HOT_TEMP2"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.Q_STREAM3"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.Q_SIDE3"});
        /// <summary>
        /// One row for each child of the selected stream under Q_SIDE3. UseChildId makes x the
        /// child's id rather than its position, so each row's paths address that child directly.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVectorProperty
        {IndexBasis = new CxsViewModel.CxvChildCountIndexBasis{Name="x", DataPath="@main.Output.Q_SIDE3.@Strid", UseChildId=true}, ItemType=typeof(MMMHeatx_Result_Sprofi_ViewModel.MMScrollArea1_GridData_ItemTemplate)});
        /// <summary>
        /// Cold-side counterparts of the node-level values above: Q_SIDE2, Q_STREAM2, COLD_TEMP2
        /// and COLD_PRES2.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.Q_SIDE2"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.Q_STREAM2"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.COLD_TEMP2"});
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVariableProperty
        {DataPath = "@main.Output.COLD_PRES2"});
        public static readonly CxsViewModel.CxvPropertyDeclaration grdAll_0_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdAll_0_GridData", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvVectorProperty
        {IndexBasis = new CxsViewModel.CxvChildCountIndexBasis{Name="x", DataPath="@main.Output.Q_SIDE2.@Strid", UseChildId=true}, ItemType=typeof(MMMHeatx_Result_Sprofi_ViewModel.grdAll_0_GridData_ItemTemplate)});
        /// <summary>
        /// A logical value with a test that parameter HotScrollAreaVisible equals "1". The side
        /// handler writes the strings "1" or "0" to match this test.
        /// </summary>
        public static CxsViewModel.CxvPropertyDeclaration HotScrollArea_Visibility_Property = CxsViewModel.CxvPropertyDeclaration.Register("HotScrollArea_Visibility", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvLogicalProperty
        {Value=true, Tests={new CxsViewModel.CxvLogicalTest { Parameter = "HotScrollAreaVisible", Operator = CxsViewModel.CxvLogicalOperator.Equal, Value="1" }}});
        /// <summary>
        /// Cold counterpart. Both branches of the side handler set the two flags to opposite
        /// values, so after either branch exactly one of these two tests passes.
        /// </summary>
        public static CxsViewModel.CxvPropertyDeclaration ColdScrollArea_Visibility_Property = CxsViewModel.CxvPropertyDeclaration.Register("ColdScrollArea_Visibility", typeof(MMMHeatx_Result_Sprofi_ViewModel), new CxsViewModel.CxvLogicalProperty
        {Value=true, Tests={new CxsViewModel.CxvLogicalTest { Parameter = "ColdScrollAreaVisible", Operator = CxsViewModel.CxvLogicalOperator.Equal, Value="1" }}});
        #endregion Property Declarations

        #region Properties

        /// <summary>
        /// Current value of the Side parameter binding; its Value sub-property is what drives the
        /// side handler.
        /// </summary>
        public object AdvSide_var1
        {
            get
            {
                return GetValue(AdvSide_var1_Property);
            }
        }

        /// <summary>
        /// Returns the collection data that the handler casts to CxvAdvCollectionPropertyData in
        /// order to read SelectedItem.
        /// </summary>
        public object AdvSide_AdvCollection
        {
            get
            {
                return GetValue(AdvSide_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Parameter Strid as set through the stream picker's selected-item binding.
        /// </summary>
        public object AdvStrm_var2
        {
            get
            {
                return GetValue(AdvStrm_var2_Property);
            }
        }

        /// <summary>
        /// Stream picker data. Its contents follow parameter one, so they change after each side
        /// switch.
        /// </summary>
        public object AdvStrm_var1
        {
            get
            {
                return GetValue(AdvStrm_var1_Property);
            }
        }

        public object MMLBUText1_7_var1
        {
            get
            {
                return GetValue(MMLBUText1_7_var1_Property);
            }
        }

        public object MMLBUText1_6_var1
        {
            get
            {
                return GetValue(MMLBUText1_6_var1_Property);
            }
        }

        public object MMLBUText1_5_var1
        {
            get
            {
                return GetValue(MMLBUText1_5_var1_Property);
            }
        }

        public object MMLBUText1_1_var1
        {
            get
            {
                return GetValue(MMLBUText1_1_var1_Property);
            }
        }

        /// <summary>
        /// Row collection for the Q_SIDE3 grid, with each element built from
        /// MMScrollArea1_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }

        public object MMLBUText1_0_var1
        {
            get
            {
                return GetValue(MMLBUText1_0_var1_Property);
            }
        }

        public object MMLBUText1_2_var1
        {
            get
            {
                return GetValue(MMLBUText1_2_var1_Property);
            }
        }

        public object MMLBUText1_3_var1
        {
            get
            {
                return GetValue(MMLBUText1_3_var1_Property);
            }
        }

        public object MMLBUText1_4_var1
        {
            get
            {
                return GetValue(MMLBUText1_4_var1_Property);
            }
        }

        /// <summary>
        /// Row collection for the Q_SIDE2 grid, with each element built from
        /// grdAll_0_GridData_ItemTemplate.
        /// </summary>
        public object grdAll_0_GridData
        {
            get
            {
                return GetValue(grdAll_0_GridData_Property);
            }
        }

        public object HotScrollArea_Visibility
        {
            get
            {
                return GetValue(HotScrollArea_Visibility_Property);
            }
        }

        public object ColdScrollArea_Visibility
        {
            get
            {
                return GetValue(ColdScrollArea_Visibility_Property);
            }
        }

        #endregion Properties

        #region Member Functions

        /// <summary>
        /// Reacts to a change of the side selection by pointing the stream picker at the other
        /// side's output node and toggling the visibility flags. Every other change goes only
        /// through the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling runs first for every change, including the side changes handled below.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Only a change of AdvSide_var1's Value is handled here. Other sub-properties of that
            // declaration, and all other declarations, skip the rest.
            if(pd.Name == "AdvSide_var1" && subPropertyName == "Value")
            {
                // The selected display text is read from the collection, not from AdvSide_var1
                // itself. If the cast fails, item is null and the change is ignored.
                var item = AdvSide_AdvCollection as CxvAdvCollectionPropertyData;
                if(item != null)
                {
                    // Matching uses the localized resource text rather than the literal "Hot", so
                    // the test follows the same resource the list item displays.
                    if( item.SelectedItem == Resources.MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Hot)
                    {
                        // Hot shows the hot flag, hides the cold one, and points parameter one at
                        // Q_SIDE3. AdvStrm_var1 then lists the streams under @main.Output.Q_SIDE3,
                        // the same node the MMScrollArea1 rows read.
                        ResolveUpdateParameter("HotScrollAreaVisible", (object)("1"));
                        ResolveUpdateParameter("ColdScrollAreaVisible", (object)("0"));
                        ResolveUpdateParameter("one", (object)("Q_SIDE3"));

                    }
                    else
                    {
                        // A selection that matches neither text leaves all three parameters as
                        // they were.
                        if( item.SelectedItem == Resources.MMMHeatx_Result_Sprofi_ViewModel__CxvAdvCollectionItem_Display_Cold)
                        {
                            // Cold mirrors Hot: the flags are swapped and one is set to Q_SIDE2,
                            // the root of the grdAll_0 row paths.
                            ResolveUpdateParameter("HotScrollAreaVisible", (object)("0"));
                            ResolveUpdateParameter("ColdScrollAreaVisible", (object)("1"));
                            ResolveUpdateParameter("one", (object)("Q_SIDE2"));
                        }
                    }
                }
            }
        }
        #endregion Member Functions
    }
}
