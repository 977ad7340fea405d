using System.Data;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
  /// <summary>
  /// This is the root view model for the MMSensitivi_Input_Declar view.
  /// </summary>
  /// <remarks>
  /// The CXV compiler provides a strongly-typed accessor (a C# property definition) for any
  /// data that was identified with an Exposed As or Data Source Name attribute in the .cxv source file.  
  /// 
  /// Limitations: the CXV compiler only creates data access properties for Input or Output properties.
  /// It does not provide accessors for local or global variables.
  /// 
  /// Example:
  ///   /// <summary>
  ///   /// This is an example accessor for VariableProp, declared in the .cxv source file.
  ///   /// </summary>
  ///   public object VariableProp
  ///   {
  ///   }  
  /// </remarks>
  /// 
  public class MMSensitivi_Input_Declar_ViewModel : MMTabPageViewModel
  {
    #region Command Definitions

    #endregion
    #region Data Property Definitions

    #region Scalar Data Properties
    /// <summary>
    /// This is the default accessor for MMFortran1_var1.
    /// 
    /// There are multiple data paths which reference this accessor.
    /// </summary>
    public object MMFortran1_var1 { get { return this.GetValue(MMFortran1_var1_Property); } }

    /// <summary>
    /// This declares the current value of Value, exactly as specified in the .cxv source file.
    /// 
    /// There are multiple data paths which reference this value.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFortran1_var1_Property = CxvPropertyDeclaration.Register("MMFortran1_var1", typeof(MMSensitivi_Input_Declar_ViewModel),
      new CxvVariableProperty()
      {
        DataPath = "@main.Input.FORTRAN_DEC",
        ExposeAs = CxvVariableTypeCode.MultiLine,
      }
    );
    #endregion Scalar Data Properties

    #region Vector Data Properties

    #endregion Vector Data Properties
    #endregion Data Property Definitions
  }
}
