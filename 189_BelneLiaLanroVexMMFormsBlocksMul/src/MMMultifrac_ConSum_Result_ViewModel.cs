/*
 * Declares read-only view-model values for a results tab, each bound by a data path to a variable
 * under Output, reached from the main object through two parent steps. Six top-level values bind
 * whole Output nodes such as B_TEMP, B_PRES and DUTY. The nested row template binds indexed
 * entries of those nodes, plus a few others, by appending .@x to each path. The grid property at
 * the end ties them together: it produces items of the row template, with the index named x taken
 * from the B_TEMP node, so each row reads the entry at x of every column.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using Microsoft.Practices.Unity;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// Every member follows one pattern: a static CxvPropertyDeclaration registered under a name
    /// equal to the property's own name, plus a getter that returns GetValue for that declaration;
    /// no setters are declared, so these values are only read through this class.
    /// </summary>
    public class MMMultifrac_ConSum_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Binds the whole B_MASSFLOW node, with no .@x suffix, so it reads the node itself rather
        /// than one row's entry; the row template's MMTextBox11 reads the indexed entries of the
        /// same node.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_MASSFLOW",
            });

        /// <summary>
        /// Typed as object and returned exactly as GetValue gives it, with no conversion, so any
        /// consumer must cope with whatever the variable property yields.
        /// </summary>
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }

        /// <summary>
        /// VFLOW is read here as a whole node and per row by MMTextBox12; the two declarations are
        /// independent, so changing one path does not move the other.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.VFLOW",
            });

        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }

        /// <summary>
        /// DUTY, LIQ_FLOW, B_PRES and B_TEMP below repeat the pattern, each paired with a
        /// row-template cell that appends .@x to the same path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.DUTY",
            });

        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.LIQ_FLOW",
            });

        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_PRES",
            });

        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// B_TEMP is also the DataPath of the grid's index basis, so this label and the grid's row
        /// indexing both come from the same Output node.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_TEMP",
            });

        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Row template for the grid: the grid property below uses this type as its ItemType, and
        /// each cell's path ends in .@x, the placeholder named by that index basis, so the same
        /// declarations serve every row.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Registered against the nested class rather than the outer view model, so it belongs
            /// to each row object; its path reads the VFLOW entry at index x for the row being
            /// shown.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox12_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.VFLOW.@x",
            });

            public object MMTextBox12_var1
            {
                get
                {
                    return GetValue(MMTextBox12_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox11_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_MASSFLOW.@x",
            });

            public object MMTextBox11_var1
            {
                get
                {
                    return GetValue(MMTextBox11_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox10_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.LIQ_FLOW.@x",
            });

            public object MMTextBox10_var1
            {
                get
                {
                    return GetValue(MMTextBox10_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.DUTY.@x",
            });

            public object MMTextBox9_var1
            {
                get
                {
                    return GetValue(MMTextBox9_var1_Property);
                }
            }

            /// <summary>
            /// B_VFRAC, STOP_STG, START_STG, DESTINATION and SOURCE are read only per row; none of
            /// them has a whole-node property in the outer class.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox8_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_VFRAC.@x",
            });

            public object MMTextBox8_var1
            {
                get
                {
                    return GetValue(MMTextBox8_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_PRES.@x",
            });

            public object MMTextBox7_var1
            {
                get
                {
                    return GetValue(MMTextBox7_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.B_TEMP.@x",
            });

            public object MMTextBox6_var1
            {
                get
                {
                    return GetValue(MMTextBox6_var1_Property);
                }
            }

            /// <summary>
            /// STOP_STG and START_STG are plain per-row cells with no ExposeAs, read exactly like
            /// the flow columns.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.STOP_STG.@x",
            });

            public object MMTextBox5_var1
            {
                get
                {
                    return GetValue(MMTextBox5_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.START_STG.@x",
            });

            public object MMTextBox4_var1
            {
                get
                {
                    return GetValue(MMTextBox4_var1_Property);
                }
            }

            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.DESTINATION.@x",
            });

            public object MMTextBox3_var1
            {
                get
                {
                    return GetValue(MMTextBox3_var1_Property);
                }
            }

            /// <summary>
            /// Same path as MMTextBox6, B_TEMP.@x, but with ExposeAs set to CalculatedProduct, so
            /// each row carries the same entry twice under two exposure types; changing the path of
            /// one does not change the other.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.CalculatedProduct,
                DataPath = "@main.@parent.@parent.Output.B_TEMP.@x",
            });

            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(MMTextBox2_var1_Property);
                }
            }

            /// <summary>
            /// Only this SOURCE cell and the second B_TEMP cell set ExposeAs, this one to
            /// StagecontrolConnectingway; every other cell leaves it at its default.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.SOURCE.@x",
                ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.StagecontrolConnectingway,
            });

            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(MMTextBox1_var1_Property);
                }
            }
        }

        /// <summary>
        /// Vector property behind the grid: ItemType selects the row template, and the
        /// CxvChildCountIndexBasis named x takes its basis from the B_TEMP node. That Name must
        /// stay equal to the x in every row path's .@x suffix, or the row cells no longer refer to
        /// this index.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea1_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMultifrac_ConSum_Result_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
            {
                ItemType = typeof(MMMultifrac_ConSum_Result_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = "@main.@parent.@parent.Output.B_TEMP",
                    UseChildId = false,
                    ProxyRow = false,
                },
            });

        /// <summary>
        /// Consumers get the vector as a plain object and must treat its items as
        /// MMScrollArea1_GridData_ItemTemplate instances, as set by ItemType above.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }
    }
}
