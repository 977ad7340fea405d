/*
 * Declares a tab page and its view model, which bind ten selector fields to input variables under
 * the @main.Input data path: one set for L1 and a mirrored set for L2. The page only names the
 * view-model type it uses and then loads its markup. The view model registers each field once, as
 * a static declaration shared by every instance, and each read-only property reads the current
 * value back by passing that declaration to GetValue. Four fields are multi-maps that pair each
 * selectable option with a fixed string for one variable, and the other six expose a variable
 * directly as a stream option.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
  {
  [ProgId( "MMDecanter.MMDecanter_PhaseS_Proper" )]
  public partial class MMDecanter_PhaseS_Proper : MMTabPage
    {
    /// <summary>
    /// Builds the page; the view model itself is not created here, only its type is named.
    /// </summary>
    public MMDecanter_PhaseS_Proper()
      {
      // Assigned first, so the view-model type is already set on the page when InitializeComponent
      // loads the XAML markup on the next line.
      this.ViewModelType = typeof( MMDecanter_PhaseS_Proper_ViewModel );
      InitializeComponent();
      }
    }

  /// <summary>
  /// Holds no instance fields of its own: all ten bindings are static declarations, and the
  /// instance state behind them is reached only through the inherited GetValue.
  /// </summary>
  public class MMDecanter_PhaseS_Proper_ViewModel : MMTabPageViewModel
    {
    public static readonly CxvPropertyDeclaration cboL1True_comps_1_MultiMap_Property = CxvPropertyDeclaration.Register( "cboL1True_comps_1_MultiMap", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvMultiMapProperty()
        {
        Variables = 
        {
        new CxvMultiMapVariable() { Name = "cboL1True_comps_1_L1TRUE_COMPS", DataPath = "@main.Input.L1TRUE_COMPS" },
        },
        Options = 
        {
        new CxvMultiMapOption() { Display = "True components", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_components", Value = "cboL1True_comps_1_MultiMapOption_1", Values = { 
          new CxvMultiMapValue() { Variable = "cboL1True_comps_1_L1TRUE_COMPS", Value = "YES" },
          } },
        new CxvMultiMapOption() { Display = "Apparent components", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components", Value = "cboL1True_comps_1_MultiMapOption_2", Values = { 
          new CxvMultiMapValue() { Variable = "cboL1True_comps_1_L1TRUE_COMPS", Value = "NO" },
          } },
        }
        } );

    public static readonly CxvPropertyDeclaration cboL2True_comps_1_MultiMap_Property = CxvPropertyDeclaration.Register( "cboL2True_comps_1_MultiMap", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvMultiMapProperty()
        {
        Variables = 
        {
        new CxvMultiMapVariable() { Name = "cboL2True_comps_1_L2TRUE_COMPS", DataPath = "@main.Input.L2TRUE_COMPS" },
        },
        Options = 
        {
        new CxvMultiMapOption() { Display = "True components", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_True_components_1", Value = "cboL2True_comps_1_MultiMapOption_1", Values = { 
          new CxvMultiMapValue() { Variable = "cboL2True_comps_1_L2TRUE_COMPS", Value = "YES" },
          } },
        new CxvMultiMapOption() { Display = "Apparent components", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components_1", Value = "cboL2True_comps_1_MultiMapOption_2", Values = { 
          new CxvMultiMapValue() { Variable = "cboL2True_comps_1_L2TRUE_COMPS", Value = "NO" },
          } },
        }
        } );

    public static readonly CxvPropertyDeclaration cboL1Chemistry_1_L1CHEMISTRY_Property = CxvPropertyDeclaration.Register( "cboL1Chemistry_1_L1CHEMISTRY", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvVariableProperty()
        {
        ExposeAs = CxvVariableTypeCode.StreamOption,
        DataPath = "@main.Input.L1CHEMISTRY"
        } );

    public static readonly CxvPropertyDeclaration cboL2Chemistry_1_L2CHEMISTRY_Property = CxvPropertyDeclaration.Register( "cboL2Chemistry_1_L2CHEMISTRY", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvVariableProperty()
        {
        ExposeAs = CxvVariableTypeCode.StreamOption,
        DataPath = "@main.Input.L2CHEMISTRY"
        } );

    public static readonly CxvPropertyDeclaration cboL1Henry_comp_1_L1HENRY_COMP_Property = CxvPropertyDeclaration.Register( "cboL1Henry_comp_1_L1HENRY_COMP", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvVariableProperty()
        {
        ExposeAs = CxvVariableTypeCode.StreamOption,
        DataPath = "@main.Input.L1HENRY_COMP"
        } );

    public static readonly CxvPropertyDeclaration cboL2Henry_comp_1_L2HENRY_COMP_Property = CxvPropertyDeclaration.Register( "cboL2Henry_comp_1_L2HENRY_COMP", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvVariableProperty()
        {
        ExposeAs = CxvVariableTypeCode.StreamOption,
        DataPath = "@main.Input.L2HENRY_COMP"
        } );

    public static readonly CxvPropertyDeclaration cboL1Opset_1_L1OPSET_Property = CxvPropertyDeclaration.Register( "cboL1Opset_1_L1OPSET", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvVariableProperty()
        {
        ExposeAs = CxvVariableTypeCode.StreamOption,
        DataPath = "@main.Input.L1OPSET"
        } );

    public static readonly CxvPropertyDeclaration cboL2Opset_1_L2OPSET_Property = CxvPropertyDeclaration.Register( "cboL2Opset_1_L2OPSET", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvVariableProperty()
        {
        ExposeAs = CxvVariableTypeCode.StreamOption,
        DataPath = "@main.Input.L2OPSET"
        } );

    public static readonly CxvPropertyDeclaration cboWaterSol1_MultiMap_Property = CxvPropertyDeclaration.Register( "cboWaterSol1_MultiMap", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvMultiMapProperty()
        {
        Variables = 
        {
        new CxvMultiMapVariable() { Name = "cboWaterSol1_L1SOLU_WATER", DataPath = "@main.Input.L1SOLU_WATER" },
        },
        Options = 
        {
        new CxvMultiMapOption() { Display = "0 - Saturated steam table", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", Value = "cboWaterSol1_MultiMapOption_1", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol1_L1SOLU_WATER", Value = "0" },
          } },
        new CxvMultiMapOption() { Display = "1 - Saturated primary package", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", Value = "cboWaterSol1_MultiMapOption_2", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol1_L1SOLU_WATER", Value = "1" },
          } },
        new CxvMultiMapOption() { Display = "2 - Unsaturated primary package", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", Value = "cboWaterSol1_MultiMapOption_3", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol1_L1SOLU_WATER", Value = "2" },
          } },
        new CxvMultiMapOption() { Display = "3 - No correction", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", Value = "cboWaterSol1_MultiMapOption_4", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol1_L1SOLU_WATER", Value = "3" },
          } },
        new CxvMultiMapOption() { Display = "4 - Water solubility is one", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", Value = "cboWaterSol1_MultiMapOption_5", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol1_L1SOLU_WATER", Value = "4" },
          } },
        new CxvMultiMapOption() { Display = "5 - Unsaturated steam", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", Value = "cboWaterSol1_MultiMapOption_6", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol1_L1SOLU_WATER", Value = "5" },
          } },
        }
        } );

    public static readonly CxvPropertyDeclaration cboWaterSol2_MultiMap_Property = CxvPropertyDeclaration.Register( "cboWaterSol2_MultiMap", typeof( MMDecanter_PhaseS_Proper_ViewModel ),
      new CxvMultiMapProperty()
        {
        Variables = 
        {
        new CxvMultiMapVariable() { Name = "cboWaterSol2_L2SOLU_WATER", DataPath = "@main.Input.L2SOLU_WATER" },
        },
        Options = 
        {
        new CxvMultiMapOption() { Display = "0 - Saturated steam table", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1", Value = "cboWaterSol2_MultiMapOption_1", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol2_L2SOLU_WATER", Value = "0" },
          } },
        new CxvMultiMapOption() { Display = "1 - Saturated primary package", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1", Value = "cboWaterSol2_MultiMapOption_2", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol2_L2SOLU_WATER", Value = "1" },
          } },
        new CxvMultiMapOption() { Display = "2 - Unsaturated primary package", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1", Value = "cboWaterSol2_MultiMapOption_3", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol2_L2SOLU_WATER", Value = "2" },
          } },
        new CxvMultiMapOption() { Display = "3 - No correction", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction_1", Value = "cboWaterSol2_MultiMapOption_4", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol2_L2SOLU_WATER", Value = "3" },
          } },
        new CxvMultiMapOption() { Display = "4 - Water solubility is one", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1", Value = "cboWaterSol2_MultiMapOption_5", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol2_L2SOLU_WATER", Value = "4" },
          } },
        new CxvMultiMapOption() { Display = "5 - Unsaturated steam", DisplayResourceKey = "MMDecanter_PhaseS_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1", Value = "cboWaterSol2_MultiMapOption_6", Values = { 
          new CxvMultiMapValue() { Variable = "cboWaterSol2_L2SOLU_WATER", Value = "5" },
          } },
        }
        } );

    /// <summary>
    /// Exposes the field with a getter only, so nothing can be assigned through this property. The
    /// returned value is typed as object, whatever the underlying declaration holds.
    /// </summary>
    public object cboL1True_comps_1_MultiMap
      {
      // Reads through the static declaration, so every instance uses the same key but gets its own
      // value back.
      get { return GetValue( cboL1True_comps_1_MultiMap_Property ); }
      }

    /// <summary>
    /// Same getter-only pattern, reading the L2 true-components map.
    /// </summary>
    public object cboL2True_comps_1_MultiMap
      {
      get { return GetValue( cboL2True_comps_1_MultiMap_Property ); }
      }

    /// <summary>
    /// Returns the value of the StreamOption binding for L1CHEMISTRY. The remaining getters follow
    /// the same one-line pattern, each paired with the declaration of the same name.
    /// </summary>
    public object cboL1Chemistry_1_L1CHEMISTRY
      {
      get { return GetValue( cboL1Chemistry_1_L1CHEMISTRY_Property ); }
      }

    /// <summary>
    /// Getter for the L2 chemistry binding.
    /// </summary>
    public object cboL2Chemistry_1_L2CHEMISTRY
      {
      get { return GetValue( cboL2Chemistry_1_L2CHEMISTRY_Property ); }
      }

    /// <summary>
    /// Getter for the L1 Henry component binding.
    /// </summary>
    public object cboL1Henry_comp_1_L1HENRY_COMP
      {
      get { return GetValue( cboL1Henry_comp_1_L1HENRY_COMP_Property ); }
      }

    /// <summary>
    /// Getter for the L2 Henry component binding.
    /// </summary>
    public object cboL2Henry_comp_1_L2HENRY_COMP
      {
      get { return GetValue( cboL2Henry_comp_1_L2HENRY_COMP_Property ); }
      }

    /// <summary>
    /// Getter for the L1 OPSET binding.
    /// </summary>
    public object cboL1Opset_1_L1OPSET
      {
      get { return GetValue( cboL1Opset_1_L1OPSET_Property ); }
      }

    /// <summary>
    /// Getter for the L2 OPSET binding.
    /// </summary>
    public object cboL2Opset_1_L2OPSET
      {
      get { return GetValue( cboL2Opset_1_L2OPSET_Property ); }
      }

    /// <summary>
    /// Getter for the six-option L1 water-solubility map.
    /// </summary>
    public object cboWaterSol1_MultiMap
      {
      get { return GetValue( cboWaterSol1_MultiMap_Property ); }
      }

    /// <summary>
    /// Getter for the L2 water-solubility map, the last of the ten properties; each one has exactly
    /// one static declaration above.
    /// </summary>
    public object cboWaterSol2_MultiMap
      {
      get { return GetValue( cboWaterSol2_MultiMap_Property ); }
      }

    }
  }
