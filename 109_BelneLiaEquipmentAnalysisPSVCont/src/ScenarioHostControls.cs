using System;
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
/// <summary>
/// Relief-load sub-form for a fire scenario in PSVScenarioControlView: the fire calculation types to choose
/// from and the unit popup of its cells.
/// </summary>
public class FireScenarioControl : BaseUserControl
{
    public Microsoft.Practices.Unity.IUnityContainer myContainer;
    private readonly ComboBox _fireCalType = new ComboBox();
    private readonly CellUnitPopup _unitPop = new CellUnitPopup();

    public FireScenarioControl()
    {
        Content = _fireCalType;
    }

    public CellUnitPopup TUnitPop { get { return _unitPop; } }

    /// <summary>The calculation types API 521 offers for a vessel exposed to fire.</summary>
    public void InitializeFireCalTypeComboBoxDataSource()
    {
        _fireCalType.ItemsSource = new[] { FireCalcMethod.FIREWetted, FireCalcMethod.FIREUnwetted, FireCalcMethod.TwoPhaseRigorous, FireCalcMethod.SinglePhaseRigorous };
    }

    public void UpdateForm()
    {
        if (_fireCalType.ItemsSource == null)
            InitializeFireCalTypeComboBoxDataSource();
    }
}

/// <summary>Relief-load sub-form for a control valve failure: hosts the valve failure view.</summary>
public class ValveFailureScenarioControl : BaseUserControl, IDisposable
{
    private readonly ValveFailureLiquidScenarioView _view = new ValveFailureLiquidScenarioView();

    public ValveFailureScenarioControl()
    {
        Content = _view;
    }

    public CellUnitPopup TUnitPop { get { return _view.TUnitPop; } }

    public void UpdateForm(bool bchangeunit = false) { _view.UpdateForm(bchangeunit); }

    public void Dispose() { _view.CleanControl(); }
}

/// <summary>Relief-load sub-form for a tube rupture: the liquid and the vapour input views.</summary>
public class TubeRuptureScenarioControl : BaseUserControl, IDisposable
{
    private readonly Scenario_TubeRuptureLiquid _liquid = new Scenario_TubeRuptureLiquid();
    private readonly Scenario_TubeRuptureVapr _vapour = new Scenario_TubeRuptureVapr();

    public TubeRuptureScenarioControl()
    {
        var panel = new StackPanel();
        panel.Children.Add(_liquid);
        panel.Children.Add(_vapour);
        Content = panel;
    }

    public CellUnitPopup TUnitPop { get { return _vapour.TUnitPop != null && _vapour.TUnitPop.IsOpen ? _vapour.TUnitPop : _liquid.TUnitPop; } }

    public void UpdateForm()
    {
        _liquid.UpdateForm();
        _vapour.UpdateForm();
    }

    public void Dispose()
    {
        _liquid.CleanControl();
        _vapour.CleanControl();
    }
}
}
