/*
 * Binds the controls of one tab page to the @main data. Each static declaration registers a named
 * view property, with its data path or rule, and the matching instance getter reads it back
 * through GetValue. Three group boxes are enabled by tests on CC Nodes entries, two checkboxes
 * store YES/NO strings, four variables back spin boxes, and three vector properties build rows of
 * the nested item template. When the Value of the NINT or NREAL spin box changes,
 * OnSubPropertyDataChanged calls ChangeGridVisiblity. That method sets two parameters so the Int
 * grid or the Real grid shows, and makes the other list's cells in that grid editable or read-only
 * row by row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Every bound control gets a pair of members here: a static CxvPropertyDeclaration whose
    /// registered name string is the lookup key, and an object getter that returns that
    /// declaration's current data.
    /// </summary>
    public class MMRPlug_User_Kinet_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The enabled state of the fraCompattr group box comes from a logical test on the HASUSR1
        /// entry under CC Nodes; only DataPath is set on the test.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraCompattr_state_Property = 
                                CxvPropertyDeclaration.Register("fraCompattr_state",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvGroupBoxProperty() { IsEnabledCondition = 
                                                                new CxvLogicalTest { DataPath = "@main.CC Nodes.HASUSR1",

                                                                } });

        /// <summary>
        /// The checked state is stored at Input.COMP_ATTR as the string "YES" and the cleared state
        /// as "NO"; DefaultValue is false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCompAttr_compattr_Property = 
                                CxvPropertyDeclaration.Register("chkCompAttr_compattr",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvBooleanProperty()
                                                                {
                                                                    DataPath = "@main.Input.COMP_ATTR",

                                                                    TrueValue = "YES",

                                                                    FalseValue = "NO",

                                                                    DefaultValue = false
                                                                });

        /// <summary>
        /// Same YES/NO mapping as the COMP_ATTR checkbox, stored at Input.SUBS_ATTR.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSubsAttr_subsattr_Property = 
                                CxvPropertyDeclaration.Register("chkSubsAttr_subsattr",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvBooleanProperty()
                                                                {
                                                                    DataPath = "@main.Input.SUBS_ATTR",

                                                                    TrueValue = "YES",

                                                                    FalseValue = "NO",

                                                                    DefaultValue = false
                                                                });

        /// <summary>
        /// fraValues and fraLength carry the same test on the USRPOL1 entry, so the two group boxes
        /// are enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraValues_state_Property = 
                                CxvPropertyDeclaration.Register("fraValues_state",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvGroupBoxProperty() { IsEnabledCondition = 
                                                                new CxvLogicalTest { DataPath = "@main.CC Nodes.USRPOL1",

                                                                } });

        /// <summary>
        /// The row count comes from the relative path NumRow, and rows are indexed under the name
        /// "Row". The template's txtRowNo_RowNo reads that same name through its Parameter, so the
        /// two names must stay equal.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_GridData_Property = 
                                CxvPropertyDeclaration.Register("grdParamArray_GridData",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVectorProperty()
                                                                {
                                                                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),

                                                                    IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "NumRow", UseChildId = true }
                                                                });

        public static readonly CxvPropertyDeclaration fraLength_state_Property = 
                                CxvPropertyDeclaration.Register("fraLength_state",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvGroupBoxProperty() { IsEnabledCondition = 
                                                                new CxvLogicalTest { DataPath = "@main.CC Nodes.USRPOL1",

                                                                } });

        /// <summary>
        /// NWORK and NIWORK are plain bindings with no further logic; only NINT and NREAL drive
        /// grid switching.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property = 
                                CxvPropertyDeclaration.Register("MMSpinBox3_NWORK",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVariableProperty()
                                                                {
                                                                    DataPath = "@main.Input.NWORK"
                                                                });

        public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property = 
                                CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVariableProperty()
                                                                {
                                                                    DataPath = "@main.Input.NIWORK"
                                                                });

        /// <summary>
        /// Its Value sub-property is watched in OnSubPropertyDataChanged, and ChangeGridVisiblity
        /// reads it as the integer count for the Int side.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = 
                                CxvPropertyDeclaration.Register("MMSpinBox1_NINT",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVariableProperty()
                                                                {
                                                                    DataPath = "@main.Input.NINT"
                                                                });

        /// <summary>
        /// Watched like NINT; ChangeGridVisiblity reads it as the integer count for the Real side.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = 
                                CxvPropertyDeclaration.Register("MMSpinBox2_NREAL",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVariableProperty()
                                                                {
                                                                    DataPath = "@main.Input.NREAL"
                                                                });

        /// <summary>
        /// The row count comes from Input.VALUE_LIST with ProxyRow false. This grid uses the same
        /// item template as the Real grid, so each row holds both an integer cell and a real cell,
        /// and ChangeGridVisiblity locks or unlocks the real cells here.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = 
                                CxvPropertyDeclaration.Register("grdParamArray_Int_GridData",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVectorProperty()
                                                                {
                                                                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),

                                                                    IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@main.Input.VALUE_LIST", UseChildId = true, ProxyRow = false }
                                                                });

        /// <summary>
        /// The row count comes from Input.RVALUE_LIST. ChangeGridVisiblity locks or unlocks the
        /// integer cells in this grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = 
                                CxvPropertyDeclaration.Register("grdParamArray_Real_GridData",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvVectorProperty()
                                                                {
                                                                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),

                                                                    IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@main.Input.RVALUE_LIST", UseChildId = true, ProxyRow = false }
                                                                });

        /// <summary>
        /// Its test compares the parameter ParamArrayIntVisible with "1". ChangeGridVisiblity
        /// writes "1" to one of the two visibility parameters and "0" to the other, so this
        /// property and the Real one are set opposite to each other.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property =
                                CxvPropertyDeclaration.Register("grdParamArray_Int_Visible",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvLogicalProperty
                                                                {
                                                                    Value = true,
                                                                
                                                                    Tests = 
                                                                    {
                                                                        new CxvLogicalTest {Parameter = "ParamArrayIntVisible",
                                                                                            Operator = CxvLogicalOperator.Equal,
                                                                                            Value ="1",
                                                                                           }
                                                                    }
                                                                });

        /// <summary>
        /// Mirror of the Int visibility property, tested on ParamArrayRealVisible.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property =
                                CxvPropertyDeclaration.Register("grdParamArray_Real_Visible",
                                                                typeof(MMRPlug_User_Kinet_ViewModel),
                                                                new CxvLogicalProperty
                                                                {
                                                                    Value = true,
                                                                
                                                                    Tests = 
                                                                    {
                                                                        new CxvLogicalTest {Parameter = "ParamArrayRealVisible",
                                                                                            Operator = CxvLogicalOperator.Equal,
                                                                                            Value ="1",
                                                                                           }
                                                                    }
                                                                });

        /// <summary>
        /// Getters return object. Callers cast the result: ChangeGridVisiblity casts spin box data
        /// to CxvVariableData and grid data to CxvVectorPropertyData.
        /// </summary>
        public object fraCompattr_state { get { return GetValue(fraCompattr_state_Property); } }

        public object chkCompAttr_compattr { get { return GetValue(chkCompAttr_compattr_Property); } }

        public object chkSubsAttr_subsattr { get { return GetValue(chkSubsAttr_subsattr_Property); } }

        public object fraValues_state { get { return GetValue(fraValues_state_Property); } }

        public object grdParamArray_GridData { get { return GetValue(grdParamArray_GridData_Property); } }

        public object fraLength_state { get { return GetValue(fraLength_state_Property); } }

        public object MMSpinBox3_NWORK { get { return GetValue(MMSpinBox3_NWORK_Property); } }

        public object MMSpinBox4_NIWORK { get { return GetValue(MMSpinBox4_NIWORK_Property); } }

        public object MMSpinBox1_NINT { get { return GetValue(MMSpinBox1_NINT_Property); } }

        public object MMSpinBox2_NREAL { get { return GetValue(MMSpinBox2_NREAL_Property); } }

        public object grdParamArray_Int_GridData { get { return GetValue(grdParamArray_Int_GridData_Property); } }

        public object grdParamArray_Real_GridData { get { return GetValue(grdParamArray_Real_GridData_Property); } }

        public object grdParamArray_Int_Visible { get { return GetValue(grdParamArray_Int_Visible_Property); } }

        public object grdParamArray_Real_Visible { get { return GetValue(grdParamArray_Real_Visible_Property); } }

        /// <summary>
        /// Chooses which grid shows from the NINT and NREAL counts and sets read-only by row.
        /// Example NINT=5, NREAL=3: the Int grid shows, real cells in rows 0–2 are editable, and
        /// rows 3–4 are locked. Example NINT=2, NREAL=4: the Real grid shows, integer cells in rows
        /// 0–1 are editable, and rows 2–3 are locked.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts are nullable so that a spin box value that yields no integer can be
            // detected below.
            int? _nReal = null;
            int? _nInt = null;

            // The direct cast requires the spin box data to be a CxvVariableData; its Value is
            // then converted to an integer.
            object _Int = GetValue(MMSpinBox1_NINT_Property);
            _nInt = CxsConverter.ValueToInt32(((CxvVariableData)_Int).Value);

            object _Real = GetValue(MMSpinBox2_NREAL_Property);
            _nReal = CxsConverter.ValueToInt32(((CxvVariableData)_Real).Value);

            // The grids are read with an as-cast, so a grid whose data is not a vector comes back
            // as null.
            object _oIntGrid = GetValue(grdParamArray_Int_GridData_Property);
            CxvVectorPropertyData oIntGrid = _oIntGrid as CxvVectorPropertyData;

            object _oRealGrid = GetValue(grdParamArray_Real_GridData_Property);
            CxvVectorPropertyData oRealGrid = _oRealGrid as CxvVectorPropertyData;

            
            // Work happens only when both counts have values; otherwise no parameter or cell is
            // changed.
            if (_nInt.HasValue && _nReal.HasValue && _nInt != null && _nReal != null)
            {
 
                // Equal counts go to the Int branch. With NINT=3 and NREAL=3, the first loop
                // unlocks rows 0–2 and the second loop runs zero times.
                if (_nInt.Value >= _nReal.Value)
                {
                    // Both parameters are written in the same call sequence so the two Logical
                    // visibility tests switch together.
                    ResolveUpdateParameter("ParamArrayIntVisible","1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Rows below the NREAL count have a matching real entry, so their real cell is
                    // made editable and IsCalculated is cleared to null.
                    for (int i = 0; i < _nReal.Value; i++)
                    {
                        // The loop bound comes from a spin box, while the grid rows come from
                        // VALUE_LIST; the Count check stops at rows the grid does not have.
                        if (i < oIntGrid.Count)
                        {
                            // An as-cast again, so a row that is not a template instance is
                            // skipped rather than written.
                            grdParamArray_GridData_ItemTemplate _item = oIntGrid[i] as grdParamArray_GridData_ItemTemplate;
                            if (_item != null)
                            {
                                ((CxvVariableData)(_item.MMTextBox1_rvaluelist)).UnsetReadOnly();
                                ((CxvVariableData)(_item.MMTextBox1_rvaluelist)).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from NREAL up to NINT have no real entry. Their real cell becomes
                    // read-only with IsCalculated false. With NINT=5 and NREAL=3, rows 3 and 4 are
                    // locked.
                    for (int i = _nReal.Value; i < _nInt.Value; i++)
                    {
                        if (i < oIntGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate _item = oIntGrid[i] as grdParamArray_GridData_ItemTemplate;
                            if (_item != null)
                            {
                                ((CxvVariableData)(_item.MMTextBox1_rvaluelist)).IsReadOnly = true; 
                                ((CxvVariableData)(_item.MMTextBox1_rvaluelist)).IsCalculated = false;
                            }
                        }
                    }


                }
                else
                {
                    // NREAL is larger here, so the parameters are swapped and the Real grid shows.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    // Rows below the NINT count keep an editable integer cell in the Real grid,
                    // with IsCalculated reset to null.
                    for (int i = 0; i < _nInt.Value; i++)
                    {
                        // This bounds against the Real grid's own row count, which comes from
                        // RVALUE_LIST.
                        if (i < oRealGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate _item = oRealGrid[i] as grdParamArray_GridData_ItemTemplate;
                            if (_item != null)
                            {
                                ((CxvVariableData)(_item.snpInteger_valuelist)).UnsetReadOnly();
                                ((CxvVariableData)(_item.snpInteger_valuelist)).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from NINT up to NREAL get a read-only integer cell with IsCalculated
                    // false. With NINT=2 and NREAL=4, rows 2 and 3 are locked.
                    for (int i = _nInt.Value; i < _nReal.Value; i++)
                    {
                        if (i < oRealGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate _item = oRealGrid[i] as grdParamArray_GridData_ItemTemplate;
                            if (_item != null)
                            {
                                ((CxvVariableData)(_item.snpInteger_valuelist)).IsReadOnly = true;
                                ((CxvVariableData)(_item.snpInteger_valuelist)).IsCalculated = false;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// A hook that runs whenever a sub-property of any registered declaration changes.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handling runs first, and the grid recompute follows it.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // The match uses the registered name strings, so renaming either Register call also
            // requires changing these literals.
            if(pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL")
            {
                // Only a change to Value triggers a recompute, so other sub-property changes on
                // these spin boxes do not touch the grids.
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
        }
        
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Binds to the entry of Input.VALUE_LIST at this row's index; ChangeGridVisiblity
            /// toggles this cell in the Real grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = 
                                CxvPropertyDeclaration.Register("snpInteger_valuelist",
                                                                typeof(grdParamArray_GridData_ItemTemplate),
                                                                new CxvVariableProperty()
                                                                {
                                                                    DataPath = "@main.Input.VALUE_LIST.@row"
                                                                });

            /// <summary>
            /// Binds to the entry of Input.RVALUE_LIST at this row's index; ChangeGridVisiblity
            /// toggles this cell in the Int grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property = 
                                CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist",
                                                                typeof(grdParamArray_GridData_ItemTemplate),
                                                                new CxvVariableProperty()
                                                                {
                                                                    DataPath = "@main.Input.RVALUE_LIST.@row"
                                                                });


            public object snpInteger_valuelist { get { return GetValue(snpInteger_valuelist_Property); } }

            public object MMTextBox1_rvaluelist { get { return GetValue(MMTextBox1_rvaluelist_Property); } }
            
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }

            /// <summary>
            /// The row-number cell is a read-only parameter property. It reads the index named
            /// "Row" from the vector's IndexBasis and passes it through CxvIndexToRowConverter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property =
                                    CxvPropertyDeclaration.Register("txtRowNo_RowNo",
                                        typeof (grdParamArray_GridData_ItemTemplate),
                                        new CxvParameterProperty {Converter = typeof (CxvIndexToRowConverter),
                                            Parameter = "Row", IsReadOnly = true});
            public object txtRowNo_RowNo { get { return GetValue(txtRowNo_RowNo_Property); } }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_User_Kinet")]
    public partial class MMRPlug_User_Kinet : MMTabPage
    {
        /// <summary>
        /// A tab page that hosts the view model above.
        /// </summary>
        public MMRPlug_User_Kinet()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the markup components are built.
            ViewModelType = typeof(MMRPlug_User_Kinet_ViewModel);
            InitializeComponent();
        }
    }

}
