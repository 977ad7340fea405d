using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
  [ProgId("MMRstoic.MMRstoic_Dynam_Vessel")]
  public class MMRstoic_Dynam_Vessel : MMTabPage, IComponentConnector
  {
    internal MMLabel cboDynVesselType_label;
    internal MMComboEdit cboDynVesselType;
    internal MMGroupBox fraDynVesselGeom;
    internal MMLabel MMComboBox1_label;
    internal MMComboEdit MMComboBox1;
    internal MMLabel cboDynVesselGeom_label;
    internal MMComboEdit cboDynVesselGeom;
    internal MMLabel lbtuDynVesselLength_label;
    internal MMVariableEdit lbtuDynVesselLength;
    internal MMLabel lbtuDynVesselDiam_label;
    internal MMVariableEdit lbtuDynVesselDiam;
    private bool _contentLoaded;

    public MMRstoic_Dynam_Vessel()
    {
      ViewModelType = typeof (MMRstoic_Dynam_Vessel_ViewModel);
      InitializeComponent();
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (_contentLoaded)
        return;
      _contentLoaded = true;
      Application.LoadComponent((object) this, new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rstoic/mmrstoic_dynam_vessel.xaml", System.UriKind.Relative));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          cboDynVesselType_label = (MMLabel) target;
          break;
        case 2:
          cboDynVesselType = (MMComboEdit) target;
          break;
        case 3:
          fraDynVesselGeom = (MMGroupBox) target;
          break;
        case 4:
          MMComboBox1_label = (MMLabel) target;
          break;
        case 5:
          MMComboBox1 = (MMComboEdit) target;
          break;
        case 6:
          cboDynVesselGeom_label = (MMLabel) target;
          break;
        case 7:
          cboDynVesselGeom = (MMComboEdit) target;
          break;
        case 8:
          lbtuDynVesselLength_label = (MMLabel) target;
          break;
        case 9:
          lbtuDynVesselLength = (MMVariableEdit) target;
          break;
        case 10:
          lbtuDynVesselDiam_label = (MMLabel) target;
          break;
        case 11:
          lbtuDynVesselDiam = (MMVariableEdit) target;
          break;
        default:
          _contentLoaded = true;
          break;
      }
    }
  }
}
