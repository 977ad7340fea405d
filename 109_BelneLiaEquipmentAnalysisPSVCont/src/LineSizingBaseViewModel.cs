/*
 * Exposes one relief-valve scenario's line-sizing inputs and results to a WPF view, converting
 * each value between the model's own units and the current display units. Initialize must run
 * before any property is read, because nearly every member dereferences the scenario or its owning
 * PRD model. Input setters follow one pattern: copy the model value to a local, pass it through
 * SetProperty or a unit-aware setter, write the local back, and on a real change raise
 * notifications for dependent inputs and the result set. Commands run rigorous line sizing for the
 * current scenario or for every calculated, dirty scenario of the PRD. SelectedScenario moves the
 * event subscriptions from the old scenario to the new one.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Abstract base for line-sizing screens; derived view models can extend the virtual
    /// notification methods to refresh their own properties.
    /// </summary>
    public abstract class LineSizingBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Scenario currently shown; replaced by Initialize and by SelectedScenario, and the target
        /// of every property read or write in this class.
        /// </summary>
        protected PSVScenarioModel mPSVScenarioModel;
        /// <summary>
        /// PRD system of the scenario passed to Initialize; it is not updated when SelectedScenario
        /// switches scenarios.
        /// </summary>
        protected PRDSystemModel mPrdSystemModel;
        /// <summary>
        /// Owner of the scenario, cast to PRDModel; its ScenarioModels list feeds the scenario
        /// selector, DataModels and the run-all command.
        /// </summary>
        protected PRDModel mPrdModel;

        /// <summary>
        /// Resolved once from the container; its PipeMaterials list supplies the material names and
        /// the lookup in GetMaterialFromString.
        /// </summary>
        private readonly LineSizingSettingsModel _lineSizingSettingsModel;
        /// <summary>
        /// Range rule for equivalent lengths, applied after conversion to model units: NaN passes,
        /// and so does any value from 0 to 1e30; for example -5 or 2e30 fails the rule.
        /// </summary>
        private Predicate<double> _equivalentLenRule = x => double.IsNaN(x) || (x >= 0 && x <= 1e30);

        private ICommand _ConfigureCommand;
        private ICommand _RunLineSizingCommand;
        private ICommand _RunAllLineSizingCommand;
        #region Constants
        /// <summary>
        /// Flow-rate method choices for non-Kr orifice models, each pairing a LineRatingFlowSpec
        /// value with its resource label.
        /// </summary>
        private readonly IEnumerable _flowRateMethodItemsSource = new List<ComboBoxDataItem>
        {
            new ComboBoxDataItem(LineRatingFlowSpec.NormalFlowRate, FormResource.FlowMethod_Required),
            new ComboBoxDataItem(LineRatingFlowSpec.RatedAreaFlowRate, FormResource.FlowMethod_RatedArea),
            new ComboBoxDataItem(LineRatingFlowSpec.ManualFlowRate, FormResource.FlowMethod_Manual)
        };

        /// <summary>
        /// Single-entry choice list offered when the orifice model is Kr, so only the rated-area
        /// method can be picked.
        /// </summary>
        private readonly IEnumerable _flowRateMethodItemsSourceRDLoverD = new List<ComboBoxDataItem>()
        {
            new ComboBoxDataItem(LineRatingFlowSpec.RatedAreaFlowRate, FormResource.FlowMethod_RatedLines),
        };
        #endregion

        /// <summary>
        /// Subscribes before any scenario is set, so a SizingMethodChangedEvent refreshes every
        /// bound input and result through NotifyUiPropertyChanged whenever the sizing method
        /// changes.
        /// </summary>
        public LineSizingBaseViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Subscribe to SizingMethodChangedEvent
            unityContainer.Resolve<IEventAggregator>().GetEvent<SizingMethodChangedEvent>().Subscribe(e =>
            {
                NotifyUiPropertyChanged();
            });
            _lineSizingSettingsModel = unityContainer.Resolve<LineSizingSettingsModel>();

            // Setup commands
            _ConfigureCommand = new Command(ConfigureCommand_Execute);
            // Enabled only while the current scenario is both dirty and ready.
            _RunLineSizingCommand = new Command(RunLineSizingCommand_Execute, RunLineSizingCommand_CanExecute);
            // Enabled by the across-scenario check in RunAllLineSizing_CanExecute.
            _RunAllLineSizingCommand = new Command(RunAllLineSizing, RunAllLineSizing_CanExecute);
        }

        #region Commands
        /// <summary>
        /// Opens the calculation settings dialog for the current scenario.
        /// </summary>
        public ICommand ConfigureCommand
        {
            get { return _ConfigureCommand; }
        }

        /// <summary>
        /// Reruns rigorous line sizing for the current scenario only.
        /// </summary>
        public ICommand RunLineSizingCommand
        {
            get { return _RunLineSizingCommand; }
        }

        /// <summary>
        /// Reruns rigorous line sizing for every calculated, dirty scenario of the PRD.
        /// </summary>
        public ICommand RunAllLineSizingCommand
        {
            get { return _RunAllLineSizingCommand; }
        }


        /// <summary>
        /// Shows the settings dialog modally; ShowDialog blocks until the user closes it.
        /// </summary>
        private void ConfigureCommand_Execute(object parameter)
        {
            var dialog = new CalculationSettingsDialog(uContainer, mPSVScenarioModel);
            // The owner is set only when an application and main window exist, so the dialog can
            // still open without them.
            if (System.Windows.Application.Current != null && System.Windows.Application.Current.MainWindow != null)
            {
                dialog.Owner = System.Windows.Application.Current.MainWindow;
            }
            dialog.ShowDialog();
        }

        /// <summary>
        /// Runs the calculation, then refreshes every result binding.
        /// </summary>
        private void RunLineSizingCommand_Execute(object parameter)
        {
            RunLineSizingCalculation();
            NotifyResultsPropertyChanged();
        }

        /// <summary>
        /// Delegates to CanRunRigorousLineSizing so the button follows the scenario's dirty and
        /// ready flags.
        /// </summary>
        private bool RunLineSizingCommand_CanExecute(object parameter)
        {
            return CanRunRigorousLineSizing;
        }

        /// <summary>
        /// Uses the non-short-circuit &amp;, so both flags are read for every scenario; only
        /// scenarios that are calculated and dirty are recalculated, in list order.
        /// </summary>
        private void RunAllLineSizing(object parameter)
        {
            foreach (var scen in mPrdModel.ScenarioModels.Where(scen => scen.get_IsLineSizingCalculated(true) & scen.IsLineSizingDirty))
            {
                scen.ForceCalculateRigorousLineSizing();
            }
            NotifyResultsPropertyChanged();
        }

        /// <summary>
        /// True only when every calculated scenario is ready and at least one scenario is both
        /// dirty and ready. Example: A calculated, ready and dirty plus B not calculated gives
        /// true; if A were calculated but not ready the first test fails and the command is
        /// disabled.
        /// </summary>
        private bool RunAllLineSizing_CanExecute(object parameter)
        {
            return mPrdModel.ScenarioModels.All(scen => !scen.get_IsLineSizingCalculated(true) || scen.IsLineSizingReady)
                   && mPrdModel.ScenarioModels.Any(scen => scen.IsLineSizingDirty && scen.IsLineSizingReady);
        }

        #endregion

        /// <summary>
        /// Binds the view model to a scenario; the ref parameter is only read. The cast throws
        /// InvalidCastException if the scenario's Owner is not a PRDModel.
        /// </summary>
        public void Initialize(ref PSVScenarioModel psvScenModel)
        {
            mPSVScenarioModel = psvScenModel;
            mPrdModel = (PRDModel)psvScenModel.Owner;
            mPrdSystemModel = psvScenModel.PRDSystem;
            // Detaching from the newly assigned scenario first keeps a repeated Initialize with
            // the same scenario from attaching each handler twice.
            CleanEvent();
            mPSVScenarioModel.BaseModelChanged += OnBaseModelChanged;
            mPSVScenarioModel.PSVScenarioModelPropertyChanged += OnPSVScenarioModelPropertyChanged;
        }

        /// <summary>
        /// Lazily yields the LineRating model of each scenario whose line sizing is calculated,
        /// re-filtered on each enumeration.
        /// </summary>
        public IEnumerable<Infrastructure.IBaseModel> DataModels => mPrdModel.ScenarioModels.Where(x => x.get_IsLineSizingCalculated(true)).Select(x => x.LineRating);

        #region PresentationFields

        // Flow Parameters
        public bool IsReadOnlyFlowRate => !(mPSVScenarioModel != null && mPSVScenarioModel.get_LineRatingRelFlowMethod(true).HasValue) || mPSVScenarioModel.get_LineRatingRelFlowMethod(true).HasValue && mPSVScenarioModel.get_LineRatingRelFlowMethod(true).Value != LineRatingFlowSpec.ManualFlowRate;
        /// <summary>
        /// Builds a new collection on every read, so each change notification hands the view a
        /// fresh copy of the scenario's messages.
        /// </summary>
        public ObservableCollection<string> SCLineSizingMessages => new ObservableCollection<string>(mPSVScenarioModel.AllLineSizingMessages);
        /// <summary>
        /// Severity of the scenario's line-sizing messages.
        /// </summary>
        public PSVMessage.MessageLevelEnum LineSizingMessageLevel => mPSVScenarioModel.LineSizingMessageLevel;
        /// <summary>
        /// When the model has no message text, shows a fallback chosen by level: "Error",
        /// "Warning", or the OK resource for any other level.
        /// </summary>
        public string LineSizingMessages => mPSVScenarioModel.LineSizingMessages ?? (mPSVScenarioModel.LineSizingMessageLevel == PSVMessage.MessageLevelEnum.Error ? "Error" : (mPSVScenarioModel.LineSizingMessageLevel == PSVMessage.MessageLevelEnum.Warning ? "Warning" : FormResource.Content_OK));

        // Outputs to GUI
        public double InPDrop => GetValueWithDeltaPressure(mPSVScenarioModel.InPDrop, mPSVScenarioModel.UOMPDrop);
        /// <summary>
        /// Result getters below convert model values from their stored unit to the matching display
        /// unit on every read, so a unit-set change needs only a notification.
        /// </summary>
        public double OutPDrop => GetValueWithDeltaPressure(mPSVScenarioModel.OutPDrop, mPSVScenarioModel.UOMPDrop);
        public double SCCriticalPressure => GetValueWithAbsolutePressure(mPSVScenarioModel.LineSizingCriticalPressure, mPSVScenarioModel.UOMLineSizingCriticalPressure);
        public double SCInRhoV2 => GetValueWithRhov2(mPSVScenarioModel.InRhoV2, mPSVScenarioModel.UOMRhoV2);
        public double SCOutRhoV2 => GetValueWithRhov2(mPSVScenarioModel.OutRhoV2, mPSVScenarioModel.UOMRhoV2);
        public double OutExitVel => GetValueWithVelocity(mPSVScenarioModel.OutExitVel, mPSVScenarioModel.UOMOutExitVel);
        public double OutCritVel => GetValueWithVelocity(mPSVScenarioModel.OutCritVel, mPSVScenarioModel.UOMOutCritVel);
        public double ReactForces => GetValueWithForce(mPSVScenarioModel.ReactForces, mPSVScenarioModel.UOMReactForces);
        /// <summary>
        /// Kr and Kd are treated as exclusive: IsKdMethod is simply the negation of this.
        /// </summary>
        public bool IsKrMethod => mPSVScenarioModel.get_OrificeCalcModel(true) == OrificeSizingMethod.ModelOrificeSizingMethod_Kr;
        public bool IsKdMethod => !IsKrMethod;
        public string SCSizingMethod => TranslateUiStrings.OrificeSizingMethod.StringValue(mPSVScenarioModel.get_OrificeCalcModel(true));
        /// <summary>
        /// Average velocity is shown for every line-sizing method except rigorous isothermal flow.
        /// </summary>
        public bool IsDisplayAvgVelocity => !(mPSVScenarioModel.get_LineSizingMethod(true) == LineSizingMethod.RigorousIsothermalFlow);
        /// <summary>
        /// Reaction forces are hidden for perpendicular-flow line sizing and for perpendicular-flow
        /// or Kr orifice models.
        /// </summary>
        public bool IsDisplayReactForces => mPSVScenarioModel.get_LineSizingMethod(true) != LineSizingMethod.PerpendicularFlow && mPSVScenarioModel.get_OrificeCalcModel(true) != OrificeSizingMethod.PerpendicularFlow && mPSVScenarioModel.get_OrificeCalcModel(true) != OrificeSizingMethod.ModelOrificeSizingMethod_Kr;
        public bool IsLineSizingDirty => mPSVScenarioModel.IsLineSizingDirty;
        /// <summary>
        /// Rigorous mode needs isothermal line sizing together with a non-Kr orifice model.
        /// </summary>
        public bool IsLineSizingRigorous => mPSVScenarioModel.get_LineSizingMethod(true) == LineSizingMethod.RigorousIsothermalFlow && mPSVScenarioModel.get_OrificeCalcModel(true) != OrificeSizingMethod.ModelOrificeSizingMethod_Kr;
        public bool IsLineSizingReady => mPSVScenarioModel.IsLineSizingReady;
        /// <summary>
        /// Shared gate for RunLineSizingCommand, refreshed by NotifyResultsPropertyChanged.
        /// </summary>
        public bool CanRunRigorousLineSizing => IsLineSizingDirty && IsLineSizingReady;

        /// <summary>
        /// Public entry point that forces the scenario's rigorous calculation and refreshes
        /// results; callable outside the command.
        /// </summary>
        public void RunLineSizingCalculation()
        {
            mPSVScenarioModel.ForceCalculateRigorousLineSizing();
            NotifyResultsPropertyChanged();
        }
        #endregion

        #region Fields
        // Inputs and Outputs that need to be updated when  in SI vs US unit system

        public object InND
        {
            // Nominal size applies only when a standard schedule is chosen; with the Actual
            // schedule the getter clears the model value to NaN and shows an empty field, so
            // reading has a side effect.
            get
            {
                if (!IsReadOnlyIDIn)
                {
                    mPSVScenarioModel.InND = double.NaN;
                    return null;
                }
                return mPSVScenarioModel.InND;
            }
            // The value arrives as object, so the object overload of SetProperty converts it to
            // double; bad text raises an invalid-value event and leaves the model value as it was.
            set
            {
                var inND = mPSVScenarioModel.InND;
                var changed = SetProperty(ref inND, value);
                mPSVScenarioModel.InND = inND;
                if (changed)
                {
                    // A new nominal size changes the looked-up inner diameter, so InID is
                    // refreshed.
                    NotifyOnlyPropertyChanged(nameof(InID));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        public object OutND
        {
            // Same clearing rule as InND, driven by the outlet schedule.
            get
            {
                if (!IsReadOnlyIDOut)
                {
                    mPSVScenarioModel.OutND = double.NaN;
                    return null;
                }
                return mPSVScenarioModel.OutND;
            }
            // Same conversion and write-back pattern as InND, for the outlet.
            set
            {
                var outND = mPSVScenarioModel.OutND;
                var changed = SetProperty(ref outND, value);
                mPSVScenarioModel.OutND = outND;
                if (changed)
                {
                    // A new outlet nominal size changes the looked-up outlet inner diameter.
                    NotifyOnlyPropertyChanged(nameof(OutID));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        public object InID
        {
            // For a standard schedule the inner diameter is recomputed from pipe data on every
            // read, using the nominal size formatted with invariant culture (2.0 becomes "2"), and
            // written into the model; with the Actual schedule the user-entered value is returned.
            get
            {
                if (IsReadOnlyIDIn)
                    mPSVScenarioModel.InID =
                        PipeSizeDataService.GetInnerDiameter(this.InSch,
                            mPSVScenarioModel.InND.ToString(CultureInfo.InvariantCulture));
                return mPSVScenarioModel.InID;
            }
            // Writes only reach the model as an edit when the schedule is Actual, since any other
            // schedule overwrites the value on the next read.
            set
            {
                var inID = mPSVScenarioModel.InID;
                var changed = SetProperty(ref inID, value);
                mPSVScenarioModel.InID = inID;
                if (changed)
                {
                    NotifyResultsPropertyChanged();
                }
            }
        }

        public object OutID
        {
            // Same lookup rule as InID, using the outlet schedule and outlet nominal size.
            get
            {
                if (IsReadOnlyIDOut)
                    mPSVScenarioModel.OutID =
                        PipeSizeDataService.GetInnerDiameter(this.OutSch,
                            mPSVScenarioModel.OutND.ToString(CultureInfo.InvariantCulture));
                return mPSVScenarioModel.OutID;
            }
            // Same conversion and write-back pattern as InID, for the outlet.
            set
            {
                var outID = mPSVScenarioModel.OutID;
                var changed = SetProperty(ref outID, value);
                mPSVScenarioModel.OutID = outID;
                if (changed)
                {
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Inlet pipe schedule; the Actual schedule switches the inner diameter to manual entry.
        /// </summary>
        public string InSch
        {
            get => mPSVScenarioModel.InSch;
            // A schedule change flips ID editability and also changes what InID and InND return,
            // so all three are refreshed.
            set
            {
                var inSch = mPSVScenarioModel.InSch;
                var changed = SetProperty(ref inSch, value);
                mPSVScenarioModel.InSch = inSch;
                if (changed)
                {
                    NotifyOnlyPropertyChanged(nameof(IsReadOnlyIDIn));
                    NotifyOnlyPropertyChanged(nameof(InID));
                    NotifyOnlyPropertyChanged(nameof(InND));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Outlet pipe schedule; same rules as InSch.
        /// </summary>
        public string OutSch
        {
            get => mPSVScenarioModel.OutSch;
            // A schedule change flips outlet ID editability and changes what OutID and OutND
            // return.
            set
            {
                var outSch = mPSVScenarioModel.OutSch;
                var changed = SetProperty(ref outSch, value);
                mPSVScenarioModel.OutSch = outSch;
                if (changed)
                {
                    NotifyOnlyPropertyChanged(nameof(IsReadOnlyIDOut));
                    NotifyOnlyPropertyChanged(nameof(OutID));
                    NotifyOnlyPropertyChanged(nameof(OutND));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A null material is shown as the user-specified entry, the label that
        /// GetMaterialFromString maps back to null.
        /// </summary>
        public string InMaterial
        {
            get => mPSVScenarioModel.InMaterial?.Name ?? FormResource.rls_UserSpecified;
            // Compares by name with ordinal string.Equals, so re-selecting the same name does
            // nothing; a null model material compared with a non-null value counts as a change.
            set
            {
                if (!(string.Equals(mPSVScenarioModel.InMaterial?.Name, value)))
                {
                    // The material sets whether roughness can be edited, so the roughness value
                    // and its read-only flag are refreshed with the name.
                    mPSVScenarioModel.InMaterial = GetMaterialFromString(value);
                    NotifyOnlyPropertyChanged(nameof(InMaterial));
                    NotifyOnlyPropertyChanged(nameof(InRough));
                    NotifyOnlyPropertyChanged(nameof(IsReadOnlyRoughnessIn));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Outlet material; same rules as InMaterial.
        /// </summary>
        public string OutMaterial
        {
            get => mPSVScenarioModel.OutMaterial?.Name ?? FormResource.rls_UserSpecified;
            // Same name comparison as InMaterial, against the outlet material.
            set
            {
                if (!(string.Equals(mPSVScenarioModel.OutMaterial?.Name, value)))
                {
                    // Refreshes outlet roughness and its read-only flag along with the outlet
                    // material name.
                    mPSVScenarioModel.OutMaterial = GetMaterialFromString(value);
                    NotifyOnlyPropertyChanged(nameof(OutMaterial));
                    NotifyOnlyPropertyChanged(nameof(OutRough));
                    NotifyOnlyPropertyChanged(nameof(IsReadOnlyRoughnessOut));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Roughness is stored in UOMRough and shown in the small-length display unit.
        /// </summary>
        public object InRough
        {
            get => GetValueWithSmallLength(mPSVScenarioModel.InRough, mPSVScenarioModel.UOMRough);
            // The setter converts from display unit back to UOMRough before comparing with the
            // stored value.
            set
            {
                var inRough = mPSVScenarioModel.InRough;
                var changed = SetValueWithSmallLength(ref inRough, value, mPSVScenarioModel.UOMRough);
                mPSVScenarioModel.InRough = inRough;
                if (changed)
                {
                    NotifyOnlyPropertyChanged(nameof(InRough));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Outlet roughness; same conversion in both directions as InRough.
        /// </summary>
        public object OutRough
        {
            get => GetValueWithSmallLength(mPSVScenarioModel.OutRough, mPSVScenarioModel.UOMRough);
            // Converts the entered value from display unit back to UOMRough before comparing it.
            set
            {
                var outRough = mPSVScenarioModel.OutRough;
                var changed = SetValueWithSmallLength(ref outRough, value, mPSVScenarioModel.UOMRough);
                mPSVScenarioModel.OutRough = outRough;
                if (changed)
                {
                    NotifyOnlyPropertyChanged(nameof(OutRough));
                    NotifyResultsPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Equivalent length is stored in UOMEquivLength and shown in the length display unit.
        /// </summary>
        public object InEquivLength
        {
            get => GetValueWithLength(mPSVScenarioModel.InEquivLength, mPSVScenarioModel.UOMEquivLength);
            // The range rule checks the value after conversion to model units, so limits apply in
            // UOMEquivLength.
            set
            {
                var inEquivLength = mPSVScenarioModel.InEquivLength;
                var changed = SetValueWithLength(ref inEquivLength, value, mPSVScenarioModel.UOMEquivLength,
                    _equivalentLenRule);
                mPSVScenarioModel.InEquivLength = inEquivLength;
                if (changed)
                {
                    NotifyResultsPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Outlet equivalent length with the same conversion and range rule as the inlet.
        /// </summary>
        public object OutEquivLength
        {
            get => GetValueWithLength(mPSVScenarioModel.OutEquivLength, mPSVScenarioModel.UOMEquivLength);
            // Same display-to-model conversion and range rule as InEquivLength.
            set
            {
                var outEquivLength = mPSVScenarioModel.OutEquivLength;
                var changed = SetValueWithLength(ref outEquivLength, value, mPSVScenarioModel.UOMEquivLength, _equivalentLenRule);
                mPSVScenarioModel.OutEquivLength = outEquivLength;
                if (changed)
                {
                    NotifyResultsPropertyChanged();
                }
            }
        }

        // Elevation
        public object InElevation
        {
            // Elevation shares the equivalent-length model unit but has no range rule, so negative
            // values are accepted.
            get => GetValueWithLength(mPSVScenarioModel.InElevation, mPSVScenarioModel.UOMEquivLength);
            set
            {
                // Elevation change converts from display unit to UOMEquivLength and refreshes
                // results.
                var inElevation = mPSVScenarioModel.InElevation;
                var changed = SetValueWithLength(ref inElevation, value, mPSVScenarioModel.UOMEquivLength);
                mPSVScenarioModel.InElevation = inElevation;
                if (changed)
                {
                    NotifyResultsPropertyChanged();
                }
            }
        }
        public object OutElevation
        {
            // Outlet elevation; shares the same model unit and has no range rule, like
            // InElevation.
            get => GetValueWithLength(mPSVScenarioModel.OutElevation, mPSVScenarioModel.UOMEquivLength);
            // Converts the entered outlet elevation back to UOMEquivLength before storing it.
            set
            {
                var outElevation = mPSVScenarioModel.OutElevation;
                var changed = SetValueWithLength(ref outElevation, value, mPSVScenarioModel.UOMEquivLength);
                mPSVScenarioModel.OutElevation = outElevation;
                if (changed) 
                {
                    NotifyResultsPropertyChanged();   
                }
            }
        }

        // Flow Parameters
        public object FlowRate
        {
            // Line-sizing flow is stored in UOMUpratedFlow and shown in the mass-flow display
            // unit.
            get => GetValueWithMassFlow(mPSVScenarioModel.get_LineSizingFlow(true), mPSVScenarioModel.UOMUpratedFlow);
            set
            {
                // Read, convert, compare and write back through the model's get_LineSizingFlow and
                // set_LineSizingFlow accessors.
                var flow = mPSVScenarioModel.get_LineSizingFlow(true);
                var changed = SetValueWithMassFlow(ref flow, value, mPSVScenarioModel.UOMUpratedFlow);
                mPSVScenarioModel.set_LineSizingFlow(true, flow);
                if (changed)
                {
                    NotifyOnlyPropertyChanged(nameof(FlowRate));
                    NotifyResultsPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Returns the nullable LineRatingFlowSpec from the model, or null when none is set.
        /// </summary>
        public object FlowRateMethod
        {
            // Read straight from the model with no unit conversion.
            get => mPSVScenarioModel.get_LineRatingRelFlowMethod(true);
            // The unboxing cast accepts null or a boxed LineRatingFlowSpec; any other boxed type
            // throws InvalidCastException.
            set
            {
                var method = mPSVScenarioModel.get_LineRatingRelFlowMethod(true);
                var changed = SetValue(ref method, (LineRatingFlowSpec?)value, nameof(FlowRateMethod));
                mPSVScenarioModel.set_LineRatingRelFlowMethod(true, method);
                // The method decides whether the flow is editable and which flow value the model
                // reports, so both bindings are refreshed.
                if (changed)
                {
                    NotifyPropertyChanged(nameof(IsReadOnlyFlowRate));
                    NotifyPropertyChanged(nameof(FlowRate));
                }
            }
        }
        #endregion

        #region ItemsSource
        /// <summary>
        /// Nominal pipe sizes offered for the ND pickers.
        /// </summary>
        public IEnumerable NdItemsSource => SizeData.NominalSizes;

        /// <summary>
        /// Recomputed on each read, so NotifyUiPropertyChanged raises it to swap lists when the
        /// orifice model changes.
        /// </summary>
        public IEnumerable FlowRateMethodItemsSource => mPSVScenarioModel.get_OrificeCalcModel(true) == OrificeSizingMethod.ModelOrificeSizingMethod_Kr ? _flowRateMethodItemsSourceRDLoverD : _flowRateMethodItemsSource;

        /// <summary>
        /// Case-sensitive comparison; the inner diameter is read-only for any schedule other than
        /// the Actual label, and CompareString treats a null schedule as an empty string.
        /// </summary>
        public bool IsReadOnlyIDIn => Operators.CompareString(InSch, FormResource.LineSizingSchedule_Actual, false) != 0;
        /// <summary>
        /// Outlet version of the schedule test.
        /// </summary>
        public bool IsReadOnlyIDOut => Operators.CompareString(OutSch, FormResource.LineSizingSchedule_Actual, false) != 0;

        /// <summary>
        /// Roughness is editable only while the material is the user-specified entry, which
        /// includes a null material via InMaterial's fallback.
        /// </summary>
        public bool IsReadOnlyRoughnessIn => Operators.CompareString(InMaterial, FormResource.rls_UserSpecified, false) != 0;
        /// <summary>
        /// Outlet version of the material test.
        /// </summary>
        public bool IsReadOnlyRoughnessOut => Operators.CompareString(OutMaterial, FormResource.rls_UserSpecified, false) != 0;

        public IEnumerable<string> MaterialList
        {
            get
            {
                // Builds a new list on every read from the configured pipe material names.
                var list = _lineSizingSettingsModel.PipeMaterials.Select(element => element.Name).ToList();
                // Add the user material at the first position
                list.Insert(0, FormResource.rls_UserSpecified);
                return (list);
            }
        }

        /// <summary>
        /// Available schedule names from pipe size data.
        /// </summary>
        public List<string> ScheduleList => PipeSizeDataService.GetPipeSchedules();


        /// <summary>
        /// Maps a displayed name to a configured material: null for an empty name or the
        /// user-specified label, otherwise the single case-sensitive name match. SingleOrDefault
        /// returns null when none matches and throws when two materials share the name.
        /// </summary>
        private ILineSizingMaterial GetMaterialFromString(string materialName)
        {
            ILineSizingMaterial material = null;
            if (!string.IsNullOrEmpty(materialName) &&
                Operators.CompareString(materialName, FormResource.rls_UserSpecified, false) != 0)
            {
                material = _lineSizingSettingsModel.PipeMaterials.SingleOrDefault(m =>
                    Operators.CompareString(m.Name, materialName, false) == 0);
            }
            return (material);
        }
        #endregion

        #region Setters
        /// <summary>
        /// Returns false without touching storage when the value equals the current one; otherwise
        /// the base SetValue applies the optional rule and stores it.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, Predicate<T> rule = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            return SetValue(ref storage, value, rule);
        }

        /// <summary>
        /// Converts an untyped UI value to T with Convert.ChangeType; any conversion failure raises
        /// a Format invalid-value event and returns false with storage unchanged.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, object obj)
        {
            try
            {
                var value = (T)Convert.ChangeType(obj, typeof(T));
                return SetProperty(ref storage, value);
            }
            catch (Exception)
            {
                OnInvalidValueEntered(new InvalidValueEnteredEventArgs(InvalidValueErrorType.Format));
                return false;
            }
        }

        /// <summary>
        /// Converts the input to double, then from fromUnit to toUnit, and compares the converted
        /// number with storage, so an equal value in another unit is no change. Example: "abc"
        /// throws in ChangeType and reports a Format error; the rule sees only the converted
        /// number.
        /// </summary>
        protected bool SetValueWithUnit(ref double storage, object value, string fromUnit, string toUnit, string unitType, Predicate<double> rule = null)
        {
            try
            {
                var doubleValue = (double)Convert.ChangeType(value, typeof(double));
                doubleValue = UnitConversion.ConvertToDefaultDisplayValue(fromUnit, toUnit, doubleValue, unitType);
                return SetProperty(ref storage, doubleValue, rule);
            }
            catch (Exception)
            {
                OnInvalidValueEntered(new InvalidValueEnteredEventArgs(InvalidValueErrorType.Format));
                return false;
            }
        }

        /// <summary>
        /// Setter wrappers pass the display unit as source and the model unit as target; getters
        /// below do the reverse.
        /// </summary>
        protected bool SetValueWithMassFlow(ref double storage, object value, string baseUnit)
        {
            return SetValueWithUnit(ref storage, value, DefaultUnits.Instance.MassFlowDisplayUnit, baseUnit, "MassFlow");
        }
        /// <summary>
        /// Small-length setter, used for roughness.
        /// </summary>
        protected bool SetValueWithSmallLength(ref double storage, object value, string baseUnit)
        {
            return SetValueWithUnit(ref storage, value, DefaultUnits.Instance.SmallLengthDisplayUnit, baseUnit, "SmallLength");
        }

        /// <summary>
        /// Setter wrapper for the SmallLength2 unit type.
        /// </summary>
        protected bool SetValueWithSmallLength2(ref double storage, object value, string baseUnit)
        {
            return SetValueWithUnit(ref storage, value, DefaultUnits.Instance.SmallLength2DisplayUnit, baseUnit, "SmallLength2");
        }
        /// <summary>
        /// Length setter; the only wrapper that forwards a rule, used by equivalent length.
        /// </summary>
        protected bool SetValueWithLength(ref double storage, object value, string baseUnit, Predicate<double> rule = null)
        {
            return SetValueWithUnit(ref storage, value, DefaultUnits.Instance.LengthDisplayUnit, baseUnit, "Length", rule);
        }


        /// <summary>
        /// Getter wrappers convert a stored model value into the given display unit for binding.
        /// </summary>
        protected double GetValueWithMassFlow(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.MassFlowDisplayUnit, value, "MassFlow");
        }

        protected double GetValueWithSmallLength(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.SmallLengthDisplayUnit, value, "SmallLength");
        }

        protected double GetValueWithSmallLength2(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.SmallLength2DisplayUnit, value, "SmallLength2");
        }

        protected double GetValueWithLength(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.LengthDisplayUnit, value, "Length");
        }

        protected double GetValueWithVelocity(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.VelocityDisplayUnit, value, "Velocity");
        }
        protected double GetValueWithRhov2(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.RhoV2DisplayUnit, value, "RhoV2");
        }

        protected double GetValueWithDeltaPressure(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.DPDisplayUnit, value, "DeltaPressure");
        }

        protected double GetValueWithAbsolutePressure(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.AbsPressDisplayUnit, value, "AbsolutePressure");
        }

        protected double GetValueWithForce(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.ForceDisplayUnit, value, "Force");
        }

        /// <summary>
        /// Density getter, converting from the model unit to the density display unit.
        /// </summary>
        protected double GetValueWithDensity(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.DensityDisplayUnit, value, "Density");
        }

        /// <summary>
        /// Viscosity getter, converting from the model unit to the viscosity display unit.
        /// </summary>
        protected double GetValueWithViscosity(double value, string baseUnit)
        {
            return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, DefaultUnits.Instance.ViscosityDisplayUnit, value, "Viscosity");
        }
        #endregion

        #region Event relating  to PSVScenario
        /// <summary>
        /// Detaches both handlers from the current scenario; removing a handler that was never
        /// attached does nothing, but a null scenario throws.
        /// </summary>
        public void CleanEvent()
        {
            mPSVScenarioModel.BaseModelChanged -= OnBaseModelChanged;
            mPSVScenarioModel.PSVScenarioModelPropertyChanged -= OnPSVScenarioModelPropertyChanged;
        }

        /// <summary>
        /// Raises every input, flag and item-source binding and then the results, for cases where
        /// many values may have changed at once.
        /// </summary>
        public virtual void NotifyUiPropertyChanged()
        {
            NotifyOnlyPropertyChanged(nameof(InID));
            NotifyOnlyPropertyChanged(nameof(OutID));
            NotifyOnlyPropertyChanged(nameof(InND));
            NotifyOnlyPropertyChanged(nameof(OutND));
            NotifyOnlyPropertyChanged(nameof(InSch));
            NotifyOnlyPropertyChanged(nameof(OutSch));
            NotifyOnlyPropertyChanged(nameof(InMaterial));
            NotifyOnlyPropertyChanged(nameof(OutMaterial));
            NotifyOnlyPropertyChanged(nameof(InRough));
            NotifyOnlyPropertyChanged(nameof(OutRough));
            NotifyOnlyPropertyChanged(nameof(InEquivLength));
            NotifyOnlyPropertyChanged(nameof(OutEquivLength));
            NotifyOnlyPropertyChanged(nameof(InElevation));
            NotifyOnlyPropertyChanged(nameof(OutElevation));
            NotifyOnlyPropertyChanged(nameof(FlowRateMethod));
            NotifyOnlyPropertyChanged(nameof(FlowRate));
            NotifyOnlyPropertyChanged(nameof(IsLineSizingRigorous));
            NotifyOnlyPropertyChanged(nameof(IsReadOnlyIDIn));
            NotifyOnlyPropertyChanged(nameof(IsReadOnlyIDOut));
            NotifyOnlyPropertyChanged(nameof(IsReadOnlyRoughnessIn));
            NotifyOnlyPropertyChanged(nameof(IsReadOnlyRoughnessOut));
            NotifyOnlyPropertyChanged(nameof(IsReadOnlyFlowRate));
            NotifyOnlyPropertyChanged(nameof(FlowRateMethodItemsSource));
            NotifyOnlyPropertyChanged(nameof(IsKrMethod));
            NotifyOnlyPropertyChanged(nameof(IsKdMethod));
            NotifyOnlyPropertyChanged(nameof(IsDisplayAvgVelocity));
            NotifyOnlyPropertyChanged(nameof(IsDisplayReactForces));
            NotifyResultsPropertyChanged();
        }

        /// <summary>
        /// Raises every calculated output along with the message and dirty flags that gate the run
        /// command.
        /// </summary>
        protected virtual void NotifyResultsPropertyChanged()
        {
            NotifyOnlyPropertyChanged(nameof(SCSizingMethod));
            NotifyOnlyPropertyChanged(nameof(CanRunRigorousLineSizing));
            NotifyOnlyPropertyChanged(nameof(SCLineSizingMessages));
            NotifyOnlyPropertyChanged(nameof(LineSizingMessageLevel));
            NotifyOnlyPropertyChanged(nameof(LineSizingMessages));
            NotifyOnlyPropertyChanged(nameof(IsLineSizingDirty));
            NotifyOnlyPropertyChanged(nameof(InPDrop));
            NotifyOnlyPropertyChanged(nameof(OutPDrop));
            NotifyOnlyPropertyChanged(nameof(SCInRhoV2));
            NotifyOnlyPropertyChanged(nameof(SCOutRhoV2));
            NotifyOnlyPropertyChanged(nameof(OutExitVel));
            NotifyOnlyPropertyChanged(nameof(OutCritVel));
            NotifyOnlyPropertyChanged(nameof(SCCriticalPressure));
            NotifyOnlyPropertyChanged(nameof(ReactForces));
        }

        /// <summary>
        /// Refreshes only the values shown in converted units plus results; ND, ID, schedules and
        /// materials are not unit-converted here.
        /// </summary>
        public virtual void OnUnitSetChanged()
        {
            NotifyOnlyPropertyChanged(nameof(FlowRate));
            NotifyOnlyPropertyChanged(nameof(InRough));
            NotifyOnlyPropertyChanged(nameof(OutRough));
            NotifyOnlyPropertyChanged(nameof(InEquivLength));
            NotifyOnlyPropertyChanged(nameof(OutEquivLength));
            NotifyOnlyPropertyChanged(nameof(InElevation));
            NotifyOnlyPropertyChanged(nameof(OutElevation));
            NotifyResultsPropertyChanged();
        }

        /// <summary>
        /// Any base model change on the scenario refreshes the whole UI.
        /// </summary>
        private void OnBaseModelChanged(PSVModelLibrary.IBaseModel sender)
        {
            NotifyUiPropertyChanged();
        }

        /// <summary>
        /// Skips events whose sender has this view model's hash code; other senders have their
        /// property name forwarded as-is, so it only updates bindings whose names match the
        /// model's.
        /// </summary>
        private void OnPSVScenarioModelPropertyChanged(object sender, PropertyEventArgs e)
        {
            if (sender.GetHashCode() != GetHashCode())
            {
                NotifyOnlyPropertyChanged(e.PropertyName);

                // Nominal size changes also affect results, so these two names trigger a full
                // result refresh.
                if (Operators.CompareString(e.PropertyName, nameof(mPSVScenarioModel.InND), false) == 0 || Operators.CompareString(e.PropertyName, nameof(mPSVScenarioModel.OutND), false) == 0)
                {
                    NotifyResultsPropertyChanged();
                }
            }
        }
        #endregion

        #region Scenario & Sizing Methods

        /// <summary>
        /// Scenario names in the PRD's order, used to populate the scenario selector.
        /// </summary>
        public IEnumerable<string> ScenarioSelectionSource
        {
            get
            {
                return mPrdModel.ScenarioModels.Select(scen => scen.ScenarioName);
            }
        }
        /// <summary>
        /// More than one scenario in the PRD.
        /// </summary>
        public bool HasMultipleScenarios => mPrdModel.ScenarioModels.Count > 1;

        /// <summary>
        /// Case-sensitive name comparison; Single throws if no scenario, or more than one, has the
        /// chosen name.
        /// </summary>
        public string SelectedScenario
        {
            get => mPSVScenarioModel.ScenarioName;
            set
            {
                if (Operators.CompareString(SelectedScenario, value, false) != 0)
                {
                    // Handlers move from the old scenario to the new one so only the shown
                    // scenario drives notifications.
                    CleanEvent();
                    mPSVScenarioModel = mPrdModel.ScenarioModels.Single(scen => Operators.CompareString(scen.ScenarioName, value, false) == 0);
                    mPSVScenarioModel.BaseModelChanged += OnBaseModelChanged;
                    mPSVScenarioModel.PSVScenarioModelPropertyChanged += OnPSVScenarioModelPropertyChanged;
                    NotifyUiPropertyChanged();
                    NotifyResultsPropertyChanged();
                    // The calculated and sizing-case flags belong to the new scenario and are not
                    // in the UI refresh list, so they are raised here.
                    NotifyOnlyPropertyChanged(nameof(IsScenarioCalculated));
                    NotifyOnlyPropertyChanged(nameof(IsSelectedScenarioTheSizingCase));
                }
            }
        }


        /// <summary>
        /// Whether line sizing is calculated for the current scenario; this same flag decides
        /// inclusion in DataModels and the run-all command.
        /// </summary>
        public bool IsScenarioCalculated
        {
            get
            {
                return mPSVScenarioModel.get_IsLineSizingCalculated(true);
            }
            set
            {
                mPSVScenarioModel.set_IsLineSizingCalculated(true, value);
                NotifyOnlyPropertyChanged(nameof(IsScenarioCalculated));
            }
        }
        /// <summary>
        /// Whether the current scenario is the PRD's sizing case.
        /// </summary>
        public bool IsSelectedScenarioTheSizingCase => mPSVScenarioModel.IsSizingCase;
        #endregion
    }
}
