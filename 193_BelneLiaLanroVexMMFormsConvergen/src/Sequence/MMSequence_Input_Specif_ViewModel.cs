/*
 * Declares a view model whose only registered property is a vector of grid rows, read back through
 * a get-only wrapper.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Convergence.Sequence
{
  public partial class MMSequence_Input_Specif_ViewModel : MMTabPageViewModel
  {
    #region MMScrollArea1_GridData_Property
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMSequence_Input_Specif_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.RETURN", UseChildId = true } });

    public object MMScrollArea1_GridData
    {
      get
      {
        return GetValue(MMScrollArea1_GridData_Property);
      }
    }

    #endregion
  }
}
