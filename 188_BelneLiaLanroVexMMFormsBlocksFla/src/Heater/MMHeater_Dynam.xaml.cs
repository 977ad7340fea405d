/*
 * Defines the view model and code-behind for the MMHeater_Dynam tab template. The view model
 * exposes seven values read through data paths under "@main.CC Nodes", plus three tab-item values
 * whose completeness, accessibility and entry are expressed through the registered names of those
 * same properties. Each public getter only forwards to the base GetValue with its static
 * declaration, so the registrations further down are what give the getters their meaning. The
 * control's constructor records the view-model type and then loads its markup.
 */
using System.Resources;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
  /// <summary>
  /// ViewModel associated with MMHeater_Dynam.xaml
  /// </summary>
  ///
  public class MMHeater_Dynam_ViewModel : MMTabPageViewModel
  {
    #region Methods

    #endregion
    #region Properties

    /// <summary>
    /// Every getter in this region has no setter and passes its matching static declaration to
    /// GetValue, so a property's name, its registered name string and its declaration field have to
    /// stay in step.
    /// </summary>
    public object
    ucsh0
    {
      get
      {
        return this.GetValue(ucsh0_Property);
      }
    }

    public object
    dyncsh0
    {
      get
      {
        return this.GetValue(dyncsh0_Property);
      }
    }

    public object
    sht0
    {
      get
      {
        return this.GetValue(sht0_Property);
      }
    }

    public object
    dynchtype
    {
      get
      {
        return this.GetValue(dynchtype_Property);
      }
    }

    public object
    dynceqpht
    {
      get
      {
        return this.GetValue(dynceqpht_Property);
      }
    }

    public object
    ccenthtype
    {
      get
      {
        return this.GetValue(ccenthtype_Property);
      }
    }

    public object
    CCENTEQPHT
    {
      get
      {
        return this.GetValue(CCENTEQPHT_Property);
      }
    }

    /// <summary>
    /// tab0_var through tab2_var return values registered as CxvTabItemProperty rather than
    /// CxvVariableProperty, so what they hold is set by the tab paths in their declarations, not by
    /// a single data path.
    /// </summary>
    public object
    tab0_var
    {
      get
      {
        return this.GetValue(tab0_var_Property);
      }
    }

    public object
    tab1_var
    {
      get
      {
        return this.GetValue(tab1_var_Property);
      }
    }

    public object
    tab2_var
    {
      get
      {
        return this.GetValue(tab2_var_Property);
      }
    }

    #endregion

    #region DependencyProperties

    /// <summary>
    /// ucsh0 is the only variable declared here that none of the tab declarations below names.
    /// </summary>
    public static readonly CxvPropertyDeclaration
    ucsh0_Property =
      CxvPropertyDeclaration.Register
      (
        "ucsh0", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.UCSH0"
        }
      );

    public static readonly CxvPropertyDeclaration
    dyncsh0_Property =
      CxvPropertyDeclaration.Register
      (
        "dyncsh0", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.DYNCSH0"
        }
      );

    /// <summary>
    /// sht0 is the accessible path of all three tabs, so its single value is shared by tab0_var,
    /// tab1_var and tab2_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration
    sht0_Property =
      CxvPropertyDeclaration.Register
      (
        "sht0", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.SHT0"
        }
      );

    public static readonly CxvPropertyDeclaration
    dynchtype_Property =
      CxvPropertyDeclaration.Register
      (
        "dynchtype", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.DYNCHTYPE"
        }
      );

    public static readonly CxvPropertyDeclaration
    dynceqpht_Property =
      CxvPropertyDeclaration.Register
      (
        "dynceqpht", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.DYNCEQPHT"
        }
      );

    public static readonly CxvPropertyDeclaration
    ccenthtype_Property =
      CxvPropertyDeclaration.Register
      (
        "ccenthtype", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.CCENTHTYPE"
        }
      );

    public static readonly CxvPropertyDeclaration
    CCENTEQPHT_Property =
      CxvPropertyDeclaration.Register
      (
        "CCENTEQPHT", typeof(MMHeater_Dynam_ViewModel),
        new CxvVariableProperty()
        {
          DataPath = "@main.CC Nodes.CCENTEQPHT"
        }
      );

    /// <summary>
    /// Paths beginning with "@" and no "main." prefix name properties registered in this class;
    /// tab0 pairs dynchtype for completeness with ccenthtype for entry, and uses sht0 for
    /// accessibility.
    /// </summary>
    public static readonly CxvPropertyDeclaration
    tab0_var_Property =
      CxvPropertyDeclaration.Register
      (
        "tab0_var", typeof(MMHeater_Dynam_ViewModel),
        new CxvTabItemProperty()
        {
          CompleteDataPaths = { "@dynchtype" },
          AccessibleDataPaths = { "@sht0" },
          EnteredDataPaths = { "@ccenthtype" },
        }
      );

    /// <summary>
    /// Unlike the other two tabs, tab1 declares no entered path, only dyncsh0 for completeness and
    /// sht0 for accessibility.
    /// </summary>
    public static readonly CxvPropertyDeclaration
    tab1_var_Property =
      CxvPropertyDeclaration.Register
      (
        "tab1_var", typeof(MMHeater_Dynam_ViewModel),
        new CxvTabItemProperty()
        {
          CompleteDataPaths = { "@dyncsh0" },
          AccessibleDataPaths = { "@sht0" },
        }
      );

    /// <summary>
    /// tab2 follows the same layout as tab0, with dynceqpht for completeness and CCENTEQPHT for
    /// entry.
    /// </summary>
    public static readonly CxvPropertyDeclaration
    tab2_var_Property =
      CxvPropertyDeclaration.Register
      (
        "tab2_var", typeof(MMHeater_Dynam_ViewModel),
        new CxvTabItemProperty()
        {
          CompleteDataPaths = { "@dynceqpht" },
          AccessibleDataPaths = { "@sht0" },
          EnteredDataPaths = { "@CCENTEQPHT" },
        }
      );

    #endregion

  }

  /// <summary>
  /// Interaction logic for MMHeater_Dynam.xaml
  /// </summary>

  [ProgId("MMHeater.MMHeater_Dynam")]
  public partial class MMHeater_Dynam : MMTabTemplate
  { // BEGINCLASSDEFINITION MMHeater_Dynam
    // END_SPEED_GLOBALDATA

    #region Constructors

    public
    MMHeater_Dynam()
    {
      // The view-model type is assigned before InitializeComponent, so it is already set when the
      // template's XAML loads.
      this.ViewModelType = typeof(MMHeater_Dynam_ViewModel);

      this.InitializeComponent();
    }
    #endregion
    #region Events Handlers

    #endregion

  } // ///CLASSEND MMHeater_Dynam
}
