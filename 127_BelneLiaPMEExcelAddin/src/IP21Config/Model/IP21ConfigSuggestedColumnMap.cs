/*
 * Suggests an IP.21 field name for a spreadsheet column header by looking it up in a built-in
 * table of header aliases. The constructor fills the list with maps, and each map pairs several
 * header spellings with one field name. SuggestColumnMap strips spaces from the header and
 * uppercases it, then scans the maps in insertion order. It returns the field name of the first
 * alias that matches exactly, or an empty string if none does. Because the class derives from
 * List, callers can add more maps after construction, and those are checked after the defaults.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
	/// <summary>
	/// Class that maps a list of potential column map names to an IP.21 field name.
	/// </summary>
	class IP21ConfigSuggestedColumnMap
	{
		/// <summary>
		/// HeaderText is created here so aliases can be added straight away without a null check.
		/// </summary>
		internal IP21ConfigSuggestedColumnMap()
		{
			this.HeaderText = new List<string>();
		}

		/// <summary>
		/// Aliases are compared after spaces are removed and case is ignored, so "Tag Name",
		/// "TagName" and "TAGNAME" all match the same entry.
		/// </summary>
		internal List<string> HeaderText { get; set; }
		/// <summary>
		/// SuggestColumnMap returns this value exactly as stored. A map added without setting it
		/// would make a match return null.
		/// </summary>
		internal string IP21FieldName { get; set; }
	}

	/// <summary>
	/// List of IP21ConfigSuggestedColumnMap. Includes many default mappings,
	/// but can also be added to.
	/// </summary>
	class IP21ConfigSuggestedColumnMapping : List<IP21ConfigSuggestedColumnMap>
	{
		internal IP21ConfigSuggestedColumnMapping()
		{
			// If an exception is thrown while building, it is reported through
			// Utils.DisplayErrorMessage. The list then keeps only the maps added before the
			// failure.
			try
			{
				// Each block assigns a new instance before adding it, so the entries never share a
				// HeaderText list. Adding the same object twice would merge their aliases under
				// the last field name assigned.
				IP21ConfigSuggestedColumnMap suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Tag Type");
				suggestedMap.HeaderText.Add("Point Type");
				suggestedMap.HeaderText.Add("Record Type");
				suggestedMap.HeaderText.Add("Definition Record Type");
				suggestedMap.HeaderText.Add("Definition Record");
				suggestedMap.IP21FieldName = "TagType";
				this.Add(suggestedMap);

				// Bare names such as "Tag" or "Point" map to NAME. The IO_TAGNAME block below uses
				// only prefixed forms like "IO Tag", which normalize to different strings, so the
				// two blocks don't compete.
				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("TagName");
				suggestedMap.HeaderText.Add("Tag");
				suggestedMap.HeaderText.Add("Record");
				suggestedMap.HeaderText.Add("Point");
				suggestedMap.HeaderText.Add("IP.21 TagName");
				suggestedMap.HeaderText.Add("IP.21 Tag");
				suggestedMap.HeaderText.Add("IP.21 Record");
				suggestedMap.HeaderText.Add("IP.21 Point");
				suggestedMap.HeaderText.Add("IP21 TagName");
				suggestedMap.HeaderText.Add("IP21 Tag");
				suggestedMap.HeaderText.Add("IP21 Record");
				suggestedMap.HeaderText.Add("IP21 Point");
				suggestedMap.IP21FieldName = "NAME";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("IO TagName");
				suggestedMap.HeaderText.Add("IO Tag");
				suggestedMap.HeaderText.Add("IO Record");
				suggestedMap.HeaderText.Add("IO Point");
				suggestedMap.HeaderText.Add("Device TagName");
				suggestedMap.HeaderText.Add("Device Tag");
				suggestedMap.HeaderText.Add("Device Record");
				suggestedMap.HeaderText.Add("Device Point");
				suggestedMap.HeaderText.Add("Source TagName");
				suggestedMap.HeaderText.Add("Source Tag");
				suggestedMap.HeaderText.Add("Source Record");
				suggestedMap.HeaderText.Add("Source Point");
				suggestedMap.HeaderText.Add("DCS TagName");
				suggestedMap.HeaderText.Add("DCS Tag");
				suggestedMap.HeaderText.Add("DCS Record");
				suggestedMap.HeaderText.Add("DCS Point");
				suggestedMap.IP21FieldName = "IO_TAGNAME";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				// A header "Eng Units" normalizes to "ENGUNITS" and matches the alias "EngUnits",
				// returning IP_ENG_UNITS.
				suggestedMap.HeaderText.Add("EngUnit");
				suggestedMap.HeaderText.Add("EngUnits");
				suggestedMap.HeaderText.Add("Units");
				suggestedMap.HeaderText.Add("EngineeringUnits");
				suggestedMap.HeaderText.Add("EngineeringUnit");
				suggestedMap.HeaderText.Add("Unit of Measure");
				suggestedMap.HeaderText.Add("Units of Measure");
				suggestedMap.HeaderText.Add("UOM");
				suggestedMap.IP21FieldName = "IP_ENG_UNITS";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Description");
				suggestedMap.HeaderText.Add("Desc");
				suggestedMap.HeaderText.Add("Descriptor");
				suggestedMap.IP21FieldName = "IP_DESCRIPTION";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Area");
				suggestedMap.HeaderText.Add("Plant Area");
				suggestedMap.IP21FieldName = "IP_PLANT_AREA";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Format");
				suggestedMap.HeaderText.Add("Value Format");
				suggestedMap.IP21FieldName = "IP_VALUE_FORMAT";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				// Matching compares whole strings, not substrings. "High" becomes "HIGH", which
				// differs from "HIGHHIGH", so a "High High" header falls through to the next block
				// instead of being caught here.
				suggestedMap.HeaderText.Add("High Limit");
				suggestedMap.HeaderText.Add("Hi Limit");
				suggestedMap.HeaderText.Add("High Lim");
				suggestedMap.HeaderText.Add("Hi Lim");
				suggestedMap.HeaderText.Add("High");
				suggestedMap.HeaderText.Add("Hi");
				suggestedMap.IP21FieldName = "IP_HIGH_LIMIT";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("High High Limit");
				suggestedMap.HeaderText.Add("Hi Hi Limit");
				suggestedMap.HeaderText.Add("High High Lim");
				suggestedMap.HeaderText.Add("Hi Hi Lim");
				suggestedMap.HeaderText.Add("High High");
				suggestedMap.HeaderText.Add("Hi Hi");
				suggestedMap.IP21FieldName = "IP_HIGH_HIGH_LIMIT";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Low Limit");
				suggestedMap.HeaderText.Add("Lo Limit");
				suggestedMap.HeaderText.Add("Low Lim");
				suggestedMap.HeaderText.Add("Lo Lim");
				suggestedMap.HeaderText.Add("Low");
				suggestedMap.HeaderText.Add("Lo");
				suggestedMap.IP21FieldName = "IP_LOW_LIMIT";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Low Low Limit");
				suggestedMap.HeaderText.Add("Lo Lo Limit");
				suggestedMap.HeaderText.Add("Low Low Lim");
				suggestedMap.HeaderText.Add("Lo Lo Lim");
				suggestedMap.HeaderText.Add("Low Low");
				suggestedMap.HeaderText.Add("Lo Lo");
				suggestedMap.IP21FieldName = "IP_LOW_LOW_LIMIT";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				// Several graph aliases overlap in meaning with the limit aliases above. They only
				// stay separate because each normalized string is unique across blocks.
				suggestedMap.HeaderText.Add("Graph Minimum");
				suggestedMap.HeaderText.Add("Graph Min");
				suggestedMap.HeaderText.Add("Graph Low");
				suggestedMap.HeaderText.Add("Graph Lo");
				suggestedMap.HeaderText.Add("Graph Low Limit");
				suggestedMap.HeaderText.Add("Graph Lo Limit");
				suggestedMap.HeaderText.Add("Graph Low Limit");
				suggestedMap.HeaderText.Add("Graph Min Lim");
				suggestedMap.HeaderText.Add("Graph Min Limit");
				suggestedMap.HeaderText.Add("Graph Minimum Limit");
				suggestedMap.HeaderText.Add("Graph Minimum Lim");
				suggestedMap.HeaderText.Add("Minimum Graph");
				suggestedMap.HeaderText.Add("Min Graph");
				suggestedMap.HeaderText.Add("Low Graph");
				suggestedMap.HeaderText.Add("Lo Graph");
				suggestedMap.IP21FieldName = "IP_GRAPH_MINIMUM";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Graph Maximum");
				suggestedMap.HeaderText.Add("Graph Max");
				suggestedMap.HeaderText.Add("Graph High");
				suggestedMap.HeaderText.Add("Graph Hi");
				suggestedMap.HeaderText.Add("Graph High Limit");
				suggestedMap.HeaderText.Add("Graph Hi Limit");
				suggestedMap.HeaderText.Add("Graph Max Limit");
				suggestedMap.HeaderText.Add("Graph Max Lim");
				suggestedMap.HeaderText.Add("Graph Maximum Limit");
				suggestedMap.HeaderText.Add("Graph Maximum Lim");
				suggestedMap.HeaderText.Add("Maximum Graph");
				suggestedMap.HeaderText.Add("Max Graph");
				suggestedMap.HeaderText.Add("Maximum Graph");
				suggestedMap.HeaderText.Add("Max Graph");
				suggestedMap.IP21FieldName = "IP_GRAPH_MAXIMUM";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				// "Scan Rate" normalizes to "SCANRATE" and returns IO_FREQUENCY.
				suggestedMap.HeaderText.Add("IO Frequency");
				suggestedMap.HeaderText.Add("Polling Frequency");
				suggestedMap.HeaderText.Add("Polling Interval");
				suggestedMap.HeaderText.Add("Scan Rate");
				suggestedMap.HeaderText.Add("Scan Interval");
				suggestedMap.IP21FieldName = "IO_FREQUENCY";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("IO Type");
				suggestedMap.IP21FieldName = "IO_Type";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				suggestedMap.HeaderText.Add("Device");
				suggestedMap.HeaderText.Add("IO Device");
				suggestedMap.HeaderText.Add("External Task");
				suggestedMap.HeaderText.Add("ExtTask");
				suggestedMap.HeaderText.Add("ExtTsk");
				suggestedMap.IP21FieldName = "IO_DEVICE";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				// The short forms "Hist" and "History" only match when they are the whole header,
				// because matching never uses substrings. A header such as "History Data" matches
				// nothing.
				suggestedMap.HeaderText.Add("History Repository");
				suggestedMap.HeaderText.Add("Hist Repos");
				suggestedMap.HeaderText.Add("History Task");
				suggestedMap.HeaderText.Add("History External Task");
				suggestedMap.HeaderText.Add("Hist Ext Task");
				suggestedMap.HeaderText.Add("Hist Rep");
				suggestedMap.HeaderText.Add("History Record");
				suggestedMap.HeaderText.Add("Hist Rec");
				suggestedMap.HeaderText.Add("Hist");
				suggestedMap.HeaderText.Add("History");
				suggestedMap.IP21FieldName = "IP_REPOSITORY";
				this.Add(suggestedMap);

				suggestedMap = new IP21ConfigSuggestedColumnMap();
				// This is the last default map, so any maps a caller adds afterward are searched
				// after it.
				suggestedMap.HeaderText.Add("Best Fit Repository");
				suggestedMap.HeaderText.Add("BF Repo");
				suggestedMap.IP21FieldName = "IP_BF_REPOSITORY";
				this.Add(suggestedMap);
			}
			catch (Exception ex)
			{
				// The message is prefixed with the class and constructor name to show where the
				// failure occurred.
				Utils.DisplayErrorMessage("IP21ConfigSuggestedColumnMapping.IP21ConfigSuggestedColumnMapping: " + ex.Message);
			}
		}

		/// <summary>
		/// Given a column name from the chart, suggest an IP.21 field name that corresponds.
		/// </summary>
		/// <param name="colHeaderToMatch">Column header from the chart, as intercepted by the Chart Builder.</param>
		/// <returns>Name of the suggested IP.21 field.</returns>
		internal string SuggestColumnMap(string colHeaderToMatch)
		{
			try
			{
				// Only the space character is removed, so tabs and underscores are kept:
				// "Eng_Units" becomes "ENG_UNITS" and matches no alias. A null header throws here,
				// which is caught below, and the method returns an empty string.
				string patternHeader = colHeaderToMatch.Replace(" ", "").ToUpper();
				// Maps are searched in list order, and within each map the aliases are searched in
				// the order they were added. The first hit wins, so if the same normalized alias
				// appeared in two maps, the earlier map would take it.
				foreach (IP21ConfigSuggestedColumnMap map in this)
				{
					foreach (string ip21configSuggestedColumn in map.HeaderText)
					{
						// Every alias is normalized again on each call, so the cost of one lookup
						// grows with the total number of aliases across all maps.
						String suggestedHeaderString = ip21configSuggestedColumn.Replace(" ", "").ToUpper();
						// Both sides have already been put through the same space removal and
						// uppercasing. The comparison ignores case using the current culture.
						if (patternHeader.Equals(suggestedHeaderString, StringComparison.CurrentCultureIgnoreCase))
							return map.IP21FieldName;
					}
				}

			}
			catch (Exception ex)
			{
				// Any exception during the lookup is reported with the method name, and control
				// falls through to the empty-string return.
				Utils.DisplayErrorMessage("IP21ConfigSuggestedColumnMapping.SuggestColumnMap: " + ex.Message);
			}

			// An empty string means either that no alias matched or that an error was reported.
			// Callers cannot tell these two cases apart from the return value alone.
			return "";
		}

	}
}
