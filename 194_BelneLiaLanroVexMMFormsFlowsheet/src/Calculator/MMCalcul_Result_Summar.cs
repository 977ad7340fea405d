/*
 * Summary results page whose combo box shows the block status as text. A multi-map ties the
 * combo's single variable to @main.Output.BLKSTAT and chooses the option whose listed value
 * matches the value read. The page constructor assigns this view model type before loading the
 * markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
  #region ViewModel
  public class MMCalcul_Result_Summar_ViewModel: MMTabPageViewModel
  {
    /// <summary>
    /// BLKSTAT "0" maps to MMComboBox1_MultiMapOption_1 ("Results completed normally"), and "1"
    /// maps to MMComboBox1_MultiMapOption_2 ("Results completed with errors"). The third option
    /// names the variable without a value, and its display and value are both empty.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMCalcul_Result_Summar_ViewModel), new CxvMultiMapProperty {
        Variables = 
        { 
          new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Output.BLKSTAT" },
        },
        Options = 
        { 
          new CxvMultiMapOption {
            // Each option holds one required value because the map declares only one variable.
            Values = 
            { 
              new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "0" },
            },  Display = "Results completed normally", Value = "MMComboBox1_MultiMapOption_1", DisplayResourceKey = "MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Results_completed_normally",
          },
          new CxvMultiMapOption {
            Values = 
            { 
              new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "1" },
            },  Display = "Results completed with errors", Value = "MMComboBox1_MultiMapOption_2", DisplayResourceKey = "MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Results_completed_with_errors",
          },
          new CxvMultiMapOption {
            Values = 
            { 
              new CxvMultiMapValue { Variable = "MMComboBox1_var1" },
            },  Display = "", Value = "",
          },
        },
      });
    /// <summary>
    /// Read-only: the selection is worked out from the BLKSTAT mapping, not set directly on the
    /// view model.
    /// </summary>
    public object MMComboBox1_MultiMap
    {
      get
      {
        return GetValue(MMComboBox1_MultiMap_Property);
      }
    }
  }
  #endregion ViewModel
  [ProgId("MMCalcul.MMCalcul_Result_Summar")]
  public partial class MMCalcul_Result_Summar : MMTabPage
  {
    public MMCalcul_Result_Summar()
      : base()
    {
      ViewModelType = typeof(MMCalcul_Result_Summar_ViewModel);
      this.InitializeComponent();
    }
  }
}
