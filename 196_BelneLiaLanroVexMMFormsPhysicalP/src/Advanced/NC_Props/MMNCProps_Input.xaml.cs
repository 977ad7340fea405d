/*
 * Code-behind for a tab control whose constructor sets MMNCProps_Input_ViewModel as its view model
 * type and then calls InitializeComponent to load the markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.NC_Props
{
  [ProgId("MMNCProps.MMNCProps_Input")]
  public partial class MMNCProps_Input : MMControls.MMTabTemplate
  {
    public MMNCProps_Input()
      : base()
    {
      this.ViewModelType = typeof(MMNCProps_Input_ViewModel);
      InitializeComponent();
    }

  }
}
