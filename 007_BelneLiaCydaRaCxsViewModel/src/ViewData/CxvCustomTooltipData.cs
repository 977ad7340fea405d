/*
 * Builds tooltip text for a variable whose value names a stream or similar object, plus a
 * per-option prompt list for its selection options. GetCustomedTooltipText resolves three data
 * paths (description, type, status) from the custom tooltip property and the current value. It
 * reads them through a fresh data watch and keeps that watch live through UpdateTooltipWatch, so
 * later value changes raise property-change notifications. OptionPrompts builds one prompt per
 * option with GetLongNameForStream, which reads the same three items by direct batch gets and does
 * not keep a watch.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public class CxvCustomTooltipData : CxvVariableData
    {
        /// <summary>
        /// The ICxsDataWatch observe the type value of the watched object depended by the value of variable.
        /// </summary>
        private ICxsDataWatch _tooltipWatch;

        /// <summary>
        /// The handler that observes value changes of the tooltip watch.
        /// </summary>
        private EventHandler _tooltipWatch_ValuesChangedHandler;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CxvCustomTooltipData(ICxvViewDataContainer dataContainer, CxvVariableProperty property) : base(dataContainer, property)
        {
        }

        #region Private Methods

        /// <summary>
        /// Swaps the live watch: detaches and unloads the old one, then subscribes the new one. A
        /// null or empty new watch leaves no watch attached.
        /// </summary>
        private void UpdateTooltipWatch(ICxsDataWatch tooltipWatch)
        {
            // Passing the current watch again is a no-op, so it is neither unsubscribed nor
            // unloaded.
            if (tooltipWatch == _tooltipWatch)
            {
                return;
            }

            // Remove the old watch if existing.
            if (_tooltipWatch != null && _tooltipWatch_ValuesChangedHandler != null)
            {
                _tooltipWatch.ValuesChanged -= _tooltipWatch_ValuesChangedHandler;
                _tooltipWatch.Unload();
                _tooltipWatch = null;
            }

            // Attach the new watch
            if (tooltipWatch != null && !tooltipWatch.IsEmpty)
            {
                // The handler is created once and reused across watches, so the same delegate
                // instance can later be removed with -=.
                if (_tooltipWatch_ValuesChangedHandler == null)
                {
                    _tooltipWatch_ValuesChangedHandler = (e, i) =>
                    {
                        // Both prompt properties are raised because both can show text read from
                        // the watched items.
                        OnPropertyChanged(nameof(this.OptionPrompts));
                        OnPropertyChanged(nameof(this.VariablePrompt));
                    };
                }
                _tooltipWatch = tooltipWatch;
                _tooltipWatch.ValuesChanged += _tooltipWatch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Get customed tooltip text
        /// </summary>
        protected override string GetCustomedTooltipText()
        {
            // Get the linked stream path
            CxvCustomTooltipProperty property = Property as CxvCustomTooltipProperty;
            // Without a value or a CxvCustomTooltipProperty there is nothing to resolve, and
            // callers get null rather than an empty string.
            if (Value == null || Value.Equals(string.Empty) || property == null)
            {
                return null;
            }
            string FirstLine = property.ObjectType;
            string Outtype = null;
            string streamTypePath = null;
            string streamNamePath = null;
            string streamValue = null;
            string pointTypePath = null;
            string streamStatue = null;

            //the below code is added to resolve the scenario where ObjectType and SubObjectType are not brought from backend
            //For e.g. in case of kvalue's customtooltip
            FirstLine = CxvCustomTooltipHelper.LocalizeObjectType(this.DataPath);
            // The type is read from the variable's own path unless a sub-object type path is
            // given, which is resolved against the current value.
            if (string.IsNullOrEmpty(property.SubObjectTypePath))
            {
                streamTypePath = this.DataPath;
            }
            else
            {
                streamTypePath = CxvCustomTooltipHelper.ResolveDataPath(property.SubObjectTypePath, Value.ToString());
            }

            // Check if path suggests interaction parameter
            if (streamTypePath.Contains("Top.appModelV8.Properties.Parameters.Binary Interaction") || streamTypePath.Contains("Top.appModelV8.Properties.Parameters.Electrolyte Pair"))
            {
                // Interaction-parameter paths get an empty tooltip, which differs from the null
                // returned for a missing value.
                return "";
            }
            if (string.IsNullOrEmpty(property.DescriptionPath))
            {
                streamNamePath = CxvCustomTooltipHelper.ResolveDescriptionPath(this.DataPath);
            }
            else
                if (property.DescriptionPath.Contains("Streams.[Value]") && Value.ToString().Contains("."))
            {
                // the data path look like \'Model_PC\'.\Streams.CrudeA, adjust the string
                streamNamePath = CxvCustomTooltipHelper.ResolveDataPath(property.DescriptionPath, Value.ToString());
                streamNamePath = CxvCustomTooltipHelper.ResolveDescriptionPath(streamNamePath);
            }
            else
            {
                // The placeholder is replaced after ResolveDescriptionPath, so the placeholder
                // text must survive that call.
                streamNamePath = CxvCustomTooltipHelper.ResolveDescriptionPath(property.DescriptionPath).Replace("[Value]", Value.ToString());
            }
            if (string.IsNullOrEmpty(property.StatusPath))
            {
                streamStatue = this.DataPath;
            }
            else
            {
                streamStatue = CxvCustomTooltipHelper.ResolveDataPath(property.StatusPath, Value.ToString());
            }

            try
            {
                // A new watch is built on every call. UpdateTooltipWatch then unloads the watch
                // from the previous call, so only one stays subscribed.
                ICxsDataWatch customedTooltipWatch = DataContainer.CreateCxsWatch();
                customedTooltipWatch.AddWatch(streamNamePath, "value");
                customedTooltipWatch.AddWatch(streamTypePath, "type");
                customedTooltipWatch.AddWatch(streamStatue, "status");
                UpdateTooltipWatch(customedTooltipWatch);
                // The indexes follow the AddWatch order above: 0 is the description value, 1 the
                // type and 2 the status.
                var values = customedTooltipWatch.Values;
                streamValue = CxsConverter.ValueToString(values[0]);
                Outtype = CxsConverter.ValueToString(values[1]);
                pointTypePath = CxsConverter.ValueToString(values[2]);
                // Only these four raw type names are localized here. Any other type is passed
                // through unchanged to LocalizeSubobjectType below.
                if (Outtype.Equals("Real") ||
                    Outtype.Equals("Integer") ||
                    Outtype.Equals("Text") ||
                    Outtype.Equals("Leaf"))
                {
                    Outtype = CxvCustomTooltipHelper.LocalizeDataType(Outtype);
                }
                // Only these six status words are localized. Other status text is shown as read.
                if (pointTypePath.Equals("Calculated") ||
                    pointTypePath.Equals("Not calculated") ||
                    pointTypePath.Equals("Fixed") ||
                    pointTypePath.Equals("Default") ||
                    pointTypePath.Equals("Missing") ||
                    pointTypePath.Equals("Specified"))
                {
                    pointTypePath = CxvCustomTooltipHelper.LocalizeDataType1(pointTypePath);
                }
            }
            catch (Exception)
            {
            }
            // If stream not configured, the tooltip just displays type and name of the selection.
            Outtype = CxvCustomTooltipHelper.LocalizeSubobjectType(Outtype);
            // Empty parts are dropped. For example, with no type, a value of "Feed" and no status,
            // the result is FirstLine, a newline, then "Feed".
            return FirstLine + (string.IsNullOrEmpty(Outtype) ? string.Empty : " (" + Outtype + ")") +
                (string.IsNullOrEmpty(streamValue) ? string.Empty : '\n' + streamValue) +
                (string.IsNullOrEmpty(pointTypePath) ? string.Empty : '\n' + pointTypePath);
        }
        #endregion
        #region Properties 
        /// <summary>
        /// List of customed skips to the tooltips of the selection value options.
        /// </summary>
        public override Dictionary<string, string> OptionPrompts
        {
            get
            {
                CxvCustomTooltipProperty property = Property as CxvCustomTooltipProperty;
                // Per-option prompts apply only when ObjectType is a stream template containing
                // the "[Value]" placeholder. Otherwise the base prompts are used.
                if (property != null && !string.IsNullOrEmpty(property.ObjectType) &&
                    property.ObjectType.Contains("Streams.[Value]") && ValueOptions != null)
                {
                    Dictionary<string, string> optionPrompts = new Dictionary<string, string>();
                    foreach (string valueOption in ValueOptions)
                    {
                        // Each option is substituted into the template to get that option's own
                        // stream path.
                        string streamPath = CxvCustomTooltipHelper.ResolveDataPath(property.ObjectType, valueOption);
                        string streamAlias = GetLongNameForStream(streamPath);
                        // Dictionary.Add throws ArgumentException if ValueOptions holds the same
                        // option twice.
                        optionPrompts.Add(valueOption, streamAlias);
                    }
                    return optionPrompts;
                }
                else
                {
                    return base.OptionPrompts;
                }
            }
        }
        /// <summary>
        /// Get tooltip long name for stream.
        /// </summary>
        /// <param name="streamPath"></param>
        private string GetLongNameForStream(string streamPath)
        {
            string FirstLine = CxvCustomTooltipHelper.LocalizeObjectType2(streamPath);
            string streamNamePath = CxvCustomTooltipHelper.ResolveDescriptionPath(streamPath);
            string Outtype = null;
            string streamValue = null;
            string StreamStatue = null;
            try
            {
                // The "as string" casts turn any non-string result into null, which is then
                // dropped from the text.
                streamValue = DataContainer.ResolvedCxsProvider.BatchGet(streamNamePath, "value", string.Empty) as string;
                Outtype = DataContainer.ResolvedCxsProvider.BatchGet(streamPath, "type", string.Empty) as string;
                StreamStatue = DataContainer.ResolvedCxsProvider.BatchGet(streamPath, "status", string.Empty) as string;
            }
            catch (Exception)
            {
            }
            // Unlike the main tooltip, the status read here is not localized, and the type is not
            // passed through LocalizeDataType.
            Outtype = CxvCustomTooltipHelper.LocalizeSubobjectType(Outtype);
            return FirstLine + (string.IsNullOrEmpty(Outtype) ? string.Empty : " (" + Outtype + ")") +
                (string.IsNullOrEmpty(streamValue) ? string.Empty : '\n' + streamValue) +
                (string.IsNullOrEmpty(StreamStatue) ? string.Empty : '\n' + StreamStatue);
        }
        #endregion

    }
}
