using System;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	/// <summary>
	/// Tab state data: whether the tab has been entered, is complete and can be opened, plus the
	/// messages to show for unfinished steps.
	/// </summary>
	public class CxvTabItemPropertyData : CxvStatePropertyData , ITabItemPropertyData
	{
		private readonly CxvTabItemProperty _property;

		//-----------
		// Properties
		//-----------
		public bool? Entered
		{
			get
			{
				return GetPropertyWatchedValue("Entered", GetIsEntered) as bool?;
			}
		}

		public bool? Complete
		{
			get
			{
				return GetPropertyWatchedValue("Complete", GetIsComplete) as bool?;
			}
		}
		
		public bool? Accessible
		{
			get
			{
				return GetPropertyWatchedValue("Accessible", GetIsAccessible) as bool?;
			}
		}

		public override string VariablePrompt
		{
			get
			{
				// The prompt is replaced only when at least one accessibility path exists and the
				// tab evaluates as not accessible. A null (undetermined) accessibility counts as
				// accessible, so the base prompt is kept.
				if (_property.AccessibleDataPaths.Count >= 1 && !(Accessible??true))
				{
					//Note: special implementation for tab state variable prompt to use DisabledPrompt as the replacement if the state is disabled and the disabled prompt actually has a value
					if (!string.IsNullOrEmpty(DisabledPrompt))
						return DisabledPrompt;

                    // With no disabled prompt, the description attribute of the first
                    // accessibility path is shown, with its XML removed.
                    return CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("VariablePrompt",_property.AccessibleDataPaths[0],"description"));
				}

				return base.VariablePrompt;
			}
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// VariablePrompt depends on Accessible, so bound views must be told to re-read the
			// prompt whenever accessibility changes.
			if(propertyName == "Accessible")
				RaisePropertyChanged("VariablePrompt");
		}

		public CxvTabItemPropertyData(ICxvViewDataContainer dataContainer,
										CxvTabItemProperty property)
            : base(dataContainer, property)
		{
			_property = property;
		}

        /// <summary>
        /// Each state getter builds the tab-state tests for its own paths and combines them with
        /// that state's union operator. The watcher is passed through so the values read during
        /// evaluation are recorded.
        /// </summary>
        protected virtual object GetIsEntered(CxvPropertyWatch watcher)
		{
			CxvLogicalTestCollection tests = CxvTabStateProperty.GetTabStateLogicalTestCollection(_property.EnteredDataPaths, CxvTabStateOperator.Entered);
			CxvLogicalOperator union = CxvTabStateProperty.GetUnionOperator(CxvTabStateOperator.Entered);

			return tests.EvaluateConditions(union, this.DataContainer, watcher);
		}

		private object GetIsComplete(CxvPropertyWatch watcher)
        {
			CxvLogicalTestCollection tests = CxvTabStateProperty.GetTabStateLogicalTestCollection(_property.CompleteDataPaths, CxvTabStateOperator.Complete);
			CxvLogicalOperator union = CxvTabStateProperty.GetUnionOperator(CxvTabStateOperator.Complete);

            return tests.EvaluateConditions(union, this.DataContainer, watcher);
        }

		private object GetIsAccessible(CxvPropertyWatch watcher)
        {
			CxvLogicalTestCollection tests = CxvTabStateProperty.GetTabStateLogicalTestCollection(_property.AccessibleDataPaths, CxvTabStateOperator.Accessible);
			CxvLogicalOperator union = CxvTabStateProperty.GetUnionOperator(CxvTabStateOperator.Accessible);

            return tests.EvaluateConditions(union, this.DataContainer, watcher);
        }


        /// <summary>
        /// Gets the completion messages for a shell navigator
        /// </summary>
        /// <returns>String collection of all completion messages that need to be displayed on the shell navigator</returns>
        public string CompletionMessages
        {
            get
            {
                object[] vals;
                // The first watch reads the tabstate "complete" attribute of every complete path
                // that expands to a non-empty path.
                ICxsDataWatch watch = DataContainer.CreateCxsWatch();

                //Build watch of all the complete attributes
                foreach (string path in _property.CompleteDataPaths)
                {
                    var expanded = DataContainer.ExpandDataPath(path);
                    if (!string.IsNullOrEmpty(expanded))
                        watch.AddWatch(expanded, "tabstate", "complete");
                }

                //Get the values of the watch.
                vals = watch.Values;

                //Add watch of the completion_messages attributes
                watch = DataContainer.CreateCxsWatch();
                // Stays null when no message is found, so callers get null rather than an empty
                // string.
                string completionMessages = null;

                if (vals != null)
                {
                    int i = 0;
                    //Go through the attribute values and if false, then add the messages to the second watch
                    foreach (object val in vals)
                    {
                        var complete = CxsConverter.ValueToBoolean(val);
                        // Only an explicit false counts as incomplete. Values that do not convert
                        // to a boolean are ignored.
                        if (complete != null && complete == false)
                        {
                            var path = DataContainer.ExpandDataPath(_property.CompleteDataPaths[i]);

                            // Messages are only read for paths containing "CC_Nodes" or "CC
                            // Nodes".
                            if (!string.IsNullOrEmpty(path)
                                && (path.Contains("CC_Nodes") || path.Contains("CC Nodes")))
                                watch.AddWatch(path, "completion_message");
                        }

                        i++;
                    }

                    //Go through all the attribute values on the second watch and add to completion messages
                    foreach (object val in watch.Values)
                    {
                        string s = CxsConverter.ValueToString(val);

                        if (!string.IsNullOrEmpty(s))
                        {
                            // Messages are joined with no separator, so "A." and "B." give "A.B.".
                            // Empty messages are skipped.
                            if (completionMessages == null)
                                completionMessages = s;
                            else
                                completionMessages += s;
                        }
                    }

                }

                return completionMessages;

            }
        }
	}
}
