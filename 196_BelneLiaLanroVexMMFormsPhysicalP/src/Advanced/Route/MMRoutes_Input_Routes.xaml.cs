/*
 * Code-behind for a tab page that sets MMRoutes_Input_Routes_ViewModel as its view model type and
 * then loads its markup through InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Route
{
  [ProgId("MMRoutes.MMRoutes_Input_Routes")]
  public partial class MMRoutes_Input_Routes : MMTabPage
  {
    public MMRoutes_Input_Routes()
      : base()
    {
      this.ViewModelType = typeof(MMRoutes_Input_Routes_ViewModel);
      InitializeComponent();
    }
  }
}
