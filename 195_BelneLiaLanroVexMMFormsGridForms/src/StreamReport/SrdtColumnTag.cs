/*
 * Builds grid report cells for one stream, each tagged with the raw value, CXS path and unit row
 * it came from, so a copy can recover the source path. The stream's accessor element is fetched
 * lazily and cached. Built-in properties are read by substream or phase, extra properties by
 * comma-joined keys, component attributes from a flattened list and PSD values by index. Numeric
 * results pass through FormatPropertyValue, which converts SI values to a display unit and then
 * picks scaled, trace, PPB, PPM or default text. ResetData drops the derived caches but keeps the
 * stream element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	/// <summary>
	/// 這個類別是要附加在 IDataCell 上的 ICellTag 類別。主要用來記錄該儲存格的 CXS 路徑，讓使用者在拷貝時可以使用。
	/// 由於一個 STREAM 物件在不同的內容下，所顯示內容也會不一樣，所以一樣的 STREAMID 在不同的內容下，所對應到的
	/// CXS 路徑 也會不一樣。
	/// </summary>
	internal class SrdtColumnTag
	{
		#region Inner classes...
		/// <summary>
		/// Cell tag holding one value, its CXS path and unit row; the stored value is filtered
		/// through FixOriginalValue, and the parent tag supplies the stream id at read time.
		/// </summary>
		private class AdsData : ICellTag
		{
			// the caller "anticipates" that a certain property value will be either non-available or missing (i.e. PERCENT_CRYSTALS may only be available for biomass streams with components that are associated with that quantity, the value would be "missing" for all other streams)
			private const double MinimumMissingValue = -1e35;
			/// <summary>
			/// Only exact equality with -1e35 or 1e35 marks a value as missing; values beyond these
			/// bounds, such as 2e35, are kept as they are.
			/// </summary>
			private const double MaximumMissingValue = 1e35;
			private readonly SrdtColumnTag _parentTag;
			private readonly object _originalValue;
			private readonly string _cxsPath;
			/// <summary>
			/// Units row handed to AdbUnitsProvider for conversion; the record overload of
			/// FormatPropertyValue skips the default display unit lookup when it is zero.
			/// </summary>
			private readonly int _unitRow;

			#region Constructor

			/// <summary>
			/// Used for values read straight from the accessor tree, keeping the element's path and
			/// unit row.
			/// </summary>
			public AdsData(SrdtColumnTag parentTag, AccessorElement element)
			{
				_parentTag = parentTag;
				_originalValue = FixOriginalValue(element.value);
				_cxsPath = element.cxsPath;
				_unitRow = element.unitrow;
			}

			public AdsData(SrdtColumnTag parentTag, CompAttrItem attr)
			{
				_parentTag = parentTag;
				_originalValue = FixOriginalValue(attr.Value);
				_cxsPath = attr.CxsPath;
				_unitRow = attr.UnitRow;
			}

			/// <summary>
			/// Used when the value is already computed, such as a normalized fraction or an SI
			/// value passed to FormatPropertyValue.
			/// </summary>
			public AdsData(SrdtColumnTag parentTag, object originalValue, string cxsPath, int unitRow)
			{
				_parentTag = parentTag;
				_originalValue = FixOriginalValue(originalValue);
				_cxsPath = cxsPath;
				_unitRow = unitRow;
			}
			#endregion

			#region Private methods

			/// <summary>
			/// Applied on every read of CxsPath rather than at construction, so the stored path
			/// stays raw.
			/// </summary>
			private static string FixCxsPath(string path)
			{
				return StreamReportClipboardHelper.FixSharedCxsPath(path);
			}

			/// <summary>
			/// Returns null when the value is a double equal to either sentinel; all other values,
			/// including strings, ints and other doubles, pass through unchanged. For example 1e35
			/// becomes null while 1e34 is kept.
			/// </summary>
			private static object FixOriginalValue(object originalValue)
			{
				if (originalValue != null)
				{
					if (originalValue is double)
					{
						var doubleValue = (double)originalValue;
						if (doubleValue == MinimumMissingValue || doubleValue == MaximumMissingValue)
						{
							return null;
						}
					}
					else if (originalValue is double?)
					{
						var fixableValue = (double?)originalValue;
						if (fixableValue == MinimumMissingValue || fixableValue == MaximumMissingValue)
						{
							return null;
						}
					}
				}
				return originalValue;
			}

			#endregion

			#region ICellTag properties

			double? ICellTag.OriginalValueAsDouble
			{
				get { return OriginalValueAsDouble; }
			}

			double? ICellTag.ValueAtCurrentUnit
			{
				// Falls back to the original value when no converted value was set, which is the
				// case for PSD values and plain path reads.
				get { return ValueAtCurrentUnit.HasValue ? ValueAtCurrentUnit.Value : OriginalValueAsDouble; }
			}

			string ICellTag.OriginalValueAsString
			{
				get { return OriginalValueAsString; }
			}

			string ICellTag.CxsPath
			{
				get { return CxsPath; }
			}

			/// <summary>
			/// Read from the parent on each call, so it reflects the report's current
			/// HierarchyScope.
			/// </summary>
			string ICellTag.FullStreamId
			{
				get { return _parentTag.FullStreamId; }
			}

			TemplatePropertyItem ICellTag.ExtraPropertyTemplate
			{
				get { return ExtraPropertyTemplate; }
			}

			#endregion

			#region Public properties

			/// <summary>
			/// Doubles are returned as they are and ints are widened, so a boxed 3 gives 3.0;
			/// strings and null give null.
			/// </summary>
			public double? OriginalValueAsDouble
			{
				get
				{
					if (_originalValue is double?)
					{
						return _originalValue as double?;
					}
					else if (_originalValue is int?)
					{
						return (_originalValue as int?).GetValueOrDefault();
					}
					return null;
				}
			}

			public double? ValueAtCurrentUnit { get; set; }

			/// <summary>
			/// Non-null only when the stored value is a string; numeric values give null here.
			/// </summary>
			public string OriginalValueAsString
			{
				get { return _originalValue as string; }
			}

			public string CxsPath
			{
				get { return FixCxsPath(_cxsPath); }
			}

			public int UnitRow
			{
				get { return _unitRow; }
			}

			/// <summary>
			/// 如果 <see cref="OriginalValueAsDouble"/> 與 <see cref="OriginalValueAsString"/> 兩者都傳回 Null 值，則此 Property 會傳回 True，意味著該值不存在於資料庫中。
			/// 如果前兩個值有至少一個有效，則此 Property 會傳回 False 。
			/// </summary>
			public bool IsNullValue
			{
				// Sentinel values also count as null here, because the constructor has already
				// replaced them with null.
				get { return _originalValue == null; }
			}

			/// <summary>
			/// Set only by the public FormatPropertyValue for properties that are not state
			/// conditions; it stays null otherwise.
			/// </summary>
			public TemplatePropertyItem ExtraPropertyTemplate { get; set; }

			#endregion
		}
		/// <summary>
		/// One flattened component attribute row built by EnsureComponentAttributesFlatterned; its
		/// values are fixed at construction.
		/// </summary>
		private class CompAttrItem
		{
			public string Substream { get; private set; }

			public string Component { get; private set; }

			public string Attribute { get; private set; }

			public string Element { get; private set; }

			public int UnitRow { get; private set; }

			public double? Value { get; private set; }

			public string CxsPath { get; private set; }

			public CompAttrItem(string substream, string component, string attribute, string element, int unitRow, double? value, string cxsPath)
			{
				Substream = substream;
				Component = component;
				Attribute = attribute;
				Element = element;
				UnitRow = unitRow;
				Value = value;
				CxsPath = cxsPath;
			}
		}
		#endregion

		#region Members...

		/// <summary>
		/// Null means not yet built and an empty list means built with nothing found; ResetData
		/// sets it back to null.
		/// </summary>
		private List<CompAttrItem> _componentAttributes;

		#endregion

		public StreamData Stream { get; private set; }

		public StreamReportDataFiller Filler { get; private set; }

		#region On-demand properties...
		/// <summary>
		/// Cached on first use and left in place by ResetData.
		/// </summary>
		private AccessorElement _streamElement;
		private AccessorElement StreamElement
		{
			get
			{
				if (_streamElement == null)
				{
					// Looked up by the bare stream name, without the hierarchy scope used in
					// FullStreamId.
					_streamElement = AdbDataProvider.GetStreamElement(Stream.Name);
				}
				return _streamElement;
			}
		}

		private AccessorElement _extraProperties;
		private AccessorElement ExtraProperties
		{
			get
			{
				// Fetched only when the stream element succeeded; otherwise it stays null and is
				// tried again on the next access.
				if (_extraProperties == null && StreamElement.success)
				{
					_extraProperties = AdbDataProvider.GetSubElement(StreamElement, "ExtraProperties.PropertyArray");
				}
				return _extraProperties;
			}
		}

		/// <summary>
		/// Built on first use; the phase flags are read once in its constructor.
		/// </summary>
		private StreamPhaseInfo _phaseInfo;
		private StreamPhaseInfo PhaseInfo
		{
			get
			{
				if (_phaseInfo == null)
				{
					_phaseInfo = new StreamPhaseInfo(this);
				}
				return _phaseInfo;
			}
		}

		public IEnumerable<string> Phases
		{
			get { return PhaseInfo.Phases; }
		}

		/// <summary>
		/// For example HierarchyScope "B1" and stream "S1" give "B1.S1"; a blank or whitespace
		/// scope gives just "S1".
		/// </summary>
		private string FullStreamId
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(Filler.ReportControl.HierarchyScope))
				{
					return string.Format("{0}.{1}", Filler.ReportControl.HierarchyScope, Stream.Name);
				}
				else
				{
					return Stream.Name;
				}
			}
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Both arguments are required; no data is loaded until a property is first read.
		/// </summary>
		public SrdtColumnTag(StreamReportDataFiller filler, StreamData sd)
		{
			if (filler == null)
			{
				throw new ArgumentNullException("filler");
			}
			if (sd == null)
			{
				throw new ArgumentNullException("sd");
			}

			Filler = filler;
			Stream = sd;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Clears the derived caches so the next access reads them again from the stream element,
		/// which itself is kept.
		/// </summary>
		public void ResetData()
		{
			_componentAttributes = null;
			_extraProperties = null;
			_phaseInfo = null;
		}

		/// <summary>
		/// Wraps the raw value with no unit conversion or mask; an empty text cell is returned when
		/// the stream or path cannot be read.
		/// </summary>
		public IDataCell GetPropertyValueAsText(string adsPath)
		{
			if (StreamElement.success)
			{
				var valueElement = AdbDataProvider.GetSubElement(StreamElement, adsPath);
				if (valueElement.success)
				{
					return CreateCellData(valueElement.value, new AdsData(this, valueElement));
				}
			}
			return new DataCellText();
		}

		/// <summary>
		/// Returns an empty double cell on failure, so the column keeps a numeric cell type.
		/// </summary>
		public IDataCell GetPropertyValueAsDouble(string adsPath, string format)
		{
			if (StreamElement.success)
			{
				var data = GetAdsDataAtPath(StreamElement, adsPath);
				if (data != null)
				{
					return DoDefaultFormat(data.OriginalValueAsDouble, data, format);
				}
			}
			return new DataCellDouble();
		}

		/// <summary>
		/// Chooses between built-in and extra property lookup, then formats through the record
		/// overload of FormatPropertyValue.
		/// </summary>
		public IDataCell GetPropertyValue(ILeafPropertyRecord record)
		{
			if (record != null && StreamElement.success)
			{
				AdsData data = GetRecordOriginalValue(record);
				if (data != null)
				{
					return FormatPropertyValue(data.OriginalValueAsDouble, data.CxsPath, data.UnitRow, record);
				}
			}

			return new DataCellText();
		}

	    /// <summary>
	    /// A record with a native property description is read from the built-in tree, and any
	    /// other record from ExtraProperties.
	    /// </summary>
	    private AdsData GetRecordOriginalValue(ILeafPropertyRecord record)
	    {
	        AdsData data = null;
	        var native = record.AdsNativeProperty;
	        if (native != null)
	        {
	            data = GetBuiltInProperty(record, native);
	        }
	        else
	        {
	            data = GetExtraProperty(record);
	        }
	        return data;
	    }

		/// <summary>
		/// Returns only the CXS path for a record, or null. For native properties, the substream
		/// property name is mapped through the Total or Child engine name dictionary, and a name
		/// missing from the dictionary gives null.
		/// </summary>
		public string GetRecordPathValue(ILeafPropertyRecord record)
		{
			var native = record.AdsNativeProperty;
			string engineName = null;
			string adsSubstreamPropertyName = null;
			string path = null;
			var accessor = new AccessorElement();
			if (native != null)
			{
				adsSubstreamPropertyName = native.AdsSubstreamPropertyName;
				// A total or empty phase reads from the substream element, while a named phase
				// reads the phase under the stream element rather than under the substream.
				if (string.IsNullOrEmpty(record.Phase) || string.Equals(record.Phase, "Total"))
				{
					accessor = GetSubstreamElement(record.Substream);
					if (!PhysicalProperty.TotalEngineNameToSumDictionary.Keys.Contains(adsSubstreamPropertyName))
					{
						return null;
					}
					engineName = PhysicalProperty.TotalEngineNameToSumDictionary[adsSubstreamPropertyName];
				}
				else if (!string.IsNullOrEmpty(native.AdsPhasePropertyName))
				{
					accessor = AdbDataProvider.GetSubElement(StreamElement, record.Phase);
					if (!PhysicalProperty.ChildEngineNameToSumDictionary.Keys.Contains(adsSubstreamPropertyName))
					{
						return null;
					}
					engineName = PhysicalProperty.ChildEngineNameToSumDictionary[adsSubstreamPropertyName];
				}
				if (accessor.success)
				{
					var pathData = GetAdsNavtiveProperty(accessor, engineName, null);
					path = pathData != null ? pathData.CxsPath : null;
				}
				return path;
			}
            // Extra properties use the MX key form; any exception while building the key or
            // reading the path yields null.
            if (ExtraProperties != null)
            {
				try
				{
					var key = CreatExtraPropertyMXKey(record, record.Substream, null);
					var data = GetAdsDataAtPath(ExtraProperties, key);
					if (data != null)
					{
						return data.CxsPath;
					}
				}
				catch (Exception)
				{
					return null;
				}
            }
			return null;
		}

		/// <summary>
		/// Gives null when no flattened attribute matches the four names.
		/// </summary>
		public int? GetComponentAttributeUnitRow(string substream, string componentName, string attributeName, string elementName)
		{
			var attr = GetComponentAttribute(substream, componentName, attributeName, elementName);
			if (attr != null)
			{
				return attr.UnitRow;
			}
			return null;
		}

		/// <summary>
		/// An attribute without a value still returns a cell carrying its tag, so its path stays
		/// available.
		/// </summary>
		public IDataCell GetComponentAttributeValue(string substream, string componentName, string attributeName, string elementName, string displayUnit, string format)
		{
			var attr = GetComponentAttribute(substream, componentName, attributeName, elementName);
			if (attr != null)
			{
				if (!attr.Value.HasValue)
				{
					return DoDefaultFormat(null, new AdsData(this, attr), format);
				}

				var value = attr.Value.Value;
				if (!string.IsNullOrEmpty(displayUnit))
				{
					// When conversion fails the SI value is kept and shown as is.
					var converted = Filler.AdbUnitsProvider.ConvertFromSI(attr.UnitRow, value, displayUnit);
					if (converted.HasValue)
					{
						value = converted.Value;
					}
				}

				var data = new AdsData(this, attr)
				{
					ValueAtCurrentUnit = value
				};
				return DoDefaultFormat(value, data, format);
			}

			return new DataCellText();
		}

		/// <summary>
		/// Matching ignores case; an empty elementName matches any element, and the first match in
		/// flattened order wins.
		/// </summary>
		private CompAttrItem GetComponentAttribute(string substream, string componentName, string attributeName, string elementName)
		{
			EnsureComponentAttributesFlatterned();
			return _componentAttributes.FirstOrDefault(x =>
				string.Equals(x.Substream, substream, StringComparison.InvariantCultureIgnoreCase) &&
				string.Equals(x.Component, componentName, StringComparison.InvariantCultureIgnoreCase) &&
				string.Equals(x.Attribute, attributeName, StringComparison.InvariantCultureIgnoreCase) &&
				(string.IsNullOrEmpty(elementName) || string.Equals(x.Element, elementName, StringComparison.InvariantCultureIgnoreCase)));
		}

		/// <summary>
		/// Walks ComponentAttributes, then each substream holder, then its PropertyArray and each
		/// attribute element. The comma-split attribute gives element in part 0, component in part
		/// 1 and attribute text in part 3, and part 2 is not read. For example "E,C,X,T" gives
		/// element E, component C and attribute T. Elements with fewer than four parts are skipped,
		/// and non-double values are stored as null.
		/// </summary>
		private void EnsureComponentAttributesFlatterned()
		{
			if (_componentAttributes != null)
			{
				return;
			}
			// Assigned before any reads, so if ComponentAttributes is missing the empty list stays
			// cached until ResetData.
			_componentAttributes = new List<CompAttrItem>();

			var ca = AdbDataProvider.GetSubElement(StreamElement, "ComponentAttributes");
			if (!ca.success)
			{
				return;
			}

			foreach (var substreamHolder in AdbDataProvider.GetChildren(ca))
			{
				if (!substreamHolder.success)
				{
					continue;
				}

				var propertyArray = AdbDataProvider.GetSubElement(substreamHolder, "PropertyArray");
				if (!propertyArray.success)
				{
					continue;
				}

				var substream = substreamHolder.attribute;	// the xxType attribute indicates what substream it belongs to

				foreach (var attributeElement in AdbDataProvider.GetChildren(propertyArray))
				{
					if (!attributeElement.success || attributeElement.attribute == null)
					{
						continue;
					}

					var parts = attributeElement.attribute.Split(',');
					if (parts.Length >= 4)
					{
						var element = parts[0];
						var component = parts[1];
						var text = parts[3];
						_componentAttributes.Add(new CompAttrItem(substream, component, text, element, attributeElement.unitrow, attributeElement.value as double?, attributeElement.cxsPath));
					}
				}
			}
		}

		/// <summary>
		/// Reads the weight fraction by index, so index 3 reads "PSD.WeightFractions.#3" under the
		/// substream.
		/// </summary>
		public IDataCell GetPsdValue(string substream, string psdId, int psdElementIndex, string format)
		{
			var substreamElement = GetSubstreamElement(substream);
			if (substreamElement.success)
			{
				var data = GetAdsDataAtPath(substreamElement, string.Format("PSD.WeightFractions.#{0}", psdElementIndex));
				if (data != null)
				{
					return DoDefaultFormat(data.OriginalValueAsDouble, data, format);
				}
			}
			return new DataCellText();
		}

		/// <summary>
		/// The record decides the level read. Substream "ALL" reads the stream level, and an empty
		/// or "Total" phase reads the substream level. Any other phase reads that phase under the
		/// substream and then under the stream. The "ALL" and "Total" checks are case-sensitive.
		/// </summary>
		private AdsData GetBuiltInProperty(ILeafPropertyRecord record, IAdsNativeProperty stpi)
		{
			if (string.Equals(record.Substream, "ALL"))
			{
				if (!string.IsNullOrEmpty(stpi.AdsStreamPropertyName))
				{
					var adsData = GetAdsNavtiveProperty(StreamElement, stpi.AdsStreamPropertyName, record.Component);
					if (adsData != null)
					{
						return adsData;
					}
				}
			}
			else if (string.IsNullOrEmpty(record.Phase) || string.Equals(record.Phase, "Total"))
			{
				if (!string.IsNullOrEmpty(stpi.AdsSubstreamPropertyName))
				{
					var substream = GetSubstreamElement(record.Substream);
					if (substream.success)
					{
						var adsData = GetAdsNavtiveProperty(substream, stpi.AdsSubstreamPropertyName, record.Component);
						if (adsData != null)
						{
							return adsData;
						}
					}
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(stpi.AdsPhasePropertyName))
				{
					var substream = GetSubstreamElement(record.Substream);
					if (substream.success)
					{
						var phase = AdbDataProvider.GetSubElement(substream, record.Phase);
						if (phase.success)
						{
							var adsData = GetAdsNavtiveProperty(phase, stpi.AdsPhasePropertyName, record.Component);
							// A substream phase result whose value is null falls through to the
							// stream-level phase, while the stream-level result is accepted even
							// when null.
							if (adsData != null && !adsData.IsNullValue)
							{
								return adsData;
							}
						}
					}

                    var phaseLevelElement = AdbDataProvider.GetSubElement(StreamElement, record.Phase);
					if (phaseLevelElement.success)
					{
						var adsData = GetAdsNavtiveProperty(phaseLevelElement, stpi.AdsPhasePropertyName, record.Component);
						if (adsData != null)
						{
							return adsData;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Component names containing a dot are wrapped in single quotes, so "A.B" is passed as
		/// "'A.B'"; a null component is passed as null.
		/// </summary>
		private AdsData GetAdsNavtiveProperty(AccessorElement holder, string adsNativePropertyName, string component)
		{
			// After MX object model changed, SelectivityMatrix is ComponentElementAttribute instead of ComponentAttribute.
			// SelectivityMatrix access method Compname need add ' when do access CXS AccessorElement
            if (component != null && component.Contains("."))
			{
				var element = AdbDataProvider.GetNativeProperty(holder, adsNativePropertyName, "'" + component + "'");
				if (element != null)
				{
					return new AdsData(this, element);
				}
			}
            else
            {
				var element = AdbDataProvider.GetNativeProperty(holder, adsNativePropertyName, component);
				if (element != null)
				{
					return new AdsData(this, element);
				}
            }
			return null;
		}

		/// <summary>
		/// When normalization applies, the value is divided by the sum over the allowed components.
		/// For example a value of 2 with components summing to 2+3+5=10 gives 0.2. Any exception
		/// yields null.
		/// </summary>
		private AdsData GetExtraProperty(ILeafPropertyRecord record)
		{
			if (ExtraProperties == null)
			{
				return null;
			}
			try
			{
				var data = GetExtraPropertyValue(record);
				if (data != null)
				{
					var value = data.OriginalValueAsDouble;
					if (value.HasValue && NeedsNormalization(record))
					{
						var sum = CalculateNormalizationSum(record);
						if (sum.HasValue)
						{
							// The normalized value keeps the path and unit row of the raw value.
							return new AdsData(this, data.OriginalValueAsDouble.Value / sum, data.CxsPath, data.UnitRow);
						}
					}
				}
				return data;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Returns null as soon as any allowed component has no value, so the caller keeps the raw
		/// value; with no allowed components the sum is 0.
		/// </summary>
		private double? CalculateNormalizationSum(ILeafPropertyRecord record)
		{
			double sum = 0.0;
			bool hasNull = false;
			foreach (var comp in record.AllowedComponents)
			{
				var data = GetExtraPropertyValue(record, comp);
				if (data != null && data.OriginalValueAsDouble != null)
				{
					sum += data.OriginalValueAsDouble.Value;
				}
				else
				{
					hasNull = true;
					break;
				}
			}
			if (!hasNull)
			{
				return sum;
			}
			return null;
		}

		/// <summary>
		/// Tries the record's substream key first, then falls back to the total substream key only
		/// when the record is not already total and exactly one valid substream exists.
		/// </summary>
		private AdsData GetExtraPropertyValue(ILeafPropertyRecord record, string component = null)
		{
			// first, try to access data in this mode:  $NONE,SC1,MIXED,,,GPSA,,, which means method=GPSA?temperature=&pressure=&percent=&allow_utility=
			var key = CreatExtraPropertyKey(record, record.Substream, component);
			var data = GetAdsDataAtPath(ExtraProperties, key);
			if (data != null)
			{
				return data;
			}

			// then, try to access data with custom hierarchy scope such as SC1% in this mode: $TOTAL,MIXED,,,GPSA,,, which means method=GPSA?temperature=&pressure=&percent=&allow_utility=
			if (string.Equals(record.Substream, ResultContext.TotalSubstream, StringComparison.InvariantCultureIgnoreCase))
			{
				return null;
			}
			if (ResultContext.ValidSubstreams.Count != 1)
			{
				return null;
			}
			var totalKey = CreatExtraPropertyKey(record, ResultContext.TotalSubstream, component);
			return GetAdsDataAtPath(ExtraProperties, totalKey);
		}
		/// <summary>
		/// Key fields in order: property name, substream, phase, component, basis, pressure,
		/// temperature, percent. For example "DEN", substream "MIXED", phase "Liquid1", component
		/// "A.B", basis WET and pressure 1.5 give "DEN,MIXED,LIQUID_1,A_B,,1_5,,".
		/// </summary>
		private string CreatExtraPropertyKey(ILeafPropertyRecord record, string substream, string component)
		{
			var sb = new StringBuilder();

			sb.Append(record.PropertyNameInExtraProperties).Append(',');
			if (substream == null)
			{
				substream = record.Substream;
			}
			// "ALL" in any case is written as "$TOTAL"; other substream names are written as
			// given.
			if (string.Equals(substream, "ALL", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append("$TOTAL,");
			}
			else
			{
				sb.Append(substream).Append(',');
			}
			if (string.IsNullOrEmpty(record.Phase))
			{
				sb.Append(',');
			}
			else if (string.Equals(record.Phase, "Liquid1", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append("LIQUID_1,");
			}
			else if (string.Equals(record.Phase, "Liquid2", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append("LIQUID_2,");
			}
			else
			{
				// Other phases are upper-cased, so "Vapor" becomes "VAPOR".
				sb.Append(record.Phase.ToUpperInvariant()).Append(',');
			}
			var comp = component ?? record.Component;
			if (!string.IsNullOrEmpty(comp))
			{
				// Dots become underscores and commas become '!', so a component name cannot add
				// extra key fields.
				sb.Append(comp.Replace('.', '_').Replace(',', '!'));
			}
			sb.Append(',');
			// An empty basis and a WET basis both leave the field empty.
			if (!string.IsNullOrEmpty(record.WalterBasis) && !string.Equals(record.WalterBasis, "WET", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append(record.WalterBasis);
			}
			sb.Append(',');
			if (record.PressureBasis != null)
			{
				// Invariant culture fixes the decimal point before it is replaced, so 101.325
				// becomes "101_325" on any locale.
				sb.Append(record.PressureBasis.Value.ToString(CultureInfo.InvariantCulture).Replace('.', '_'));
			}
			sb.Append(',');
			if (record.TemperatureBasis != null)
			{
				sb.Append(record.TemperatureBasis.Value.ToString(CultureInfo.InvariantCulture).Replace('.', '_'));
			}
			sb.Append(',');
			if (record.LiquidWeightOrVolumePercent != null)
			{
				sb.Append(record.LiquidWeightOrVolumePercent.Value.ToString(CultureInfo.InvariantCulture).Replace('.', '_'));
			}
			return sb.ToString();
		}

		// [MX] for accessing the ExtraProperties element in MX tree ADS structure
		private string CreatExtraPropertyMXKey(ILeafPropertyRecord record, string substream, string component)
		{
			// Differs from CreatExtraPropertyKey in that the first field is the mapped engine
			// name, giving null when the engine name is not in CorrespondingEngineNames, and the
			// component field is always empty.
			var sb = new StringBuilder();

			if (!PhysicalProperty.CorrespondingEngineNames.Keys.Contains(record.PropertyItem.EngineName))
			{
				return null;
			}
			var enginName = PhysicalProperty.CorrespondingEngineNames[record.PropertyItem.EngineName];
			sb.Append(enginName).Append(',');

			if (substream == null)
			{
				substream = record.Substream;
			}
			if (string.Equals(substream, "ALL", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append("$TOTAL,");
			}
			else
			{
				sb.Append(substream).Append(',');
			}
			if (string.IsNullOrEmpty(record.Phase))
			{
				sb.Append(',');
			}
			else if (string.Equals(record.Phase, "Liquid1", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append("LIQUID_1,");
			}
			else if (string.Equals(record.Phase, "Liquid2", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append("LIQUID_2,");
			}
			else
			{
				sb.Append(record.Phase.ToUpperInvariant()).Append(',');
			}
			// The component field is always written empty in this key form.
			sb.Append(',');
			if (!string.IsNullOrEmpty(record.WalterBasis) && !string.Equals(record.WalterBasis, "WET", StringComparison.InvariantCultureIgnoreCase))
			{
				sb.Append(record.WalterBasis);
			}
			sb.Append(',');
			if (record.PressureBasis != null)
			{
				sb.Append(record.PressureBasis.Value.ToString(CultureInfo.InvariantCulture).Replace('.', '_'));
			}
			sb.Append(',');
			if (record.TemperatureBasis != null)
			{
				sb.Append(record.TemperatureBasis.Value.ToString(CultureInfo.InvariantCulture).Replace('.', '_'));
			}
			sb.Append(',');
			if (record.LiquidWeightOrVolumePercent != null)
			{
				sb.Append(record.LiquidWeightOrVolumePercent.Value.ToString(CultureInfo.InvariantCulture).Replace('.', '_'));
			}
			return sb.ToString();
		}

		/// <summary>
		/// A null SI value gives an empty double cell that still carries the tag. Otherwise the
		/// value is converted to displayUnit, keeping SI if conversion fails. Then the first
		/// non-empty text from scale, trace, PPB and PPM is used, in that order, before the default
		/// numeric cell.
		/// </summary>
		public IDataCell FormatPropertyValue(TemplatePropertyItem tpi, bool isStateConditionProperty, double? siValue, string cxsPath, int unitRow, string displayUnit, string format)
		{
			var data = new AdsData(this, siValue, cxsPath, unitRow);
			if (!isStateConditionProperty)
			{
				data.ExtraPropertyTemplate = tpi;
			}

			if (!siValue.HasValue)
			{
				return new DataCellDouble { Tag = data }; // no format
			}

			// 將 siValue 轉成 displayUnit
			double displayValue = siValue.Value;
			if (!string.IsNullOrEmpty(displayUnit))
			{
				var temp = Filler.AdbUnitsProvider.XConvertFromSI(unitRow, displayValue, displayUnit);
                if (temp.HasValue)
				{
					displayValue = temp.Value;
				}
			}
			data.ValueAtCurrentUnit = displayValue;

			// A blank format becomes "g6" for the text forms only; the default cell below still
			// gets the caller's format as its mask.
			var myFormat = string.IsNullOrWhiteSpace(format) ? "g6" : format;
			var scaledText = GetScaledText(displayValue, tpi, myFormat);
			if (!string.IsNullOrEmpty(scaledText))
			{
				return CreateCellData(scaledText, data);
			}
			var tracedText = GetTracedText(displayValue, tpi, myFormat);
			if (!string.IsNullOrEmpty(tracedText))
			{
				return CreateCellData(tracedText, data);
			}
			var ppbText = GetPPBText(displayValue, tpi, myFormat);
			if (!string.IsNullOrEmpty(ppbText))
			{
				return CreateCellData(ppbText, data);
			}
			var ppmText = GetPPMText(displayValue, tpi, myFormat);
			if (!string.IsNullOrEmpty(ppmText))
			{
				return CreateCellData(ppmText, data);
			}
            return DoDefaultFormat(displayValue, data, format);
		}

		/// <summary>
		/// The record's unit wins; without one, the unit row's default display unit is used unless
		/// the unit row is zero. Records with a native property count as state conditions and get
		/// no template on their tag.
		/// </summary>
		private IDataCell FormatPropertyValue(double? value, string cxsPath, int unitRow, ILeafPropertyRecord record)
		{
			var displayUnit = record.Unit;
			if (string.IsNullOrEmpty(displayUnit) && unitRow != 0)
			{
				displayUnit = Filler.AdbUnitsProvider.GetDefaultDisplayUnits(unitRow);
			}
			return FormatPropertyValue(record.PropertyItem, record.AdsNativeProperty != null, value, cxsPath, unitRow, displayUnit, record.Format);
		}

		/// <summary>
		/// NaN is shown as an empty cell; a mask is set only when a format is given.
		/// </summary>
		private IDataCell DoDefaultFormat(double? displayValue, ICellTag tag, string format)
		{
			if (displayValue != null && double.IsNaN(displayValue.Value))
			{
				displayValue = null;
			}
			var cellData = CreateCellData(displayValue, tag);
			if (!string.IsNullOrEmpty(format))
			{
				cellData.Mask = format;
			}
			return cellData;
		}

		#endregion

		#region Private methods

		/// <summary>
		/// For example 2500 with Scale 1000, format "g6" and label "k" gives "2.5 k"; without a
		/// label only "2.5" is returned.
		/// </summary>
		private string GetScaledText(double value, TemplatePropertyItem pi, string format)
		{
			var scale = GetDoubleSetting(pi, "Scale");
			if (scale.HasValue)
			{
				var scaleValue = value / scale.Value;
				var textValue = scaleValue.ToString(format);
				var scaleLabel = pi["Scale-Label"];
				if (!string.IsNullOrEmpty(scaleLabel))
				{
					return string.Format("{0} {1}", textValue, scaleLabel);
				}
				return textValue;
			}
			return null;
		}

		/// <summary>
		/// Applies only below the trace threshold; when no Trace-Label is set the label lookup
		/// gives no text and the PPB and PPM checks run next.
		/// </summary>
		private string GetTracedText(double value, TemplatePropertyItem pi, string format)
		{
			var trace = GetDoubleSetting(pi, "Trace");
			if (trace.HasValue && value < trace.Value)
			{
				// An exact zero is shown as a formatted zero, for example "0" with "g6", rather
				// than the trace label.
				if (value == 0)
				{
					return (0.0).ToString(format);
				}
				return pi["Trace-Label"];
			}
			return null;
		}

		/// <summary>
		/// Zero is never shown as PPB; for example 5e-10 under a threshold of 1e-6 gives "0.5 PPB".
		/// </summary>
		private string GetPPBText(double value, TemplatePropertyItem pi, string format)
		{
			if (value != 0.0)
			{
				var ppb = GetDoubleSetting(pi, "PPB");
				if (ppb.HasValue && value < ppb.Value)
				{
					var ppbValue = value / 1e-09;
					return string.Format("{0} PPB", ppbValue.ToString(format));
				}
			}
			return null;
		}

		/// <summary>
		/// For example 2e-5 under a threshold of 1e-3 gives "20 PPM".
		/// </summary>
		private string GetPPMText(double value, TemplatePropertyItem pi, string format)
		{
			if (value != 0.0)
			{
				var ppm = GetDoubleSetting(pi, "PPM");
				if (ppm.HasValue && value < ppm.Value)
				{
					var ppmValue = value / 1e-06;
					return string.Format("{0} PPM", ppmValue.ToString(format));
				}
			}
			return null;
		}

		/// <summary>
		/// Parses with the current culture; an empty or unparsable setting gives null, which turns
		/// the matching text form off.
		/// </summary>
		private static double? GetDoubleSetting(TemplatePropertyItem pi, string setting)
		{
			var txt = pi[setting];
			if (!string.IsNullOrEmpty(txt))
			{
				double v = 0.0;
				if (double.TryParse(txt, out v))
				{
					return v;
				}
			}
			return null;
		}

		// 目前「記錄的內容」只有三種形式：(1)只有一個 Substream (2) 多個 Substream　且有全域的/substream="ALL"  所以按照邏輯來說，沒有 $NONE
		private AccessorElement GetSubstreamElement(string substream)
		{
			// For example substream "MIXED" reads "Substreams.MIXED" under the stream element.
			return AdbDataProvider.GetSubElement(StreamElement, string.Format("Substreams.{0}", substream));
		}

		/// <summary>
		/// Null when the path cannot be read, so callers can fall back or return an empty cell.
		/// </summary>
		private AdsData GetAdsDataAtPath(AccessorElement element, string path)
		{
			var data = AdbDataProvider.GetSubElement(element, path);
			if (data.success)
			{
				return new AdsData(this, data);
			}
			return null;
		}

		/// <summary>
		/// True only when a component is set, allowed components are known, a template exists, its
		/// Normalize setting is YES in any case and its Comps setting is empty.
		/// </summary>
		private bool NeedsNormalization(ILeafPropertyRecord record)
		{
			//如果是單一組成則不需要 normalize
			if (string.IsNullOrEmpty(record.Component))
			{
				return false;
			}
			if (record.AllowedComponents == null)
			{
				return false;
			}
			//如果不需要 normalize
			if (record.PropertyItem == null)
			{
				return false;
			}
			if (!string.Equals(record.PropertyItem["Normalize"], "YES", StringComparison.InvariantCultureIgnoreCase))
			{
				return false;
			}
			if (!string.IsNullOrEmpty(record.PropertyItem["Comps"]))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Every cell built here carries its tag, so copy actions can read the path.
		/// </summary>
		private IDataCell CreateCellData(object value, ICellTag tag)
		{
			return DataRow.CreateDataCell(value, tag: tag);
		}

		#endregion

		#region Inner types

		/// <summary>
		/// Phase flags are read once at construction; a failed stream element leaves all flags
		/// false and Phases empty.
		/// </summary>
		private class StreamPhaseInfo
		{
			private readonly bool _hasVapor;
			private readonly bool _hasLiquid;
			private readonly bool _hasLiquid1;
			private readonly bool _hasLiquid2;
			private readonly bool _hasSolid;
			private List<string> _phases;
			public IEnumerable<string> Phases
			{
				get
				{
					// Built once; Liquid1 and Liquid2 are listed only when the Liquid flag is also
					// set.
					if (_phases == null)
					{
						_phases = new List<string>();

						// 此處順序與 AdsMemberBase 有 IMixedPhase.SingalPhaseLevel 成員相同。
						if (_hasVapor)
						{
							_phases.Add("Vapor");
						}
						if (_hasLiquid)
						{
							_phases.Add("Liquid");
							if (_hasLiquid1)
							{
								_phases.Add("Liquid1");
							}
							if (_hasLiquid2)
							{
								_phases.Add("Liquid2");
							}
						}
						if (_hasSolid)
						{
							_phases.Add("Solid");
						}
					}
					return _phases;
				}
			}

			public StreamPhaseInfo(SrdtColumnTag tag)
			{
				if (!tag.StreamElement.success)
				{
					return;
				}

				// A missing or unreadable flag counts as false.
				_hasVapor = AdbDataProvider.GetBooleanValueAtPath(tag.StreamElement, "HasMixedVapor").GetValueOrDefault();
				_hasLiquid = AdbDataProvider.GetBooleanValueAtPath(tag.StreamElement, "HasMixedLiquid").GetValueOrDefault();
				_hasLiquid1 = AdbDataProvider.GetBooleanValueAtPath(tag.StreamElement, "HasMixedLiquid1").GetValueOrDefault();
				_hasLiquid2 = AdbDataProvider.GetBooleanValueAtPath(tag.StreamElement, "HasMixedLiquid2").GetValueOrDefault();
				_hasSolid = AdbDataProvider.GetBooleanValueAtPath(tag.StreamElement, "HasMixedSolids").GetValueOrDefault();
			}
		}

		#endregion
	}
}
