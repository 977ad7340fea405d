/*
 * Declares a tab page and its view model for entering per-entry data in one of two forms: rows of
 * values under '@main.Input.TAB_VAL', or coefficients A1 to A8 with range bounds A9 and A10. Each
 * static declaration registers one view-model property against a data path. Most of those paths
 * contain a '@choice' segment, the same name as the 'choice' parameter that mnuComponent_var2
 * exposes. The collection menu mnuComponent_var1 binds its selection to that parameter's Value. A
 * multi-map option writes "TAB" or "POL" into OPT_TABPOL. The page class sets its view model type,
 * builds its XAML content and switches which of the two frames is visible when a radio option is
 * checked.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using WPF = System.Windows.Controls;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Tabpoly
{
  /// <summary>
  /// view model for MMAdv_Tabp_Input_Data
  /// </summary>
  public class MMAdv_Tabp_Input_Data_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// optTabPol_MultiMap view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration optTabPol_MultiMap_Property =
        CxvPropertyDeclaration.Register("optTabPol_MultiMap",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvMultiMapProperty
            {
              Variables =
            {
                new CxvMultiMapVariable{Name = "optTabPol_tabpol", DataPath = "@main.Input.OPT_TABPOL.@choice"}
            },
              Options =
            {
              new CxvMultiMapOption {Display = "Tabular data",DisplayResourceKey = "MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_Tabular_data",Value = "optTabPol_MultiMapOption_1",
                Values =
                {
                  new CxvMultiMapValue {Variable = "optTabPol_tabpol", Value = "TAB"},
                }
              },
              new CxvMultiMapOption {Display = "Polynomial coefficient",DisplayResourceKey = "MMAdv_Tabp_Input_Data_ViewModel__CxvMultiMapOption_Display_Polynomial_coefficient",Value = "optTabPol_MultiMapOption_2",
                Values =
                {
                  new CxvMultiMapValue {Variable = "optTabPol_tabpol", Value = "POL"},
                }
              },
            },
              // object is read-only or cannot be modified.
              IsEnabledCondition = new CxvLogicalTest
                {
                  Parameter = "choice", Operator = CxvLogicalOperator.RequireValue
                }
            });

    /// <summary>
    /// optTabPol_MultiMap property
    /// </summary>
    public object optTabPol_MultiMap
    {
      // Returns the multi-map declared above. 'Tabular data' sets optTabPol_tabpol to "TAB" and
      // 'Polynomial coefficient' sets it to "POL"; both are written at
      // '@main.Input.OPT_TABPOL.@choice'. The control is gated by a RequireValue test on the
      // 'choice' parameter.
      get { return GetValue(optTabPol_MultiMap_Property); }
    }


    /// <summary>
    /// mnuComponent_var2 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration mnuComponent_var2_Property =
        CxvPropertyDeclaration.Register("mnuComponent_var2",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvParameterProperty
            {
              Parameter = "choice",
            });

    /// <summary>
    /// mnuComponent_var2 property
    /// </summary>
    public object mnuComponent_var2
    {
      // The 'choice' parameter exposed here is the name that every '@choice' segment in this view
      // model's data paths refers to. mnuComponent_var1 points its SelectedItemBinding at this
      // property's Value.
      get { return GetValue(mnuComponent_var2_Property); }
    }


    /// <summary>
    /// fraTabularData_state view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration fraTabularData_state_Property =
        CxvPropertyDeclaration.Register("fraTabularData_state",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvGroupBoxProperty
            {
              IsVisibleCondition = new CxvLogicalTest
                {
                  DataPath = "@main.CC Nodes.OPTIONTAB"
                }
            });

    /// <summary>
    /// fraTabularData_state property
    /// </summary>
    public object fraTabularData_state
    {
      // Visibility of the tabular frame follows a logical test on '@main.CC Nodes.OPTIONTAB', not
      // on an Input path. The polynomial frame uses the matching OPTIONPOL node.
      get { return GetValue(fraTabularData_state_Property); }
    }


    /// <summary>
    /// grdTabularData_GridData_ItemTemplate view model
    /// </summary>
    public class grdTabularData_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// txtTemperature_var1 view model property
      /// </summary>
      public static readonly CxvPropertyDeclaration txtTemperature_var1_Property =
          CxvPropertyDeclaration.Register("txtTemperature_var1",
              typeof(grdTabularData_GridData_ItemTemplate),
              new CxvVariableProperty
              {
                DataPath = "@main.Input.TAB_VAL.@choice.@y",
                ExposeAs = CxvVariableTypeCode.Temperature
              });

      /// <summary>
      /// txtTemperature_var1 property
      /// </summary>
      public object txtTemperature_var1
      {
        // Has the same data path as txtTabValue_TAbVAlue and differs only in declaring ExposeAs
        // Temperature. As a result, both fields of a row address the same '@y' entry of the
        // current 'choice' value.
        get { return GetValue(txtTemperature_var1_Property); }
      }

      /// <summary>
      /// txtTabValue_TAbVAlue view model property
      /// </summary>
      public static readonly CxvPropertyDeclaration txtTabValue_TAbVAlue_Property =
          CxvPropertyDeclaration.Register("txtTabValue_TAbVAlue",
              typeof(grdTabularData_GridData_ItemTemplate),
              new CxvVariableProperty
              {
                DataPath = "@main.Input.TAB_VAL.@choice.@y"
              });

      /// <summary>
      /// txtTabValue_TAbVAlue property
      /// </summary>
      public object txtTabValue_TAbVAlue
      {
        // Declares no ExposeAs, though it names the same path as txtTemperature_var1. The '@y'
        // segment is the index name that the grid's IndexBasis supplies for each row.
        get { return GetValue(txtTabValue_TAbVAlue_Property); }
      }

    }

    /// <summary>
    /// grdTabularData_GridData view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration grdTabularData_GridData_Property =
        CxvPropertyDeclaration.Register("grdTabularData_GridData",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVectorProperty
            {
              IndexBasis = new CxvChildCountIndexBasis
              {
                Name = "y",
                DataPath = "@main.Input.TAB_VAL.@choice",
                UseChildId = true
              },
              ItemType = typeof(grdTabularData_GridData_ItemTemplate)
              ,
              // object is read-only or cannot be modified.
              IsEnabledCondition = new CxvLogicalTest
                {
                  Parameter = "choice", Operator = CxvLogicalOperator.RequireValue
                }
            });

    /// <summary>
    /// grdTabularData_GridData property
    /// </summary>
    public object grdTabularData_GridData
    {
      // Rows come from a CxvChildCountIndexBasis named 'y' over '@main.Input.TAB_VAL.@choice',
      // with UseChildId set. Each row is a grdTabularData_GridData_ItemTemplate whose paths end in
      // '@y'. Like the multi-map, the grid is gated by the RequireValue test on 'choice'.
      get { return GetValue(grdTabularData_GridData_Property); }
    }


    /// <summary>
    /// fraPolynomialCoefficients_state view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration fraPolynomialCoefficients_state_Property =
        CxvPropertyDeclaration.Register("fraPolynomialCoefficients_state",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvGroupBoxProperty
            {
              IsVisibleCondition = new CxvLogicalTest
                {
                  DataPath = "@main.CC Nodes.OPTIONPOL"
                }
            });

    /// <summary>
    /// fraPolynomialCoefficients_state property
    /// </summary>
    public object fraPolynomialCoefficients_state
    {
      // Shown by the test on '@main.CC Nodes.OPTIONPOL'. The page's option handler also sets this
      // frame's Visibility directly.
      get { return GetValue(fraPolynomialCoefficients_state_Property); }
    }


    /// <summary>
    /// txtMaximumTemperature_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtMaximumTemperature_var1_Property =
        CxvPropertyDeclaration.Register("txtMaximumTemperature_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A10.@choice"
            });

    /// <summary>
    /// txtMaximumTemperature_var1 property
    /// </summary>
    public object txtMaximumTemperature_var1
    {
      // The maximum bound reads A10 and the minimum reads A9. Both range bounds sit beside the
      // coefficients A1 to A8 in the same family of '@choice'-keyed Input paths.
      get { return GetValue(txtMaximumTemperature_var1_Property); }
    }


    /// <summary>
    /// txtMinimumTemperature_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtMinimumTemperature_var1_Property =
        CxvPropertyDeclaration.Register("txtMinimumTemperature_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A9.@choice"
            });

    /// <summary>
    /// txtMinimumTemperature_var1 property
    /// </summary>
    public object txtMinimumTemperature_var1
    {
      // Neither range bound sets ExposeAs, unlike the temperature field in the grid rows.
      get { return GetValue(txtMinimumTemperature_var1_Property); }
    }


    /// <summary>
    /// txtA8_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA8_var1_Property =
        CxvPropertyDeclaration.Register("txtA8_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A8.@choice"
            });

    /// <summary>
    /// txtA8_var1 property
    /// </summary>
    public object txtA8_var1
    {
      // A8 down to A1 follow one pattern. Each reads '@main.Input.A<n>.@choice' for the current
      // 'choice' value and declares no ExposeAs and no enable or visibility test of its own.
      get { return GetValue(txtA8_var1_Property); }
    }


    /// <summary>
    /// txtA7_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA7_var1_Property =
        CxvPropertyDeclaration.Register("txtA7_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A7.@choice"
            });

    /// <summary>
    /// txtA7_var1 property
    /// </summary>
    public object txtA7_var1
    {
      get { return GetValue(txtA7_var1_Property); }
    }


    /// <summary>
    /// txtA6_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA6_var1_Property =
        CxvPropertyDeclaration.Register("txtA6_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A6.@choice"
            });

    /// <summary>
    /// txtA6_var1 property
    /// </summary>
    public object txtA6_var1
    {
      get { return GetValue(txtA6_var1_Property); }
    }


    /// <summary>
    /// txtA5_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA5_var1_Property =
        CxvPropertyDeclaration.Register("txtA5_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A5.@choice"
            });

    /// <summary>
    /// txtA5_var1 property
    /// </summary>
    public object txtA5_var1
    {
      get { return GetValue(txtA5_var1_Property); }
    }


    /// <summary>
    /// txtA4_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA4_var1_Property =
        CxvPropertyDeclaration.Register("txtA4_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A4.@choice"
            });

    /// <summary>
    /// txtA4_var1 property
    /// </summary>
    public object txtA4_var1
    {
      // A4 follows the same pattern, with the coefficient number as the only part of the path that
      // changes.
      get { return GetValue(txtA4_var1_Property); }
    }


    /// <summary>
    /// txtA3_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA3_var1_Property =
        CxvPropertyDeclaration.Register("txtA3_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A3.@choice"
            });

    /// <summary>
    /// txtA3_var1 property
    /// </summary>
    public object txtA3_var1
    {
      get { return GetValue(txtA3_var1_Property); }
    }


    /// <summary>
    /// txtA2_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA2_var1_Property =
        CxvPropertyDeclaration.Register("txtA2_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A2.@choice"
            });

    /// <summary>
    /// txtA2_var1 property
    /// </summary>
    public object txtA2_var1
    {
      get { return GetValue(txtA2_var1_Property); }
    }


    /// <summary>
    /// txtA1_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration txtA1_var1_Property =
        CxvPropertyDeclaration.Register("txtA1_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvVariableProperty
            {
              DataPath = "@main.Input.A1.@choice"
            });

    /// <summary>
    /// txtA1_var1 property
    /// </summary>
    public object txtA1_var1
    {
      // A1 is the last of the eight coefficient paths. Its '@choice' key is shared with the grid
      // and the range bounds, so all of them move together when the parameter changes.
      get { return GetValue(txtA1_var1_Property); }
    }


    /// <summary>
    /// mnuComponent_var1 view model property
    /// </summary>
    public static readonly CxvPropertyDeclaration mnuComponent_var1_Property =
        CxvPropertyDeclaration.Register("mnuComponent_var1",
            typeof(MMAdv_Tabp_Input_Data_ViewModel),
            new CxvAdvCollectionProperty
            {
              DataPath = "@main.Input.TAB_VAL",
              SelectedItemBinding = "mnuComponent_var2.Value",
              CreateNewPrompt = "Component:",
              CreateNewPromptResourceKey = "MMAdv_Tabp_Input_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_"
            });

    /// <summary>
    /// mnuComponent_var1 property
    /// </summary>
    public object mnuComponent_var1
    {
      // Lists entries under '@main.Input.TAB_VAL', the same node whose '@choice' child the grid
      // rows are counted from. It writes the chosen entry to mnuComponent_var2.Value and carries
      // 'Component:' as its CreateNewPrompt, with a resource key for localization.
      get { return GetValue(mnuComponent_var1_Property); }
    }
  }

  /// <summary>
  /// MMAdv_Tabp_Input_Data
  /// </summary>
  [ProgId("MMAdv_Tabp.MMAdv_Tabp_Input_Data")]
  public partial class MMAdv_Tabp_Input_Data : MMTabPage
  {

    /// <summary>
    /// Default constructor
    /// </summary>
    public MMAdv_Tabp_Input_Data()
      : base()
    {
      // The view model type is assigned before InitializeComponent, so it is already set while the
      // XAML-declared content is constructed.
      ViewModelType = typeof(MMAdv_Tabp_Input_Data_ViewModel);
      InitializeComponent();
    }


    /// <summary>
    /// /System/CodeNodes/MMAdv_Tabp/MMAdv_Tabp_Input_Data.mmfm.mms/optTabPol_opt1/Checked event handler.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">The event argument.</param>
    private void optTabPol_opt1_Checked(object sender, RoutedEventArgs e)
    {
      // opt0 is tested first, so if both buttons read checked, the tabular layout wins. If neither
      // is checked, both frames keep their current Visibility. IsChecked is a nullable bool, which
      // is why it is compared with true.
      if (optTabPol_opt0.IsChecked == true)
      {
        this.fraTabularData.Visibility = System.Windows.Visibility.Visible;
        // Collapsed rather than Hidden, so the unused frame also gives up its layout space.
        this.fraPolynomialCoefficients.Visibility = System.Windows.Visibility.Collapsed;
      }
      else if(optTabPol_opt1.IsChecked == true)
      {
        // Reached only when opt0 is not checked and opt1 is; this mirrors the branch above.
        this.fraTabularData.Visibility = System.Windows.Visibility.Collapsed;
        this.fraPolynomialCoefficients.Visibility = System.Windows.Visibility.Visible;
      }
    }
  }
}
