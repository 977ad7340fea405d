using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// One unit procedure of the summary results: its name, timing and operation steps. The views
    /// bind to the properties and rebuild their rows when the steps change.
    /// </summary>
    public class ProcedureData : DependencyObject
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(ProcedureData));
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(ProcedureData));
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSpan?), typeof(ProcedureData));
        public static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register("StartTime", typeof(TimeSpan?), typeof(ProcedureData));
        public static readonly DependencyProperty EndTimeProperty = DependencyProperty.Register("EndTime", typeof(TimeSpan?), typeof(ProcedureData));

        public ProcedureData()
        {
            Steps = new ObservableCollection<OperationStepData>();
            Steps.CollectionChanged += (s, e) => StepsChanged?.Invoke(this, EventArgs.Empty);
        }

        public string Name { get { return (string)GetValue(NameProperty); } set { SetValue(NameProperty, value); } }

        public string Description { get { return (string)GetValue(DescriptionProperty); } set { SetValue(DescriptionProperty, value); } }

        public TimeSpan? Duration { get { return (TimeSpan?)GetValue(DurationProperty); } set { SetValue(DurationProperty, value); } }

        public TimeSpan? StartTime { get { return (TimeSpan?)GetValue(StartTimeProperty); } set { SetValue(StartTimeProperty, value); } }

        public TimeSpan? EndTime { get { return (TimeSpan?)GetValue(EndTimeProperty); } set { SetValue(EndTimeProperty, value); } }

        public ObservableCollection<OperationStepData> Steps { get; private set; }

        /// <summary>Occurs when a step is added or removed.</summary>
        public event EventHandler StepsChanged;
    }

    /// <summary>
    /// One operation step of a unit procedure: its timing and what stopped it.
    /// </summary>
    public class OperationStepData : DependencyObject
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(OperationStepData));
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(OperationStepData));
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSpan?), typeof(OperationStepData));
        public static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register("StartTime", typeof(TimeSpan?), typeof(OperationStepData));
        public static readonly DependencyProperty EndTimeProperty = DependencyProperty.Register("EndTime", typeof(TimeSpan?), typeof(OperationStepData));

        public OperationStepData()
        {
            StopCriterion = new StopCriterionData();
        }

        public string Name { get { return (string)GetValue(NameProperty); } set { SetValue(NameProperty, value); } }

        public string Description { get { return (string)GetValue(DescriptionProperty); } set { SetValue(DescriptionProperty, value); } }

        public TimeSpan? Duration { get { return (TimeSpan?)GetValue(DurationProperty); } set { SetValue(DurationProperty, value); } }

        public TimeSpan? StartTime { get { return (TimeSpan?)GetValue(StartTimeProperty); } set { SetValue(StartTimeProperty, value); } }

        public TimeSpan? EndTime { get { return (TimeSpan?)GetValue(EndTimeProperty); } set { SetValue(EndTimeProperty, value); } }

        public StopCriterionData StopCriterion { get; private set; }
    }

    /// <summary>
    /// The criterion that ended an operation step: the variable, the value it reached and the
    /// direction it came from.
    /// </summary>
    public class StopCriterionData : DependencyObject
    {
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(StopCriterionData));
        public static readonly DependencyProperty TriggerValueProperty = DependencyProperty.Register("TriggerValue", typeof(double?), typeof(StopCriterionData));
        public static readonly DependencyProperty TriggerValueUnitProperty = DependencyProperty.Register("TriggerValueUnit", typeof(string), typeof(StopCriterionData));
        public static readonly DependencyProperty ApproachFromProperty = DependencyProperty.Register("ApproachFrom", typeof(string), typeof(StopCriterionData));

        public string Description { get { return (string)GetValue(DescriptionProperty); } set { SetValue(DescriptionProperty, value); } }

        public double? TriggerValue { get { return (double?)GetValue(TriggerValueProperty); } set { SetValue(TriggerValueProperty, value); } }

        public string TriggerValueUnit { get { return (string)GetValue(TriggerValueUnitProperty); } set { SetValue(TriggerValueUnitProperty, value); } }

        public string ApproachFrom { get { return (string)GetValue(ApproachFromProperty); } set { SetValue(ApproachFromProperty, value); } }
    }
}
