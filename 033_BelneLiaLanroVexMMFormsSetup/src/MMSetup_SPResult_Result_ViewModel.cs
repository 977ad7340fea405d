/*
 * Defines the view model for the stream price result tab: five read-only values bound to nodes
 * under @main.Output, plus a grid whose rows come from a nested item template. Each property is
 * registered once as a static CxvPropertyDeclaration carrying a data path, and each getter only
 * passes that declaration to GetValue. The grid declaration ties a row index named "y" to
 * @main.Output.COST. Each row field appends "@y" to the same output nodes the page-level values
 * read, so a page value and its grid column share a base node.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Setup
{
  public class MMSetup_SPResult_Result_ViewModel : MMTabPageViewModel
  {

    public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;

    /// <summary>
    /// There is no setter, so this view model exposes the value read-only and never writes it back.
    /// </summary>
    public object MMLBUText5_var1
    {
      get
      {
        return GetValue(MMLBUText5_var1_Property);
      }
    }


    public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;

    public object MMLBUText4_var1
    {
      get
      {
        return GetValue(MMLBUText4_var1_Property);
      }
    }


    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;

    public object MMLBUText3_var1
    {
      get
      {
        return GetValue(MMLBUText3_var1_Property);
      }
    }


    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

    public object MMLBUText2_var1
    {
      get
      {
        return GetValue(MMLBUText2_var1_Property);
      }
    }


    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

    public object MMLBUText1_var1
    {
      get
      {
        return GetValue(MMLBUText1_var1_Property);
      }
    }


    /// <summary>
    /// Unlike the five label values above, this is registered as a CxvVectorProperty whose items
    /// are grdStreamPrice_GridData_ItemTemplate instances.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdStreamPrice_GridData_Property;

    public object grdStreamPrice_GridData
    {
      get
      {
        return GetValue(grdStreamPrice_GridData_Property);
      }
    }

    public class grdStreamPrice_GridData_ItemTemplate : MMViewModel
    {

      /// <summary>
      /// Unlike the outer class, row declarations use inline static initializers, which C# runs
      /// when this nested type is first initialized, separately from the outer static constructor.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Output.MOLE_PRICE.@y"
      });

      public object MMTextBox5_var1
      {
        get
        {
          return GetValue(MMTextBox5_var1_Property);
        }
      }


      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Output.MASS_PRICE.@y"
      });

      public object MMTextBox4_var1
      {
        get
        {
          return GetValue(MMTextBox4_var1_Property);
        }
      }


      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Output.VOL_PRICE.@y"
      });

      public object MMTextBox3_var1
      {
        get
        {
          return GetValue(MMTextBox3_var1_Property);
        }
      }


      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Output.STDVOL_PRICE.@y"
      });

      public object MMTextBox2_var1
      {
        get
        {
          return GetValue(MMTextBox2_var1_Property);
        }
      }


      public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Output.COST.@y"
      });

      public object MMTextBox1_var1
      {
        get
        {
          return GetValue(MMTextBox1_var1_Property);
        }
      }


      /// <summary>
      /// Reads the same COST.@y node as MMTextBox1_var1 but sets ExposeAs to String, while
      /// MMTextBox1_var1 keeps the default exposure.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Output.COST.@y"
      });

      public object MMComboBox1_var1
      {
        get
        {
          return GetValue(MMComboBox1_var1_Property);
        }
      }
      public grdStreamPrice_GridData_ItemTemplate()
      {
      }
    }

    public MMSetup_SPResult_Result_ViewModel()
    {
    }

    /// <summary>
    /// Assigns every readonly declaration of the outer class. C# runs this once, before the first
    /// instance is created or any static member is used. A property added above needs its Register
    /// call here, or its field stays null.
    /// </summary>
    static MMSetup_SPResult_Result_ViewModel()
    {
      MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMSetup_SPResult_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.MOLE_PRICE"
      });
                  
      MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMSetup_SPResult_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.MASS_PRICE"
      });
                  
      MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMSetup_SPResult_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.VOL_PRICE"
      });
                  
      MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMSetup_SPResult_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.STDVOL_PRICE"
      });
                  
      MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_SPResult_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.COST"
      });
          
      // The index is named "y" and based on @main.Output.COST with UseChildId set. The row
      // template's "@y" segments rely on this name, so changing Name means changing every row
      // DataPath.
      grdStreamPrice_GridData_Property = CxvPropertyDeclaration.Register("grdStreamPrice_GridData", typeof(MMSetup_SPResult_Result_ViewModel), new CxvVectorProperty
      {
        IndexBasis = new CxvChildCountIndexBasis
        {
          Name = "y",
          DataPath = "@main.Output.COST",

          UseChildId = true
        },
        ItemType = typeof(MMSetup_SPResult_Result_ViewModel.grdStreamPrice_GridData_ItemTemplate),
      }
      );
    }
  }
}
