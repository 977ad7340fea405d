using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
  [ProgId("MMIonic.MMIonic_React_React")]
  public class MMIonic_React_React : MMTabPage, IComponentConnector
  {
    internal MMFlatButton cmdRxnAdd;
    internal MMFlatButton cmdRxnEdit;
    internal MMFlatButton cmdParam;
    internal MMScrollArea grdReacList;
    private bool _contentLoaded;

    public MMIonic_React_React()
    {
      this.ViewModelType = typeof (MMIonic_React_React_ViewModel);
      this.InitializeComponent();
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      Application.LoadComponent((object) this, new Uri("/BelneLia.LanroVex.MMForms.Reactions;component/reactions/ionic/mmionic_react_react.xaml", UriKind.Relative));
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          this.cmdRxnAdd = (MMFlatButton) target;
          break;
        case 2:
          this.cmdRxnEdit = (MMFlatButton) target;
          break;
        case 3:
          this.cmdParam = (MMFlatButton) target;
          break;
        case 4:
          this.grdReacList = (MMScrollArea) target;
          break;
        default:
          this._contentLoaded = true;
          break;
      }
    }
  }
}
