using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
  [ProgId("MMRplug.MMRPlug_Report_PropR")]
  public class MMRPlug_Report_PropR : MMTabPage, IComponentConnector
  {
    internal MMListPicker lstpPropSet;
    private bool _contentLoaded;

    public MMRPlug_Report_PropR()
    {
      this.ViewModelType = typeof (MMRPlug_Report_PropR_ViewModel);
      this.InitializeComponent();
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      System.Windows.Application.LoadComponent((object) this, new Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rplug/mmrplug_report_propr.xaml", UriKind.Relative));
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      if (connectionId == 1)
        this.lstpPropSet = (MMListPicker) target;
      else
        this._contentLoaded = true;
    }
  }
}
