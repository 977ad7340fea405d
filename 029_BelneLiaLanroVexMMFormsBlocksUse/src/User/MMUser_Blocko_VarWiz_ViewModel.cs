/*
 * Drives a tab page whose six generic rows are reassigned at run time to whichever input fields of
 * the chosen block variable can be entered. Display reads the variable type from FVN_VARTYPE and
 * walks the matching row of field names. For each field whose can_enter attribute is 1, it fills
 * the next free screen row with a caption, a vwrow parameter and a pair of visibility flags that
 * choose a combo box or a text box, and it hides every row left over. The registered property
 * declarations read those same parameters, so a row's label, combo and text properties follow
 * whatever Display last wrote. Display runs on the first data update, after any Value change on a
 * declaration whose name does not end in _Visible, and after the Find command.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
  /// <summary>
  /// MMUser_Blocko_VarWiz_ViewModel
  /// </summary>
  public class MMUser_Blocko_VarWiz_ViewModel : MMTabPageViewModel
  {
    #region "Command Handlers"
    /// <summary>
    /// Field names for the candidate rows, indexed [type, column]. Row 0 is used for every type
    /// except BLOCK-VEC, and row 1 is used for BLOCK-VEC; row 1 lists only two names and leaves
    /// columns 2 to 5 empty. The column index also selects the caption in initialText, so the two
    /// arrays must stay aligned column by column.
    /// </summary>
    private readonly string[,] initialVary = { { "FVN_VARIABLE", "FVN_SENTENCE", "FVN_ID1", "FVN_ID2","FVN_ID3","FVN_ELEM" },{"FVC_VARIABLE","FVC_SENTENCE","","","","" } };
    /// <summary>
    /// Captions matched to initialVary by column. Display copies the caption for column i into
    /// whichever screen row that field lands in, which is not necessarily row i.
    /// </summary>
    private readonly string[] initialText = {"Variable:","Sentence:","ID1:","ID2:","ID3:","Element"};


    #region cmdFind

    private ICommand _cmdFind_Command = null;

    public ICommand cmdFind_Command
    {
      get
      {
        // Built on first access and cached, so every binding that reads the property gets the same
        // command instance.
        if (this._cmdFind_Command == null)
        {
          // The handler takes an object parameter, but cmdFind_CommandExecute ignores it and reads
          // varno from the view model's parameters instead.
          _cmdFind_Command = new CxvDelegateCommand<object>(this.cmdFind_CommandExecute);
        }

        return this._cmdFind_Command;
      }
    }

    /// <summary>
    /// Starts a search for the current variable number when the stored type is one of the two block
    /// types. It then rebuilds the rows and refreshes the screen whether or not a search ran.
    /// </summary>
    private void cmdFind_CommandExecute(
        object parameter)
    {
      // Reads the same FVN_VARTYPE value that the cboType selector writes and Display reads, so
      // the search type follows the type currently chosen.
      string temp = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@varno", "value"));
      // Drops the first character of the varno parameter before converting: for a parameter "x3"
      // the substring is "3" and result becomes 3. The parameter needs at least one character,
      // because Substring(1) on a zero-length string throws.
      int? result = CxsConverter.ValueToInt32(CxsConverter.ValueToString(this.ResolveParameter("varno")).Substring(1));
      // A null result or a negative number skips the search entirely, but Display and
      // UpdateDisplay below still run.
      if (result != null && result.Value >= 0)
      {
        if (temp == "BLOCK-VAR")
        {
          // The search receives the number plus one, so the result 3 from the example above is
          // passed as 4. It is passed along with two empty strings and the type text itself.
          this.GxSearchVariable(this.ExpandDataPath("@main"), result.Value + 1, "", "", "BLOCK-VAR");
        }
        else if (temp == "BLOCK-VEC")
        {
          // Same call as the BLOCK-VAR branch apart from the type string. Any other type value
          // performs no search.
          this.GxSearchVariable(this.ExpandDataPath("@main"), result.Value + 1, "", "", "BLOCK-VEC");
        }
      }
      // Display rewrites the row parameters first, and UpdateDisplay(null) is called only after
      // that.
      Display();
      this.UpdateDisplay(null);
    }

    #endregion cmdFind
    #region cmdClose

    private ICommand _cmdClose_Command = null;

    /// <summary>
    /// Same cached pattern as cmdFind_Command, bound to cmdClose_CommandExecute.
    /// </summary>
    public ICommand cmdClose_Command
    {
      get
      {
        if (this._cmdClose_Command == null)
        {
          _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
        }

        return this._cmdClose_Command;
      }
    }

    /// <summary>
    /// The command parameter is not used.
    /// </summary>
    private void cmdClose_CommandExecute(
        object parameter)
    {
      //Close form.
      this.CloseForm();
    }

    #endregion cmdClose
    #endregion "Command Handlers"

    #region "Code For Represents State"
    #region MMOptionGroup1_MultiMap

    /// <summary>
    /// Two-option group that writes CALC or CONST into EOVARSP for the current variable number. The
    /// option values MMOptionGroup1_MultiMapOption_1 and _2 identify the choices, while the Values
    /// entries give what lands in the data. Its enabled state is tied to the VTYPE node under CC
    /// Nodes for the same variable number.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
        nameof(MMOptionGroup1_MultiMap),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvMultiMapProperty
        {
          Variables = {
                        new CxvMultiMapVariable {
                        // The single mapped variable; both options write to it, so choosing one
                        // replaces the value the other wrote.
                        Name = "MMOptionGroup1_var1", 
                        DataPath = "@main.Input.EOVARSP.@varno", 
                        },
                      }
,
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = "@main.CC Nodes.VTYPE.@varno", 
          },
          Options = {
            new CxvMultiMapOption {
              Display = "Calculated", 
              DisplayResourceKey = "MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_Calculated", 
              Value = "MMOptionGroup1_MultiMapOption_1" , 
              Values = {
                new CxvMultiMapValue {
                  Variable = "MMOptionGroup1_var1",
                  Value = "CALC",

                }
              }
            },
            new CxvMultiMapOption {
              Display = "Constant", 
              DisplayResourceKey = "MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_Constant", 
              Value = "MMOptionGroup1_MultiMapOption_2" , 
              Values = {
                new CxvMultiMapValue {
                  Variable = "MMOptionGroup1_var1",
                  Value = "CONST",
                }
              }
            },
          },


        }
        
      );

    /// <summary>
    /// Like every getter in this class, this only reads the registered declaration through
    /// GetValue; the behaviour is defined by the declaration above it.
    /// </summary>
    public object MMOptionGroup1_MultiMap
    {
      get
      {
        return GetValue(MMOptionGroup1_MultiMap_Property);
      }
    }
    #endregion MMOptionGroup1_MultiMap

    #region frmVarDef_vwrow0

    public static readonly CxvPropertyDeclaration frmVarDef_vwrow0_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_vwrow0),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "vwrow0",

        }
        
      );

    public object frmVarDef_vwrow0
    {
      get
      {
        return GetValue(frmVarDef_vwrow0_Property);
      }
    }
    #endregion frmVarDef_vwrow0

    #region frmVarDef_vwrow1

    /// <summary>
    /// Same as frmVarDef_vwrow0, for the field Display places in screen row 1.
    /// </summary>
    public static readonly CxvPropertyDeclaration frmVarDef_vwrow1_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_vwrow1),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "vwrow1",

        }
        
      );

    public object frmVarDef_vwrow1
    {
      get
      {
        return GetValue(frmVarDef_vwrow1_Property);
      }
    }
    #endregion frmVarDef_vwrow1

    #region frmVarDef_vwrow2

    /// <summary>
    /// Same as frmVarDef_vwrow0, for screen row 2.
    /// </summary>
    public static readonly CxvPropertyDeclaration frmVarDef_vwrow2_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_vwrow2),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "vwrow2",

        }
        
      );

    public object frmVarDef_vwrow2
    {
      get
      {
        return GetValue(frmVarDef_vwrow2_Property);
      }
    }
    #endregion frmVarDef_vwrow2

    #region frmVarDef_vwrow3

    /// <summary>
    /// Same as frmVarDef_vwrow0, for screen row 3.
    /// </summary>
    public static readonly CxvPropertyDeclaration frmVarDef_vwrow3_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_vwrow3),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "vwrow3",

        }
        
      );

    public object frmVarDef_vwrow3
    {
      get
      {
        return GetValue(frmVarDef_vwrow3_Property);
      }
    }
    #endregion frmVarDef_vwrow3

    #region frmVarDef_inputnode

    public static readonly CxvPropertyDeclaration frmVarDef_inputnode_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_inputnode),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input",

        }
        
      );

    public object frmVarDef_inputnode
    {
      get
      {
        return GetValue(frmVarDef_inputnode_Property);
      }
    }
    #endregion frmVarDef_inputnode

    #region frmVarDef_vwrow4

    /// <summary>
    /// Same as frmVarDef_vwrow0, for screen row 4.
    /// </summary>
    public static readonly CxvPropertyDeclaration frmVarDef_vwrow4_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_vwrow4),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "vwrow4",

        }
        
      );

    public object frmVarDef_vwrow4
    {
      get
      {
        return GetValue(frmVarDef_vwrow4_Property);
      }
    }
    #endregion frmVarDef_vwrow4

    #region frmVarDef_vwrow5

    /// <summary>
    /// Same as frmVarDef_vwrow0, for screen row 5, the last row Display can fill.
    /// </summary>
    public static readonly CxvPropertyDeclaration frmVarDef_vwrow5_Property = CxvPropertyDeclaration.Register(
        nameof(frmVarDef_vwrow5),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "vwrow5",

        }
        
      );

    public object frmVarDef_vwrow5
    {
      get
      {
        return GetValue(frmVarDef_vwrow5_Property);
      }
    }
    #endregion frmVarDef_vwrow5

    #region cboType_MultiMap

    /// <summary>
    /// Type selector that writes BLOCK-VAR for EO Var or BLOCK-VEC for EO Vec into FVN_VARTYPE for
    /// the current variable number. Display reads that value back to choose a row of initialVary,
    /// and the Find command reads it to choose the search type.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboType_MultiMap_Property = CxvPropertyDeclaration.Register(
        nameof(cboType_MultiMap),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvMultiMapProperty
        {
          Variables = {
                        new CxvMultiMapVariable {
                        // This data path must stay identical to the one read in Display and
                        // cmdFind_CommandExecute, or the selector and the row layout fall out of
                        // step.
                        Name = "cboType_eotype", 
                        DataPath = "@main.Input.FVN_VARTYPE.@varno", 
                        },
                      }
,
          Options = {
            new CxvMultiMapOption {
              Display = "EO Var", 
              DisplayResourceKey = "MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Var", 
              Value = "cboType_MultiMapOption_1" , 
              Values = {
                new CxvMultiMapValue {
                  Variable = "cboType_eotype",
                  Value = "BLOCK-VAR",

                }
              }
            },
            new CxvMultiMapOption {
              Display = "EO Vec", 
              DisplayResourceKey = "MMUser_Blocko_VarWiz_ViewModel__CxvMultiMapOption_Display_EO_Vec", 
              Value = "cboType_MultiMapOption_2" , 
              Values = {
                new CxvMultiMapValue {
                  Variable = "cboType_eotype",
                  Value = "BLOCK-VEC",

                }
              }
            },
          },


        }
        
      );

    public object cboType_MultiMap
    {
      get
      {
        return GetValue(cboType_MultiMap_Property);
      }
    }
    #endregion cboType_MultiMap

    #region mbvnum_var2

    /// <summary>
    /// Holds the varno parameter, the same one the Find command parses. The variable collection
    /// below binds its selected item to this property's Value, and a Value change here triggers
    /// Display through OnSubPropertyDataChanged.
    /// </summary>
    public static readonly CxvPropertyDeclaration mbvnum_var2_Property = CxvPropertyDeclaration.Register(
        nameof(mbvnum_var2),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "varno",

        }
        
      );

    public object mbvnum_var2
    {
      get
      {
        return GetValue(mbvnum_var2_Property);
      }
    }
    #endregion mbvnum_var2

    #region mbvnum_eodef

    /// <summary>
    /// Variable on the EODEF node under CC Nodes, the same path the variable collection lists as
    /// its completion source.
    /// </summary>
    public static readonly CxvPropertyDeclaration mbvnum_eodef_Property = CxvPropertyDeclaration.Register(
        nameof(mbvnum_eodef),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.CC Nodes.EODEF",

        }
        
      );

    public object mbvnum_eodef
    {
      get
      {
        return GetValue(mbvnum_eodef_Property);
      }
    }
    #endregion mbvnum_eodef

    #region mbvnum_var1

    /// <summary>
    /// Collection over the FVN node whose selection is written to mbvnum_var2.Value, that is, into
    /// the varno parameter. EODEF supplies the completion paths, and the prompt text with its
    /// localization key is used when a new entry is created.
    /// </summary>
    public static readonly CxvPropertyDeclaration mbvnum_var1_Property = CxvPropertyDeclaration.Register(
        nameof(mbvnum_var1),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvAdvCollectionProperty  
        {
          DataPath = "@main.Input.FVN",
          CompletePaths = { "@main.CC Nodes.EODEF",
                           },
          SelectedItemBinding = "mbvnum_var2.Value",
          CreateNewPrompt = "Variable number:", 
          CreateNewPromptResourceKey = "MMUser_Blocko_VarWiz_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_" 
,

        }
        
      );

    public object mbvnum_var1
    {
      get
      {
        return GetValue(mbvnum_var1_Property);
      }
    }
    #endregion mbvnum_var1

    #region cmdFind_var0

    /// <summary>
    /// The test is true only while the cboRowsvw_0_Visible parameter equals "1". Display sets that
    /// parameter when the field placed in row 0 gets a combo box rather than a text box; the
    /// combined result is compared with true.
    /// </summary>
    public static readonly CxvPropertyDeclaration cmdFind_var0_Property = CxvPropertyDeclaration.Register(
        nameof(cmdFind_var0),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "cboRowsvw_0_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },
          Operator = CxvLogicalOperator.Equal,
            Value = true,
        }
        
      );

    public object cmdFind_var0
    {
      get
      {
        return GetValue(cmdFind_var0_Property);
      }
    }
    #endregion cmdFind_var0

    #region lblrowsvw_0_var0

    /// <summary>
    /// True while the lblRowSvw_0_Visible parameter is "1". The parameter name must match the
    /// casing in Display's format string lblRowSvw_{0}_Visible, which differs from this property's
    /// own name.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_0_var0_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_0_var0),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "lblRowSvw_0_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },

        }
        
      );

    public object lblrowsvw_0_var0
    {
      get
      {
        return GetValue(lblrowsvw_0_var0_Property);
      }
    }
    #endregion lblrowsvw_0_var0

    #region lblrowsvw_0_caption

    /// <summary>
    /// Caption for row 0, read from the Label_0_Caption parameter that Display fills from
    /// initialText.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_0_caption_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_0_caption),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "Label_0_Caption",

        }
        
      );

    public object lblrowsvw_0_caption
    {
      get
      {
        return GetValue(lblrowsvw_0_caption_Property);
      }
    }
    #endregion lblrowsvw_0_caption

    #region txtRowsvw_0_var0

    /// <summary>
    /// Free-text editor for the field assigned to row 0, shown when Display sets
    /// txtRowsvw_0_Visible to "1" and displayed in lower case. It uses the same data path as the
    /// row 0 combo box.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtRowsvw_0_var0_Property = CxvPropertyDeclaration.Register(
        nameof(txtRowsvw_0_var0),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input.@vwrow0.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "txtRowsvw_0_Visible", 
          },
          DisplayedCase = CxsDisplayedCase.Lower
        }
        
      );

    public object txtRowsvw_0_var0
    {
      get
      {
        return GetValue(txtRowsvw_0_var0_Property);
      }
    }
    #endregion txtRowsvw_0_var0

    #region cboRowsvw_0_var0

    /// <summary>
    /// List editor on the same path as the row 0 text box. For a filled row, Display shows exactly
    /// one of the two: the combo when the field has an option list or is an ID1 field, the text box
    /// otherwise.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboRowsvw_0_var0_Property = CxvPropertyDeclaration.Register(
        nameof(cboRowsvw_0_var0),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          ExposeAs = CxvVariableTypeCode.List,
          DataPath = "@main.Input.@vwrow0.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "cboRowsvw_0_Visible", 
          },
        }
        
      );

    public object cboRowsvw_0_var0
    {
      get
      {
        return GetValue(cboRowsvw_0_var0_Property);
      }
    }
    #endregion cboRowsvw_0_var0

    #region lblrowsvw_1_var1

    /// <summary>
    /// Label state for row 1, driven by lblRowSvw_1_Visible in the same way as row 0.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_1_var1_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_1_var1),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "lblRowSvw_1_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },

        }
        
      );

    public object lblrowsvw_1_var1
    {
      get
      {
        return GetValue(lblrowsvw_1_var1_Property);
      }
    }
    #endregion lblrowsvw_1_var1

    #region lblrowsvw_1_caption

    /// <summary>
    /// Row 1 caption, taken from Label_1_Caption.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_1_caption_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_1_caption),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "Label_1_Caption",

        }
        
      );

    public object lblrowsvw_1_caption
    {
      get
      {
        return GetValue(lblrowsvw_1_caption_Property);
      }
    }
    #endregion lblrowsvw_1_caption

    #region cboRowsvw_1_var1

    /// <summary>
    /// Row 1 combo box. It is the only combo here declared with IsReadOnly, so this setting applies
    /// to whichever field Display places second when that field is shown as a list.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property = CxvPropertyDeclaration.Register(
        nameof(cboRowsvw_1_var1),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          ExposeAs = CxvVariableTypeCode.List,
          DataPath = "@main.Input.@vwrow1.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "cboRowsvw_1_Visible", 
          },
            IsReadOnly = true,
        }
        
      );

    public object cboRowsvw_1_var1
    {
      get
      {
        return GetValue(cboRowsvw_1_var1_Property);
      }
    }
    #endregion cboRowsvw_1_var1

    #region txtRowsvw_1_var1

    /// <summary>
    /// Row 1 text box on the same path. Unlike the combo box of this row, it carries no IsReadOnly
    /// setting.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property = CxvPropertyDeclaration.Register(
        nameof(txtRowsvw_1_var1),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input.@vwrow1.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "txtRowsvw_1_Visible", 
          },
          DisplayedCase = CxsDisplayedCase.Lower
        }
        
      );

    public object txtRowsvw_1_var1
    {
      get
      {
        return GetValue(txtRowsvw_1_var1_Property);
      }
    }
    #endregion txtRowsvw_1_var1

    #region lblrowsvw_2_var2

    /// <summary>
    /// Label state for row 2, keyed by lblRowSvw_2_Visible.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_2_var2_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_2_var2),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "lblRowSvw_2_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },

        }
        
      );

    public object lblrowsvw_2_var2
    {
      get
      {
        return GetValue(lblrowsvw_2_var2_Property);
      }
    }
    #endregion lblrowsvw_2_var2

    #region lblrowsvw_2_caption

    /// <summary>
    /// Row 2 caption from Label_2_Caption.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_2_caption_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_2_caption),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "Label_2_Caption",

        }
        
      );

    public object lblrowsvw_2_caption
    {
      get
      {
        return GetValue(lblrowsvw_2_caption_Property);
      }
    }
    #endregion lblrowsvw_2_caption

    #region cboRowsvw_2_var2

    public static readonly CxvPropertyDeclaration cboRowsvw_2_var2_Property = CxvPropertyDeclaration.Register(
        nameof(cboRowsvw_2_var2),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          ExposeAs = CxvVariableTypeCode.List,
          DataPath = "@main.Input.@vwrow2.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "cboRowsvw_2_Visible", 
          },
        }
        
      );

    public object cboRowsvw_2_var2
    {
      get
      {
        return GetValue(cboRowsvw_2_var2_Property);
      }
    }
    #endregion cboRowsvw_2_var2

    #region txtRowsvw_2_var2

    /// <summary>
    /// Row 2 text editor on the same path, shown through txtRowsvw_2_Visible and displayed in lower
    /// case.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtRowsvw_2_var2_Property = CxvPropertyDeclaration.Register(
        nameof(txtRowsvw_2_var2),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input.@vwrow2.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "txtRowsvw_2_Visible", 
          },
          DisplayedCase = CxsDisplayedCase.Lower
        }
        
      );

    public object txtRowsvw_2_var2
    {
      get
      {
        return GetValue(txtRowsvw_2_var2_Property);
      }
    }
    #endregion txtRowsvw_2_var2

    #region lblrowsvw_3_var3

    /// <summary>
    /// Label state for row 3, keyed by lblRowSvw_3_Visible.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_3_var3_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_3_var3),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "lblRowSvw_3_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },

        }
        
      );

    public object lblrowsvw_3_var3
    {
      get
      {
        return GetValue(lblrowsvw_3_var3_Property);
      }
    }
    #endregion lblrowsvw_3_var3

    #region lblrowsvw_3_caption

    /// <summary>
    /// Row 3 caption from Label_3_Caption.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_3_caption_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_3_caption),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "Label_3_Caption",

        }
        
      );

    public object lblrowsvw_3_caption
    {
      get
      {
        return GetValue(lblrowsvw_3_caption_Property);
      }
    }
    #endregion lblrowsvw_3_caption

    #region cboRowsvw_3_var3

    public static readonly CxvPropertyDeclaration cboRowsvw_3_var3_Property = CxvPropertyDeclaration.Register(
        nameof(cboRowsvw_3_var3),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          ExposeAs = CxvVariableTypeCode.List,
          DataPath = "@main.Input.@vwrow3.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "cboRowsvw_3_Visible", 
          },
        }
        
      );

    public object cboRowsvw_3_var3
    {
      get
      {
        return GetValue(cboRowsvw_3_var3_Property);
      }
    }
    #endregion cboRowsvw_3_var3

    #region txtRowsvw_3_var3

    /// <summary>
    /// Row 3 text editor on the same path, shown in lower case.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtRowsvw_3_var3_Property = CxvPropertyDeclaration.Register(
        nameof(txtRowsvw_3_var3),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input.@vwrow3.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "txtRowsvw_3_Visible", 
          },
          DisplayedCase = CxsDisplayedCase.Lower
        }
        
      );

    public object txtRowsvw_3_var3
    {
      get
      {
        return GetValue(txtRowsvw_3_var3_Property);
      }
    }
    #endregion txtRowsvw_3_var3

    #region lblrowsvw_4_var4

    /// <summary>
    /// Label state for row 4, keyed by lblRowSvw_4_Visible.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_4_var4_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_4_var4),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "lblRowSvw_4_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },

        }
        
      );

    public object lblrowsvw_4_var4
    {
      get
      {
        return GetValue(lblrowsvw_4_var4_Property);
      }
    }
    #endregion lblrowsvw_4_var4

    #region lblrowsvw_4_caption

    /// <summary>
    /// Row 4 caption from Label_4_Caption.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_4_caption_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_4_caption),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "Label_4_Caption",

        }
        
      );

    public object lblrowsvw_4_caption
    {
      get
      {
        return GetValue(lblrowsvw_4_caption_Property);
      }
    }
    #endregion lblrowsvw_4_caption

    #region cboRowsvw_4_var4

    public static readonly CxvPropertyDeclaration cboRowsvw_4_var4_Property = CxvPropertyDeclaration.Register(
        nameof(cboRowsvw_4_var4),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          ExposeAs = CxvVariableTypeCode.List,
          DataPath = "@main.Input.@vwrow4.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "cboRowsvw_4_Visible", 
          },
        }
        
      );

    public object cboRowsvw_4_var4
    {
      get
      {
        return GetValue(cboRowsvw_4_var4_Property);
      }
    }
    #endregion cboRowsvw_4_var4

    #region txtRowsvw_4_var4

    /// <summary>
    /// Row 4 text editor on the same path, shown in lower case.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtRowsvw_4_var4_Property = CxvPropertyDeclaration.Register(
        nameof(txtRowsvw_4_var4),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input.@vwrow4.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "txtRowsvw_4_Visible", 
          },
          DisplayedCase = CxsDisplayedCase.Lower
        }
        
      );

    public object txtRowsvw_4_var4
    {
      get
      {
        return GetValue(txtRowsvw_4_var4_Property);
      }
    }
    #endregion txtRowsvw_4_var4

    #region lblrowsvw_5_var5

    /// <summary>
    /// Label state for row 5; it is filled only when all six columns of the current name row are
    /// enterable.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_5_var5_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_5_var5),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvLogicalProperty  
        {
          Tests = 
            {
              new CxvLogicalTest { 
                Parameter = "lblRowSvw_5_Visible",
                Value = "1",
                Operator = CxvLogicalOperator.Equal 
              }
            },

        }
        
      );

    public object lblrowsvw_5_var5
    {
      get
      {
        return GetValue(lblrowsvw_5_var5_Property);
      }
    }
    #endregion lblrowsvw_5_var5

    #region lblrowsvw_5_caption

    /// <summary>
    /// Row 5 caption from Label_5_Caption.
    /// </summary>
    public static readonly CxvPropertyDeclaration lblrowsvw_5_caption_Property = CxvPropertyDeclaration.Register(
        nameof(lblrowsvw_5_caption),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvParameterProperty  
        {
          Parameter = "Label_5_Caption",

        }
        
      );

    public object lblrowsvw_5_caption
    {
      get
      {
        return GetValue(lblrowsvw_5_caption_Property);
      }
    }
    #endregion lblrowsvw_5_caption

    #region cboRowsvw_5_var5

    public static readonly CxvPropertyDeclaration cboRowsvw_5_var5_Property = CxvPropertyDeclaration.Register(
        nameof(cboRowsvw_5_var5),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          ExposeAs = CxvVariableTypeCode.List,
          DataPath = "@main.Input.@vwrow5.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "cboRowsvw_5_Visible", 
          },
        }
        
      );

    public object cboRowsvw_5_var5
    {
      get
      {
        return GetValue(cboRowsvw_5_var5_Property);
      }
    }
    #endregion cboRowsvw_5_var5

    #region txtRowsvw_5_var5

    /// <summary>
    /// Row 5 text editor on the same path, shown in lower case.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtRowsvw_5_var5_Property = CxvPropertyDeclaration.Register(
        nameof(txtRowsvw_5_var5),
        typeof(MMUser_Blocko_VarWiz_ViewModel),
        new  CxvVariableProperty  
        {
          DataPath = "@main.Input.@vwrow5.@varno",
          IsVisibleCondition = new CxvLogicalTest
          {
            Parameter = "txtRowsvw_5_Visible", 
          },
          DisplayedCase = CxsDisplayedCase.Lower
        }
        
      );

    public object txtRowsvw_5_var5
    {
      get
      {
        return GetValue(txtRowsvw_5_var5_Property);
      }
    }
    #endregion txtRowsvw_5_var5
    #region Methods

    /// <summary>
    /// Rebuilds the rows whenever a Value sub-property changes, then passes the notification on to
    /// the base class.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
      // A new selection in the variable collection changes the varno parameter. That also changes
      // the field paths and can_enter flags that Display reads.
      if (pd.Name == "mbvnum_var2" && subPropertyName == "Value")
      {
        Display();
      }
      // Any other Value change also rebuilds the rows, except for declarations whose name ends
      // with _Visible, the suffix of the visibility parameters Display writes. None of the
      // declarations in this class has that suffix.
      if (!pd.Name.EndsWith("_Visible") && subPropertyName == "Value")
      {
        Display();
      }
      // The base handler runs after Display in both branches.
      base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    /// <summary>
    /// Builds the rows only on the initial update; later updates leave the row layout to the change
    /// handler and the Find command.
    /// </summary>
    protected override void OnUpdateData()
    {
      if (this.IsInitialUpdate)
      {
        Display();
      }

      // On the first pass Display has already written the row parameters by the time
      // base.OnUpdateData is called.
      base.OnUpdateData();
    }



    #endregion


    #region Methods

    /// <summary>
    /// Maps enterable fields onto the six screen rows in column order, packing them from row 0
    /// without gaps, so a field's screen row can differ from its column. Example: for BLOCK-VAR
    /// with only FVN_VARIABLE and FVN_ID1 enterable, row 0 gets "Variable:" and vwrow0 =
    /// FVN_VARIABLE. Row 1 gets "ID1:" and vwrow1 = FVN_ID1 as a combo box, and rows 2 to 5 are
    /// hidden.
    /// </summary>
    private void Display()
    {

      // Same type value that cboType writes and cmdFind reads.
      string varType = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@varno", "value"));
      // secondRow counts the screen rows filled so far and is also the index of the next free one.
      // varTypeIndex picks the row of initialVary.
      int secondRow = 0, varTypeIndex = 0;
      string path = "";

      // Only BLOCK-VEC switches to the second name row; any other value keeps row 0.
      if (varType == "BLOCK-VEC")
      {
        varTypeIndex = 1;
      }
      // Walks all six columns. Each column fills at most one screen row, so secondRow never
      // exceeds 6 and every row index written stays within 0 to 5.
      for (int i=0; i<=5; i++)
      {
         // The field name found here is used both to build the attribute paths below and as the
         // value stored in the row's vwrow parameter.
         path = initialVary[varTypeIndex, i];
        // A field counts only when its can_enter attribute converts to exactly 1. A null
        // conversion result compares unequal to 1 and leaves the field off the screen.
        if (CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input." + path + ".@varno", "can_enter")) == 1)
        {
          // Label visibility and caption are keyed by the screen row, while the caption text comes
          // from the column, so the label shows the field's own caption wherever it lands.
          this.ResolveUpdateParameter(string.Format("lblRowSvw_{0}_Visible", secondRow), "1");
          this.ResolveUpdateParameter(string.Format("Label_{0}_Caption", secondRow), initialText[i]);
          // option_list decides the control kind: a value that is neither null nor DBNull selects
          // the combo box.
          object optionlist = this.ExpandDataPathAndGet("@main.Input." + path + ".@varno", "option_list");
          // Any field whose name contains ID1 gets the combo box even without an option list. Of
          // the listed names only FVN_ID1 qualifies, and only in the name row used for types other
          // than BLOCK-VEC.
          if ((optionlist != null && !(optionlist.GetType() == typeof(DBNull))) || (path.Contains("ID1")))
          {
            this.ResolveUpdateParameter(string.Format("cboRowsvw_{0}_Visible", secondRow), "1");
            this.ResolveUpdateParameter(string.Format("txtRowsvw_{0}_Visible", secondRow), "0");
          }
          else
          {
            this.ResolveUpdateParameter(string.Format("cboRowsvw_{0}_Visible", secondRow), "0");
            this.ResolveUpdateParameter(string.Format("txtRowsvw_{0}_Visible", secondRow), "1");

          }
          // Points this screen row at the field. The row's combo and text declarations use @vwrowN
          // in their data path, and frmVarDef_vwrowN exposes the same parameter.
          this.ResolveUpdateParameter(string.Format("vwrow{0}", secondRow), path);
          // Advances only after a field was placed, so skipped columns leave no empty row between
          // filled ones.
          secondRow+=1;
        }
      }
      // Hides the label, combo and text for every row left over. The vwrow parameters of those
      // rows are not rewritten and keep their earlier value.
      for (int i = secondRow; i<=5; i++)
      {
        this.ResolveUpdateParameter(string.Format("lblRowSvw_{0}_Visible", i), "0");
        this.ResolveUpdateParameter(string.Format("cboRowsvw_{0}_Visible", i), "0");
        this.ResolveUpdateParameter(string.Format("txtRowsvw_{0}_Visible", i), "0");
      }
    }

    #endregion
    #endregion "Code For Represents State"
  }
}
