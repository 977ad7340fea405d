using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
  [ProgId("MMRplug.MMRPlug_Report_ProfR")]
  public class MMRPlug_Report_ProfR : MMTabPage, IComponentConnector
  {
    internal MMOptionGroup optProfSpac;
    internal MMOptionButton optProfSpac_opt0;
    internal MMLabel spnNpoint_label;
    internal MMSpinBox spnNpoint;
    internal MMOptionButton optProfSpac_opt1;
    internal MMGroupBox fraRepOpts;
    internal MMCheckBox chkProfile;
    internal MMCheckBox chkStreams;
    internal MMCheckBox chkUservecs;
    internal MMCheckBox MMCheckBox1;
    internal MMGroupBox frmAdvProf;
    internal MMLabel cboDiscrMeth_label;
    internal MMComboEdit cboDiscrMeth;
    private bool _contentLoaded;

    public MMRPlug_Report_ProfR()
    {
      this.ViewModelType = typeof (MMRPlug_Report_ProfR_ViewModel);
      this.InitializeComponent();
    }

    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [DebuggerNonUserCode]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      System.Windows.Application.LoadComponent((object) this, new Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rplug/mmrplug_report_profr.xaml", UriKind.Relative));
    }

    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          this.optProfSpac = (MMOptionGroup) target;
          break;
        case 2:
          this.optProfSpac_opt0 = (MMOptionButton) target;
          break;
        case 3:
          this.spnNpoint_label = (MMLabel) target;
          break;
        case 4:
          this.spnNpoint = (MMSpinBox) target;
          break;
        case 5:
          this.optProfSpac_opt1 = (MMOptionButton) target;
          break;
        case 6:
          this.fraRepOpts = (MMGroupBox) target;
          break;
        case 7:
          this.chkProfile = (MMCheckBox) target;
          break;
        case 8:
          this.chkStreams = (MMCheckBox) target;
          break;
        case 9:
          this.chkUservecs = (MMCheckBox) target;
          break;
        case 10:
          this.MMCheckBox1 = (MMCheckBox) target;
          break;
        case 11:
          this.frmAdvProf = (MMGroupBox) target;
          break;
        case 12:
          this.cboDiscrMeth_label = (MMLabel) target;
          break;
        case 13:
          this.cboDiscrMeth = (MMComboEdit) target;
          break;
        default:
          this._contentLoaded = true;
          break;
      }
    }
  }
}
