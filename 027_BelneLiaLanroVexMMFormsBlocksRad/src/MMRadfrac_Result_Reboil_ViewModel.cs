/*
 * Drives a results tab that shows output values and lets a view selector switch between two
 * panels. Each value and flag is a static declaration registered against this type and read back
 * through a getter. SetVisibility runs when the selector's Value changes, or when the watched
 * TH_FLAG output changes. It writes "1" or "0" into the parameters that the visibility
 * declarations test. On each data update, SetGridData picks which output vectors fill the
 * composition grid columns by writing their names into the parameters "one", "two" and "three". It
 * also picks which of two grids is shown.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using BelneLia.CydaRa;
    
    
    public class MMRadfrac_Result_Reboil_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Reads parameter "reb", which SetVisibility turns into a string and compares with the two
        /// display texts of advcboView_AdvCollection.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboView_var1_Property = CxvPropertyDeclaration.Register("advcboView_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvParameterProperty() {
                    Parameter = "reb",
                });
                /// <summary>
                /// The four MMLBUText declarations read only two outputs: 4 and 1 both bind
                /// TH_MASSFLOW1, and 3 and 2 both bind TH_MOLEFLOW1, so each of those values
                /// appears under two names.
                /// </summary>
                public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_MASSFLOW1",
                });
                public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_MOLEFLOW1",
                });
                public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_MOLEFLOW1",
                });
                public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_MASSFLOW1",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_MASSFLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_MASSFLOW_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_MASSFLOW",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_VFRAC_OUT_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_VFRAC_OUT_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_VFRAC_OUT",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_BETA_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_BETA_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_BETA",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_DUTY_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_DUTY_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_DUTY",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_MOLEFLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_MOLEFLOW_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_MOLEFLOW",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_TEMP_OUT_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_TEMP_OUT_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_TEMP_OUT",
                });
                public static readonly CxvPropertyDeclaration lbtuTH_PRES_OUT_var1_Property = CxvPropertyDeclaration.Register("lbtuTH_PRES_OUT_var1", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.TH_PRES_OUT",
                });
                public static readonly CxvPropertyDeclaration fraCompProf_one_Property = CxvPropertyDeclaration.Register("fraCompProf_one", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvParameterProperty() {
                    Parameter = "one",
                });
                public static readonly CxvPropertyDeclaration fraCompProf_two_Property = CxvPropertyDeclaration.Register("fraCompProf_two", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvParameterProperty() {
                    Parameter = "two",
                });
                public static readonly CxvPropertyDeclaration fraCompProf_three_Property = CxvPropertyDeclaration.Register("fraCompProf_three", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvParameterProperty() {
                    Parameter = "three",
                });
                public static readonly CxvPropertyDeclaration fraCompProf_four_Property = CxvPropertyDeclaration.Register("fraCompProf_four", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvParameterProperty() {
                    Parameter = "four",
                });
                public static readonly CxvPropertyDeclaration grdCompProf_GridData_Property = CxvPropertyDeclaration.Register("grdCompProf_GridData", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof(grdCompProf_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "y",
                        DataPath = "@main.Output.TH_Y",
                        UseChildId = true,
                    },
                });
                /// <summary>
                /// The two Display texts must match the string literals in SetVisibility exactly; a
                /// renamed item would fall through both branches and leave every panel flag as it
                /// was. The selection is bound to advcboView_var1.Value, the sub-property that
                /// OnSubPropertyDataChanged reacts to.
                /// </summary>
                public static readonly CxvPropertyDeclaration advcboView_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboView_AdvCollection", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvAdvCollectionProperty() {
                    Items = {
                        new CxvAdvCollectionItem() {
                            Display = "Thermosiphon reboiler summary",
                            DisplayResourceKey = "MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Display_Thermosiphon_reboiler_summary",
                        },
                        new CxvAdvCollectionItem() {
                            Display = "Composition profiles",
                            DisplayResourceKey = "MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionItem_Display_Composition_profiles",
                        },
                    },
                    UseItemsCollection = true,
                    SelectedItemBinding = "advcboView_var1.Value",
                    CreateNewPrompt = "View:",
                    CreateNewPromptResourceKey = "MMRadfrac_Result_Reboil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                    IsCalculated = true,
                });
                /// <summary>
                /// Each visibility declaration pairs a parameter with the test value "1"; in this
                /// class the parameters change only when SetVisibility or SetGridData writes "1" or
                /// "0" into them.
                /// </summary>
                public static CxvPropertyDeclaration fraReboiler_Visible_Property = CxvPropertyDeclaration.Register("fraReboiler_Visible", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvLogicalProperty() {
                    Tests = {
                        new CxvLogicalTest() {
                            Parameter = "fraReboilerVisible",
                            Value = "1",
                        },
                    },
                    Value = true,
                });
                public static CxvPropertyDeclaration fraCompProf_Visible_Property = CxvPropertyDeclaration.Register("fraCompProf_Visible", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvLogicalProperty() {
                    Tests = {
                        new CxvLogicalTest() {
                            Parameter = "fraCompProfVisible",
                            Value = "1",
                        },
                    },
                    Value = true,
                });
                public static CxvPropertyDeclaration fraColdtoHot_Visible_Property = CxvPropertyDeclaration.Register("fraColdtoHot_Visible", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvLogicalProperty() {
                    Tests = {
                        new CxvLogicalTest() {
                            Parameter = "fraColdtoHotVisible",
                            Value = "1",
                        },
                    },
                    Value = true,
                });
                public static CxvPropertyDeclaration fraHottoCold_Visible_Property = CxvPropertyDeclaration.Register("fraHottoCold_Visible", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvLogicalProperty() {
                    Tests = {
                        new CxvLogicalTest() {
                            Parameter = "fraHottoColdVisible",
                            Value = "1",
                        },
                    },
                    Value = true,
                });
                /// <summary>
                /// After SetGridData runs, GridVisible and Grid1Visible never both hold "1": every
                /// branch writes "1" to one and "0" to the other.
                /// </summary>
                public static CxvPropertyDeclaration Grid_Visible_Property = CxvPropertyDeclaration.Register("Grid_Visible", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvLogicalProperty() {
                    Tests = {
                        new CxvLogicalTest() {
                            Parameter = "GridVisible",
                            Value = "1",
                        },
                    },
                    Value = true,
                });
                public static CxvPropertyDeclaration Grid1_Visible_Property = CxvPropertyDeclaration.Register("Grid1_Visible", typeof(MMRadfrac_Result_Reboil_ViewModel), new CxvLogicalProperty() {
                    Tests = {
                        new CxvLogicalTest() {
                            Parameter = "Grid1Visible",
                            Value = "1",
                        },
                    },
                    Value = true,
                });
        
        /// <summary>
        /// Records the data read during SetVisibility (the TH_FLAG output) and raises
        /// PropertyDependencyChanged, so the panels are recomputed when the flag changes even if
        /// the selected view does not.
        /// </summary>
        private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
        
        public object advcboView_var1
        {
            get
            {
                return GetValue(advcboView_var1_Property);
            }
        }

        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }

        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }

        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }

        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        public object lbtuTH_MASSFLOW_var1
        {
            get
            {
                return GetValue(lbtuTH_MASSFLOW_var1_Property);
            }
        }

        public object lbtuTH_VFRAC_OUT_var1
        {
            get
            {
                return GetValue(lbtuTH_VFRAC_OUT_var1_Property);
            }
        }

        public object lbtuTH_BETA_var1
        {
            get
            {
                return GetValue(lbtuTH_BETA_var1_Property);
            }
        }

        public object lbtuTH_DUTY_var1
        {
            get
            {
                return GetValue(lbtuTH_DUTY_var1_Property);
            }
        }

        public object lbtuTH_MOLEFLOW_var1
        {
            get
            {
                return GetValue(lbtuTH_MOLEFLOW_var1_Property);
            }
        }

        public object lbtuTH_TEMP_OUT_var1
        {
            get
            {
                return GetValue(lbtuTH_TEMP_OUT_var1_Property);
            }
        }

        public object lbtuTH_PRES_OUT_var1
        {
            get
            {
                return GetValue(lbtuTH_PRES_OUT_var1_Property);
            }
        }

        public object fraCompProf_one
        {
            get
            {
                return GetValue(fraCompProf_one_Property);
            }
        }

        public object fraCompProf_two
        {
            get
            {
                return GetValue(fraCompProf_two_Property);
            }
        }

        public object fraCompProf_three
        {
            get
            {
                return GetValue(fraCompProf_three_Property);
            }
        }

        public object fraCompProf_four
        {
            get
            {
                return GetValue(fraCompProf_four_Property);
            }
        }

        public object grdCompProf_GridData
        {
            get
            {
                return GetValue(grdCompProf_GridData_Property);
            }
        }

        public object advcboView_AdvCollection
        {
            get
            {
                return GetValue(advcboView_AdvCollection_Property);
            }
        }

        #region overriden methods
        /// <summary>
        /// Only a change to the selector's Value sub-property reruns SetVisibility; other
        /// declarations and sub-properties pass straight to the base. The base call runs after
        /// SetVisibility in both cases.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if ((pd == advcboView_var1_Property) && (subPropertyName == "Value"))
            {
                SetVisibility();
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// SetGridData runs before the base update, so the column parameters and grid flags are
        /// already written when the base handling reads data.
        /// </summary>
        protected override void OnUpdateData()
        {
            SetGridData();
            base.OnUpdateData();
        }

        #endregion
        #region helper methods
        /// <summary>
        /// Runs when the watch reports that a recorded dependency changed, giving the same panel
        /// recalculation as a selector change.
        /// </summary>
        private void watch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            SetVisibility();
        }
        private void SetVisibility()
        {
            // C# events accept the same handler more than once, so without this removal each pass
            // would add another subscription, and one TH_FLAG change would run SetVisibility
            // several times. Clearing next empties the watch of the previous pass, so it keeps
            // only what this pass reads.
            watch.PropertyDependencyChanged -= new EventHandler(watch_PropertyDependencyChanged);
            watch.Clear();

            string varAdvCboView = CxsConverter.ValueToString(ResolveParameter("reb"));
            // TH_FLAG is read with the watch before the view test, so it is watched whichever view
            // is selected. A missing or non-integer value comes back as null.
            int? varTHFlag = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.TH_FLAG", "value", null, watch));

            // For example, with this view and TH_FLAG = -1, fraColdtoHotVisible becomes "1" and
            // fraHottoColdVisible "0"; with 1 it is the reverse; with any other number, such as 0
            // or 2, both become "0".
            if (varAdvCboView == "Thermosiphon reboiler summary")
            {
                ResolveUpdateParameter("fraReboilerVisible", "1");
                ResolveUpdateParameter("fraCompProfVisible", "0");
                if (varTHFlag.HasValue)
                {
                    if (varTHFlag.Value == -1)
                    {
                        ResolveUpdateParameter("fraColdtoHotVisible", "1");
                        ResolveUpdateParameter("fraHottoColdVisible", "0");
                    }
                    else if (varTHFlag.Value == 1)
                    {
                        ResolveUpdateParameter("fraColdtoHotVisible", "0");
                        ResolveUpdateParameter("fraHottoColdVisible", "1");
                    }
                    else
                    {
                        ResolveUpdateParameter("fraColdtoHotVisible", "0");
                        ResolveUpdateParameter("fraHottoColdVisible", "0");
                    }
                }
                else
                {
                    ResolveUpdateParameter("fraColdtoHotVisible", "0");
                    ResolveUpdateParameter("fraHottoColdVisible", "0");
                }
            }
            else if (varAdvCboView == "Composition profiles")
            {
                ResolveUpdateParameter("fraReboilerVisible", "0");
                ResolveUpdateParameter("fraCompProfVisible", "1");
                ResolveUpdateParameter("fraColdtoHotVisible", "0");
                ResolveUpdateParameter("fraHottoColdVisible", "0");
            }
           
           // The handler is reattached only when the watch recorded something; if it is empty,
           // only a selector change can rerun SetVisibility.
           if (!watch.IsEmpty)
            {
               watch.PropertyDependencyChanged += new EventHandler(watch_PropertyDependencyChanged);
            }
        }
        /// <summary>
        /// No watch is passed here, so a change to TH_X takes effect only on the next OnUpdateData
        /// and not immediately.
        /// </summary>
        private void SetGridData()
        {
            int? varINH_X = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.TH_X", "value"));
            // For example, TH_X = 3 gives the two-column layout (one = TH_X, two = TH_Y) in the
            // grid behind GridVisible. TH_X = 0 or -2 gives the three-column layout (TH_X1, TH_X2,
            // TH_Y) in the grid behind Grid1Visible.
            if (varINH_X.HasValue)
            {
                if (varINH_X.Value > 0)
                {
                    ResolveUpdateParameter("one", "TH_X");
                    ResolveUpdateParameter("two", "TH_Y");
                    ResolveUpdateParameter("GridVisible", "1");
                    ResolveUpdateParameter("Grid1Visible", "0");
                }
                else
                {
                    ResolveUpdateParameter("one", "TH_X1");
                    ResolveUpdateParameter("two", "TH_X2");
                    ResolveUpdateParameter("three", "TH_Y");
                    ResolveUpdateParameter("Grid1Visible", "1");
                    ResolveUpdateParameter("GridVisible", "0");
                }
            }
            else
            {
                ResolveUpdateParameter("one", "TH_X");
                ResolveUpdateParameter("two", "TH_Y");
                ResolveUpdateParameter("GridVisible", "1");
                ResolveUpdateParameter("Grid1Visible", "0");
            }
        }
        #endregion

        /// <summary>
        /// These getters return the flags computed from the parameters that SetVisibility and
        /// SetGridData write; they hold no state of their own.
        /// </summary>
        public object fraReboiler_Visible
        {
            get
            {
                return GetValue(fraReboiler_Visible_Property);
            }
        }

        public object fraCompProf_Visible
        {
            get
            {
                return GetValue(fraCompProf_Visible_Property);
            }
        }

        public object fraColdtoHot_Visible
        {
            get
            {
                return GetValue(fraColdtoHot_Visible_Property);
            }
        }

        public object fraHottoCold_Visible
        {
            get
            {
                return GetValue(fraHottoCold_Visible_Property);
            }
        }

        public object Grid_Visible
        {
            get
            {
                return GetValue(Grid_Visible_Property);
            }
        }

        public object Grid1_Visible
        {
            get
            {
                return GetValue(Grid1_Visible_Property);
            }
        }

        public class grdCompProf_GridData_ItemTemplate : MMViewModel
        {
            
            public static readonly CxvPropertyDeclaration txtDliq_1_var1_Property = CxvPropertyDeclaration.Register("txtDliq_1_var1", typeof(grdCompProf_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.@one.@y",
                    });
                    public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof(grdCompProf_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Fraction,
                        DataPath = "@main.Output.TH_Y.@y",
                        DisplayedCase = CxsDisplayedCase.RetainCase,
                    });
                    public static readonly CxvPropertyDeclaration txtDliq_2_var1_Property = CxvPropertyDeclaration.Register("txtDliq_2_var1", typeof(grdCompProf_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.@two.@y",
                    });
                    public static readonly CxvPropertyDeclaration txtBtms_2_var1_Property = CxvPropertyDeclaration.Register("txtBtms_2_var1", typeof(grdCompProf_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.@three.@y",
                    });

            public object txtDliq_1_var1
            {
                get
                {
                    return GetValue(txtDliq_1_var1_Property);
                }
            }

            public object MMTextBox1_1_var1
            {
                get
                {
                    return GetValue(MMTextBox1_1_var1_Property);
                }
            }

            public object txtDliq_2_var1
            {
                get
                {
                    return GetValue(txtDliq_2_var1_Property);
                }
            }

            public object txtBtms_2_var1
            {
                get
                {
                    return GetValue(txtBtms_2_var1_Property);
                }
            }
        }
    }
}
