/*
 * Builds tooltip text for the items of a collection property. When the property is a
 * CxvAdvCollectionTooltipProperty with a non-empty LongNamePath, each item id, and the selected
 * item, is resolved to a data path. That path is turned into a readable name and extended with the
 * type, description and status read from the data provider. Otherwise the base prompts are
 * returned. OptionPrompts reads every item with one-off BatchGet calls, while VariablePrompt reads
 * through a data watch kept as the single live tooltip watch, whose changes re-announce both
 * prompts.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	public class CxvAdvCollectionTooltipData : CxvAdvCollectionPropertyData
	{
		/// <summary>
		/// Holds the watch from the latest VariablePrompt read, plus one handler created once and
		/// reused so it can later be detached.
		/// </summary>
		private ICxsDataWatch _tooltipWatch;private EventHandler _tooltipWatch_ValuesChangedHandler;
		public override Dictionary<string, string> OptionPrompts
		{
			get
			{
				CxvAdvCollectionTooltipProperty cxvAdvCollectionTooltipProperty = base.Property as CxvAdvCollectionTooltipProperty;
				if (cxvAdvCollectionTooltipProperty != null && !string.IsNullOrEmpty(cxvAdvCollectionTooltipProperty.LongNamePath))
				{
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					// Dictionary.Add throws on a repeated item id.
					foreach (CxvAdvCollectionPropertyDataItem item in base.Items)
					{
						string itemId = item.Id;
						string streamPath = CxvCustomTooltipHelper.ResolveDataPath(cxvAdvCollectionTooltipProperty.LongNamePath, itemId);
						string longNameForStream = GetLongNameForStream(streamPath);
						dictionary.Add(itemId, longNameForStream);
					}
					return dictionary;
				}
				return base.OptionPrompts;
			}
		}
		public override string VariablePrompt
		{
			get
			{
				CxvAdvCollectionTooltipProperty cxvAdvCollectionTooltipProperty = base.Property as CxvAdvCollectionTooltipProperty;
				if (cxvAdvCollectionTooltipProperty != null && !string.IsNullOrEmpty(cxvAdvCollectionTooltipProperty.LongNamePath))
				{
					// No selection gives a null prompt rather than a name.
					if (string.IsNullOrEmpty(base.SelectedItem))
					{
						return null;
					}
					string dataPath = CxvCustomTooltipHelper.ResolveDataPath(cxvAdvCollectionTooltipProperty.LongNamePath, base.SelectedItem);
					// Example: "Top.appModelV8.Blocks.B1.Data.X" becomes "Blocks.B1.Data.X", then
					// "Block B1.Data.X", then "Block B1 (Hierarchy) X"; the final replace turns
					// any remaining dots into spaces.
					string longName = dataPath.Replace("Top.appModelV8.", string.Empty).Replace("Blocks.", "Block ").Replace("Streams.", "Stream ")
						.Replace(".Data.", " (Hierarchy) ")
						.Replace(".", " ");
					string descriptionPath = CxvCustomTooltipHelper.ResolveDescriptionPath(dataPath);
					string type = null;
					string description = null;
					string status = null;
					// Any exception leaves type, description and status null, so only the readable
					// name is returned.
					try
					{
						ICxsDataWatch cxsDataWatch = base.DataContainer.CreateCxsWatch();
						cxsDataWatch.AddWatch(descriptionPath, "value");
						cxsDataWatch.AddWatch(dataPath, "type");
						cxsDataWatch.AddWatch(dataPath, "status");
						UpdateTooltipWatch(cxsDataWatch);
						// Indices follow the AddWatch order: 0 is the description value, 1 the
						// type, 2 the status.
						object[] values = cxsDataWatch.Values;
						description = CxsConverter.ValueToString(values[0]);
						type = CxsConverter.ValueToString(values[1]);
						status = CxsConverter.ValueToString(values[2]);
					}
					catch (Exception)
					{
					}
					// Example: name "Block B1 (Hierarchy) X", type "real", description "Flow" and
					// empty status give "Block B1 (Hierarchy) X (real)\nFlow".
					return longName + ((!string.IsNullOrEmpty(type)) ? (" (" + type + ")") : string.Empty) + ((!string.IsNullOrEmpty(description)) ? ("\n" + description) : string.Empty) + ((!string.IsNullOrEmpty(status)) ? ("\n" + status) : string.Empty);
				}
				return base.VariablePrompt;
			}
		}
		public CxvAdvCollectionTooltipData(CxvAdvCollectionProperty property, ICxvViewDataContainer dataProvider, string dataPath, int newItemMask, IList<string> complete, IList<string> entered)
			: base(property, dataProvider, dataPath, newItemMask, complete, entered)
		{
		}
		/// <summary>
		/// Same name conversion and format as VariablePrompt, but reads through BatchGet without a
		/// watch, so these values raise no later notifications; non-string results become null
		/// through the as cast.
		/// </summary>
		private string GetLongNameForStream(string streamPath)
		{
			string longName = streamPath.Replace("Top.appModelV8.", string.Empty).Replace("Blocks.", "Block ").Replace("Streams.", "Stream ")
				.Replace(".Data.", " (Hierarchy) ")
				.Replace(".", " ");
			string path = CxvCustomTooltipHelper.ResolveDescriptionPath(streamPath);
			string type = null;
			string description = null;
			string status = null;
			try
			{
				description = (base.DataContainer.ResolvedCxsProvider.BatchGet(path, "value", string.Empty) as string);
				type = (base.DataContainer.ResolvedCxsProvider.BatchGet(streamPath, "type", string.Empty) as string);
				status = (base.DataContainer.ResolvedCxsProvider.BatchGet(streamPath, "status", string.Empty) as string);
			}
			catch (Exception)
			{
			}
			return longName + ((!string.IsNullOrEmpty(type)) ? (" (" + type + ")") : string.Empty) + ((!string.IsNullOrEmpty(description)) ? ("\n" + description) : string.Empty) + ((!string.IsNullOrEmpty(status)) ? ("\n" + status) : string.Empty);
		}
		private void UpdateTooltipWatch(ICxsDataWatch tooltipWatch)
		{
			// Passing the already stored watch changes nothing.
			if (tooltipWatch == _tooltipWatch)
			{
				return;
			}
			// The previous watch is detached and unloaded before a new one is stored, so at most
			// one tooltip watch stays live.
			if (_tooltipWatch != null && _tooltipWatch_ValuesChangedHandler != null)
			{
				_tooltipWatch.ValuesChanged -= _tooltipWatch_ValuesChangedHandler;
				_tooltipWatch.Unload();
				_tooltipWatch = null;
			}
			// A null or empty watch is not kept; the old one has still been released above.
			if (tooltipWatch != null && !tooltipWatch.IsEmpty)
			{
				if (_tooltipWatch_ValuesChangedHandler == null)
				{
					_tooltipWatch_ValuesChangedHandler = delegate
					{
						OnPropertyChanged("OptionPrompts");
						OnPropertyChanged("VariablePrompt");
					};
				}
				_tooltipWatch = tooltipWatch;
				tooltipWatch.ValuesChanged += _tooltipWatch_ValuesChangedHandler;
			}
		}
	}
}
