/*
 * Declares two yes/no check-box properties bound to input fields through data paths. Each stores
 * its field as the text YES or NO and defaults to true. Each is enabled only while a separate
 * logical test on a node path holds. Read-only getters return the current values through GetValue
 * for binding.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  using Microsoft.Practices.Composite.Presentation.Commands;
  using BelneLia.LanroVex.Localization.Properties;
  using BelneLia.LanroVex.MMControls.Converters;

  /// <summary>
  /// Holds only static property declarations and their getters; it declares no methods or commands
  /// of its own.
  /// </summary>
  public class MMRyield_Dynam_Cont_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Identifies the <see cref="ChkDynContl_levelcont"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration ChkDynContl_levelcont_Property
        = CxvPropertyDeclaration.Register(
            "ChkDynContl_levelcont",
            typeof(MMRyield_Dynam_Cont_ViewModel),
            new CxvBooleanProperty
            {
              DataPath = "@main.Input.LEVELCONT",
              TrueValue = "YES",
              FalseValue = "NO",
              DefaultValue = true,
              IsEnabledCondition = new CxvLogicalTest
              {
                DataPath = "@main.CC Nodes.SHT3F1",
              },
            });

    /// <summary>
    /// Identifies the <see cref="ChkDynContp_prescont"/> DependencyProperty.
    /// </summary>
    public static readonly CxvPropertyDeclaration ChkDynContp_prescont_Property
        = CxvPropertyDeclaration.Register(
            "ChkDynContp_prescont",
            typeof(MMRyield_Dynam_Cont_ViewModel),
            new CxvBooleanProperty
            {
              DataPath = "@main.Input.PRESCONT",
              TrueValue = "YES",
              FalseValue = "NO",
              DefaultValue = true,
              IsEnabledCondition = new CxvLogicalTest
              {
                DataPath = "@main.CC Nodes.SHT3F2",
              },
            });


    #region Properties
    /// <summary>
    /// Read-only wrapper that returns the value held under ChkDynContl_levelcont_Property; its
    /// enabled state follows the SHT3F1 test.
    /// </summary>
    public object ChkDynContl_levelcont {get { return GetValue(ChkDynContl_levelcont_Property); }}
    /// <summary>
    /// Read-only wrapper that returns the value held under ChkDynContp_prescont_Property; its
    /// enabled state follows the SHT3F2 test.
    /// </summary>
    public object ChkDynContp_prescont {get { return GetValue(ChkDynContp_prescont_Property); }}
    #endregion

    #region Methods
    #endregion

    #region Commands
    #endregion
  }
}
