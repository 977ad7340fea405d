using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
[System.Runtime.InteropServices.ProgId("MMSensitivity.MMSensitivi_Diagno")]
public class MMSensitivi_Diagno : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
{

internal BelneLia.LanroVex.MMControls.MMGroupBox fraDiag;

internal BelneLia.LanroVex.MMControls.MMLabel lblMaximum;

internal BelneLia.LanroVex.MMControls.MMLabel lblMinimum;

internal BelneLia.LanroVex.MMControls.MMLabel lblSim;

internal BelneLia.LanroVex.MMControls.MMDoubleSlider dblslDiag;

internal BelneLia.LanroVex.MMControls.MMLabel lblControlPanel;

internal BelneLia.LanroVex.MMControls.MMLabel lblHistoryFile;

internal BelneLia.LanroVex.MMControls.MMLabel lblFortranDefVar;

internal BelneLia.LanroVex.MMControls.MMDoubleSlider MMDblSlider1;

internal BelneLia.LanroVex.MMControls.MMLabel MMLabel8;

internal BelneLia.LanroVex.MMControls.MMLabel MMLabel9;

internal BelneLia.LanroVex.MMControls.MMLabel lbl0;

internal BelneLia.LanroVex.MMControls.MMLabel lbl5;

internal BelneLia.LanroVex.MMControls.MMLabel lbl10;

internal BelneLia.LanroVex.MMControls.MMCmdButton cmdClose;

private bool _contentLoaded;

public MMSensitivi_Diagno()
{
this.ViewModelType = typeof(MMSensitivi_Diagno_ViewModel);
this.InitializeComponent();
}

/// <summary>
/// InitializeComponent
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
public void InitializeComponent()
{
if (_contentLoaded)
{
return;
}
_contentLoaded = true;
System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.ModelAnalysis;component/sensitivity/mmsensitivi_di" +
"agno.xaml", System.UriKind.Relative);
System.Windows.Application.LoadComponent(this, resourceLocater);
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
{
switch (connectionId)
{
case 1:
this.fraDiag = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
return;
case 2:
this.lblMaximum = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 3:
this.lblMinimum = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 4:
this.lblSim = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 5:
this.dblslDiag = ((BelneLia.LanroVex.MMControls.MMDoubleSlider)(target));
return;
case 6:
this.lblControlPanel = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 7:
this.lblHistoryFile = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 8:
this.lblFortranDefVar = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 9:
this.MMDblSlider1 = ((BelneLia.LanroVex.MMControls.MMDoubleSlider)(target));
return;
case 10:
this.MMLabel8 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 11:
this.MMLabel9 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 12:
this.lbl0 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 13:
this.lbl5 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 14:
this.lbl10 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
return;
case 15:
this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
return;
}
this._contentLoaded = true;
}

}

public class MMSensitivi_Diagno_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
private System.Windows.Input.ICommand _cmdClose_Command;
public System.Windows.Input.ICommand cmdClose_Command
{
get
{
if ((_cmdClose_Command == null))
{
_cmdClose_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(new System.Action<object>(this.cmdClose_CommandExecute));
}
return _cmdClose_Command;
}
}

public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMDblSlider1_top_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMDblSlider1_top", typeof(MMSensitivi_Diagno_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.Input.TVAR_LEVEL"});

public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMDblSlider1_btm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMDblSlider1_btm", typeof(MMSensitivi_Diagno_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.Input.VAR_LEVEL"});

public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dblslDiag_top_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dblslDiag_top", typeof(MMSensitivi_Diagno_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.Input.TERM_LEVEL"});

public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dblslDiag_btm_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dblslDiag_btm", typeof(MMSensitivi_Diagno_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath="@main.Input.SIM_LEVEL"});

public object MMDblSlider1_top
{
get
{
return this.GetValue(MMSensitivi_Diagno_ViewModel.MMDblSlider1_top_Property);
}
}

public object MMDblSlider1_btm
{
get
{
return this.GetValue(MMSensitivi_Diagno_ViewModel.MMDblSlider1_btm_Property);
}
}

public object dblslDiag_top
{
get
{
return this.GetValue(MMSensitivi_Diagno_ViewModel.dblslDiag_top_Property);
}
}

public object dblslDiag_btm
{
get
{
return this.GetValue(MMSensitivi_Diagno_ViewModel.dblslDiag_btm_Property);
}
}

private void cmdClose_CommandExecute(object parameter)
{
this.CloseForm();
this.UpdateAll();
}
}
}
