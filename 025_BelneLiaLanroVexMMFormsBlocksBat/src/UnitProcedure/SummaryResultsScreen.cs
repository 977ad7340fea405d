using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// The unit procedure summary results screen: the procedures of the flowsheet with their
    /// operation steps, as a Gantt graph or as a table, in the chosen time unit.
    /// </summary>
    public class SummaryResultsScreen : ScreenContentControl
    {
        private TimeUnitHelper _timeUnitHelper;
        private bool _isGraphMode;

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            var subject = (SummaryResultsScreenSubject)screenSubject;
            var state = screenState as SummaryResultsScreenState;
            var provider = new SummaryResultsDataProvider(container, subject.ContextFlowsheetPath);
            ObservableCollection<ProcedureData> procedures = LoadProcedures(provider);

            _timeUnitHelper = new TimeUnitHelper(container);
            if (state != null && !string.IsNullOrEmpty(state.TimeUnit))
                _timeUnitHelper.SelectedUnit = state.TimeUnit;
            var timeUnitBinding = new Binding("ResultTimeUnit") { Source = _timeUnitHelper };

            _isGraphMode = state != null && state.IsGraphMode;
            if (_isGraphMode)
            {
                var graph = new SummaryResultsGraphView();
                graph.TotalTimeSpan = provider.GetTotalSimulationTime() ?? TimeSpan.Zero;
                graph.SetBinding(SummaryResultsGraphView.TimeUnitProperty, timeUnitBinding);
                graph.InitializeProcedures(procedures);
                Content = graph;
            }
            else
            {
                var table = new SummaryResultsTableView();
                table.SetBinding(SummaryResultsTableView.TimeUnitProperty, timeUnitBinding);
                table.InitializeProcedures(procedures);
                Content = table;
            }
        }

        public override ScreenState SaveState()
        {
            return new SummaryResultsScreenState { Zoom = Zoom, IsGraphMode = _isGraphMode, TimeUnit = _timeUnitHelper == null ? null : _timeUnitHelper.SelectedUnit };
        }

        /// <summary>
        /// Builds the procedures and their steps from the ADS results: a step's times are those it
        /// started and was done at, a procedure runs from its first step's start.
        /// </summary>
        internal static ObservableCollection<ProcedureData> LoadProcedures(SummaryResultsDataProvider provider)
        {
            var procedures = new ObservableCollection<ProcedureData>();
            var results = provider.GetAdsUnitProcedureResults().ToDictionary(r => r.ProcedureId ?? string.Empty);
            foreach (string id in provider.GetUnitProcedureIds())
            {
                AdsUnitProcedureResultData result;
                results.TryGetValue(id, out result);
                var procedure = new ProcedureData { Name = id, Description = provider.GetUnitProcedureDescription(id) };
                foreach (string stepId in provider.GetOperationStepIds(id))
                {
                    var step = new OperationStepData { Name = stepId, Description = provider.GetOperationStepDescription(id, stepId) };
                    if (result != null)
                    {
                        step.StartTime = result.GetStartTime(stepId);
                        step.EndTime = result.GetDoneTime(stepId);
                        step.Duration = step.EndTime - step.StartTime;
                        AdsStepDoneInfo done = result.GetStepDoneInfo(stepId);
                        if (done != null)
                        {
                            step.StopCriterion.Description = done.VariableUIDescription;
                            step.StopCriterion.TriggerValue = done.VariableValue;
                            step.StopCriterion.ApproachFrom = done.Approach;
                        }
                    }
                    procedure.Steps.Add(step);
                }
                if (result != null)
                {
                    procedure.Duration = result.GetDuration();
                    procedure.StartTime = procedure.Steps.Select(s => s.StartTime).FirstOrDefault(t => t.HasValue);
                    procedure.EndTime = procedure.StartTime + procedure.Duration;
                }
                procedures.Add(procedure);
            }
            return procedures;
        }
    }
}
