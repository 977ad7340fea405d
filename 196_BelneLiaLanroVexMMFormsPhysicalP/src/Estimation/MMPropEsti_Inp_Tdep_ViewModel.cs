/*
 * Drives a tab page of estimation input where the user picks one property key, held in the
 * choice_tdep parameter, and edits grid rows indexed by the children of @main.Estimate.Input.COMPT
 * at that key. Each row binds a component, method, lower and upper temperature, a use-data flag
 * and a weight to the parallel nodes COMPT, METHODT, TLOWER, TUPPER, DATA and WEIGHT, addressed by
 * choice_tdep and the row index y, so changing choice_tdep repoints every row. On the initial data
 * update the first child id of COMPT becomes choice_tdep, and after that a SelectedItem change on
 * the combo sets it. After choice_tdep is set, a non-empty key is passed to LinkhelpidUpdate,
 * which maps it to the integer exposed as HelpIdlink.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// Declares its bindable values as static property declarations registered against this type,
    /// and each public getter reads its value through GetValue. HelpIdlink is the only value kept
    /// in an instance field.
    /// </summary>
    public class MMPropEsti_Inp_Tdep_ViewModel : MMTabPageViewModel
    {
        #region ( grdCompon_GridData )
				
		// MMTable that contains the component grid
        public static readonly CxvPropertyDeclaration grdCompon_GridData_Property =
            CxvPropertyDeclaration.Register("grdCompon_GridData", typeof(MMPropEsti_Inp_Tdep_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdCompon_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.Estimate.Input.COMPT.@choice_tdep",
                        UseChildId = true
                    }
                });

        public object grdCompon_GridData
        {
            get { return GetValue(grdCompon_GridData_Property); }
        }

        #endregion

        #region ( menParameter_var1 )

        public readonly static CxvPropertyDeclaration menParameter_var1_Property =
            CxvPropertyDeclaration.Register("menParameter_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "choice_tdep"
            });

        public object menParameter_var1
        {
            get { return GetValue(menParameter_var1_Property); }
        }

        #endregion

        // OnUpdateData -- Update the bindings after The Forms have loaded
        protected override void OnUpdateData()
        {
            // The base update runs before the selection is seeded. choice_tdep is seeded only on
            // the initial update, so later updates keep whatever the combo selected.
            base.OnUpdateData();

            // If it is the initial refresh, retrieve the options from the page data
            if (IsInitialUpdate)
            {
                // The child_ids of COMPT are converted into a list of option strings. For example,
                // children TB and PC give [TB, PC], and TB is chosen below.
                ReadOnlyCollection<string> items = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Estimate.Input.COMPT", "child_ids"));
                // A null or empty list leaves choice_tdep untouched by this method, and HelpIdlink
                // stays at its default of 0.
                if (items != null && items.Count > 0)
                {
                    //select the first property and update the help id for it
                    ResolveUpdateParameter("choice_tdep", items[0]);
                    // ResolveUpdateParameter runs even for an empty first id, but only a non-empty
                    // id is mapped to a help id. With TB first, HelpIdlink becomes 1613.
                    if (!string.IsNullOrEmpty(items[0]))
                    {
                        LinkhelpidUpdate(items[0]);
                    }
                }
            }
        } // OnUpdateData

        #region ( grdCompon_Enable )
				
		
        /// <summary>
        /// Evaluates the two tests joined by OR. It is true when choice_tdep equals the empty
        /// string or is null, and either case alone is enough.
        /// </summary>
        public static CxvPropertyDeclaration grdCompon_Enable_Property =
            CxvPropertyDeclaration.Register("grdCompon_Enable", typeof(MMPropEsti_Inp_Tdep_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        Parameter = "choice_tdep",
                        Operator = CxvLogicalOperator.EQUAL,
                        Value = string.Empty
                    },
                    new CxvLogicalTest()
                    {
                        Parameter = "choice_tdep",
                        Operator = CxvLogicalOperator.IS_NULL,
                    },
                },
                Operator = CxvLogicalOperator.OR,
                Value = true
            });

        public object grdCompon_Enable
        {
            get { return GetValue(grdCompon_Enable_Property); }
        }

        #endregion

        #region ( menParameter_var2 )
				
		
        // MMCombo for parameter selection
        public static readonly CxvPropertyDeclaration menParameter_var2_Property =
            CxvPropertyDeclaration.Register("menParameter_var2", typeof(MMPropEsti_Inp_Tdep_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Estimate.Input.COMPT",
                CreateNewPrompt = "Property:",
                CreateNewPromptResourceKey = "MMPropEsti_Inp_Tdep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_",
                ValidateIds = true
            });


        /// <summary>
        /// Backs the combo that lists the keys under COMPT. ValidateIds is set, and the prompt for
        /// a new entry comes from the given resource key. OnSubPropertyDataChanged reacts to
        /// changes of its SelectedItem.
        /// </summary>
        public object menParameter_var2
        {
            get { return GetValue(menParameter_var2_Property); }
        }

        #endregion

        // HelpIdlink - help id for the selected property
        private int _helpIdlink;
        /// <summary>
        /// Read-only help id for the selected property key. It starts at 0 and changes only through
        /// LinkhelpidUpdate.
        /// </summary>
        public int HelpIdlink
        {
            get { return _helpIdlink; }
        }
        /// <summary>
        /// Maps a property key to a fixed help id by exact, case-sensitive string match. A key that
        /// is not listed leaves _helpIdlink at its previous value instead of resetting it, so
        /// HelpIdlink can keep the id of an earlier selection.
        /// </summary>
        private void LinkhelpidUpdate(string proper)
        {
            switch (proper)
            {
                case "TB":
                    _helpIdlink = 1613;
                    break;
                case "TC":
                    _helpIdlink = 1615;
                    break;
                case "MW":
                    _helpIdlink = 1612;
                    break;
                case "PC":
                    _helpIdlink = 1616;
                    break;
                case "VC":
                    _helpIdlink = 1617;
                    break;
                case "ZC":
                    _helpIdlink = 1619;
                    break;
                case "OMEGA":
                    _helpIdlink = 1620;
                    break;
                case "DHFORM":
                    _helpIdlink = 1622;
                    break;
                case "DGFORM":
                    _helpIdlink = 1623;
                    break;
                case "DHVLB":
                    _helpIdlink = 1624;
                    break;
                case "VB":
                    _helpIdlink = 1625;
                    break;
                case "VLSTD":
                    _helpIdlink = 1626;
                    break;
                case "RGYR":
                    _helpIdlink = 1627;
                    break;
                case "DELTA":
                    _helpIdlink = 1628;
                    break;
                // GMUQR and GMUQQ share one help id, 1629.
                case "GMUQR":
                case "GMUQQ":
                    _helpIdlink = 1629;
                    break;
                case "PARC":
                    _helpIdlink = 1630;
                    break;
                case "CPIG":
                    _helpIdlink = 1631;
                    break;
                case "PL":
                    _helpIdlink = 1632;
                    break;
                case "DHVL":
                    _helpIdlink = 1634;
                    break;
                case "VL":
                    _helpIdlink = 1637;
                    break;
                case "MUL":
                    _helpIdlink = 1638;
                    break;
                case "MUV":
                    _helpIdlink = 1639;
                    break;
                case "KL":
                    _helpIdlink = 1640;
                    break;
                case "KV":
                    _helpIdlink = 1641;
                    break;
                case "SIGMA":
                    _helpIdlink = 1642;
                    break;
                case "CPLDIP":
                    _helpIdlink = 1644;
                    break;
                case "CPS":
                    _helpIdlink = 1646;
                    break;
                case "DHSFRM":
                    _helpIdlink = 1648;
                    break;
                case "DGSFRM":
                    _helpIdlink = 1650;
                    break;
                case "DHAQHG":
                    _helpIdlink = 1651;
                    break;
                case "DGAQHG":
                    _helpIdlink = 1652;
                    break;
                case "S25HG":
                    _helpIdlink = 1653;
                    break;
                case "OMEGHG":
                    _helpIdlink = 1654;
                    break;
                case "CHGPAR":
                    _helpIdlink = 1655;
                    break;
            }
        } //LinkhelpidUpdate

        /// <summary>
        /// Only a SelectedItem change of menParameter_var2 is handled here. Every other
        /// sub-property change reaches only the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            //for menParameter_var2 combo box selected item change, refresh related settings and variables
            if (pd.Name == "menParameter_var2" && subPropertyName == "SelectedItem")
            {
                // The combo's selection, read through its view property path, becomes choice_tdep.
                // This repoints the grid rows and every @choice_tdep data path to the new key.
                ResolveUpdateParameter("choice_tdep", this.ResolveViewPropertyPath("menParameter_var2.SelectedItem"));

                //generate help id accordingly to get the correct help information
                CxvAdvCollectionPropertyData tempdata = menParameter_var2 as CxvAdvCollectionPropertyData;
                // The help id is taken from the combo data's SelectedItem. If the data is not a
                // CxvAdvCollectionPropertyData or has no selection, HelpIdlink keeps its previous
                // value even though choice_tdep has already been updated.
                if (tempdata != null && !string.IsNullOrEmpty(tempdata.SelectedItem))
                {
                    LinkhelpidUpdate(tempdata.SelectedItem);
                }
            }
        }

        #region Template Types

        /// <summary>
        /// Row view model of the component grid. Each property below binds to a node addressed by
        /// the page's choice_tdep and the row index y, so one row edits the same position across
        /// all the parallel nodes.
        /// </summary>
        public class grdCompon_GridData_ItemTemplate : MMViewModel
        {
            #region ( cboComp_var1 )
				
			
            // MMComboEdit for component selection -- bound to item in MMTable
            public static readonly CxvPropertyDeclaration cboComp_var1_Property =
                CxvPropertyDeclaration.Register("cboComp_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.List,
                        DataPath = "@main.Estimate.Input.COMPT.@choice_tdep.@y"
                    });

            /// <summary>
            /// Exposed as a list; reads the row's component entry from COMPT.
            /// </summary>
            public object cboComp_var1
            {
                get { return GetValue(cboComp_var1_Property); }
            }

            #endregion
			
            #region ( cboMethod_var1 )
				
			
            // MMComboEdit for method selection -- bound to item in MMTable
            public static readonly CxvPropertyDeclaration cboMethod_var1_Property =
                CxvPropertyDeclaration.Register("cboMethod_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.List,
                        DataPath = "@main.Estimate.Input.METHODT.@choice_tdep.@y"
                    });

            /// <summary>
            /// Reads the same row position in METHODT, also exposed as a list, so the method lines
            /// up with the component in that row.
            /// </summary>
            public object cboMethod_var1
            {
                get { return GetValue(cboMethod_var1_Property); }
            }

            #endregion
			
            #region ( lbtuLTemp_var1 )
				
			
            // MMLabelTextUnits for lower temperature limit -- bound to item in MMTable
            public static readonly CxvPropertyDeclaration lbtuLTemp_var1_Property =
                CxvPropertyDeclaration.Register("lbtuLTemp_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Estimate.Input.TLOWER.@choice_tdep.@y"
                    });

            /// <summary>
            /// Lower temperature for the row, from TLOWER. TUPPER below holds the matching upper
            /// value at the same index.
            /// </summary>
            public object lbtuLTemp_var1
            {
                get { return GetValue(lbtuLTemp_var1_Property); }
            }

            #endregion
			
            #region ( lbtuUTemp_var1 )
				
			
            // MMLabelTextUnits for upper temperature limit -- bound to item in MMTable
            public static readonly CxvPropertyDeclaration lbtuUTemp_var1_Property =
                CxvPropertyDeclaration.Register("lbtuUTemp_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Estimate.Input.TUPPER.@choice_tdep.@y"
                    });

            public object lbtuUTemp_var1
            {
                get { return GetValue(lbtuUTemp_var1_Property); }
            }

            #endregion
			
            #region ( chkUseData_var1 )
				
			
            // MMCheckbox to refer to use data -- bound to literal value in data
            public static readonly CxvPropertyDeclaration chkUseData_var1_Property =
                CxvPropertyDeclaration.Register("chkUseData_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                    new CxvBooleanProperty()
                    {
                        DataPath = "@main.Estimate.Input.DATA.@choice_tdep.@y",
                        TrueValue = "YES",
                        FalseValue = "NO",
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.Estimate.CC Nodes.ALLOWDATA.@choice_tdep.@y"
                        },
                        DefaultValue = false
                    });

            /// <summary>
            /// Stored as the strings YES and NO rather than as a boolean, with a default of false.
            /// Its enabled state follows the row's ALLOWDATA node under CC Nodes, at the same
            /// choice_tdep and y.
            /// </summary>
            public object chkUseData_var1
            {
                get { return GetValue(chkUseData_var1_Property); }
            }

            #endregion

            #region ( txtWeight_var1 )

			
            // MMTextEdit for data weight -- bound to item in MMTable
            public static readonly CxvPropertyDeclaration txtWeight_var1_Property =
                CxvPropertyDeclaration.Register("txtWeight_var1", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Estimate.Input.WEIGHT.@choice_tdep.@y"
                    });

            /// <summary>
            /// The row's data weight, bound to WEIGHT at the same index.
            /// </summary>
            public object txtWeight_var1
            {
                get { return GetValue(txtWeight_var1_Property); }
            }

            #endregion
			
            #region ( IsCheckEnabled )
				
			
            /// <summary>
            /// True when the value attribute of the row's ALLOWDATA node equals 0 or is DBNull,
            /// with the two tests joined by OR. It reads the same node as the use-data checkbox's
            /// enabled condition but compares the value attribute explicitly.
            /// </summary>
            public static CxvPropertyDeclaration IsCheckEnabled_Property =
                CxvPropertyDeclaration.Register("IsCheckEnabled", typeof(MMPropEsti_Inp_Tdep_ViewModel.grdCompon_GridData_ItemTemplate),
                new CxvLogicalProperty()
                {
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.Estimate.CC Nodes.ALLOWDATA.@choice_tdep.@y",
                            DataAttribute = "value",
                            Operator = CxvLogicalOperator.EQUAL,
                            Value = 0,
                        },
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.Estimate.CC Nodes.ALLOWDATA.@choice_tdep.@y",
                            DataAttribute = "value",
                            Operator = CxvLogicalOperator.EQUAL,
                            Value = DBNull.Value,
                        }
                    },
                    Operator = CxvLogicalOperator.OR,
                });

            public object IsCheckEnabled
            {
                get { return GetValue(IsCheckEnabled_Property); }
            }

            #endregion

        }
        #endregion
    }
}
