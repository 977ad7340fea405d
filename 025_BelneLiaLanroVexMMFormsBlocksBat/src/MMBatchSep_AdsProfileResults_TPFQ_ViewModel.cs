/*
 * Backs a batch separation results panel that shows per-stage temperature, pressure, heat duty and
 * liquid, L1, L2 and vapour flows in a mole view or a mass view, read from the time-profile data
 * tree. A two-option multimap chooses the layout. The first option uses a column set that
 * UpdateColumnSet rebuilds from the selected view and the NotOneLiquid flag. The second uses a
 * step grid that grdStageTPFQ_Step_GridData builds. The selected operating step gives
 * OperatingStepEndTime, and ProfileListNo matches that time against each profile list's current
 * time to fill the p_TPFQProfileListNo parameter that every data path in the file uses. Each grid
 * row is a nested item template that resolves its stage variables from its index y and takes its
 * display units from the parent's unit properties; RefreshGrid reruns on every data update and,
 * through the view's dispatcher, on simulation integration steps.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using System.Linq;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.Engineering.GridControls;
using System.Collections.ObjectModel;
using System.Collections;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
  public class MMBatchSep_AdsProfileResults_TPFQ_ViewModel : BatchSepResultsViewModel
  {
    /// <summary>
    /// Typed view cached in OnViewChanged; it stays null when the view is some other type, and
    /// OnSimulationIntegrationStep then skips its refresh.
    /// </summary>
    private MMBatchSep_AdsProfileResults_TPFQ _view;

    public static readonly CxvPropertyDeclaration ProfilesResultTPFQ_MultiMap_Property;
    /// <summary>
    /// Value is the selected option key, "ProfilesResultTPFQ_MultiMap_1" or
    /// "ProfilesResultTPFQ_MultiMap_2", as registered in the static constructor; several members
    /// branch on it through the path ProfilesResultTPFQ_MultiMap.Value.
    /// </summary>
    public object ProfilesResultTPFQ_MultiMap
    {
      get
      {
        return this.GetValue(ProfilesResultTPFQ_MultiMap_Property);
      }
    }

    public static readonly CxvPropertyDeclaration IsTimeProfileSelected_Property;
    /// <summary>
    /// True when the multimap holds option 2, per its registration.
    /// </summary>
    public object IsTimeProfileSelected
    {
      get
      {
        return this.GetValue(IsTimeProfileSelected_Property);
      }
    }

    public static readonly  CxvPropertyDeclaration NotOneLiquid_Property;
    public object NotOneLiquid
    {
      get
      {
        return this.GetValue(NotOneLiquid_Property);
      }
    }

    public static readonly CxvPropertyDeclaration L1L2Mole_Property;
    /// <summary>
    /// True only when NotOneLiquid and MoleSelected are both true.
    /// </summary>
    public object L1L2Mole
    {
      get
      {
        return this.GetValue(L1L2Mole_Property);
      }
    }

    public static readonly CxvPropertyDeclaration L1L2Mass_Property;
    /// <summary>
    /// Joins NotOneLiquid and MassSelected with an And operator.
    /// </summary>
    public object L1L2Mass
    {
      get
      {
        return this.GetValue(L1L2Mass_Property);
      }
    }

    private string _selectedOperatingStep;

    /// <summary>
    /// Operating step id that drives the end time, the matching profile list and whether row values
    /// are shown at all.
    /// </summary>
    public string SelectedOperatingStep
    {
      get
      {
        return _selectedOperatingStep;
      }
      set
      {
        // The field must be stored before the parameter is resolved, because ProfileListNo reads
        // OperatingStepEndTime, which builds its path from this selection; resolving first would
        // match the old step.
        _selectedOperatingStep = value;
        ResolveUpdateParameter("p_TPFQProfileListNo", ProfileListNo, true);
        OnPropertyChanged("SelectedOperatingStep");
        // The rows depend on both the profile list parameter and whether the new step has
        // finished, so the whole grid is re-read.
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Logical flags that show the column-set grid for option 1 and the step grid for option 2.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdStageTPFQ_Visibility_Property;
    public static readonly CxvPropertyDeclaration grdStageTPFQ_Step_Visibility_Property;

    /// <summary>
    /// Step ids offered for selection; this class only ever replaces the whole collection, from
    /// OperatingStepIds in RefreshGrid and OnPauseButtonClick, and never edits it in place.
    /// </summary>
    private Collection<string> _operatingStepIditems = new Collection<string>();
    public Collection<string> OperatingStepIditems
    {
      get
      {
        return _operatingStepIditems;
      }
      set
      {
        _operatingStepIditems = value;
        OnPropertyChanged("OperatingStepIditems");
      }
    }

    /// <summary>
    /// Selected view text, stored in parameter pr_tpfq_view; it holds the localized Mole or Mass
    /// resource string, and UpdateColumnSet, MoleSelected and MassSelected all compare against
    /// those same strings.
    /// </summary>
    public static CxvPropertyDeclaration Views_Selected_Property;
    public object Views_Selected
    {
      get
      {
        return GetValue(MMBatchSep_AdsProfileResults_TPFQ_ViewModel.Views_Selected_Property);
      }
    }

    /// <summary>
    /// Choice list for the view selector, Mass first and then Mole, bound to Views_Selected.Value.
    /// </summary>
    public static CxvPropertyDeclaration Views_AdvCollection_Property;
    public object Views_AdvCollection
    {
      get
      {
        return GetValue(MMBatchSep_AdsProfileResults_TPFQ_ViewModel.Views_AdvCollection_Property);
      }
    }

    //Should the grid display in mole or mass
    public static readonly CxvPropertyDeclaration MoleSelected_Property;
    /// <summary>
    /// True when Views_Selected.Value equals the Mole resource string.
    /// </summary>
    public object MoleSelected
    {
      get
      {
        return this.GetValue(MoleSelected_Property);
      }
    }

    public static readonly CxvPropertyDeclaration MassSelected_Property;
    /// <summary>
    /// True when Views_Selected.Value equals the Mass resource string.
    /// </summary>
    public object MassSelected
    {
      get
      {
        return this.GetValue(MassSelected_Property);
      }
    }

    /// <summary>
    /// The base update runs first. Defaults are written only on the initial update, so later
    /// updates keep the user's option and view, and RefreshGrid then runs on every update.
    /// </summary>
    protected override void OnUpdateData()
    {
      base.OnUpdateData();

      if (IsInitialUpdate)
      {
        // Option 1 at start makes OnViewChanged and OnSubPropertyDataChanged take the column-set
        // branch.
        ResolveUpdateViewPropertyPath("ProfilesResultTPFQ_MultiMap.Value", "ProfilesResultTPFQ_MultiMap_1");
        // The Mole text written here is the one UpdateColumnSet compares against to pick molar
        // fields.
        ResolveUpdateViewPropertyPath("Views_Selected.Value", TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mole);
      }

      RefreshGrid();
    }

    private BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet _selectedColumnData;
    /// <summary>
    /// Column set handed to the view's scroll area; UpdateColumnSet replaces it through
    /// UpdateMMScrollAreaColumnSet.
    /// </summary>
    public BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet SelectedColumnData
    {
      get
      {
        return this._selectedColumnData;
      }

      set
      {
        this._selectedColumnData = value;
        OnPropertyChanged("SelectedColumnData");
      }
    }

    private string _StageFieldSets;
    /// <summary>
    /// Same comma-separated field list as SelectedColumnData.FieldNames, kept as a plain string for
    /// binding.
    /// </summary>
    public string StageFieldSets
    {
      get
      {
        return this._StageFieldSets;
      }

      set
      {
        this._StageFieldSets = value;
        OnPropertyChanged("StageFieldSets");
      }
    }

    /// <summary>
    /// Created, cleared or dropped on each UpdateColumnSet; while it exists with dependencies, its
    /// change event calls UpdateColumnSet again.
    /// </summary>
    private CxvPropertyWatch _columnsetWatch;

    /// <summary>
    /// The column set is rebuilt before the view is cached and before the base runs, and only when
    /// option 1 is selected.
    /// </summary>
    protected override void OnViewChanged()
    {
      if (CxsConverter.ValueToString(this.ResolveViewPropertyPath("ProfilesResultTPFQ_MultiMap.Value")) == "ProfilesResultTPFQ_MultiMap_1")
      {
        UpdateColumnSet();
      }

      // The as-cast yields null for any other view type.
      _view = base.View as MMBatchSep_AdsProfileResults_TPFQ;
      base.OnViewChanged();
    }

    /// <summary>
    /// Goes through the SelectedColumnData setter so its change notification is raised.
    /// </summary>
    private void UpdateMMScrollAreaColumnSet(BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet set)
    {
      this.SelectedColumnData = set;
    }

    /// <summary>
    /// Rebuilds the columns whenever a dependency tracked by the watch changes.
    /// </summary>
    private void _columnsetWatch_PropertyDependencyChanged(object sender, EventArgs e)
    {
      this.UpdateColumnSet();
    }

    /// <summary>
    /// Builds the comma-separated field list from the selected view and NotOneLiquid, then
    /// publishes it both as the column set and as StageFieldSets. Example: the Mass view with
    /// NotOneLiquid true gives
    /// StageName,Temperature,Pressure,HeatDuty,MassLiquidFlow,MassVapourFlow,MassL1Flow,MassL2Flow.
    /// </summary>
    private void UpdateColumnSet()
    {
      // Detaching before Clear keeps the handler from being attached twice when it is added again
      // below.
      if (_columnsetWatch != null)
      {
        _columnsetWatch.PropertyDependencyChanged -= _columnsetWatch_PropertyDependencyChanged;
        _columnsetWatch.Clear();
      }
      else
      {
        _columnsetWatch = new CxvPropertyWatch();
      }

      // Any text other than the Mole or Mass resource string falls to the molar list, and that
      // case never gets L1/L2 columns.
      string selectedtable = CxsConverter.ValueToString(ResolveViewPropertyPath("Views_Selected.Value"));
      // Prefix for the two extra liquid columns; it stays Molar unless the Mass view is chosen.
      string mole = "Molar";
      string fields = null;

      if (selectedtable == TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mole)
      {
        fields = "StageName,Temperature,Pressure,HeatDuty,MolarLiquidFlow,MolarVapourFlow";
      }
      else if (selectedtable == TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mass)
      {
        fields = "StageName,Temperature,Pressure,HeatDuty,MassLiquidFlow,MassVapourFlow";
        mole = "Mass";
      }
      else
      {
        fields = "StageName,Temperature,Pressure,HeatDuty,MolarLiquidFlow,MolarVapourFlow";
      }
      // A null from the conversion fails the == true test below, so no extra columns are added in
      // that case.
      bool? notOneLiquid = CxsConverter.ValueToBoolean(ResolveViewPropertyPath("NotOneLiquid.Value"));
      if ((selectedtable == TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mole || selectedtable == TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mass) && notOneLiquid == true)
      {
        // With the Mole view this appends MolarL1Flow and MolarL2Flow.
        fields = fields + "," + mole + "L1Flow" + "," + mole + "L2Flow";
      }

      //Create MMscroll object.
      this.UpdateMMScrollAreaColumnSet(new MMControls.MMScrollAreaColumnSet { FieldNames = fields });
      StageFieldSets = fields;

      // The watch is kept only if it holds dependencies; otherwise it is dropped, and the next
      // call creates a new one.
      if (!_columnsetWatch.IsEmpty)
      {
        _columnsetWatch.PropertyDependencyChanged += _columnsetWatch_PropertyDependencyChanged;
      }
      else
      {
        _columnsetWatch = null;
      }
    }

    /// <summary>
    /// Highest step index as text. grdStageTPFQ_Step_GridData writes it and each row's Id_var reads
    /// it, so the grid getter must run before the rows resolve their ids.
    /// </summary>
    private string _StepGridLastIndex;

    /// <summary>
    /// Setting this raises no change notification, so rows pick up a new value only when they
    /// re-read Id_var.
    /// </summary>
    public string StepGridLastIndex
    {
      get
      {
        return this._StepGridLastIndex;
      }
      set
      {

        this._StepGridLastIndex = value;
      }
    }

    //Temperature Units
    private string _LabelTempUnits = "";
    /// <summary>
    /// Each Label getter returns its stored text when one is set, and otherwise the matching unit
    /// property, which falls back to default display units. The setters notify only the label
    /// itself, not the grid.
    /// </summary>
    public string LabelTempUnits
    {
      get
      {

        if (String.IsNullOrEmpty(_LabelTempUnits))
        {
          return this.TempUnits;
        }
        return this._LabelTempUnits;
      }
      set
      {
        _LabelTempUnits = value;
        OnPropertyChanged("LabelTempUnits");
      }
    }

    //Pressure Units
    private string _LabelPresUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on PresUnits.
    /// </summary>
    public string LabelPresUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(_LabelPresUnits))
        {
          return this.PresUnits;
        }
        return this._LabelPresUnits;
      }
      set
      {

        this._LabelPresUnits = value;
        OnPropertyChanged("LabelPresUnits");
      }
    }

    // Heat Duty Units
    private string _LabelHeatDutyUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on HeatDutyUnits.
    /// </summary>
    public string LabelHeatDutyUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(_LabelHeatDutyUnits))
        {
          return this.HeatDutyUnits;
        }
        return this._LabelHeatDutyUnits;
      }
      set
      {

        this._LabelHeatDutyUnits = value;
        OnPropertyChanged("LabelHeatDutyUnits");
      }
    }

    //Liquid Mole Flow Units

    private string _LabelLiquidMoleFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on LiquidMoleFlowUnits.
    /// </summary>
    public string LabelLiquidMoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelLiquidMoleFlowUnits))
        {
          return this.LiquidMoleFlowUnits;
        }
        return this._LabelLiquidMoleFlowUnits;
      }
      set
      {

        this._LabelLiquidMoleFlowUnits = value;
        OnPropertyChanged("LabelLiquidMoleFlowUnits");
      }
    }

    //Liquid Mass Flow Units
    private string _LabelLiquidMassFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on LiquidMassFlowUnits.
    /// </summary>
    public string LabelLiquidMassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelLiquidMassFlowUnits))
        {
          return this.LiquidMassFlowUnits;
        }
        return this._LabelLiquidMassFlowUnits;
      }
      set
      {

        this._LabelLiquidMassFlowUnits = value;
        OnPropertyChanged("LabelLiquidMassFlowUnits");
      }
    }

    //L1 Mole Flow Units
    private string _LabelL1MoleFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on L1MoleFlowUnits.
    /// </summary>
    public string LabelL1MoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelL1MoleFlowUnits))
        {
          return this.L1MoleFlowUnits;
        }
        return this._LabelL1MoleFlowUnits;
      }
      set
      {

        this._LabelL1MoleFlowUnits = value;
        OnPropertyChanged("LabelL1MoleFlowUnits");
      }
    }

    //L1 Mass Flow Units
    private string _LabelL1MassFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on L1MassFlowUnits.
    /// </summary>
    public string LabelL1MassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelL1MassFlowUnits))
        {
          return this.L1MassFlowUnits;
        }
        return this._LabelL1MassFlowUnits;
      }
      set
      {

        this._LabelL1MassFlowUnits = value;
        OnPropertyChanged("LabelL1MassFlowUnits");
      }
    }

    //L2 Mole Flow Units
    private string _LabelL2MoleFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on L2MoleFlowUnits.
    /// </summary>
    public string LabelL2MoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelL2MoleFlowUnits))
        {
          return this.L2MoleFlowUnits;
        }
        return this._LabelL2MoleFlowUnits;
      }
      set
      {

        this._LabelL2MoleFlowUnits = value;
        OnPropertyChanged("LabelL2MoleFlowUnits");
      }
    }

    //L2 Mass Flow Units
    private string _LabelL2MassFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on L2MassFlowUnits.
    /// </summary>
    public string LabelL2MassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelL2MassFlowUnits))
        {
          return this.L2MassFlowUnits;
        }
        return this._LabelL2MassFlowUnits;
      }
      set
      {

        this._LabelL2MassFlowUnits = value;
        OnPropertyChanged("LabelL2MassFlowUnits");
      }
    }

    //Vapor Mole Flow Units
    private string _LabelVaporMoleFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on VaporMoleFlowUnits.
    /// </summary>
    public string LabelVaporMoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelVaporMoleFlowUnits))
        {
          return this.VaporMoleFlowUnits;
        }
        return this._LabelVaporMoleFlowUnits;
      }
      set
      {

        this._LabelVaporMoleFlowUnits = value;
        OnPropertyChanged("LabelVaporMoleFlowUnits");
      }
    }

    //Vapor Mass Flow Units

    private string _LabelVaporMassFlowUnits = "";
    /// <summary>
    /// Same fallback as LabelTempUnits, on VaporMassFlowUnits.
    /// </summary>
    public string LabelVaporMassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._LabelVaporMassFlowUnits))
        {
          return this.VaporMassFlowUnits;
        }
        return this._LabelVaporMassFlowUnits;
      }
      set
      {

        this._LabelVaporMassFlowUnits = value;
        OnPropertyChanged("LabelVaporMassFlowUnits");
      }
    }

    /// <summary>
    /// Unit choices come from the physical type of stage variable T(1) in the current profile list,
    /// so stage 1 stands for every row. The element is read again on each get, and nothing is
    /// cached.
    /// </summary>
    public IEnumerable<string> TempUnitsList
    {
      get
      {
        string stagePath = "T(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return this.AdbUnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _tempUnits;
    /// <summary>
    /// While the field is empty the getter recomputes the default display units on every read and
    /// never stores them, so OnGlobalUnitSetChanged can return to defaults just by nulling the
    /// field. Setting a value notifies the label and the step grid, whose temperature cells read
    /// Parent.TempUnits as their selected unit.
    /// </summary>
    public string TempUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(_tempUnits))
        {
          string stagePath = "T(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return _tempUnits;
      }
      set
      {
        _tempUnits = value;
        OnPropertyChanged("TempUnits");
        OnPropertyChanged("LabelTempUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");

      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on stage variable P(1).
    /// </summary>
    public IEnumerable<string> PresUnitsList
    {
      get
      {
        string stagePath = "P(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _presUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using P(1); the rows' pressure cells read it
    /// through Parent.PresUnits.
    /// </summary>
    public string PresUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._presUnits))
        {
          string stagePath = "P(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._presUnits;
      }
      set
      {

        this._presUnits = value;
        OnPropertyChanged("PresUnits");
        OnPropertyChanged("LabelPresUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on QNET(1), the variable the rows use for heat duty.
    /// </summary>
    public IEnumerable<string> HeatDutyUnitsList
    {
      get
      {
        string stagePath = "QNET(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _heatDutyUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using QNET(1).
    /// </summary>
    public string HeatDutyUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._heatDutyUnits))
        {
          string stagePath = "QNET(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._heatDutyUnits;
      }
      set
      {

        this._heatDutyUnits = value;
        OnPropertyChanged("HeatDutyUnits");
        OnPropertyChanged("LabelHeatDutyUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FLOUT(1), the variable the rows use for liquid mole flow.
    /// </summary>
    public IEnumerable<string> LiquidMoleFlowUnitsList
    {
      get
      {
        string stagePath = "FLOUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _liquidMoleFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FLOUT(1).
    /// </summary>
    public string LiquidMoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._liquidMoleFlowUnits))
        {
          string stagePath = "FLOUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._liquidMoleFlowUnits;
      }
      set
      {

        this._liquidMoleFlowUnits = value;
        OnPropertyChanged("LiquidMoleFlowUnits");
        OnPropertyChanged("LabelLiquidMoleFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FMLOUT(1), the variable the rows use for liquid mass flow.
    /// </summary>
    public IEnumerable<string> LiquidMassFlowUnitsList
    {
      get
      {
        string stagePath = "FMLOUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _liquidMassFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FMLOUT(1).
    /// </summary>
    public string LiquidMassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._liquidMassFlowUnits))
        {
          string stagePath = "FMLOUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._liquidMassFlowUnits;
      }
      set
      {

        this._liquidMassFlowUnits = value;
        OnPropertyChanged("LiquidMassFlowUnits");
        OnPropertyChanged("LabelLiquidMassFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FL1OUT(1).
    /// </summary>
    public IEnumerable<string> L1MoleFlowUnitsList
    {
      get
      {
        string stagePath = "FL1OUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _l1MoleFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FL1OUT(1).
    /// </summary>
    public string L1MoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._l1MoleFlowUnits))
        {
          string stagePath = "FL1OUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._l1MoleFlowUnits;
      }
      set
      {

        this._l1MoleFlowUnits = value;
        OnPropertyChanged("L1MoleFlowUnits");
        OnPropertyChanged("LabelL1MoleFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FML1OUT(1).
    /// </summary>
    public IEnumerable<string> L1MassFlowUnitsList
    {
      get
      {
        string stagePath = "FML1OUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _l1MassFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FML1OUT(1).
    /// </summary>
    public string L1MassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._l1MassFlowUnits))
        {
          string stagePath = "FML1OUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._l1MassFlowUnits;
      }
      set
      {

        this._l1MassFlowUnits = value;
        OnPropertyChanged("L1MassFlowUnits");
        OnPropertyChanged("LabelL1MassFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FL2OUT(1).
    /// </summary>
    public IEnumerable<string> L2MoleFlowUnitsList
    {
      get
      {
        string stagePath = "FL2OUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _l2MoleFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FL2OUT(1).
    /// </summary>
    public string L2MoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._l2MoleFlowUnits))
        {
          string stagePath = "FL2OUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._l2MoleFlowUnits;
      }
      set
      {

        this._l2MoleFlowUnits = value;
        OnPropertyChanged("L2MoleFlowUnits");
        OnPropertyChanged("LabelL2MoleFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FML2OUT(1).
    /// </summary>
    public IEnumerable<string> L2MassFlowUnitsList
    {
      get
      {
        string stagePath = "FML2OUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _l2MassFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FML2OUT(1).
    /// </summary>
    public string L2MassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._l2MassFlowUnits))
        {
          string stagePath = "FML2OUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._l2MassFlowUnits;
      }
      set
      {

        this._l2MassFlowUnits = value;
        OnPropertyChanged("L2MassFlowUnits");
        OnPropertyChanged("LabelL2MassFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FVOUT(1).
    /// </summary>
    public IEnumerable<string> VaporMoleFlowUnitsList
    {
      get
      {
        string stagePath = "FVOUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _vaporMoleFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FVOUT(1).
    /// </summary>
    public string VaporMoleFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._vaporMoleFlowUnits))
        {
          string stagePath = "FVOUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._vaporMoleFlowUnits;
      }
      set
      {

        this._vaporMoleFlowUnits = value;
        OnPropertyChanged("VaporMoleFlowUnits");
        OnPropertyChanged("LabelVaporMoleFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// Same lookup as TempUnitsList, on FMVOUT(1).
    /// </summary>
    public IEnumerable<string> VaporMassFlowUnitsList
    {
      get
      {
        string stagePath = "FMVOUT(1)";

        AccessorElement el = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
        return UnitsProvider.GetUnitsList(el.value);
      }
    }
    private string _vaporMassFlowUnits;
    /// <summary>
    /// Same default-or-stored pattern as TempUnits, using FMVOUT(1).
    /// </summary>
    public string VaporMassFlowUnits
    {
      get
      {

        //Set default units on the first call
        if (String.IsNullOrEmpty(this._vaporMassFlowUnits))
        {
          string stagePath = "FMVOUT(1)";
          var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList." + ResolveParameter("p_TPFQProfileListNo") + ".VarList." + stagePath + ".PhysicalType", AdbTopProvider);
          return UnitsProvider.GetDefaultDisplayUnits(elem.value);
        }
        return this._vaporMassFlowUnits;
      }
      set
      {

        this._vaporMassFlowUnits = value;
        OnPropertyChanged("VaporMassFlowUnits");
        OnPropertyChanged("LabelVaporMassFlowUnits");
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
      }
    }

    /// <summary>
    /// One step-grid row. Its index parameter y selects the stage, the profile list comes in
    /// through p_TPFQProfileListNo, and each cell's display unit comes from the parent view model
    /// through a Parent. path.
    /// </summary>
    public class grdStageTPFQ_Step_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Both data and physical-type paths resolve through the parameters set in OnUpdateData, so
      /// with y = 4 this reads ...VarList.T(4).VarValue.
      /// </summary>
      public static readonly CxvPropertyDeclaration Temperature_var_Property = CxvPropertyDeclaration.Register("Temperature_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_Temperature.VarValue",
          SelectedUnitPropertyPath = "Parent.TempUnits",
          UnitRowPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_Temperature.PhysicalType"
        });
      public static readonly CxvPropertyDeclaration Pressure_var_Property = CxvPropertyDeclaration.Register("Pressure_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_Pressure.VarValue",
          SelectedUnitPropertyPath = "Parent.PresUnits",
          UnitRowPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_Pressure.PhysicalType"
        });
      /// <summary>
      /// Unlike temperature and pressure, which take their unit row from the data tree, heat duty
      /// and every flow declaration below use a fixed UnitRow number.
      /// </summary>
      public static readonly CxvPropertyDeclaration HeatDuty_var_Property = CxvPropertyDeclaration.Register("HeatDuty_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_HeatDuty.VarValue",
          SelectedUnitPropertyPath = "Parent.HeatDutyUnits",
          UnitRow = 13
        });
      /// <summary>
      /// The mole-flow declarations share UnitRow 11, and the mass-flow ones share UnitRow 10.
      /// </summary>
      public static readonly CxvPropertyDeclaration LiquidMoleFlow_var_Property = CxvPropertyDeclaration.Register("LiquidMoleFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_LiquidMoleFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.LiquidMoleFlowUnits",
          UnitRow = 11
        });
      public static readonly CxvPropertyDeclaration LiquidMassFlow_var_Property = CxvPropertyDeclaration.Register("LiquidMassFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_LiquidMassFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.LiquidMassFlowUnits",
          UnitRow = 10
        });
      public static readonly CxvPropertyDeclaration L1MoleFlow_var_Property = CxvPropertyDeclaration.Register("L1MoleFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_L1MoleFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.L1MoleFlowUnits",
          UnitRow = 11
        });
      public static readonly CxvPropertyDeclaration L2MoleFlow_var_Property = CxvPropertyDeclaration.Register("L2MoleFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_L2MoleFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.L2MoleFlowUnits",
          UnitRow = 11
        });
      public static readonly CxvPropertyDeclaration L1MassFlow_var_Property = CxvPropertyDeclaration.Register("L1MassFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_L1MassFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.L1MassFlowUnits",
          UnitRow = 10
        });
      public static readonly CxvPropertyDeclaration L2MassFlow_var_Property = CxvPropertyDeclaration.Register("L2MassFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_L2MassFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.L2MassFlowUnits",
          UnitRow = 10
        });
      public static readonly CxvPropertyDeclaration VaporMoleFlow_var_Property = CxvPropertyDeclaration.Register("VaporMoleFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_VaporMoleFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.VaporMoleFlowUnits",
          UnitRow = 11
        });
      public static readonly CxvPropertyDeclaration VaporMassFlow_var_Property = CxvPropertyDeclaration.Register("VaporMassFlow_var", typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
        new AdsVariableProperty
        {
          DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList.@p_VaporMassFlow.VarValue",
          SelectedUnitPropertyPath = "Parent.VaporMassFlowUnits",
          UnitRow = 10
        });

      /// <summary>
      /// The row's parent cast to this view model; rows read the step state and last index through
      /// it.
      /// </summary>
      public MMBatchSep_AdsProfileResults_TPFQ_ViewModel ParentVM
      {
        get { return Parent as MMBatchSep_AdsProfileResults_TPFQ_ViewModel; }
      }

      /// <summary>
      /// Parameters are rewritten before the change notifications, so each _var getter resolves the
      /// new stage paths. Example: y = 3 gives p_Temperature = T(3) and p_VaporMassFlow =
      /// FMVOUT(3).
      /// </summary>
      protected override void OnUpdateData()
      {
        ResolveUpdateParameter("p_Temperature", "T(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_Pressure", "P(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_HeatDuty", "QNET(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_LiquidMoleFlow", "FLOUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_LiquidMassFlow", "FMLOUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_L1MoleFlow", "FL1OUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_L1MassFlow", "FML1OUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_L2MoleFlow", "FL2OUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_L2MassFlow", "FML2OUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_VaporMoleFlow", "FVOUT(" + ResolveParameter("y") + ")", true);
        ResolveUpdateParameter("p_VaporMassFlow", "FMVOUT(" + ResolveParameter("y") + ")", true);

        OnPropertyChanged("Temperature_var");
        OnPropertyChanged("Pressure_var");
        OnPropertyChanged("HeatDuty_var");
        OnPropertyChanged("LiquidMoleFlow_var");
        OnPropertyChanged("LiquidMassFlow_var");
        OnPropertyChanged("L1MoleFlow_var");
        OnPropertyChanged("L1MassFlow_var");
        OnPropertyChanged("L2MoleFlow_var");
        OnPropertyChanged("L2MassFlow_var");
        OnPropertyChanged("VaporMoleFlow_var");
        OnPropertyChanged("VaporMassFlow_var");

        base.OnUpdateData();
      }

      /// <summary>
      /// Row label. Indices -1, 0 and 1 map to fixed resource texts, the index equal to
      /// StepGridLastIndex maps to a fourth, and any other index shows as its number. Example: with
      /// StepGridLastIndex "12", row 12 shows the Key3 text and row 5 shows "5". If the last index
      /// is 1, the case "1" wins and Key3 is not used.
      /// </summary>
      public object Id_var
      {
        get
        {
          var idx = CxsConverter.ValueToString(ResolveParameter("y"));
          switch (idx)
          {
            case "-1":
              idx = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
              break;
            case "0":
              idx = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
              break;
            case "1":
              idx = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
              break;
            default:
              // This is a string comparison, so StepGridLastIndex must hold the same text form as
              // y.
              if (idx == this.ParentVM.StepGridLastIndex)
              {
                idx = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
              }
              break;
          }

          // Marked calculated and read-only, so the label cell cannot be edited.
          return new CxvManualVariableData { Value = idx, IsCalculated = true, IsReadOnly = true };
        }
      }

      /// <summary>
      /// Every _var getter goes through GetFilteredValue, so all cells stay blank until the
      /// selected operating step has finished.
      /// </summary>
      public object Temperature_var
      {
        get
        {
          return GetFilteredValue(Temperature_var_Property);
        }
      }

      public object Pressure_var
      {
        get
        {
          return GetFilteredValue(Pressure_var_Property);
        }
      }

      public object HeatDuty_var
      {
        get
        {
          return GetFilteredValue(HeatDuty_var_Property);
        }
      }

      public object LiquidMoleFlow_var
      {
        get
        {
          return GetFilteredValue(LiquidMoleFlow_var_Property);
        }
      }

      public object LiquidMassFlow_var
      {
        get
        {
          return GetFilteredValue(LiquidMassFlow_var_Property);
        }
      }

      public object L1MoleFlow_var
      {
        get
        {
          return GetFilteredValue(L1MoleFlow_var_Property);
        }
      }

      public object L2MoleFlow_var
      {
        get
        {
          return GetFilteredValue(L2MoleFlow_var_Property);
        }
      }

      public object L1MassFlow_var
      {
        get
        {
          return GetFilteredValue(L1MassFlow_var_Property);
        }
      }

      public object L2MassFlow_var
      {
        get
        {
          return GetFilteredValue(L2MassFlow_var_Property);
        }
      }

      public object VaporMoleFlow_var
      {
        get
        {
          return GetFilteredValue(VaporMoleFlow_var_Property);
        }
      }

      public object VaporMassFlow_var
      {
        get
        {
          return GetFilteredValue(VaporMassFlow_var_Property);
        }
      }

      /// <summary>
      /// Returns null instead of the stored value while the parent's step has no nonzero end time.
      /// </summary>
      private object GetFilteredValue(CxvPropertyDeclaration cxvProperty)
      {
        if (ParentVM.SelectedOperatingStepHasFinished == false)
        {
          return null;
        }

        return GetValue(cxvProperty);
      }
    }

    /// <summary>
    /// Builds the row vector from the current profile list's VarList children. Names starting with
    /// T( give the stage numbers: the smallest becomes the start index and their count becomes the
    /// row count. Example: T(1)..T(12) among other variables gives StartIndex 1, FixedCount 12 and
    /// StepGridLastIndex "12". A missing element, no children or no T( names gives an empty vector
    /// starting at 0, and StepGridLastIndex then keeps its previous value.
    /// </summary>
    public object grdStageTPFQ_Step_GridData
    {
      get
      {
        var elem = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList.@p_TPFQProfileListNo.VarList", AdbTopProvider);
        if (elem != null && elem.value != null)
        {
          
          var children = AdbTopProvider.GetElementChildren(elem);
          if (children != null && children.Count() > 0)
          {
            var items = children.Select(p => p.GetName());
            if (items != null)
            {
              IEnumerable<string> elements = new Collection<string>();
              string sBlock = "T(";
              // Removes T( and ), so T(7) becomes 7; other names such as P(7) are filtered out.
              // The query is lazy, so each Count() and First() below enumerates the children
              // again.
              elements = items.Where(sID => sID.StartsWith(sBlock)).Select(sID => sID.Replace(sBlock, "").Replace(")", ""));

              if (elements != null && elements.Count() > 0)
              {
                // Numeric ordering puts 10 after 9; as text it would sort between 1 and 2.
                elements = elements.OrderBy(x => Convert.ToInt32(x));
                if (elements != null && elements.Count() > 0)
                {
                  string first = elements.First();
                  int Istart;
                  int.TryParse(first, out Istart);
                  // count - (1 - start) equals start + count - 1, which is the last index when the
                  // numbers run without gaps: 12 - (1 - 1) = 12, and for 0..9 it gives 10 - 1 = 9.
                  StepGridLastIndex = ((Convert.ToInt32(elements.Count()) - (1 - Istart)).ToString());
                  // Each row is an item template whose y runs from Istart over FixedCount entries.
                  return new CxvVectorPropertyData(this, new CxvVectorProperty
                  {
                    ItemType = typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
                    IndexBasis = new CxvFixedCountIndexBasis
                    {
                      Name = "y",
                      FixedCount = elements.Count(),
                      StartIndex = Istart,
                    },
                  });
                }
              }
            }
          }
        }
        return new CxvVectorPropertyData(this, new CxvVectorProperty
            {
              ItemType = typeof(grdStageTPFQ_Step_GridData_ItemTemplate),
              IndexBasis = new CxvFixedCountIndexBasis
              {
                Name = "y",
                FixedCount = 0,
                StartIndex = 0
              },
            });
      }
    }

    /// <summary>
    /// True only when OperatingStepEndTime has a value other than 0; both null and 0 count as not
    /// finished.
    /// </summary>
    public bool SelectedOperatingStepHasFinished
    {
      get
      {
        if (OperatingStepEndTime.HasValue)
        {
          if (OperatingStepEndTime.Value == 0)
          {
            return false;
          }
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Reads the selected step's EndTime and converts it from SI to sec with the element's own unit
    /// row. It returns null when the element has no value, and with no step selected the path has
    /// an empty step segment.
    /// </summary>
    public double? OperatingStepEndTime
    {
      get
      {
        string path = string.Format("@main.SharedData.OperatingSteps.{0}.EndTime", SelectedOperatingStep);
        AccessorElement el = this.AdbGetElement(path, AdbTopProvider);
        double? timeElapsed = null;
        if (el.value != null)
        {
          // A value that does not convert to a number is taken as 0 before the unit conversion.
          timeElapsed = AdbUnitsProvider.ConvertFromSI(el.unitrow, CxsConverter.ValueToDouble(el.value) ?? 0, "sec");
        }
        return CxsConverter.ValueToDouble(timeElapsed);
      }
    }

    /// <summary>
    /// Finds the profile list whose CurrentTime, converted to sec with unit row 24, equals the
    /// selected step's end time by DoubleValuesAreEqual. Lists are checked in child order and the
    /// first match wins. It returns an empty string when there are no lists or none match, and that
    /// empty value is then written into p_TPFQProfileListNo.
    /// </summary>
    public string ProfileListNo
    {
      get
      {
        // Read once before the loop, so every list is compared against the same end time.
        double? dblValue = OperatingStepEndTime;

        AccessorElement cl_ProfileListNO = this.AdbGetElement("@main.SharedData.VarListTimeProfile.profileList", AdbTopProvider);
        if (cl_ProfileListNO != null && cl_ProfileListNO.value != null)
        {
          IEnumerable<AccessorElement> cll = AdbTopProvider.GetElementChildren(cl_ProfileListNO);
          if (cll!=null && cll.Count() > 0)
          {
            IEnumerable<string> itemNames = cll.Select(p => p.GetName());
            if (itemNames != null && itemNames.Count() > 0)
            {
              string path = "";
              foreach (string itemName in itemNames)
              {
                path = string.Format("@main.SharedData.VarListTimeProfile.profileList.{0}.CurrentTime", itemName);
                cl_ProfileListNO = this.AdbGetElement(path, AdbTopProvider);
                if (cl_ProfileListNO.value != null)
                {
                  // A CurrentTime that does not convert to a number is taken as 0 before the unit
                  // conversion.
                  double? profileListCurentTime = AdbUnitsProvider.ConvertFromSI(24, CxsConverter.ValueToDouble(cl_ProfileListNO.value) ?? 0, "sec");
                  if (DoubleValuesAreEqual(dblValue, profileListCurentTime))
                  {
                    return itemName;
                  }
                }
              }
            }
          }
        }
        return "";
      }
    }

    public object grdStageTPFQ_Visibility
    {
      get
      {
        return this.GetValue(grdStageTPFQ_Visibility_Property);
      }
    }

    public object grdStageTPFQ_Step_Visibility
    {
      get
      {
        return this.GetValue(grdStageTPFQ_Step_Visibility_Property);
      }
    }

    /// <summary>
    /// Nulls every unit field so each getter falls back to the new default display units. It then
    /// notifies each list and unit, and the grid once, before the base runs. Label properties are
    /// neither reset nor notified, so a label the user has set keeps its text.
    /// </summary>
    protected override void OnGlobalUnitSetChanged()
    {
      _tempUnits = null;
      OnPropertyChanged("TempUnitsList");
      OnPropertyChanged("TempUnits");

      _presUnits = null;
      OnPropertyChanged("PresUnitsList");
      OnPropertyChanged("PresUnits");

      _heatDutyUnits = null;
      OnPropertyChanged("HeatDutyUnitsList");
      OnPropertyChanged("HeatDutyUnits");

      _liquidMoleFlowUnits = null;
      OnPropertyChanged("LiquidMoleFlowUnitsList");
      OnPropertyChanged("LiquidMoleFlowUnits");

      _liquidMassFlowUnits = null;
      OnPropertyChanged("LiquidMassFlowUnitsList");
      OnPropertyChanged("LiquidMassFlowUnits");

      _l1MoleFlowUnits = null;
      OnPropertyChanged("L1MoleFlowUnitsList");
      OnPropertyChanged("L1MoleFlowUnits");

      _l1MassFlowUnits = null;
      OnPropertyChanged("L1MassFlowUnitsList");
      OnPropertyChanged("L1MassFlowUnits");

      _l2MoleFlowUnits = null;
      OnPropertyChanged("L2MoleFlowUnitsList");
      OnPropertyChanged("L2MoleFlowUnits");

      _l2MassFlowUnits = null;
      OnPropertyChanged("L2MassFlowUnitsList");
      OnPropertyChanged("L2MassFlowUnits");

      _vaporMoleFlowUnits = null;
      OnPropertyChanged("VaporMoleFlowUnitsList");
      OnPropertyChanged("VaporMoleFlowUnits");

      _vaporMassFlowUnits = null;
      OnPropertyChanged("VaporMassFlowUnitsList");
      OnPropertyChanged("VaporMassFlowUnits");
      OnPropertyChanged("grdStageTPFQ_Step_GridData");

      base.OnGlobalUnitSetChanged();
    }

    /// <summary>
    /// Refreshes the choices only when more than one step exists; with 0 or 1 steps the list and
    /// selection stay as they are. A null selection becomes the first step, and its setter then
    /// resolves the profile list and refreshes the grid.
    /// </summary>
    protected override void OnPauseButtonClick(BatchSepFlowSheetPauseButtonClickedEventArgs e)
    {
      Collection<string> opColExists = this.OperatingStepIds;
      if (opColExists != null)
      {
        if (opColExists.Count > 1)
        {
          OperatingStepIditems = opColExists;
          if (SelectedOperatingStep == null)
          {
            SelectedOperatingStep = opColExists[0];
          }
        }
      }
    }

    /// <summary>
    /// Reloads the step ids and keeps the selection valid. Example: steps [A] with no selection
    /// fails the first test, which needs more than one step; the else branch then finds null
    /// missing from the list and picks A. A selection missing from [B, C] becomes B, one missing
    /// from an empty list becomes null, and a null list leaves the selection unchanged.
    /// </summary>
    private void RefreshGrid()
    {
      OperatingStepIditems = this.OperatingStepIds;
      if (SelectedOperatingStep == null && _operatingStepIditems != null && _operatingStepIditems.Count > 1)
      {
        SelectedOperatingStep = _operatingStepIditems[0];
      }
      else
      {
        if (_operatingStepIditems != null)
        {
          if (!_operatingStepIditems.Contains(SelectedOperatingStep))
          {
            if (_operatingStepIditems.Count > 0)
            {
              SelectedOperatingStep = _operatingStepIditems[0];
            }
            else
            {
              SelectedOperatingStep = null;
            }
          }
        }
      }
      // Runs even when the selection did not change, so the profile list is matched against
      // current times again on every refresh.
      ResolveUpdateParameter("p_TPFQProfileListNo", ProfileListNo, true);

      // Notified unconditionally so the rows and StepGridLastIndex are rebuilt from the latest
      // data.
      OnPropertyChanged("grdStageTPFQ_Step_GridData");
    }

    /// <summary>
    /// Skipped until a typed view is cached; otherwise RefreshGrid is passed to the view's
    /// Dispatcher through BeginInvokeOnce, so the grid update goes through the WPF dispatcher
    /// instead of running inline.
    /// </summary>
    protected override void OnSimulationIntegrationStep(SimulationIntegrationStepEventArgs e)
    {
      if (_view == null)
      {
        return;
      }
      _view.Dispatcher.BeginInvokeOnce(RefreshGrid);
    }

    /// <summary>
    /// Switching the view rebuilds the columns only under option 1. Switching the multimap option
    /// refreshes the step grid and always rebuilds the columns. The base handling runs afterwards
    /// in every case.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
      if (pd.Name == "Views_Selected" && subPropertyName == "Value")
      {
        if (CxsConverter.ValueToString(this.ResolveViewPropertyPath("ProfilesResultTPFQ_MultiMap.Value")) == "ProfilesResultTPFQ_MultiMap_1")
        {
          UpdateColumnSet();
        }
      }
      else if (pd.Name == "ProfilesResultTPFQ_MultiMap" && subPropertyName == "Value")
      {
        OnPropertyChanged("grdStageTPFQ_Step_GridData");
        UpdateColumnSet();
      }
      base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    /// <summary>
    /// Registers the declarative properties. Their property paths name other properties, for
    /// example MoleSelected reads Views_Selected.Value, and the names read from C# code, such as
    /// NotOneLiquid.Value and Views_Selected.Value, must stay as registered here.
    /// </summary>
    static MMBatchSep_AdsProfileResults_TPFQ_ViewModel()
    {
      // The option values are the keys compared in OnViewChanged and OnSubPropertyDataChanged.
      // Each option writes CURRENT or OPERATING into variable ProfilesResultTPFQMode, which is
      // tied to parameter profileTPFQMode.
      ProfilesResultTPFQ_MultiMap_Property = CxvPropertyDeclaration.Register("ProfilesResultTPFQ_MultiMap", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
          new CxvMultiMapProperty
          {
            Variables =
          {
            new CxvMultiMapVariable { Name = "ProfilesResultTPFQMode", Parameter = "profileTPFQMode" },
          },
            Options =
          {
            new CxvMultiMapOption {Display=TormedorResources.MMBatchSep_ProfileResults_TPFQ_Option1, Value="ProfilesResultTPFQ_MultiMap_1", Values = { new CxvMultiMapValue { Variable = "ProfilesResultTPFQMode", Value = "CURRENT"} } },
            new CxvMultiMapOption {Display=TormedorResources.MMBatchSep_ProfileResults_TPFQ_Option2, Value="ProfilesResultTPFQ_MultiMap_2", Values = { new CxvMultiMapValue { Variable = "ProfilesResultTPFQMode", Value = "OPERATING"} } },
          },
          });

      IsTimeProfileSelected_Property = CxvPropertyDeclaration.Register("IsTimeProfileSelected", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvLogicalProperty
      {
        PropertyPath = "ProfilesResultTPFQ_MultiMap.Value",
        Operator = CxvLogicalOperator.Equal,
        Value = "ProfilesResultTPFQ_MultiMap_2"
      });

      // Compares the data value with 0 using an Equal operator; UpdateColumnSet reads the result
      // as a nullable boolean.
      NotOneLiquid_Property = CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvLogicalProperty
      {
        DataPath = "@main.CC Nodes.ONELIQD",
        Operator = CxvLogicalOperator.Equal,
        Value = 0
      });

      // Both tests must be true under the And operator for the flag to be set.
      L1L2Mole_Property = CxvPropertyDeclaration.Register("L1L2Mole", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvLogicalProperty
      {
        Tests =
        {
          new CxvLogicalTest { PropertyPath = "NotOneLiquid.Value", Value = true },
          new CxvLogicalTest { PropertyPath = "MoleSelected.Value", Value = true },
        },
        Operator = CxvLogicalOperator.And,
        Value = true
      });

      L1L2Mass_Property = CxvPropertyDeclaration.Register("L1L2Mass", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvLogicalProperty
      {
        Tests =
        {
          new CxvLogicalTest { PropertyPath = "NotOneLiquid.Value", Value = true },
          new CxvLogicalTest { PropertyPath = "MassSelected.Value", Value = true },
        },
        Operator = CxvLogicalOperator.And,
      });

      // Tied to the option 1 key, the same key that gates UpdateColumnSet.
      grdStageTPFQ_Visibility_Property = CxvPropertyDeclaration.Register("grdStageTPFQ_Visibility", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvLogicalProperty
      {
        Tests =
        {
            new CxvLogicalTest { PropertyPath = "ProfilesResultTPFQ_MultiMap.Value", Value = "ProfilesResultTPFQ_MultiMap_1"},
        }
      });

      // Tied to the option 2 key, the layout that uses grdStageTPFQ_Step_GridData.
      grdStageTPFQ_Step_Visibility_Property = CxvPropertyDeclaration.Register("grdStageTPFQ_Step_Visibility", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvLogicalProperty
      {
        Tests =
        {
            new CxvLogicalTest { PropertyPath = "ProfilesResultTPFQ_MultiMap.Value", Value = "ProfilesResultTPFQ_MultiMap_2"},
        }
      });

      // The selection is kept in parameter pr_tpfq_view; OnUpdateData writes the Mole text into it
      // on the first update.
      Views_Selected_Property = CxvPropertyDeclaration.Register("Views_Selected", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvParameterProperty
      {
        Parameter = "pr_tpfq_view"
      });

      // Items carry display text only, so the chosen localized text is what lands in
      // Views_Selected.Value.
      Views_AdvCollection_Property = CxvPropertyDeclaration.Register("Views_AdvCollection", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
      new CxvAdvCollectionProperty
      {
        UseItemsCollection = true,
        Items = 
        {
          new CxvAdvCollectionItem{Display=TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mass},
          new CxvAdvCollectionItem{Display=TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mole},
        },
        SelectedItemBinding = "Views_Selected.Value",
        IsCalculated = true
      });

      // Both flags compare against localized resource strings, the same ones UpdateColumnSet
      // tests.
      MoleSelected_Property = CxvPropertyDeclaration.Register("MoleSelected", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
         new CxvLogicalProperty
         {
           PropertyPath = "Views_Selected.Value",
           Value = TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mole,
           Operator = CxvLogicalOperator.Equal
         });

      MassSelected_Property = CxvPropertyDeclaration.Register("MassSelected", typeof(MMBatchSep_AdsProfileResults_TPFQ_ViewModel),
         new CxvLogicalProperty
         {
           PropertyPath = "Views_Selected.Value",
           Value = TormedorResources.MMBatchSep_ProfileResults_TPFQ_View_Mass,
            Operator= CxvLogicalOperator.Equal
         });
    }
  }
}
