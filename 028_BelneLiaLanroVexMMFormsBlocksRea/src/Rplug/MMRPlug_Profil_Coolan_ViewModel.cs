/*
 * Backs a tab page that shows coolant or thermal-fluid profile results in one of three grids,
 * picked through a view combo box. The static constructors register declarations that tie each
 * property to a parameter, an output data path, a child-count vector or a parameter test. Grid
 * rows and columns are built from the child ids of output nodes and exposed to item templates as
 * rowid and colid. When the combo's Value changes, the handler turns the selected view name into
 * parameter updates. These switch the grids' visibility flags and, for composition views, set the
 * Coolan_indvar and Coolan_depvar parameters that the INDVARoutp and DEPVARoutp paths name.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    /// <summary>
    /// Tab-page view model whose bindable properties are all read-only getters over registered
    /// CxvPropertyDeclaration fields, so what each one shows is set by its registration in the
    /// static constructor rather than by the getter.
    /// </summary>
    public class MMRPlug_Profil_Coolan_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registers every declaration of the outer class once, before any instance exists; the
        /// nested item templates register their own cell properties in their own static
        /// constructors or field initializers.
        /// </summary>
        static MMRPlug_Profil_Coolan_ViewModel()
        {
            // The combo's value is kept in the "ProfCool" parameter; a change to its Value
            // subproperty is what OnSubPropertyDataChanged reacts to.
            AdvCboView_CoolView_Property = CxvPropertyDeclaration.Register("AdvCboView_CoolView", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvParameterProperty() { Parameter = "ProfCool" });
            // Six fixed views with display text and resource keys; SelectedItemBinding links the
            // selection to AdvCboView_CoolView.Value, and the handler compares SelectedItem
            // against these same English strings and resource entries, so a renamed item needs its
            // matching branch changed too.
            AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items = {
                    new CxvAdvCollectionItem() { Display = "Summary",DisplayResourceKey="MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Summary" },
                    new CxvAdvCollectionItem() { Display = "Liquid molar composition",DisplayResourceKey="MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_molar_composition" },
                    new CxvAdvCollectionItem() { Display = "Vapor molar composition",DisplayResourceKey="MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_molar_composition" },
                    new CxvAdvCollectionItem() { Display = "Process & Thermal fluid temperature",DisplayResourceKey="MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Process___Coolant_temperature" },
                    new CxvAdvCollectionItem() { Display = "Liquid mass composition",DisplayResourceKey="MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_mass_composition" },
                    new CxvAdvCollectionItem() { Display = "Vapor mass composition",DisplayResourceKey="MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_mass_composition" }
                },
                SelectedItemBinding = "AdvCboView_CoolView.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true
            });
            // The @Coolan_indvar segment names the parameter that the handler sets to "LENGTH_CXY"
            // for every composition view, so this property follows whichever output node that
            // parameter selects.
            INDVARoutp_Property = CxvPropertyDeclaration.Register("INDVARoutp", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.@Coolan_indvar"
            });
            // Same pattern as INDVARoutp, driven by the Coolan_depvar parameter, which the handler
            // sets to X_COOL, Y_COOL, XM_COOL or YM_COOL depending on the view.
            DEPVARoutp_Property = CxvPropertyDeclaration.Register("DEPVARoutp", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.@Coolan_depvar"
            });
            // Composition grid with one row per child of the node INDVARoutp resolves to, each
            // row's child id exposed as rowid; with 12 children under that node the grid gets 12
            // rows, and with none it is empty.
            grdXYT_GridData_Property = CxvPropertyDeclaration.Register("grdXYT_GridData", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdXYT_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@INDVARoutp",
                    UseChildId = true, 
                    Name = "rowid",
                },
            });
            // The four lbtu variables bind the whole LENGTH_CT, B_PRES2, COOLANT_TEMP and TIME2
            // output nodes, the same nodes whose per-row entries the summary grid cells read.
            lbtuLength_var1_Property = CxvPropertyDeclaration.Register("lbtuLength_var1", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH_CT"
            });
            lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.B_PRES2"
            });
            lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.COOLANT_TEMP"
            });
            lbtuRTime_var1_Property = CxvPropertyDeclaration.Register("lbtuRTime_var1", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.TIME2"
            });
            // Summary grid rows come from the children of LENGTH_CT; the row template then reads
            // the pressure, temperature, vapor fraction and time nodes at the same rowid, so those
            // nodes are expected to share LENGTH_CT's child ids.
            grdSummary_GridData_Property = CxvPropertyDeclaration.Register("grdSummary_GridData", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdSummary_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main.Output.LENGTH_CT",
                    UseChildId = true,
                    Name = "rowid",
                },
            });
            // Visibility tied to the Coolan_ParamSummaryVisible parameter equalling the string
            // "1"; the handler writes only "1" or "0" to it, so exactly one of the three grid
            // flags is "1" after any matched selection.
            grdSummary_Visible_Property = CxvPropertyDeclaration.Register("grdSummary_Visible", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests = { new CxvLogicalTest() { Parameter = "Coolan_ParamSummaryVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }
            });
            // Same test shape as the summary flag, on Coolan_ParamXYTVisible, which the handler
            // sets to "1" for the four composition views.
            grdXYT_Visible_Property = CxvPropertyDeclaration.Register("grdXYT_Visible", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests = { new CxvLogicalTest() { Parameter = "Coolan_ParamXYTVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }
            });
            // Same test shape, on Coolan_ParamProCoolVisible, which is "1" only for the process
            // and thermal fluid temperature view.
            grdProCool_Visible_Property = CxvPropertyDeclaration.Register("grdProCool_Visible", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests = { new CxvLogicalTest() { Parameter = "Coolan_ParamProCoolVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }
            });
            // Reaches the same node as INDVARoutp through a property reference; the XYT row
            // template indexes it by rowid to show each row's length cell.
            XYT_LengthUnits_Property = CxvPropertyDeclaration.Register("XYT_LengthUnits", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@INDVARoutp"
            });
            // Binds LENGTH_CT directly, the node whose children also give the temperature grid its
            // rows, so every ProCool rowid has an entry here.
            ProCool_LengthUnits_Property = CxvPropertyDeclaration.Register("ProCool_LengthUnits", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.LENGTH_CT"
            });
            // Temperature grid with rows from LENGTH_CT's children; each row's inner vector then
            // adds one column per child of B_TEMP2.
            grdProCool_GridData_Property = CxvPropertyDeclaration.Register("grdProCool_GridData", typeof(MMRPlug_Profil_Coolan_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdProCool_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main.Output.LENGTH_CT",
                    UseChildId = true,
                    Name = "rowid",
                },
            });
        }

        /// <summary>
        /// AdvCboView_CoolView property
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_CoolView_Property;

        /// <summary>
        /// Returns the stored combo value for the "ProfCool" parameter through GetValue; no setter
        /// exists here, so changes arrive through the property system and reach
        /// OnSubPropertyDataChanged.
        /// </summary>
        public object AdvCboView_CoolView
        {
            get
            {
                return GetValue(AdvCboView_CoolView_Property);
            }
        }

        /// <summary>
        /// AdvCboView_AdvCollection property
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property;

        /// <summary>
        /// The handler casts this value to CxvAdvCollectionPropertyData to read SelectedItem; any
        /// other runtime type makes the handler skip all parameter updates.
        /// </summary>
        public object AdvCboView_AdvCollection
        {
            get
            {
                return GetValue(AdvCboView_AdvCollection_Property);
            }
        }

        /// <summary>
        /// INDVARoutp property
        /// </summary>
        public static readonly CxvPropertyDeclaration INDVARoutp_Property;

        /// <summary>
        /// Read by the XYT grid's row vector and by XYT_LengthUnits; its value changes when
        /// Coolan_indvar is reset.
        /// </summary>
        public object INDVARoutp
        {
            get
            {
                return GetValue(INDVARoutp_Property);
            }
        }

        /// <summary>
        /// DEPVARoutp property
        /// </summary>
        public static readonly CxvPropertyDeclaration DEPVARoutp_Property;

        /// <summary>
        /// Read by each XYT row's inner column vector and by the cells, which index it first by
        /// colid and then by rowid.
        /// </summary>
        public object DEPVARoutp
        {
            get
            {
                return GetValue(DEPVARoutp_Property);
            }
        }

        /// <summary>
        /// grdXYT_GridData property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdXYT_GridData_Property;

        /// <summary>
        /// Holds the XYT row vector; its item count follows the child count of the INDVARoutp node.
        /// </summary>
        public object grdXYT_GridData
        {
            get
            {
                return GetValue(grdXYT_GridData_Property);
            }
        }

        /// <summary>
        /// ViewModel for grdXYT_GridData node in GuiTree
        /// </summary>
        public class grdXYT_GridData_ItemTemplate : MMViewModel
        {
            static grdXYT_GridData_ItemTemplate()
        {
                // Picks this row's entry from the independent-variable node; for rowid r the path
                // becomes XYT_LengthUnits at child r.
                XYT_LengthCell_Property = CxvPropertyDeclaration.Register("XYT_LengthCell", typeof(grdXYT_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@XYT_LengthUnits.@rowid"
                });
                // One inner item per child of DEPVARoutp, its id exposed as colid; a cell at
                // column c and row r therefore reads DEPVARoutp's child c and then that child's
                // entry r, so the dependent node is laid out column-first.
                inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdXYT_GridData_ItemTemplate), new CxvVectorProperty()
                {
                    ItemType = typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        DataPath = "@DEPVARoutp",
                        UseChildId = true,
                        Name = "colid",
                    },
                });
            }

            /// <summary>
            /// XYT_LengthCell property
            /// </summary>
            public static CxvPropertyDeclaration XYT_LengthCell_Property;

            /// <summary>
            /// Row header value for this row, read from the independent-variable node at rowid.
            /// </summary>
            public object XYT_LengthCell
            {
                get
                {
                    return GetValue(XYT_LengthCell_Property);
                }
            }

            /// <summary>
            /// inner property
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property;

            /// <summary>
            /// The row's column vector; its length is the child count of DEPVARoutp, not of
            /// INDVARoutp.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }

        /// <summary>
        /// lbtuLength_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLength_var1_Property;

        /// <summary>
        /// Whole-node binding of LENGTH_CT, used alongside the summary grid rather than per row.
        /// </summary>
        public object lbtuLength_var1
        {
            get
            {
                return GetValue(lbtuLength_var1_Property);
            }
        }

        /// <summary>
        /// lbtuPres_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property;

        /// <summary>
        /// Whole-node binding of B_PRES2; the summary row's txtPres_var1 reads single entries of
        /// the same node.
        /// </summary>
        public object lbtuPres_var1
        {
            get
            {
                return GetValue(lbtuPres_var1_Property);
            }
        }

        /// <summary>
        /// lbtuTemp_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property;

        /// <summary>
        /// Whole-node binding of COOLANT_TEMP, indexed per row by txtTemp_var1.
        /// </summary>
        public object lbtuTemp_var1
        {
            get
            {
                return GetValue(lbtuTemp_var1_Property);
            }
        }

        /// <summary>
        /// lbtuRTime_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRTime_var1_Property;

        /// <summary>
        /// Whole-node binding of TIME2, indexed per row by txtRTime_var1.
        /// </summary>
        public object lbtuRTime_var1
        {
            get
            {
                return GetValue(lbtuRTime_var1_Property);
            }
        }

        /// <summary>
        /// grdSummary_GridData property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSummary_GridData_Property;

        /// <summary>
        /// Summary row vector, sized by the child count of LENGTH_CT.
        /// </summary>
        public object grdSummary_GridData
        {
            get
            {
                return GetValue(grdSummary_GridData_Property);
            }
        }

        /// <summary>
        /// ViewModel for grdSummary_GridData node in GuiTree
        /// </summary>
        public class grdSummary_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// txtLength_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLength_var1_Property = CxvPropertyDeclaration.Register("txtLength_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.LENGTH_CT.@rowid"
                });

            /// <summary>
            /// Length at this summary row; rows come from LENGTH_CT's children, so this rowid
            /// always exists in that node.
            /// </summary>
            public object txtLength_var1
            {
                get
                {
                    return GetValue(txtLength_var1_Property);
                }
            }

            /// <summary>
            /// txtPres_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPres_var1_Property = CxvPropertyDeclaration.Register("txtPres_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.B_PRES2.@rowid"
                });

            /// <summary>
            /// Pressure at the same rowid, read from B_PRES2, which relies on B_PRES2 using
            /// LENGTH_CT's child ids.
            /// </summary>
            public object txtPres_var1
            {
                get
                {
                    return GetValue(txtPres_var1_Property);
                }
            }

            /// <summary>
            /// txtTemp_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTemp_var1_Property = CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.COOLANT_TEMP.@rowid"
                });

            /// <summary>
            /// Coolant temperature at the same rowid, read from COOLANT_TEMP.
            /// </summary>
            public object txtTemp_var1
            {
                get
                {
                    return GetValue(txtTemp_var1_Property);
                }
            }

            /// <summary>
            /// txtVFrac_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVFrac_var1_Property = CxvPropertyDeclaration.Register("txtVFrac_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.B_VFRAC2.@rowid"
                });

            /// <summary>
            /// Vapor fraction at the same rowid, read from B_VFRAC2; unlike the other summary
            /// columns it has no whole-node label on the outer class.
            /// </summary>
            public object txtVFrac_var1
            {
                get
                {
                    return GetValue(txtVFrac_var1_Property);
                }
            }

            /// <summary>
            /// txtRTime_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRTime_var1_Property = CxvPropertyDeclaration.Register("txtRTime_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.TIME2.@rowid"
                });

            /// <summary>
            /// Time at the same rowid, read from TIME2.
            /// </summary>
            public object txtRTime_var1
            {
                get
                {
                    return GetValue(txtRTime_var1_Property);
                }
            }
        }

        /// <summary>
        /// ViewModel for rowid node in GuiTree
        /// </summary>
        public class grdXYT_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// _txtLiqVap_x_y_t property
            /// </summary>
            public static readonly CxvPropertyDeclaration _txtLiqVap_x_y_t_Property = CxvPropertyDeclaration.Register("_txtLiqVap_x_y_t", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@DEPVARoutp.@colid.@rowid"
                });

            /// <summary>
            /// Single composition value for this column and row: DEPVARoutp, then child colid, then
            /// entry rowid.
            /// </summary>
            public object _txtLiqVap_x_y_t
            {
                get
                {
                    return GetValue(_txtLiqVap_x_y_t_Property);
                }
            }

            /// <summary>
            /// _txtComp1ID_cid_ssid property
            /// </summary>
            public static readonly CxvPropertyDeclaration _txtComp1ID_cid_ssid_Property = CxvPropertyDeclaration.Register("_txtComp1ID_cid_ssid", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
                {
                    Parameter = "colid"
                });

            /// <summary>
            /// Shows the column's child id itself, taken straight from the colid parameter the
            /// inner vector defines, rather than a value from output data.
            /// </summary>
            public object _txtComp1ID_cid_ssid
            {
                get
                {
                    return GetValue(_txtComp1ID_cid_ssid_Property);
                }
            }

            /// <summary>
            /// _lbtuTunits_T_units property
            /// </summary>
            public static readonly CxvPropertyDeclaration _lbtuTunits_T_units_Property = CxvPropertyDeclaration.Register("_lbtuTunits_T_units", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@DEPVARoutp.@colid.@rowid"
                });

            /// <summary>
            /// Uses the same path as _txtLiqVap_x_y_t, so both properties resolve to the same cell
            /// value.
            /// </summary>
            public object _lbtuTunits_T_units
            {
                get
                {
                    return GetValue(_lbtuTunits_T_units_Property);
                }
            }

            /// <summary>
            /// _lbtuTunits_T_unitsHeader_XYT property
            /// </summary>
            public static readonly CxvPropertyDeclaration _lbtuTunits_T_unitsHeader_XYT_Property = CxvPropertyDeclaration.Register("_lbtuTunits_T_unitsHeader_XYT", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@DEPVARoutp.@colid"
                });

            /// <summary>
            /// Stops at the column level without rowid, so it resolves the whole column node and is
            /// the same for every row.
            /// </summary>
            public object _lbtuTunits_T_unitsHeader_XYT
            {
                get
                {
                    return GetValue(_lbtuTunits_T_unitsHeader_XYT_Property);
                }
            }
        }

        /// <summary>
        /// grdXYT_Visible property
        /// </summary>
        public static CxvPropertyDeclaration grdXYT_Visible_Property;

        /// <summary>
        /// grdSummary_Visible property
        /// </summary>
        public static CxvPropertyDeclaration grdSummary_Visible_Property;

        /// <summary>
        /// grdProCool_Visible property
        /// </summary>
        public static CxvPropertyDeclaration grdProCool_Visible_Property;

        /// <summary>
        /// Exposes the summary grid's logical visibility result from the Coolan_ParamSummaryVisible
        /// test.
        /// </summary>
        public object grdSummary_Visible
        {
            get
            {
                return GetValue(grdSummary_Visible_Property);
            }
        }

        /// <summary>
        /// Exposes the composition grid's visibility result from the Coolan_ParamXYTVisible test.
        /// </summary>
        public object grdXYT_Visible
        {
            get
            {
                return GetValue(grdXYT_Visible_Property);
            }
        }

        /// <summary>
        /// Exposes the temperature grid's visibility result from the Coolan_ParamProCoolVisible
        /// test.
        /// </summary>
        public object grdProCool_Visible
        {
            get
            {
                return GetValue(grdProCool_Visible_Property);
            }
        }

        /// <summary>
        /// XYT_LengthUnits property
        /// </summary>
        public static CxvPropertyDeclaration XYT_LengthUnits_Property;

        /// <summary>
        /// Independent-variable node as seen by the XYT row template's length cell.
        /// </summary>
        public object XYT_LengthUnits
        {
            get
            {
                return GetValue(XYT_LengthUnits_Property);
            }
        }

        /// <summary>
        /// ProCool_LengthUnits property
        /// </summary>
        public static CxvPropertyDeclaration ProCool_LengthUnits_Property;

        /// <summary>
        /// LENGTH_CT node as seen by the temperature grid's row template.
        /// </summary>
        public object ProCool_LengthUnits
        {
            get
            {
                return GetValue(ProCool_LengthUnits_Property);
            }
        }

        /// <summary>
        /// grdProCool_GridData property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProCool_GridData_Property;

        /// <summary>
        /// Temperature grid row vector, sized by LENGTH_CT's child count like the summary grid.
        /// </summary>
        public object grdProCool_GridData
        {
            get
            {
                return GetValue(grdProCool_GridData_Property);
            }
        }

        /// <summary>
        /// ViewModel for grdProCool_GridData node in GuiTree
        /// </summary>
        public class grdProCool_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Builds each temperature-grid row: a length cell at rowid and a column vector over
            /// B_TEMP2's children.
            /// </summary>
            static grdProCool_GridData_ItemTemplate()
        {
                // For rowid r this reads LENGTH_CT's child r through the ProCool_LengthUnits
                // property.
                ProCool_LengthCell_Property = CxvPropertyDeclaration.Register("ProCool_LengthCell", typeof(grdProCool_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@ProCool_LengthUnits.@rowid"
                });
                // Columns come from B_TEMP2 rather than from a parameter-driven path, so this
                // grid's shape does not change with Coolan_indvar or Coolan_depvar.
                inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdProCool_GridData_ItemTemplate), new CxvVectorProperty()
                {
                    ItemType = typeof(grdProCool_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        DataPath = "@main.Output.B_TEMP2",
                        UseChildId = true,
                        Name = "colid",
                    },
                });
            }

            /// <summary>
            /// ProCool_LengthCell property
            /// </summary>
            public static CxvPropertyDeclaration ProCool_LengthCell_Property;

            /// <summary>
            /// Row header length for this temperature-grid row.
            /// </summary>
            public object ProCool_LengthCell
            {
                get
                {
                    return GetValue(ProCool_LengthCell_Property);
                }
            }

            /// <summary>
            /// inner property
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property;

            /// <summary>
            /// The row's temperature columns, one per child of B_TEMP2.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }

        /// <summary>
        /// ViewModel for rowid node in GuiTree
        /// </summary>
        public class grdProCool_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// _txtComp1ID_cid_ssid_ProCool property
            /// </summary>
            public static readonly CxvPropertyDeclaration _txtComp1ID_cid_ssid_ProCool_Property = CxvPropertyDeclaration.Register("_txtComp1ID_cid_ssid_ProCool", typeof(grdProCool_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
                {
                    Parameter = "colid"
                });

            /// <summary>
            /// Column identifier taken from the colid parameter, as in the composition grid.
            /// </summary>
            public object _txtComp1ID_cid_ssid_ProCool
            {
                get
                {
                    return GetValue(_txtComp1ID_cid_ssid_ProCool_Property);
                }
            }

            /// <summary>
            /// _lbtuTunits_T_units_ProCool property
            /// </summary>
            public static readonly CxvPropertyDeclaration _lbtuTunits_T_units_ProCool_Property = CxvPropertyDeclaration.Register("_lbtuTunits_T_units_ProCool", typeof(grdProCool_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.B_TEMP2.@colid.@rowid"
                });

            /// <summary>
            /// Temperature value at column colid and row rowid, read from B_TEMP2 column-first.
            /// </summary>
            public object _lbtuTunits_T_units_ProCool
            {
                get
                {
                    return GetValue(_lbtuTunits_T_units_ProCool_Property);
                }
            }

            /// <summary>
            /// _lbtuTunits_T_unitsHeader property
            /// </summary>
            public static readonly CxvPropertyDeclaration _lbtuTunits_T_unitsHeader_Property = CxvPropertyDeclaration.Register("_lbtuTunits_T_unitsHeader", typeof(grdProCool_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Output.B_TEMP2.@colid"
                });

            /// <summary>
            /// Column-level node of B_TEMP2 at colid without a row index, the same for every row in
            /// that column.
            /// </summary>
            public object _lbtuTunits_T_unitsHeader
            {
                get
                {
                    return GetValue(_lbtuTunits_T_unitsHeader_Property);
                }
            }
        }

        /// <summary>
        /// Reacts only to a Value change on the combo parameter; every other property change falls
        /// straight through to the base call. Each matched view writes all three visibility flags
        /// so exactly one grid shows, and the composition views also repoint the XYT data paths.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Both the declaration name and the subproperty name must match, so changes to other
            // subproperties of the combo are ignored.
            if (pd.Name == "AdvCboView_CoolView" && subPropertyName == "Value")
            {
                // A failed cast yields null, and then no parameter is touched and the previous
                // view stays in effect.
                CxvAdvCollectionPropertyData Data = AdvCboView_AdvCollection as CxvAdvCollectionPropertyData;
                if (Data != null)
                {
                    // Each branch accepts the English display text or the localized resource
                    // string, so selection works whichever text the collection holds. Summary
                    // leaves Coolan_indvar and Coolan_depvar at their last values, since the
                    // summary grid does not read them.
                    if (Data.SelectedItem == "Summary" || Data.SelectedItem == Localization.Properties.Resources.MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Summary)
                    {
                        this.ResolveUpdateParameter("Coolan_ParamSummaryVisible", "1");
                        this.ResolveUpdateParameter("Coolan_ParamXYTVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamProCoolVisible", "0");
                    }
                    else if (Data.SelectedItem == "Liquid molar composition" || Data.SelectedItem == Localization.Properties.Resources.MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_molar_composition)
                    {
                        // Liquid molar view: indvar "LENGTH_CXY" makes INDVARoutp resolve
                        // @main.Output.LENGTH_CXY, which sizes the rows, and depvar "X_COOL" makes
                        // DEPVARoutp resolve @main.Output.X_COOL, which sizes the columns and
                        // supplies the cells.
                        this.ResolveUpdateParameter("Coolan_ParamSummaryVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamXYTVisible", "1");
                        this.ResolveUpdateParameter("Coolan_ParamProCoolVisible", "0");
                        this.ResolveUpdateParameter("Coolan_indvar", "LENGTH_CXY");
                        this.ResolveUpdateParameter("Coolan_depvar", "X_COOL");
                    }
                    else if (Data.SelectedItem == "Vapor molar composition" || Data.SelectedItem == Localization.Properties.Resources.MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_molar_composition)
                    {
                        // Same grid and row source as the liquid molar view; only the dependent
                        // node changes, to Y_COOL.
                        this.ResolveUpdateParameter("Coolan_ParamSummaryVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamXYTVisible", "1");
                        this.ResolveUpdateParameter("Coolan_ParamProCoolVisible", "0");
                        this.ResolveUpdateParameter("Coolan_indvar", "LENGTH_CXY");
                        this.ResolveUpdateParameter("Coolan_depvar", "Y_COOL");
                    }
                    else if (Data.SelectedItem == "Vapor mass composition" || Data.SelectedItem == Localization.Properties.Resources.MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Vapor_mass_composition)
                    {
                        // Composition grid again, with the dependent node set to YM_COOL; a
                        // selection matching no branch changes nothing.
                        this.ResolveUpdateParameter("Coolan_ParamSummaryVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamXYTVisible", "1");
                        this.ResolveUpdateParameter("Coolan_ParamProCoolVisible", "0");
                        this.ResolveUpdateParameter("Coolan_indvar", "LENGTH_CXY");
                        this.ResolveUpdateParameter("Coolan_depvar", "YM_COOL");
                    }
                    else if (Data.SelectedItem == "Liquid mass composition" || Data.SelectedItem == Localization.Properties.Resources.MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Liquid_mass_composition)
                    {
                        // Composition grid with the dependent node set to XM_COOL; all four
                        // composition views share LENGTH_CXY as the row source.
                        this.ResolveUpdateParameter("Coolan_ParamSummaryVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamXYTVisible", "1");
                        this.ResolveUpdateParameter("Coolan_ParamProCoolVisible", "0");
                        this.ResolveUpdateParameter("Coolan_indvar", "LENGTH_CXY");
                        this.ResolveUpdateParameter("Coolan_depvar", "XM_COOL");
                    }
                    else if (Data.SelectedItem == "Process & Thermal fluid temperature" || Data.SelectedItem == Localization.Properties.Resources.MMRPlug_Profil_Coolan_ViewModel__CxvAdvCollectionItem_Display_Process___Coolant_temperature)
                    {
                        // Temperature view leaves the indvar and depvar parameters alone, because
                        // the temperature grid's paths are fixed to LENGTH_CT and B_TEMP2.
                        this.ResolveUpdateParameter("Coolan_ParamSummaryVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamXYTVisible", "0");
                        this.ResolveUpdateParameter("Coolan_ParamProCoolVisible", "1");
                    }
                }
            }
            // Runs after any parameter updates and for every property, so base handling still
            // happens when the guard or the cast skips the branches.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
