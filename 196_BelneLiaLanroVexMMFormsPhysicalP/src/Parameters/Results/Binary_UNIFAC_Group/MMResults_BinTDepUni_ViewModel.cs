/*
 * Backs a results tab that shows either a value grid or a status grid for the output entry picked
 * by the choice parameter. Static declarations bind view properties to output data paths. The
 * @choice, @x, @y and @z segments are filled from parameters and from the child ids of the vector
 * index bases, so each nested item template reads its own cell. A fixed two-item view list drives
 * OnSubPropertyDataChanged, which flips ParamStatusVisible and ParamValueVisible between "0" and
 * "1". Each grid is shown only while its flag equals "1", and the first update starts on the value
 * grid.
 */
using System.Collections.Generic;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_UNIFAC_Group
{
  public class MMResults_BinTDepUni_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Reads the choice parameter; advParameter_var2 reads the same parameter, so both report one
    /// value.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraParamPureCorrelationParametersResults_choice_Property = CxvPropertyDeclaration.Register("fraParamPureCorrelationParametersResults_choice", typeof(MMResults_BinTDepUni_ViewModel), new CxvParameterProperty()
    {
      Parameter = "choice"
    });
    public static readonly CxvPropertyDeclaration fraParamPureCorrelationParametersResults_whichgrid_Property = CxvPropertyDeclaration.Register("fraParamPureCorrelationParametersResults_whichgrid", typeof(MMResults_BinTDepUni_ViewModel), new CxvParameterProperty()
    {
      Parameter = "whichgrid"
    });
    public static readonly CxvPropertyDeclaration BGTCOMPoutp_Property = CxvPropertyDeclaration.Register("BGTCOMPoutp", typeof(MMResults_BinTDepUni_ViewModel), new CxvVariableProperty()
    {
      DataPath = "@main.Output.BGTCOMP.@choice"
    });
    public static readonly CxvPropertyDeclaration advParameter_var2_Property = CxvPropertyDeclaration.Register("advParameter_var2", typeof(MMResults_BinTDepUni_ViewModel), new CxvParameterProperty()
    {
      Parameter = "choice"
    });
    public static readonly CxvPropertyDeclaration advParameter_var1_Property = CxvPropertyDeclaration.Register("advParameter_var1", typeof(MMResults_BinTDepUni_ViewModel), new CxvAdvCollectionProperty()
    {
      DataPath = "@main.Output.BGTPROP",
      SelectedItemBinding = "advParameter_var2.Value",
      CreateNewPrompt = "Parameter:",
      CreateNewPromptResourceKey = "MMResults_BinTDepUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_"
    });
    /// <summary>
    /// Starts with Value true and carries a test that ParamStatusVisible equals the string "1".
    /// This class always resolves the flags as the strings "0" and "1" to match that test.
    /// </summary>
    public static CxvPropertyDeclaration ParameterStatus_Visible_Property = CxvPropertyDeclaration.Register("ParameterStatus_Visible", typeof (MMResults_BinTDepUni_ViewModel), (CxvPropertyBase) new CxvLogicalProperty()
    {
      Value = (object) (bool) (true),
      Tests = {
        new CxvLogicalTest()
        {
          Parameter = "ParamStatusVisible",
          Operator = CxvLogicalOperator.EqualTo,
          Value = (object) "1"
        }
      }
    });
    /// <summary>
    /// Receives the view selection through the SelectedItemBinding of advView_AdvCollection;
    /// OnSubPropertyDataChanged watches its Value sub-property.
    /// </summary>
    public static readonly CxvPropertyDeclaration advView_var_Property = CxvPropertyDeclaration.Register("advView_var", typeof(MMResults_BinTDepUni_ViewModel), new CxvParameterProperty()
    {
      Parameter = "advView1"
    });
    /// <summary>
    /// Fixed list of two views, Parameters and Status, taken from Items rather than from a data
    /// path. OnSubPropertyDataChanged compares the selection against the Resources strings with
    /// these same keys, so the keys here and the Resources members used there have to stay in step.
    /// </summary>
    public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMResults_BinTDepUni_ViewModel), new CxvAdvCollectionProperty()
    {
      UseItemsCollection = new bool?(true),
      Items = {
        new CxvAdvCollectionItem()
        {
          Display = "Parameters",
          DisplayResourceKey = "MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Parameters"
        },
        new CxvAdvCollectionItem()
        {
          Display = "Status",
          DisplayResourceKey = "MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Status"
        }
      },
      SelectedItemBinding = "advView_var.Value",
      CreateNewPrompt = "View:",
      CreateNewPromptResourceKey = "MMResults_BinTDepUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
      IsCalculated = new bool?(true)
    });
    public static readonly CxvPropertyDeclaration grdStatus_GridData_Property = CxvPropertyDeclaration.Register("grdStatus_GridData", typeof(MMResults_BinTDepUni_ViewModel), new CxvVectorProperty()
    {
      ItemType = typeof(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis()
      {
        DataPath = "@BGTCOMPoutp",
        UseChildId = true,
        Name = "y"
      },
      IsVisibleCondition = new CxvLogicalTest()
      {
        Parameter = "ParamStatusVisible",
        Value = "1",
        Operator = CxvLogicalOperator.EqualTo
      }
    });
    /// <summary>
    /// Value grid rows: y runs over the child ids under the child of BGT_VAL.@choice addressed by
    /// #0, so that one child sets the row list; shown only while ParamValueVisible is "1". Cells
    /// read BGT_VAL.@choice.@z.@y, so if the #0 child is A, and A and B each hold 1 and 2, the rows
    /// are 1 and 2 and row 1 shows A.1 then B.1.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdParameters_GridData_Property = CxvPropertyDeclaration.Register("grdParameters_GridData", typeof(MMResults_BinTDepUni_ViewModel), new CxvVectorProperty()
    {
      ItemType = typeof(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis()
      {
        DataPath = "@main.Output.BGT_VAL.@choice.#0",
        UseChildId = true,
        Name = "y"
      },
      IsVisibleCondition = new CxvLogicalTest()
      {
        Parameter = "ParamValueVisible",
        Value = "1",
        Operator = CxvLogicalOperator.EqualTo
      }
    });
    /// <summary>
    /// Column descriptors: x runs over the same children of BGT_VAL.@choice as the inner z of the
    /// value grid, giving one descriptor per value column.
    /// </summary>
    public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof (MMResults_BinTDepUni_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMResults_BinTDepUni_ViewModel.GridData_Column_VM),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "x",
        DataPath = "@main.Output.BGT_VAL.@choice",
        UseChildId = true
      }
    });

    /// <summary>
    /// Each accessor in this class returns GetValue for its matching declaration as object; the
    /// declarations, not these getters, hold the binding rules.
    /// </summary>
    public object fraParamPureCorrelationParametersResults_choice
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.fraParamPureCorrelationParametersResults_choice_Property);
      }
    }

    public object fraParamPureCorrelationParametersResults_whichgrid
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.fraParamPureCorrelationParametersResults_whichgrid_Property);
      }
    }

    public object BGTCOMPoutp
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.BGTCOMPoutp_Property);
      }
    }

    public object advParameter_var2
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.advParameter_var2_Property);
      }
    }

    public object advParameter_var1
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.advParameter_var1_Property);
      }
    }

    public object ParameterStatus_Visible
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.ParameterStatus_Visible_Property);
      }
    }

    public object advView_var
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.advView_var_Property);
      }
    }

    public object advView_AdvCollection
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.advView_AdvCollection_Property);
      }
    }

    public object grdStatus_GridData
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_Property);
      }
    }

    public object grdParameters_GridData
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_Property);
      }
    }

    public object GridData_Column
    {
      get
      {
        return this.GetValue(MMResults_BinTDepUni_ViewModel.GridData_Column_Property);
      }
    }

    /// <summary>
    /// Seeds the flags before calling the base on the first update, so the base update runs with
    /// the value grid already selected. Later updates keep whatever the view switch last set.
    /// </summary>
    protected override void OnUpdateData()
    {
      if (this.IsInitialUpdate)
      {
        this.ResolveUpdateParameter("ParamStatusVisible", (object) "0");
        this.ResolveUpdateParameter("ParamValueVisible", (object) "1");
      }
      base.OnUpdateData();
    }

    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
      // Acts only on a change of advView_var.Value, and only when advView_AdvCollection holds
      // collection data; after the is test, the as cast below cannot give null.
      if (pd.Name == "advView_var" && subPropertyName == "Value" && this.advView_AdvCollection is CxvAdvCollectionPropertyData)
      {
        CxvAdvCollectionPropertyData collectionPropertyData = this.advView_AdvCollection as CxvAdvCollectionPropertyData;
        // Parameters view: value grid on, status grid off.
        if (collectionPropertyData.SelectedItem == Resources.MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Parameters)
        {
          this.ResolveUpdateParameter("ParamStatusVisible", (object) "0");
          this.ResolveUpdateParameter("ParamValueVisible", (object) "1");
        }
        else if (collectionPropertyData.SelectedItem == Resources.MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Status)
        {
          // Status view: the reverse. A selection that matches neither string leaves both flags as
          // they were.
          this.ResolveUpdateParameter("ParamStatusVisible", (object) "1");
          this.ResolveUpdateParameter("ParamValueVisible", (object) "0");
        }
      }
      // The base handler runs for every change, including the ones handled above.
      base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    /// <summary>
    /// Builds a new list on each get, with an empty first entry; its five labels are plain strings,
    /// not resources, and match in count the five properties of GridData_Column_VM.
    /// </summary>
    public List<string> FirstColumnHeader
    {
      get
      {
        return new List<string>()
        {
          "",
          "Group i",
          "Group j",
          "Temperature units",
          "Source"
        };
      }
    }

    /// <summary>
    /// Status grid row for one y. txtComponentI_var1 reads the y entry itself, exposed as Integer
    /// with uppercase display, and inner expands that entry's children.
    /// </summary>
    public class grdStatus_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration txtComponentI_var1_Property = CxvPropertyDeclaration.Register("txtComponentI_var1", typeof(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Integer,
        DataPath = "@BGTCOMPoutp.@y",
        DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.Uppercase)
      });
      public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate), (CxvPropertyBase) new CxvVectorProperty()
      {
        ItemType = typeof (grdStatus_GridData_ItemTemplate_inner_ItemTemplate),
        IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
        {
          Name = "z",
          DataPath = "@BGTCOMPoutp.@y",
          UseChildId = true
        }
      });

      public object txtComponentI_var1
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate.txtComponentI_var1_Property);
        }
      }

      public object inner
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate.inner_Property);
        }
      }
    }

    /// <summary>
    /// Value grid row for one y.
    /// </summary>
    public class grdParameters_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// z runs over the children of BGT_VAL.@choice itself, not of the row, so every row has the
      /// same number of cells.
      /// </summary>
      public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate), (CxvPropertyBase) new CxvVectorProperty()
      {
        ItemType = typeof (grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
        IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
        {
          Name = "z",
          DataPath = "@main.Output.BGT_VAL.@choice",
          UseChildId = true
        }
      });
      /// <summary>
      /// Read-only view of the LabelHeaderText parameter, which shares its name with the
      /// LabelHeaderText property of this class.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtLabelHeader_var_Property = CxvPropertyDeclaration.Register("txtLabelHeader_var", typeof(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate), (CxvPropertyBase) new CxvParameterProperty()
      {
        Parameter = "LabelHeaderText",
        IsReadOnly = true
      });

      public object inner
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate.inner_Property);
        }
      }

      public object txtLabelHeader_var
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate.txtLabelHeader_var_Property);
        }
      }

      /// <summary>
      /// Reads the id attribute of the y child under the #0 child and prefixes it, so a child whose
      /// id is 3 yields "Element 3".
      /// </summary>
      public string LabelHeaderText
      {
        get
        {
          string displayString = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Output.BGT_VAL.@choice.#0.@y", "id"));
          return "Element " + displayString;
        }
      }
    }

    public class grdStatus_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration txtComponentJ_var1_Property = CxvPropertyDeclaration.Register("txtComponentJ_var1", typeof(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvParameterProperty()
      {
        Parameter = "z"
      });
      public static readonly CxvPropertyDeclaration txtStatus_var1_Property = CxvPropertyDeclaration.Register("txtStatus_var1", typeof(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@BGTCOMPoutp.@y.@z",
        DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.Uppercase)
      });

      public object txtComponentJ_var1
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate.txtComponentJ_var1_Property);
        }
      }

      public object txtStatus_var1
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate.txtStatus_var1_Property);
        }
      }
    }

    /// <summary>
    /// Value grid cell; its path puts z before y, the reverse of the row-then-cell nesting that
    /// produces it.
    /// </summary>
    public class grdParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration txtVal1_val1_Property = CxvPropertyDeclaration.Register("txtVal1_val1", typeof(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.BGT_VAL.@choice.@z.@y"
      });

      public object txtVal1_val1
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.grdParameters_GridData_ItemTemplate_inner_ItemTemplate.txtVal1_val1_Property);
        }
      }
    }

    /// <summary>
    /// Descriptors for one column x, each read from a sibling output node at .@choice.@x: BGTCID1,
    /// BGTCID2, BGT_UNIT, BGT_DB and BGTUNITROW.
    /// </summary>
    public class GridData_Column_VM : MMViewModel
    {
      public static CxvPropertyDeclaration Cid1_Property = CxvPropertyDeclaration.Register("Cid1", typeof (MMResults_BinTDepUni_ViewModel.GridData_Column_VM), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.BGTCID1.@choice.@x"
      });
      public static CxvPropertyDeclaration Cid2_Property = CxvPropertyDeclaration.Register("Cid2", typeof (MMResults_BinTDepUni_ViewModel.GridData_Column_VM), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.BGTCID2.@choice.@x"
      });
      public static CxvPropertyDeclaration TemeratureUnits_Property = CxvPropertyDeclaration.Register("TemeratureUnits", typeof (MMResults_BinTDepUni_ViewModel.GridData_Column_VM), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.BGT_UNIT.@choice.@x"
      });
      public static CxvPropertyDeclaration DB_Property = CxvPropertyDeclaration.Register("DB", typeof (MMResults_BinTDepUni_ViewModel.GridData_Column_VM), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.BGT_DB.@choice.@x"
      });
      public static CxvPropertyDeclaration PropertyUnits_Property = CxvPropertyDeclaration.Register("PropertyUnits", typeof (MMResults_BinTDepUni_ViewModel.GridData_Column_VM), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.BGTUNITROW.@choice.@x"
      });

      public object Cid1
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.GridData_Column_VM.Cid1_Property);
        }
      }

      public object Cid2
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.GridData_Column_VM.Cid2_Property);
        }
      }

      public object TemeratureUnits
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.GridData_Column_VM.TemeratureUnits_Property);
        }
      }

      public object DB
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.GridData_Column_VM.DB_Property);
        }
      }

      public object PropertyUnits
      {
        get
        {
          return this.GetValue(MMResults_BinTDepUni_ViewModel.GridData_Column_VM.PropertyUnits_Property);
        }
      }
    }
  }
}
