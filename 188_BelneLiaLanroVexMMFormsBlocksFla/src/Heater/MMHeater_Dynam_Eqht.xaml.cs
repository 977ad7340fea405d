/*
 * Defines the view model and code-behind for the MMHeater_Dynam_Eqht page. A static constructor
 * registers six declarations: two group-box states enabled by logical tests on CC Nodes paths,
 * three variables read from Input paths, and one check box mapped to a YES/NO input value. The
 * instance getters forward to GetValue with those declarations. They rely on the static
 * constructor having run, and C# runs it before any static member of the class is first used.
 */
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
  /// ViewModel associated with MMHeater_Dynam_Eqht.xaml
  /// </summary>
  ///
  public class MMHeater_Dynam_Eqht_ViewModel : MMTabPageViewModel
  {
    #region Methods

    #endregion
    #region Properties

    /// <summary>
    /// MMFrame1_state and FraDynEqht_state return group-box state values rather than data values;
    /// their declarations carry only an enabling condition and no data path.
    /// </summary>
    public object
    MMFrame1_state
    {
      get
      {
        return this.GetValue(MMFrame1_state_Property);
      }
    }

    public object
    lbtuOutletMass_meout
    {
      get
      {
        return this.GetValue(lbtuOutletMass_meout_Property);
      }
    }

    public object
    lbtuInletMass_mein
    {
      get
      {
        return this.GetValue(lbtuInletMass_mein_Property);
      }
    }

    public object
    lbtuDynEqpHCM_cpeqp
    {
      get
      {
        return this.GetValue(lbtuDynEqpHCM_cpeqp_Property);
      }
    }

    public object
    FraDynEqht_state
    {
      get
      {
        return this.GetValue(FraDynEqht_state_Property);
      }
    }

    public object
    ChkDynEqHT1_eqphcp
    {
      get
      {
        return this.GetValue(ChkDynEqHT1_eqphcp_Property);
      }
    }

    #endregion

    #region DependencyProperties

    /// <summary>
    /// These fields are declared without initializers, and each one is assigned exactly once, in
    /// the static constructor below.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
    public static readonly CxvPropertyDeclaration lbtuOutletMass_meout_Property;
    public static readonly CxvPropertyDeclaration lbtuInletMass_mein_Property;
    public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_cpeqp_Property;
    public static readonly CxvPropertyDeclaration FraDynEqht_state_Property;
    public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property;

    static
    MMHeater_Dynam_Eqht_ViewModel()
    {
      // MMFrame1's enabled state follows the logical test on CC Nodes.CCEQPHT, while FraDynEqht
      // below tests CCDYNHTR, so the two frames are gated independently.
      MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state",
          typeof(MMHeater_Dynam_Eqht_ViewModel),
          new CxvGroupBoxProperty()
          {
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.CCEQPHT"
            }
          });

      // The three variable declarations read MEOUT, MEIN and CPEQP under the Input path, not under
      // CC Nodes like the gating tests.
      lbtuOutletMass_meout_Property =
        CxvPropertyDeclaration.Register
        (
          "lbtuOutletMass_meout", typeof(MMHeater_Dynam_Eqht_ViewModel),
          new CxvVariableProperty()
          {
            DataPath = "@main.Input.MEOUT"
          }
        );

      lbtuInletMass_mein_Property =
        CxvPropertyDeclaration.Register
        (
          "lbtuInletMass_mein", typeof(MMHeater_Dynam_Eqht_ViewModel),
          new CxvVariableProperty()
          {
            DataPath = "@main.Input.MEIN"
          }
        );

      lbtuDynEqpHCM_cpeqp_Property =
        CxvPropertyDeclaration.Register
        (
          "lbtuDynEqpHCM_cpeqp", typeof(MMHeater_Dynam_Eqht_ViewModel),
          new CxvVariableProperty()
          {
            DataPath = "@main.Input.CPEQP"
          }
        );

      FraDynEqht_state_Property = CxvPropertyDeclaration.Register("FraDynEqht_state",
          typeof(MMHeater_Dynam_Eqht_ViewModel),
          new CxvGroupBoxProperty()
          {
            IsEnabledCondition = new CxvLogicalTest()
            {
              DataPath = "@main.CC Nodes.CCDYNHTR"
            }
          });

      // Maps the Input.EQPHCP value to a boolean, with "YES" as true, "NO" as false and false as
      // the declared default.
      ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register("ChkDynEqHT1_eqphcp",
          typeof(MMHeater_Dynam_Eqht_ViewModel),
          new CxvBooleanProperty
          {
            DataPath = "@main.Input.EQPHCP",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false
          });

    }

    #endregion

  }

  /// <summary>
  /// Interaction logic for MMHeater_Dynam_Eqht.xaml
  /// </summary>

  [ProgId("MMHeater.MMHeater_Dynam_EqHt")]
  public partial class MMHeater_Dynam_Eqht : MMTabPage
  { // BEGINCLASSDEFINITION MMHeater_Dynam_Eqht
    // END_SPEED_GLOBALDATA

    #region Constructors

    public
    MMHeater_Dynam_Eqht()
    {
      // As in MMHeater_Dynam's constructor, the view-model type is set before InitializeComponent,
      // but this page derives from MMTabPage rather than MMTabTemplate.
      this.ViewModelType = typeof(MMHeater_Dynam_Eqht_ViewModel);

      this.InitializeComponent();
    }
    #endregion
    #region Events Handlers

    #endregion

  } // ///CLASSEND MMHeater_Dynam_Eqht
}
