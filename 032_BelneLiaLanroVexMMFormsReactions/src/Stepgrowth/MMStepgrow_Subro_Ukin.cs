/*
 * Backs a tab page whose view model maps controls to data paths under @main.Input and @main.CC
 * Nodes, and the page class at the end binds to that view model by type. Two grids share one row
 * template and list I_KIN_LIST and R_KIN_LIST. Only one grid is shown at a time, chosen through
 * the ParamArrayIntVisible and ParamArrayRealVisible parameters. When the Value of the NINTK
 * count, the NREALK count or the KINETICS selection changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method rewrites those parameters and locks or unlocks cells in the
 * shown grid. A button command opens a separate component form.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    //----------------------------------------------
    // ViewModel
    //----------------------------------------------
    public class MMStepgrow_Subro_Ukin_ViewModel : MMTabPageViewModel
    {
        #region ICommand Declarations

        //!  This is the command that belongs to the button cmdIncComp
        private ICommand _cmdIncComp_Command;

        /// <summary>
        /// Created on the first get and cached, so every binding reads the same command instance;
        /// executing it runs cmdIncComp_CommandExecute.
        /// </summary>
        public ICommand cmdIncComp_Command
        {
            get
            {
                if (_cmdIncComp_Command == null)
                {
                    _cmdIncComp_Command = new CxvDelegateCommand<object>(this.cmdIncComp_CommandExecute);
                }
                return _cmdIncComp_Command;
            }
        }

        #endregion


        #region Property Declarations

        public static readonly CxvPropertyDeclaration cmdIncComp_var1_Property = CxvPropertyDeclaration.Register("cmdIncComp_var1", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvCmdButtonProperty()
        {
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SUKIN" },
        });

        public object cmdIncComp_var1 => GetValue(cmdIncComp_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuKname_Var1_Property = CxvPropertyDeclaration.Register("lbtuKname_Var1", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.KINETICS",
            DisplayedCase = CxsDisplayedCase.Tree,
        });

        public object lbtuKname_Var1 => GetValue(lbtuKname_Var1_Property);

        public static readonly CxvPropertyDeclaration fraWork_state_Property = CxvPropertyDeclaration.Register("fraWork_state", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENTKIN" },
        });

        public object fraWork_state => GetValue(fraWork_state_Property);

        public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.NWORK",
        });

        public object spnNWork_NWORK => GetValue(spnNWork_NWORK_Property);

        public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.NIWORK",
        });

        public object spnNiWork_NIWORK => GetValue(spnNiWork_NIWORK_Property);
        
        public static readonly CxvPropertyDeclaration fraParam_state_Property = CxvPropertyDeclaration.Register("fraParam_state", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENTKIN" },
        });

        public object fraParam_state => GetValue(fraParam_state_Property);

        /// <summary>
        /// The bound path is NINTK; ChangeGridVisiblity reads this Value as the integer count that
        /// decides grid choice and cell locking.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.NINTK",
        });

        public object spnNint_NINT => GetValue(spnNint_NINT_Property);

        /// <summary>
        /// The bound path is NREALK; ChangeGridVisiblity reads this Value as the real count,
        /// compared against the integer count.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.NREALK",
        });

        public object spnNreal_NREAL => GetValue(spnNreal_NREAL_Property);

        #endregion

        //!  This is the command that belongs to the button cmdIncComp
        private void cmdIncComp_CommandExecute(object parameter)
        {
            // Requests the form registered as MMStepgrow.MMStepgrow_Subro_Comps without prompts,
            // with help topic 80 in polyfrms.hlp and a localized short name; DisplayForm receives
            // the whole request.
            DisplayFormEventArgs args = new DisplayFormEventArgs()
            {
                FormProgId = "MMStepgrow.MMStepgrow_Subro_Comps",
                LegacyFlags = 0,
                HelpId = 80,
                HelpFile = "polyfrms.hlp",
                ShowPrompts = false,
                ShortName = Resources.ShortName_Include_Components,
            };


            DisplayForm(args);
        }


        #region grdParamArray_Int properties

        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "Row",
                ProxyRow = false,
                DataPath = "@main.Input.I_KIN_LIST",
                UseChildId = true,
                MinimumRows = 1,
            },
        });
        
        public object grdParamArray_Int_GridData => GetValue(grdParamArray_Int_GridData_Property);

        #endregion

        #region grdParamArray_Real properties

        /// <summary>
        /// Uses the same row template and index basis as the integer grid but counts rows from
        /// R_KIN_LIST, so both grids carry both the integer and the real column.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "Row",
                ProxyRow = false,
                DataPath = "@main.Input.R_KIN_LIST",
                UseChildId = true,
                MinimumRows = 1,
            },
        });


        public object grdParamArray_Real_GridData => GetValue(grdParamArray_Real_GridData_Property);

        #endregion

        #region grdParamArray_Int_Visible Property 
        
        /// <summary>
        /// Tests whether the ParamArrayIntVisible parameter equals the string "1";
        /// ChangeGridVisiblity writes "1" or "0" to it through ResolveUpdateParameter.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = (CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvLogicalProperty()
        {
            Value = true,
            Tests =
			{
			    new CxvLogicalTest { Parameter="ParamArrayIntVisible", Operator=CxvLogicalOperator.EQ, Value="1"},
			},		
        }));
        public object grdParamArray_Int_Visible => GetValue(grdParamArray_Int_Visible_Property);
        #endregion

        #region grdParamArray_Real_Visible Property 

        /// <summary>
        /// Mirror of the integer grid's test, driven by ParamArrayRealVisible; ChangeGridVisiblity
        /// always writes opposite values to the two parameters.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = (CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMStepgrow_Subro_Ukin_ViewModel), new CxvLogicalProperty()
        {
            Value = true,
            Tests =
			{
			    new CxvLogicalTest { Parameter="ParamArrayRealVisible", Operator=CxvLogicalOperator.EQ, Value="1"},
			},		
        }));
        public object grdParamArray_Real_Visible => GetValue(grdParamArray_Real_Visible_Property);
        #endregion

        /// <summary>
        /// Picks the grid for the larger of the two counts and, inside it, lets the other column be
        /// edited only up to the smaller count. Example: NINTK 3 and NREALK 1 shows the integer
        /// grid, leaves the real cell of row 0 editable, and makes rows 1 and 2 read-only with
        /// IsCalculated false. NINTK 2 and NREALK 4 shows the real grid with integer cells editable
        /// in rows 0-1 and locked in rows 2-3.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            int? intParam = CxsConverter.ValueToInt32(((CxvVariableData)spnNint_NINT).Value);
            int? realParam = CxsConverter.ValueToInt32(((CxvVariableData)spnNreal_NREAL).Value);

            // The KINETICS selection is read through its view path as a string; it only matters
            // when both counts are missing.
            string str_Kname = CxsConverter.ValueToString(base.ResolveViewPropertyPath("lbtuKname_Var1.Value", null));

            // With no counts entered but a selection made, both counts default to 1, which ends up
            // showing the integer grid with one editable real cell in row 0.
            if ((!intParam.HasValue) && (!realParam.HasValue) && (!string.IsNullOrEmpty(str_Kname)))
            {
                intParam = 1;
                realParam = 1;
            }
            var list_Int = grdParamArray_Int_GridData as CxvVectorPropertyData;
            var list_Real = grdParamArray_Real_GridData as CxvVectorPropertyData;

            // If only one count has a value, neither this block nor the final one runs, so the
            // visibility parameters and cell states stay as they were.
            if (intParam.HasValue && realParam.HasValue)
            {
                // A tie favours the integer grid.
                if (intParam >= realParam)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");                   

                    // Rows below the real count get their real cell editable again and
                    // IsCalculated cleared to null, undoing an earlier lock.
                    for (int i = 0; i < realParam ; i++)
                    {
                        // Rows the grid does not hold yet are skipped, since a count can exceed
                        // the number of list children.
                        if (i < list_Int.Count)
                        {
                            var item = list_Int[i] as grdParamArray_GridData_ItemTemplate;

                            if (item != null)
                            {
                                ((item.txtReal_rvaluelist) as CxvVariableData).UnsetReadOnly();
                                ((item.txtReal_rvaluelist) as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows from the real count up to the integer count have no real entry, so that
                    // cell is made read-only with IsCalculated set to false.
                    for (int i = realParam.Value; i < intParam.Value; i++)
                    {
                        if (i < list_Int.Count)
                        {
                            var item = list_Int[i] as grdParamArray_GridData_ItemTemplate;

                            if (item != null)
                            {
                                ((item.txtReal_rvaluelist) as CxvVariableData).IsReadOnly = true;
                                ((item.txtReal_rvaluelist) as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }

                }
                else
                {
                    // The real grid is shown only when NREALK is strictly larger; the integer
                    // column is then unlocked and locked by the same rule with the roles swapped.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    for (int i = 0; i < intParam.Value; i++)
                    {
                        if (i < list_Real.Count)
                        {
                            var item = list_Real[i] as grdParamArray_GridData_ItemTemplate;

                            if (item != null)
                            {
                                ((item.txtInteger_valuelist) as CxvVariableData).UnsetReadOnly();
                                ((item.txtInteger_valuelist) as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    for (int i = intParam.Value; i < realParam.Value; i++)
                    {
                        if (i < list_Real.Count)
                        {
                            var item = list_Real[i] as grdParamArray_GridData_ItemTemplate;

                            if (item != null)
                            {
                                ((item.txtInteger_valuelist) as CxvVariableData).IsReadOnly = true;
                                ((item.txtInteger_valuelist) as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
            // Both counts still empty here means the KINETICS string was empty too, so the integer
            // grid is shown by default without touching any cells.
            if ((!intParam.HasValue) && (!realParam.HasValue))
            {
                ResolveUpdateParameter("ParamArrayIntVisible", "1");
                ResolveUpdateParameter("ParamArrayRealVisible", "0"); 
            } 
        }

        /// <summary>
        /// Runs the base handling first, then reacts only to the Value sub-property of the two
        /// count spinners and the KINETICS list; other properties and sub-properties do not
        /// recompute the grids.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL" || pd.Name ==  "lbtuKname_Var1")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity(); 
                }               
            }
        }
       
        #region ItemTemplate declarations

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.R_KIN_LIST.@row",
            });
            
            public object txtReal_rvaluelist => GetValue(txtReal_rvaluelist_Property);

            
            public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.I_KIN_LIST.@row",
            });
            
            public object txtInteger_valuelist => GetValue(txtInteger_valuelist_Property);

            #region Readonly properties

            /// <summary>
            /// Combines four tests with OR: NINTK or NREALK being neither null nor empty, or
            /// differing from DBNull.
            /// </summary>
            public static CxvPropertyDeclaration IntReal_Enabled_Property = (CxvPropertyDeclaration.Register("IntReal_Enabled", typeof(grdParamArray_GridData_ItemTemplate), new CxvLogicalProperty()
            {
                Value = true,
                Operator = CxvLogicalOperator.OR,
                Tests =
                {
                        new CxvLogicalTest { DataPath="@main.Input.NINTK", Operator=CxvLogicalOperator.IsNotNULLorEMPTY },
                        new CxvLogicalTest { DataPath="@main.Input.NINTK", Operator=CxvLogicalOperator.NE, Value = DBNull.Value},
                        new CxvLogicalTest { DataPath="@main.Input.NREALK", Operator=CxvLogicalOperator.IsNotNULLorEMPTY},
                        new CxvLogicalTest { DataPath="@main.Input.NREALK", Operator=CxvLogicalOperator.NE, Value = DBNull.Value },
                },
            }));
            public object IntReal_Enabled => GetValue(IntReal_Enabled_Property);
            #endregion

            #region Display Properties

            //! display row #&#13;&#10;
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "Row",
                IsReadOnly = true,
                Converter = typeof(CxvIndexToRowConverter),
            });

            /// <summary>
            /// Row label read from the Row parameter set by the grid's index basis, passed through
            /// CxvIndexToRowConverter and kept read-only.
            /// </summary>
            public object txtRowNo_RowNo => GetValue(txtRowNo_RowNo_Property);

            #endregion

            public grdParamArray_GridData_ItemTemplate()
              : base()
            {
                NotifyUpdates = false;
            }

        }
        #endregion

    }

    [ProgId("MMStepgrow.MMStepgrow_Subro_Ukin")]
    public partial class MMStepgrow_Subro_Ukin : MMTabPage
    {
        /// <summary>
        /// The ProgId follows the same MMStepgrow.&lt;form&gt; pattern that FormProgId uses to
        /// request forms; the constructor sets the paired view model type and then calls
        /// InitializeComponent.
        /// </summary>
        public MMStepgrow_Subro_Ukin()
        {
            ViewModelType = typeof(MMStepgrow_Subro_Ukin_ViewModel);
            InitializeComponent();
        }
    }
}
