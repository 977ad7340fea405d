/*
 * Binds a pipeline setup tab to values in an input tree, with each control reading and writing
 * through a static property declaration that names a data path. The declarations are built once in
 * the static constructor, and each instance getter reads its value with GetValue. Group boxes, the
 * block selector and the grid-point selector take their enabled or visible state from logical
 * tests on "@main.CC Nodes" entries. Two multi-map selectors turn a chosen option into a text code
 * for an input variable. Two vectors build one row per child of the pressure and temperature nodes
 * through nested row templates that share the index name "z".
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    
    /// <summary>
    /// Each bound value is a pair: a static declaration holding the binding rules and a read-only
    /// instance property that looks the value up by that declaration. Adding a control means adding
    /// both and assigning the declaration in the static constructor.
    /// </summary>
    public class MMPipeline_Setup_Proper_ViewModel : MMTabPageViewModel
    {
    /// <summary>
    /// Nothing is set per instance; every binding comes from the static declarations, so an
    /// instance is usable as soon as the base constructor has run.
    /// </summary>
    public MMPipeline_Setup_Proper_ViewModel() : base()
    {
    
    }
    

    /// <summary>
    /// Static readonly fields like this one are assigned only in the static constructor below. C#
    /// runs that constructor before the first instance is made or any static member is read, so
    /// these fields are never seen unset from outside the class.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuCbar_CBAR_Property;
/// <summary>
/// Typed as object because the value comes back untyped from GetValue. No setter is declared here,
/// so changes made through this property are not possible; the declaration is the only handle on
/// the value.
/// </summary>
public object lbtuCbar_CBAR
{
    get { return this.GetValue(lbtuCbar_CBAR_Property); }
}

/// <summary>
/// The value stands for a group box whose enabled state follows the FRPROP test set in the static
/// constructor.
/// </summary>
public static readonly CxvPropertyDeclaration fraOptional_state_Property;
public object fraOptional_state
{
    get { return this.GetValue(fraOptional_state_Property); }
}

/// <summary>
/// Handle for the print-table selector, whose options map to codes stored under TABLES.
/// </summary>
public static readonly CxvPropertyDeclaration cboTables_MultiMap_Property;
public object cboTables_MultiMap
{
    get { return this.GetValue(cboTables_MultiMap_Property); }
}

/// <summary>
/// Check box state; the stored text is "YES" or "NO", not a bool.
/// </summary>
public static readonly CxvPropertyDeclaration _chkRecy_Reuse_RECY_REUSE_Property;
public object _chkRecy_Reuse_RECY_REUSE
{
    get { return this.GetValue(_chkRecy_Reuse_RECY_REUSE_Property); }
}

public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
public object MMFrame1_state
{
    get { return this.GetValue(MMFrame1_state_Property); }
}

/// <summary>
/// The four limit fields below bind to TMAX, TMIN, PMAX and PMIN one to one.
/// </summary>
public static readonly CxvPropertyDeclaration lbtuTEMP_MAX_tmax_Property;
public object lbtuTEMP_MAX_tmax
{
    get { return this.GetValue(lbtuTEMP_MAX_tmax_Property); }
}

public static readonly CxvPropertyDeclaration lbtuTEMP_MIN_tmin_Property;
public object lbtuTEMP_MIN_tmin
{
    get { return this.GetValue(lbtuTEMP_MIN_tmin_Property); }
}

public static readonly CxvPropertyDeclaration lbtuPRES_MAX_pmax_Property;
public object lbtuPRES_MAX_pmax
{
    get { return this.GetValue(lbtuPRES_MAX_pmax_Property); }
}

public static readonly CxvPropertyDeclaration lbtuPRES_MIN_pmin_Property;
public object lbtuPRES_MIN_pmin
{
    get { return this.GetValue(lbtuPRES_MIN_pmin_Property); }
}

/// <summary>
/// Binds to NTEMP, the same path as MMSpinBox2_ntemp, so both controls show one stored value.
/// </summary>
public static readonly CxvPropertyDeclaration MMLBUText2_ntemp_Property;
public object MMLBUText2_ntemp
{
    get { return this.GetValue(MMLBUText2_ntemp_Property); }
}

/// <summary>
/// Binds to NPRES; unlike NTEMP, only this one control uses that path.
/// </summary>
public static readonly CxvPropertyDeclaration MMSpinBox3_npres_Property;
public object MMSpinBox3_npres
{
    get { return this.GetValue(MMSpinBox3_npres_Property); }
}

/// <summary>
/// Shares NTEMP with MMLBUText2_ntemp; a change through either one shows in the other.
/// </summary>
public static readonly CxvPropertyDeclaration MMSpinBox2_ntemp_Property;
public object MMSpinBox2_ntemp
{
    get { return this.GetValue(MMSpinBox2_ntemp_Property); }
}

/// <summary>
/// Handle for the list, range or block-copy selector, whose options map to codes under OPT_GRID.
/// </summary>
public static readonly CxvPropertyDeclaration ogrOPT_GRIDPT_MultiMap_Property;
public object ogrOPT_GRIDPT_MultiMap
{
    get { return this.GetValue(ogrOPT_GRIDPT_MultiMap_Property); }
}

/// <summary>
/// Block selector offered as a list and enabled only while the OPTIONCOPY test holds.
/// </summary>
public static readonly CxvPropertyDeclaration MMComboBox1_BLOCKID_Property;
public object MMComboBox1_BLOCKID
{
    get { return this.GetValue(MMComboBox1_BLOCKID_Property); }
}

/// <summary>
/// Group box for the list entry area; the OPTIONLIST test drives both its enabled and its visible
/// state.
/// </summary>
public static readonly CxvPropertyDeclaration fraList_state_Property;
public object fraList_state
{
    get { return this.GetValue(fraList_state_Property); }
}

public static readonly CxvPropertyDeclaration MMScrollArea3_GridData_Property;
public object MMScrollArea3_GridData
{
    get { return this.GetValue(MMScrollArea3_GridData_Property); }
}

public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
public object MMScrollArea1_GridData
{
    get { return this.GetValue(MMScrollArea1_GridData_Property); }
}

/// <summary>
/// Check box state stored as "YES" or "NO" under EDIT_REUSE.
/// </summary>
public static readonly CxvPropertyDeclaration _chkEdit_Reuse_EDIT_REUSE_Property;
public object _chkEdit_Reuse_EDIT_REUSE
{
    get { return this.GetValue(_chkEdit_Reuse_EDIT_REUSE_Property); }
}


    /// <summary>
    /// Runs once, before first use of the type. Each Register call pairs a name and this owner type
    /// with a property description, and the result fills the matching static field. The two vector
    /// entries refer to the nested row template types, whose own declarations are field
    /// initializers that run when those types are first used.
    /// </summary>
    static MMPipeline_Setup_Proper_ViewModel()
    {
        


        // A plain variable binding: the value lives at @main.Input.CBAR with no conditions
        // attached.
        lbtuCbar_CBAR_Property = CxvPropertyDeclaration.Register("lbtuCbar_CBAR", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.CBAR",
            
            });

        // Only an enabled condition is given, so the box stays visible while FRPROP is false and
        // is just disabled. The grid-point selector further down uses the same FRPROP test.
        fraOptional_state_Property = CxvPropertyDeclaration.Register("fraOptional_state", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvGroupBoxProperty
            {
            
            
            IsEnabledCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.FRPROP",
                
                },
            });

        cboTables_MultiMap_Property = CxvPropertyDeclaration.Register("cboTables_MultiMap", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvMultiMapProperty
            {
            
            
            Variables = 
                {
                
                new CxvMultiMapVariable
                    {
                
                    // This name is the key that each option's CxvMultiMapValue uses to say which
                    // variable it sets. It must match the Variable strings inside the options
                    // exactly, and the DataPath here decides where the chosen code is stored.
                    Name = "cboTables_TABLES",
                
                    DataPath = "@main.Input.TABLES",
                
                    },
                
                },
            
            
            Options = 
                {
                
                new CxvMultiMapOption
                    {
                
                    // Display is the default caption and DisplayResourceKey looks up a translated
                    // one. Value only identifies the option inside this selector and is not what
                    // gets stored.
                    Display = "Do not print",
                
                    DisplayResourceKey = "MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Do_not_print",
                
        
                    Value = "cboTables_MultiMapOption_1",
                
            
                    Values = 
                        {
                
                        new CxvMultiMapValue
                            {
                
                            // Worked case: choosing the third option, "Order by P/T", sets
                            // cboTables_TABLES to "PT", which goes to @main.Input.TABLES. The
                            // first and second options give "NO" and "PROP".
                            Variable = "cboTables_TABLES",
                
                
                            Value = "NO",
                
                
                            },
                
                        },
                
                    },
                
                new CxvMultiMapOption
                    {
                
                    Display = "Order by property",
                
                    DisplayResourceKey = "MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Order_by_property",
                
        
                    Value = "cboTables_MultiMapOption_2",
                
            
                    Values = 
                        {
                
                        new CxvMultiMapValue
                            {
                
                            Variable = "cboTables_TABLES",
                
                
                            Value = "PROP",
                
                
                            },
                
                        },
                
                    },
                
                new CxvMultiMapOption
                    {
                
                    Display = "Order by P/T",
                
                    DisplayResourceKey = "MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Order_by_P_T",
                
        
                    Value = "cboTables_MultiMapOption_3",
                
            
                    Values = 
                        {
                
                        new CxvMultiMapValue
                            {
                
                            Variable = "cboTables_TABLES",
                
                
                            Value = "PT",
                
                
                            },
                
                        },
                
                    },
                
                },
            
            });

        // Maps the check box to text: checked stores "YES" and unchecked stores "NO" at
        // @main.Input.RECY_REUSE.
        _chkRecy_Reuse_RECY_REUSE_Property = CxvPropertyDeclaration.Register("_chkRecy_Reuse_RECY_REUSE", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvBooleanProperty
            {
            
            DataPath = "@main.Input.RECY_REUSE",
            
            TrueValue = "YES",
            
            FalseValue = "NO",
            
            });

        // Enabled and visible come from two different nodes, OPTIONRANGE and NOLIST, so the frame
        // can be shown but disabled or enabled but hidden.
        MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvGroupBoxProperty
            {
            
            
            IsEnabledCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.OPTIONRANGE",
                
                },
            
            
            IsVisibleCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.NOLIST",
                
                },
            });

        // The four limit bindings below are plain paths with no conditions; the file sets no range
        // check or order between minimum and maximum.
        lbtuTEMP_MAX_tmax_Property = CxvPropertyDeclaration.Register("lbtuTEMP_MAX_tmax", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.TMAX",
            
            });

        lbtuTEMP_MIN_tmin_Property = CxvPropertyDeclaration.Register("lbtuTEMP_MIN_tmin", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.TMIN",
            
            });

        lbtuPRES_MAX_pmax_Property = CxvPropertyDeclaration.Register("lbtuPRES_MAX_pmax", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.PMAX",
            
            });

        lbtuPRES_MIN_pmin_Property = CxvPropertyDeclaration.Register("lbtuPRES_MIN_pmin", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.PMIN",
            
            });

        // First of two bindings to NTEMP; see MMSpinBox2_ntemp.
        MMLBUText2_ntemp_Property = CxvPropertyDeclaration.Register("MMLBUText2_ntemp", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.NTEMP",
            
            });

        MMSpinBox3_npres_Property = CxvPropertyDeclaration.Register("MMSpinBox3_npres", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.NPRES",
            
            });

        // Same data path as MMLBUText2_ntemp, so the text field and the spin box edit one value.
        MMSpinBox2_ntemp_Property = CxvPropertyDeclaration.Register("MMSpinBox2_ntemp", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.NTEMP",
            
            });

        // Three options write "LIST", "RANGE" or "BLOCKCOPY" to @main.Input.OPT_GRID. The whole
        // selector is enabled by FRPROP, the same test as fraOptional_state.
        ogrOPT_GRIDPT_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_GRIDPT_MultiMap", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvMultiMapProperty
            {
            
            
            Variables = 
                {
                
                new CxvMultiMapVariable
                    {
                
                    // Key shared by the three option values below; the Variable strings must match
                    // it exactly.
                    Name = "ogrOPT_GRIDPT_ListOrRange",
                
                    DataPath = "@main.Input.OPT_GRID",
                
                    },
                
                },
            
            
            Options = 
                {
                
                new CxvMultiMapOption
                    {
                
                    // Option 1 stores "LIST", option 2 "RANGE" and option 3 "BLOCKCOPY" in the
                    // variable named above.
                    Display = "Enter list",
                
                    DisplayResourceKey = "MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Enter_list",
                
        
                    Value = "ogrOPT_GRIDPT_MultiMapOption_1",
                
            
                    Values = 
                        {
                
                        new CxvMultiMapValue
                            {
                
                            Variable = "ogrOPT_GRIDPT_ListOrRange",
                
                
                            Value = "LIST",
                
                
                            },
                
                        },
                
                    },
                
                new CxvMultiMapOption
                    {
                
                    Display = "Enter range",
                
                    DisplayResourceKey = "MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Enter_range",
                
        
                    Value = "ogrOPT_GRIDPT_MultiMapOption_2",
                
            
                    Values = 
                        {
                
                        new CxvMultiMapValue
                            {
                
                            Variable = "ogrOPT_GRIDPT_ListOrRange",
                
                
                            Value = "RANGE",
                
                
                            },
                
                        },
                
                    },
                
                new CxvMultiMapOption
                    {
                
                    Display = "Copy from block",
                
                    DisplayResourceKey = "MMPipeline_Setup_Proper_ViewModel__CxvMultiMapOption_Display_Copy_from_block",
                
        
                    Value = "ogrOPT_GRIDPT_MultiMapOption_3",
                
            
                    Values = 
                        {
                
                        new CxvMultiMapValue
                            {
                
                            Variable = "ogrOPT_GRIDPT_ListOrRange",
                
                
                            Value = "BLOCKCOPY",
                
                
                            },
                
                        },
                
                    },
                
                },
            
            
            IsEnabledCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.FRPROP",
                
                },
            });

        // ExposeAs List presents the value as a list of choices. The entry is editable only while
        // OPTIONCOPY holds, and the chosen value goes to @main.Input.BLOCKID.
        MMComboBox1_BLOCKID_Property = CxvPropertyDeclaration.Register("MMComboBox1_BLOCKID", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVariableProperty
            {
            
            ExposeAs = CxvVariableTypeCode.List,
            
            
            IsEnabledCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.OPTIONCOPY",
                
                },
            
            DataPath = "@main.Input.BLOCKID",
            
            });

        // Both conditions read OPTIONLIST, so whenever this box is visible it is also enabled.
        fraList_state_Property = CxvPropertyDeclaration.Register("fraList_state", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvGroupBoxProperty
            {
            
            
            IsEnabledCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.OPTIONLIST",
                
                },
            
            
            IsVisibleCondition = new CxvLogicalTest
                {
                
                DataPath = "@main.CC Nodes.OPTIONLIST",
                
                },
            });

        // Items are MMScrollArea3_GridData_ItemTemplate rows, one for each child under
        // @main.Input.PRES. Name "z" is the index that the row template's path
        // "@main.Input.PRES.@z" refers to, so renaming it here means renaming it there too. For
        // example, three children under PRES give three rows, and each row resolves @z to its own
        // child.
        MMScrollArea3_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea3_GridData", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVectorProperty
            {
            
            
            ItemType = typeof(MMScrollArea3_GridData_ItemTemplate),
            
            
            IndexBasis = new CxvChildCountIndexBasis
                {
                
                Name = "z",
                
                DataPath = "@main.Input.PRES",
                
                UseChildId = true,
                
                },
            });

        // Same scheme as the pressure grid, but over @main.Input.TEMP, with rows of type
        // MMScrollArea1_GridData_ItemTemplate that resolve "@main.Input.TEMP.@z".
        MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvVectorProperty
            {
            
            
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            
            
            IndexBasis = new CxvChildCountIndexBasis
                {
                
                Name = "z",
                
                DataPath = "@main.Input.TEMP",
                
                UseChildId = true,
                
                },
            });

        // Checked stores "YES" and unchecked stores "NO" at @main.Input.EDIT_REUSE.
        _chkEdit_Reuse_EDIT_REUSE_Property = CxvPropertyDeclaration.Register("_chkEdit_Reuse_EDIT_REUSE", typeof(MMPipeline_Setup_Proper_ViewModel), new CxvBooleanProperty
            {
            
            DataPath = "@main.Input.EDIT_REUSE",
            
            TrueValue = "YES",
            
            FalseValue = "NO",
            
            });
    }

    /// <summary>
    /// One row of the pressure grid; the outer vector creates an instance for each child of PRES
    /// and supplies the z index.
    /// </summary>
    public class MMScrollArea3_GridData_ItemTemplate : MMViewModel
    {
    public MMScrollArea3_GridData_ItemTemplate() : base()
    {
    
    }
    

    public static readonly CxvPropertyDeclaration MMTextBox3_temp_Property = CxvPropertyDeclaration.Register("MMTextBox3_temp", typeof(MMPipeline_Setup_Proper_ViewModel.MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.PRES.@z",
            
            });
    /// <summary>
    /// Reads this row's single value through the declaration above.
    /// </summary>
    public object MMTextBox3_temp
    {
    get { return this.GetValue(MMTextBox3_temp_Property); }
    }

    

    }

    /// <summary>
    /// One row of the temperature grid, built per child of TEMP with the same z index scheme.
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
    public MMScrollArea1_GridData_ItemTemplate() : base()
    {
    
    }
    

    public static readonly CxvPropertyDeclaration MMTextBox1_temp_Property = CxvPropertyDeclaration.Register("MMTextBox1_temp", typeof(MMPipeline_Setup_Proper_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
            {
            
            DataPath = "@main.Input.TEMP.@z",
            
            });
    /// <summary>
    /// Returns this row's value untyped, as the outer class's getters do.
    /// </summary>
    public object MMTextBox1_temp
    {
    get { return this.GetValue(MMTextBox1_temp_Property); }
    }

    

    }
    }
}
