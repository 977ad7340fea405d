using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Represents an Expander ViewData item.
    /// </summary>
    public class CxvExpanderPropertyData : CxvStatePropertyData
    {
        /// <summary>
        /// Gets a value indicating whether the object has beend entered at least to ?.  This value can 
        /// be null if the property does not apply to the object.
        /// </summary>
        public bool? Entered
        {
            get
            {
                // Null when the condition evaluation does not yield a bool.
                return GetPropertyWatchedValue("Entered", GetIsEntered) as bool?;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the object has beend entered to a state deemed to be "Complete".  This 
        /// value can be null if the property does not apply to the object.
        /// </summary>
        public bool? Complete
        {
            get
            {
                return GetPropertyWatchedValue("Complete", GetIsComplete) as bool?;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the object is accessible to user edit.  This value can 
        /// be null if the property does not apply to the object.
        /// </summary>
        public bool? Accessible
        {
            get
            {
                return GetPropertyWatchedValue("Accessible", GetIsAccessible) as bool?;
            }
        }

        /// <summary>
        /// Gets the item accessibility variable prompt text.
        /// </summary>
        public override string VariablePrompt
        {
            get
            {
                if (_property.AccessibleDataPaths.Count >= 1)
                {
                    // The accessibility prompt replaces the base prompt only when the item is
                    // known to be inaccessible; unknown counts as accessible.
                    if (!Accessible.GetValueOrDefault(true))
                    {
                        return CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("VariablePrompt", _property.AccessibleDataPaths[0], "description"));
                    }
                }
                return base.VariablePrompt;
            }
        }

        /// <summary>
        /// Raises the property changed notification, and also for VariablePrompt when Accessible changes.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Accessible")
            {
                // VariablePrompt depends on Accessible, so bindings to it must refresh whenever
                // Accessible changes.
                RaisePropertyChanged("VariablePrompt");
            }
        }

        private readonly CxvExpanderProperty _property;

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvExpanderPropertyData"/> class.
        /// </summary>
        /// <param name="dataContainer">The CxsData container of this data.</param>
        /// <param name="property">The property that defines this data.</param>
        public CxvExpanderPropertyData(ICxvViewDataContainer dataContainer, CxvExpanderProperty property)
            : base(dataContainer, property)
        {
            _property = property;
        }

        private object GetIsEntered(CxvPropertyWatch watcher)
        {
            // Entered, Complete and Accessible share one pattern: the paths become tab-state tests
            // combined with the operator's union operator, and the watcher records what to
            // re-evaluate.
            var conditions = CxvTabStateProperty.GetTabStateLogicalTestCollection(_property.EnteredDataPaths, CxvTabStateOperator.Entered);
            var oper = CxvTabStateProperty.GetUnionOperator(CxvTabStateOperator.Entered);
            return conditions.EvaluateConditions(oper, DataContainer, watcher);
        }

        private object GetIsComplete(CxvPropertyWatch watcher)
        {
            var conditions = CxvTabStateProperty.GetTabStateLogicalTestCollection(_property.CompleteDataPaths, CxvTabStateOperator.Complete);
            var oper = CxvTabStateProperty.GetUnionOperator(CxvTabStateOperator.Complete);
            return conditions.EvaluateConditions(oper, DataContainer, watcher);
        }

        private object GetIsAccessible(CxvPropertyWatch watcher)
        {
            var conditions = CxvTabStateProperty.GetTabStateLogicalTestCollection(_property.AccessibleDataPaths, CxvTabStateOperator.Accessible);
            var oper = CxvTabStateProperty.GetUnionOperator(CxvTabStateOperator.Accessible);
            return conditions.EvaluateConditions(oper, DataContainer, watcher);
        }

        /// <summary>
        /// Gets the completion messages of the "complete" and "but" sub tabs.
        /// </summary>
        public string CompletionMessages
        {
            get
            {
                var watch = DataContainer.CreateCxsWatch();
                foreach (var p in _property.CompleteDataPaths)
                {
                    string path = DataContainer.ExpandDataPath(p);
                    watch.AddWatch(path, "tabstate", "complete");
                }

                var values = watch.Values;
                // A fresh watch collects only the messages of the incomplete paths.
                watch = DataContainer.CreateCxsWatch();

                string messages = null;
                if (values != null)
                {
                    // indexPath keeps the values aligned with CompleteDataPaths, which assumes the
                    // watch returns one value per path in order.
                    int indexPath = 0;
                    foreach (var c in values)
                    {
                        bool? complete = CxsConverter.ValueToBoolean(c);
                        // Only an explicit false asks for a message; unknown completion adds
                        // nothing.
                        if (complete != null && complete == false)
                        {
                            string path = DataContainer.ExpandDataPath(_property.CompleteDataPaths[indexPath]);
                            watch.AddWatch(path, "completion_message");
                        }
                        indexPath++;
                    }

                    foreach (var m in watch.Values)
                    {
                        string msg = CxsConverter.ValueToString(m);
                        if (!string.IsNullOrEmpty(msg))
                        {
                            if (messages == null)
                            {
                                messages = msg;
                            }
                            else
                            {
                                // Messages are joined with no separator.
                                messages += msg;
                            }
                        }
                    }
                }
                // Null when every path is complete or no message text was found.
                return messages;
            }
        }
    }
}
