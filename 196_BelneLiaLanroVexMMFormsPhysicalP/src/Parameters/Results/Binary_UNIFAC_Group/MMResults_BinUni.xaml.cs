/*
 * Constructs a tab template whose view model type, MMResults_BinUni_ViewModel, is set before
 * InitializeComponent runs; the constructor does nothing else.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_UNIFAC_Group
{
  [ProgId("MMResultsBinUni.MMResults_BinUni")]
  public partial class MMResults_BinUni : MMTabTemplate
  {
    public MMResults_BinUni()
    {
      this.ViewModelType = typeof (MMResults_BinUni_ViewModel);
      this.InitializeComponent();
    }
  }
}
