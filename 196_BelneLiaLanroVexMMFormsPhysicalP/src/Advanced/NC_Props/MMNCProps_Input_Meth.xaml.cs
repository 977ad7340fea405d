/*
 * Code-behind for a user control that sets MMNCProps_Input_Meth_ViewModel as its view model type,
 * then loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.NC_Props
{
  public partial class MMNCProps_Input_Meth : MMControls.MMUserControl
  {
    public MMNCProps_Input_Meth()
      : base()
    {
      this.ViewModelType = typeof(MMNCProps_Input_Meth_ViewModel);
      InitializeComponent();
    }
  }
}
