/*
 * Binds a tab page's controls to nodes of the @main data tree by registering one property
 * declaration per control and exposing each through a getter that just returns GetValue. The page
 * has three sections, each with a group box, an efficiency-type combo and a grid. Grid rows and
 * cells are nested view models whose data paths contain @y and @x placeholders, filled by the row
 * and column index of the enclosing vector property. The only code with logic is the SelectedItem
 * wrappers and the sub-property hook, which turns combo selection changes into property-change
 * notifications.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// All section declarations are static and registered against this type, so every instance
    /// shares one layout and only the bound data differs.
    /// </summary>
    public class MMRadfrac_Effici_2Phase_ViewModel: MMTabPageViewModel
    {
        public class grdPressure_Drop_GridData_ItemTemplate: MMViewModel
        {
            /// <summary>
            /// Rows are counted from STEFF_STAGE1, but this column reads STEFF_STAGE2 at the same
            /// id. A row therefore assumes a matching child exists under STEFF_STAGE2.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.
                    Register("spnPRES_STAGE2_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), 
                        new CxvVariableProperty { DataPath = "@main.Input.STEFF_STAGE2.@y",  });
            public object spnPRES_STAGE2_var1
            {
                get
                {
                    return GetValue(spnPRES_STAGE2_var1_Property);
                }
            }
            /// <summary>
            /// This and spnPRES_STAGE1_1_var1 bind the same node. This one sets no ExposeAs, and
            /// the other exposes it as a real number, so two controls can present one value in
            /// different forms.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.
                    Register("spnPRES_STAGE1_0_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), 
                        new CxvVariableProperty { DataPath = "@main.Input.STEFF_STAGE1.@y",  });
            public object spnPRES_STAGE1_0_var1
            {
                get
                {
                    return GetValue(spnPRES_STAGE1_0_var1_Property);
                }
            }
            /// <summary>
            /// Reads STEFF_SEC with the row id taken from STEFF_STAGE1, so STEFF_SEC is expected to
            /// hold the same set of ids.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.
                    Register("txtPDROP_SECNO_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), 
                        new CxvVariableProperty { DataPath = "@main.Input.STEFF_SEC.@y",  });
            public object txtPDROP_SECNO_var1
            {
                get
                {
                    return GetValue(txtPDROP_SECNO_var1_Property);
                }
            }
            /// <summary>
            /// The only pressure-drop column that forces the real-number type. Edits here and in
            /// spnPRES_STAGE1_0_var1 land on the same STEFF_STAGE1 node.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.
                    Register("spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), 
                        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RealNumber, DataPath = "@main.Input.STEFF_STAGE1.@y",  });
            public object spnPRES_STAGE1_1_var1
            {
                get
                {
                    return GetValue(spnPRES_STAGE1_1_var1_Property);
                }
            }
        }
        /// <summary>
        /// Visibility of the section-efficiency frame follows a logical test on a CC Nodes flag,
        /// not on any input value on this page.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSecEff_state_Property = CxvPropertyDeclaration.
                Register("fraSecEff_state", typeof(MMRadfrac_Effici_2Phase_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHTLSECEFF" } });
        public object fraSecEff_state
        {
            get
            {
                return GetValue(MMRadfrac_Effici_2Phase_ViewModel.fraSecEff_state_Property);
            }
        }
        /// <summary>
        /// Produces one grdPressure_Drop_GridData_ItemTemplate per child of STEFF_STAGE1, with
        /// UseChildId set and the index named y. For example, children with ids 2 and 5 give two
        /// rows, and the second row's columns resolve to STEFF_STAGE1.5, STEFF_STAGE2.5 and
        /// STEFF_SEC.5.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.
                Register("grdPressure_Drop_GridData", typeof(MMRadfrac_Effici_2Phase_ViewModel), 
                    new CxvVectorProperty { ItemType = typeof(grdPressure_Drop_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis { DataPath = "@main.Input.STEFF_STAGE1", UseChildId = true, Name = "y" } });
        public object grdPressure_Drop_GridData
        {
            get
            {
                return GetValue(grdPressure_Drop_GridData_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboEFF_1_MultiMap_Property = CxvPropertyDeclaration.
                Register("cboEFF_1_MultiMap", typeof(MMRadfrac_Effici_2Phase_ViewModel), 
                    new CxvMultiMapProperty {
                        Variables = 
                        {
                            new CxvMultiMapVariable { Name="cboEFF_1_EFF", DataPath="@main.Input.EFF" },
                        },
                        Options= 
                        {
                            new CxvMultiMapOption { Display = "Vaporization", DisplayResourceKey = "MMRadfrac_Effici_2Phase_ViewModel__CxvMultiMapOption_Display_Vaporization", Value = "cboEFF_1_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue { Variable="cboEFF_1_EFF", Value="VAPOR" },
                                }
                            },
                            new CxvMultiMapOption { Display = "Murphree", DisplayResourceKey = "MMRadfrac_Effici_2Phase_ViewModel__CxvMultiMapOption_Display_Murphree", Value = "cboEFF_1_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue { Variable="cboEFF_1_EFF", Value="MURPHREE" },
                                }
                            },
                        }
                    });
        public object cboEFF_1_MultiMap
        {
            get
            {
                return GetValue(MMRadfrac_Effici_2Phase_ViewModel.cboEFF_1_MultiMap_Property);
            }
        }
        /// <summary>
        /// Shows the component-efficiency frame when the SHTLCMPEFF flag under CC Nodes tests true.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraCmpEff_state_Property = CxvPropertyDeclaration.
                Register("fraCmpEff_state", typeof(MMRadfrac_Effici_2Phase_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHTLCMPEFF" } });
        public object fraCmpEff_state
        {
            get
            {
                return GetValue(MMRadfrac_Effici_2Phase_ViewModel.fraCmpEff_state_Property);
            }
        }
        /// <summary>
        /// Same option set and target variable as cboEFF_1_MultiMap, with its own resource keys and
        /// option ids. A change made through either combo therefore rewrites the one shared EFF
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEFF_2_MultiMap_Property = CxvPropertyDeclaration.
                Register("cboEFF_2_MultiMap", typeof(MMRadfrac_Effici_2Phase_ViewModel), 
                    new CxvMultiMapProperty {
                        Variables = 
                        {
                            new CxvMultiMapVariable { Name="cboEFF_2_EFF", DataPath="@main.Input.EFF" },
                        },
                        Options= 
                        {
                            new CxvMultiMapOption { Display = "Vaporization", DisplayResourceKey = "MMRadfrac_Effici_2Phase_ViewModel__CxvMultiMapOption_Display_Vaporization_1", Value = "cboEFF_2_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue { Variable="cboEFF_2_EFF", Value="VAPOR" },
                                }
                            },
                            new CxvMultiMapOption { Display = "Murphree", DisplayResourceKey = "MMRadfrac_Effici_2Phase_ViewModel__CxvMultiMapOption_Display_Murphree_1", Value = "cboEFF_2_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue { Variable="cboEFF_2_EFF", Value="MURPHREE" },
                                }
                            },
                        }
                    });
        public object cboEFF_2_MultiMap
        {
            get
            {
                return GetValue(MMRadfrac_Effici_2Phase_ViewModel.cboEFF_2_MultiMap_Property);
            }
        }
        /// <summary>
        /// Outer vector of the two-level component grid: one grdVapor_Comp_GridData_ItemTemplate
        /// per child of COMP_EFF, with the child id as y.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVapor_Comp_GridData_Property = CxvPropertyDeclaration.
                Register("grdVapor_Comp_GridData", typeof(MMRadfrac_Effici_2Phase_ViewModel), 
                    new CxvVectorProperty { ItemType = typeof(grdVapor_Comp_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis { DataPath = "@main.Input.COMP_EFF", UseChildId = true, Name = "y" } });
        public object grdVapor_Comp_GridData
        {
            get
            {
                return GetValue(grdVapor_Comp_GridData_Property);
            }
        }
        /// <summary>
        /// A row of the component grid. It carries a row-level value at COMP_EFF.@y and an inner
        /// vector of cells.
        /// </summary>
        public class grdVapor_Comp_GridData_ItemTemplate: MMViewModel
        {
            /// <summary>
            /// Binds the row node itself, exposed as a real number, next to the per-cell values
            /// held beneath it.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnCOMP_EFF_var1_Property = CxvPropertyDeclaration.
                    Register("spnCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate), 
                        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RealNumber, DataPath = "@main.Input.COMP_EFF.@y",  });
            public object spnCOMP_EFF_var1
            {
                get
                {
                    return GetValue(spnCOMP_EFF_var1_Property);
                }
            }
            /// <summary>
            /// Column count comes from the children of COMP_EFF.#0, not of the current row. Every
            /// row gets the same x ids, and a row lacking one of those children has a cell whose
            /// path points at no node.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.
                    Register("inner", typeof(grdVapor_Comp_GridData_ItemTemplate), 
                        new CxvVectorProperty { ItemType = typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis { DataPath = "@main.Input.COMP_EFF.#0", UseChildId = true, Name = "x" } });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtCOMP_EFF_var1_Property = CxvPropertyDeclaration.
                    Register("txtCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), 
                        new CxvVariableProperty { DataPath = "@main.Input.COMP_EFF.@y.@x",  });
            public object txtCOMP_EFF_var1
            {
                get
                {
                    return GetValue(txtCOMP_EFF_var1_Property);
                }
            }
            /// <summary>
            /// Same node as txtCOMP_EFF_var1, but exposed as a real number. The pair gives two
            /// presentations of one cell value.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCOMP_EFF_var1_Property = CxvPropertyDeclaration.
                    Register("cboCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), 
                        new CxvVariableProperty { DataPath = "@main.Input.COMP_EFF.@y.@x", ExposeAs = CxvVariableTypeCode.RealNumber});
            public object cboCOMP_EFF_var1
            {
                get
                {
                    return GetValue(cboCOMP_EFF_var1_Property);
                }
            }
        }
        /// <summary>
        /// Shows the stage-efficiency frame when the SHTLSTGEFF flag under CC Nodes tests true.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraStgEff_state_Property = CxvPropertyDeclaration.
                Register("fraStgEff_state", typeof(MMRadfrac_Effici_2Phase_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHTLSTGEFF" } });
        public object fraStgEff_state
        {
            get
            {
                return GetValue(MMRadfrac_Effici_2Phase_ViewModel.fraStgEff_state_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboEFF_0_MultiMap_Property = CxvPropertyDeclaration.
                Register("cboEFF_0_MultiMap", typeof(MMRadfrac_Effici_2Phase_ViewModel), 
                    new CxvMultiMapProperty {
                        Variables = 
                        {
                            new CxvMultiMapVariable { Name="cboEFF_0_EFF", DataPath="@main.Input.EFF" },
                        },
                        Options= 
                        {
                            new CxvMultiMapOption { Display = "Vaporization", DisplayResourceKey = "MMRadfrac_Effici_2Phase_ViewModel__CxvMultiMapOption_Display_Vaporization_2", Value = "cboEFF_0_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue { Variable="cboEFF_0_EFF", Value="VAPOR" },
                                }
                            },
                            new CxvMultiMapOption { Display = "Murphree", DisplayResourceKey = "MMRadfrac_Effici_2Phase_ViewModel__CxvMultiMapOption_Display_Murphree_2", Value = "cboEFF_0_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue { Variable="cboEFF_0_EFF", Value="MURPHREE" },
                                }
                            },
                        }
                    });
        public object cboEFF_0_MultiMap
        {
            get
            {
                return GetValue(MMRadfrac_Effici_2Phase_ViewModel.cboEFF_0_MultiMap_Property);
            }
        }
        /// <summary>
        /// One grdStage_GridData_ItemTemplate per child of STAGE_EFF, with the child id substituted
        /// for y.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStage_GridData_Property = CxvPropertyDeclaration.
                Register("grdStage_GridData", typeof(MMRadfrac_Effici_2Phase_ViewModel), 
                    new CxvVectorProperty { ItemType = typeof(grdStage_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis { DataPath = "@main.Input.STAGE_EFF", UseChildId = true, Name = "y" } });
        public object grdStage_GridData
        {
            get
            {
                return GetValue(grdStage_GridData_Property);
            }
        }
        /// <summary>
        /// A stage-grid row holds two views of the single node STAGE_EFF.@y.
        /// </summary>
        public class grdStage_GridData_ItemTemplate: MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtSTAGE_EFF_var1_Property = CxvPropertyDeclaration.
                    Register("txtSTAGE_EFF_var1", typeof(grdStage_GridData_ItemTemplate), 
                        new CxvVariableProperty { DataPath = "@main.Input.STAGE_EFF.@y",  });
            public object txtSTAGE_EFF_var1
            {
                get
                {
                    return GetValue(txtSTAGE_EFF_var1_Property);
                }
            }
            /// <summary>
            /// Real-number view of the same node that txtSTAGE_EFF_var1 shows untyped.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnSTAGE_EFF_var1_Property = CxvPropertyDeclaration.
                    Register("spnSTAGE_EFF_var1", typeof(grdStage_GridData_ItemTemplate), 
                        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RealNumber, DataPath = "@main.Input.STAGE_EFF.@y",  });
            public object spnSTAGE_EFF_var1
            {
                get
                {
                    return GetValue(spnSTAGE_EFF_var1_Property);
                }
            }
        }
        /// <summary>
        /// Builds a new read-only, non-calculated wrapper on each get around the resolved
        /// "cboEFF_1_MultiMap.SelectedItem" path. Nothing caches the value, so bindings see a
        /// change only when OnSubPropertyDataChanged raises a notification for this name.
        /// </summary>
        public object cboEFF_1_SelectedItem
        {
            get
            {
                return new CxvManualVariableData{ Value=this.ResolveViewPropertyPath("cboEFF_1_MultiMap.SelectedItem"),  IsReadOnly=true, IsCalculated=false};
            }
        }
        /// <summary>
        /// Same wrapper pattern for the second combo. Its refresh depends on the cboEFF_2_MultiMap
        /// branch in OnSubPropertyDataChanged.
        /// </summary>
        public object cboEFF_2_SelectedItem
        {
            get
            {
                return new CxvManualVariableData{ Value=this.ResolveViewPropertyPath("cboEFF_2_MultiMap.SelectedItem"),  IsReadOnly=true, IsCalculated=false};
            }
        }
        /// <summary>
        /// Same wrapper pattern for the third combo. Its refresh is raised by the cboEFF_0_MultiMap
        /// branch in OnSubPropertyDataChanged.
        /// </summary>
        public object cboEFF_0_SelectedItem
        {
            get
            {
                return new CxvManualVariableData{ Value=this.ResolveViewPropertyPath("cboEFF_0_MultiMap.SelectedItem"),  IsReadOnly=true, IsCalculated=false};
            }
        }
        /// <summary>
        /// Bridges sub-property changes on the registered multimap declarations to notifications
        /// for the computed SelectedItem getters, which have no declarations of their own.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Matches both the declaration name and the sub-property. Other sub-properties of the
            // same combo raise no SelectedItem notification here.
            if (pd.Name=="cboEFF_0_MultiMap" && subPropertyName=="SelectedItem") {
                OnPropertyChanged("cboEFF_0_SelectedItem");
            }
            else if (pd.Name=="cboEFF_1_MultiMap" && subPropertyName=="SelectedItem") {
                // Raised only for cboEFF_1's own SelectedItem change. Because the combos share
                // EFF, the other combos' SelectedItem getters are notified only if their own
                // multimaps report a change.
                OnPropertyChanged("cboEFF_1_SelectedItem");
            }
            else if (pd.Name=="cboEFF_2_MultiMap" && subPropertyName=="SelectedItem") {
                // The last branch. Any other declaration or sub-property skips all three branches
                // and only reaches the base call.
                OnPropertyChanged("cboEFF_2_SelectedItem");
            }
            // Runs for every change, matched or not, after the page-specific notification, so the
            // base class's handling is kept.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
