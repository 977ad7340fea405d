/*
 * Gathers the variables a user picks for an ad hoc plot and turns them into a PlotValue holding X
 * points, Y series, labels, axis titles and axis mappings. The Set*Variable methods fill the
 * independent, parametric and dependent lists and mark the plot stale. LoadPlotValue then builds
 * the PlotValue once, on the first read of PlotValue or on Refresh. Per-parent path properties
 * read through data watches are cached in _pathProperties and shared by the loaders, the label and
 * title builders and IsIntegerRealLabel. UnityContainer must be injected before any setter runs,
 * because the case, the data provider and the PlotValue are all resolved from it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.Properties;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls.Plotting
{
	/// <summary>
	/// Keeps its state between calls: the variable lists, the path-property cache and the built
	/// PlotValue all persist until a setter or ClearVariableLists resets them.
	/// </summary>
	public class AdhocPlot : IAdhocPlot
	{
		private IUnityContainer _unityContainer;

		private CxsCase _cxsCase;

		private CxsDataProvider _provider;

		private PlotValue _plotValue;

		/// <summary>
		/// Set to true at the end of LoadPlotValue, which returns immediately while it stays true.
		/// Each Set*Variable method sets it back to false.
		/// </summary>
		private bool _plotUptoDate;

		/// <summary>
		/// Source of the X points. After a container-based load it holds the largest group the
		/// selection produced.
		/// </summary>
		private List<PlotVariableDescriptor> _independentVariableList = new List<PlotVariableDescriptor>();

		/// <summary>
		/// When this list is non-empty it becomes Y series 0, and every dependent series moves up
		/// by one index.
		/// </summary>
		private List<PlotVariableDescriptor> _parametricVariableList = new List<PlotVariableDescriptor>();

		/// <summary>
		/// One inner list per dependent series, in the order the series are plotted.
		/// </summary>
		private List<List<PlotVariableDescriptor>> _dependentVariableLists = new List<List<PlotVariableDescriptor>>();

		/// <summary>
		/// Parent path of each dependent list, at the same index, used as the key into
		/// _pathProperties. It stays empty when lists are set without a container.
		/// </summary>
		private List<string> _dependentVariableParent = new List<string>();

		/// <summary>
		/// Only its emptiness is checked: when it is non-empty, GetYAxisLables and GetLegend append
		/// the last path segment of a series to its text.
		/// </summary>
		public List<int> _dependentVariableDepth = new List<int>();

		/// <summary>
		/// _isRealLabel, _isIntegerLabel, _realLabels and _parentPathIndexForLabel are all written
		/// by IsIntegerRealLabel each time that property is read.
		/// </summary>
		private bool? _isRealLabel;

		private bool? _isIntegerLabel;

		private List<double> _realLabels;

		private string _parentPathIndexForLabel;

		/// <summary>
		/// Each value holds the nine entries from CachePathProperties: 0 type, 1 child_ids, 2
		/// decorated_name, 3 decorated_unit, 4 dimension_name, 5 dimension, 6 uom, 7 and 8 booleans
		/// saying whether the caller's decorated name or unit differs from the path's own.
		/// </summary>
		private Dictionary<string, object[]> _pathProperties = new Dictionary<string, object[]>();
		
		/// <summary>
		/// When true, LoadPlotValue adds one extra axis per dependent list, titled from the list's
		/// AdsPlotVariableTag.
		/// </summary>
		public bool isAdsPlot;

		private string _independentVariableParent;

		private string _parametericVariableParent;

		/// <summary>
		/// Curve names indexed like the dependent lists. A non-empty name here takes precedence
		/// over the generated axis label and legend.
		/// </summary>
		private List<string> _curveNameLst = new List<string>();

		/// <summary>
		/// A non-empty value replaces the X axis title that GetXAxisTitle would otherwise build.
		/// </summary>
		private string _xAxisTitle = string.Empty;

		[Dependency]
		public IUnityContainer UnityContainer
		{
			get
			{
				return _unityContainer;
			}
			set
			{
				// The case and the provider are resolved again only when a different container is
				// assigned.
				if (value != _unityContainer)
				{
					_unityContainer = value;
					_cxsCase = _unityContainer.Resolve<CxsCase>(new ResolverOverride[0]);
					_provider = _unityContainer.Resolve<CxsDataProvider>(new ResolverOverride[0]);
					OnUnityContainerChanged();
				}
			}
		}

		protected virtual void OnUnityContainerChanged()
		{
		}

		/// <summary>
		/// Creates the PlotValue lazily, on the first call only. Later calls return the same object
		/// whatever container they pass. The grid style, line style, marker size, legend and
		/// timestamp settings are read only on that first call, and only when a container is
		/// supplied.
		/// </summary>
		private PlotValue EnsurePlotVal(ICxvViewDataContainer container)
		{
			if (_plotValue == null)
			{
				_plotValue = _unityContainer.Resolve<PlotValue>(new ResolverOverride[0]);
				if (container != null)
				{
					ICxsDataWatch cxsDataWatch = container.CreateCxsWatch();
					cxsDataWatch.AddWatch("Top.appModelV8.Settings.gridstyle", "value");
					cxsDataWatch.AddWatch("Top.appModelV8.Settings.linestyle", "value");
					cxsDataWatch.AddWatch("Top.appModelV8.Settings.plotmarkersize", "value");
					cxsDataWatch.AddWatch("Top.appModelV8.Settings.showlegend", "value");
					cxsDataWatch.AddWatch("Top.appModelV8.Settings.plottimestamp", "value");
					// The values come back in AddWatch order, so index 0 is gridstyle and index 4
					// is plottimestamp. A null or DBNull entry leaves the PlotValue default for
					// that setting untouched.
					object[] values = cxsDataWatch.Values;
					cxsDataWatch.Unload();
					if (values != null)
					{
						if (values[0] != null && values[0].GetType() != typeof(DBNull))
						{
							_plotValue.GridType = (GridType)CxsConverter.ValueToInt32(values[0]).Value;
						}
						if (values[1] != null && values[1].GetType() != typeof(DBNull))
						{
							_plotValue.LineStyle = (LineStyle)CxsConverter.ValueToInt32(values[1]).Value;
						}
						if (values[2] != null && values[2].GetType() != typeof(DBNull))
						{
							_plotValue.MarkerSize = CxsConverter.ValueToInt32(values[2]).Value;
						}
						if (values[3] != null && values[3].GetType() != typeof(DBNull))
						{
							_plotValue.ShowLegend = CxsConverter.ValueToBoolean(values[3]).GetValueOrDefault(true);
						}
						if (values[4] != null && values[4].GetType() != typeof(DBNull))
						{
							_plotValue.AddTimeStamp = CxsConverter.ValueToBoolean(values[4]).GetValueOrDefault(false);
						}
					}
				}
			}
			return _plotValue;
		}

		/// <summary>
		/// Rebuilds the whole PlotValue from the current lists. It fills X data, Y data, quantities
		/// and units, labels, the X title, the Y axis titles and the series-to-axis map, in that
		/// order, and then marks the plot up to date.
		/// </summary>
		private void LoadPlotValue()
		{
			if (_plotUptoDate)
			{
				return;
			}
			// Passing null means no settings are read here if this call is the one that creates
			// the PlotValue.
			PlotValue plotValue = EnsurePlotVal(null);
			plotValue.Clear();
			bool flag = false;
			if (_parametricVariableList != null && _parametricVariableList.Count() > 0)
			{
				flag = true;
			}
			// Collects the distinct Location values of all dependent descriptors, in first-seen
			// order. This list decides where X values go when there are more X points than
			// locations.
			List<int> list = new List<int>();
			foreach (List<PlotVariableDescriptor> dependentVariableList in _dependentVariableLists)
			{
				for (int i = 0; i < dependentVariableList.Count(); i++)
				{
					if (!list.Contains(dependentVariableList[i].Location))
					{
						list.Add(dependentVariableList[i].Location);
					}
				}
			}
			bool flag2 = false;
			// Label mode: there is no usable independent list, so the X values come from numeric
			// child_ids of a dependent parent.
			if (_independentVariableList == null || (_independentVariableList.Count() == 0 && IsIntegerRealLabel))
			{
				// Read only for its side effects. When the independent list is null the condition
				// above never evaluated IsIntegerRealLabel, and this read is what fills
				// _realLabels and _parentPathIndexForLabel.
				_ = IsIntegerRealLabel;
				if (_realLabels == null || _realLabels.Count() == 0)
				{
					return;
				}
				flag2 = true;
				plotValue.Points = _realLabels.Count();
				// Walks the plot context upward until it is contained in the label parent path, or
				// until it reaches "Top". The matched prefix is then cut off, leaving a relative
				// path for column 1.
				string text = plotValue.Context;
				while (!_parentPathIndexForLabel.Contains(text) && text != "Top")
				{
					text = CxsPath.ParentPath(text);
				}
				string text2 = _parentPathIndexForLabel.Substring(text.Length);
				for (int j = 0; j < _realLabels.Count(); j++)
				{
					// Column 0 holds the numeric label, column 1 the relative parent path, and
					// column 3 the property name the label came from.
					plotValue.SetXData(0, j, 0, _realLabels[j]);
					plotValue.SetXData(0, j, 1, text2);
					plotValue.SetXData(0, j, 3, "child_ids");
				}
				// Index 3 is the cached decorated_unit of the label parent, used here as the X
				// unit.
				object[] array = _pathProperties[_parentPathIndexForLabel];
				if (array[3] != null && array[3].GetType() != typeof(DBNull))
				{
					plotValue.SetXUOM(0, CxsConverter.ValueToString(array[3]));
				}
				if (_isIntegerLabel.HasValue)
				{
					plotValue.SetXDataIsInteger(0, _isIntegerLabel.Value);
				}
			}
			else
			{
				bool flag3 = false;
				if (_independentVariableList.Count() > 0)
				{
					plotValue.Points = _independentVariableList.Count();
					for (int k = 0; k < _independentVariableList.Count(); k++)
					{
						// When there are no more points than locations, point k goes to slot k.
						// Otherwise point k goes to each slot l whose location equals k. For
						// example, with locations {0,2} and 3 points, point 0 fills slot 0, point
						// 2 fills slot 1, and point 1 is not written.
						if (plotValue.Points <= list.Count)
						{
							plotValue.SetXData(0, k, 0, _independentVariableList[k].CurrentValue);
							plotValue.SetXData(0, k, 1, _independentVariableList[k].Path);
							plotValue.SetXData(0, k, 2, _independentVariableList[k].ExposeAs);
						}
						else
						{
							for (int l = 0; l < list.Count; l++)
							{
								if (k == list[l])
								{
									plotValue.SetXData(0, l, 0, _independentVariableList[k].CurrentValue);
									plotValue.SetXData(0, l, 1, _independentVariableList[k].Path);
									plotValue.SetXData(0, l, 2, _independentVariableList[k].ExposeAs);
								}
							}
						}
						int result = 0;
						// Any value that is null or does not parse as an int clears the integer
						// flag for the X axis.
						if (!int.TryParse((_independentVariableList[k].CurrentValue != null) ? _independentVariableList[k].CurrentValue.ToString() : string.Empty, out result))
						{
							flag3 = true;
						}
					}
					if (!string.IsNullOrEmpty(_independentVariableParent))
					{
						// Quantity and unit come from the parent's cached dimension (index 5) and
						// uom (index 6). When those are empty, the first descriptor's Dimension
						// and Units are used instead.
						object[] array2 = _pathProperties[_independentVariableParent];
						if (array2[5] != null && array2[5].GetType() != typeof(DBNull))
						{
							plotValue.SetXQuantity(0, CxsConverter.ValueToString(array2[5]));
						}
						else if (_independentVariableList[0].Dimension != null)
						{
							plotValue.SetXQuantity(0, _independentVariableList[0].Dimension);
						}
						if (array2[6] != null && array2[6].GetType() != typeof(DBNull))
						{
							plotValue.SetXUOM(0, CxsConverter.ValueToString(array2[6]));
						}
						else if (_independentVariableList[0].Units != null)
						{
							plotValue.SetXUOM(0, _independentVariableList[0].Units);
						}
					}
					plotValue.SetXDataIsInteger(0, !flag3);
				}
			}
			int num2 = _dependentVariableLists.Count();
			int variables = num2;
			if (flag2)
			{
				// In label mode, each dependent list is discounted when the labels no longer read
				// as numeric. In that case no Y variables remain and the parametric series is
				// dropped too.
				for (int m = 0; m < num2; m++)
				{
					if (!IsIntegerRealLabel)
					{
						variables--;
					}
				}
				if (flag && !IsIntegerRealLabel)
				{
					flag = false;
				}
			}
			// For example, 3 dependent lists plus a parametric list give 4 variables, with the
			// parametric series at index 0.
			plotValue.Variables = variables + (flag ? 1 : 0);
			plotValue.Parametric = flag;
			if (flag)
			{
				for (int n = 0; n < _parametricVariableList.Count; n++)
				{
					plotValue.SetYData(0, n, 0, _parametricVariableList[n].CurrentValue);
					plotValue.SetYData(0, n, 1, _parametricVariableList[n].Path);
					plotValue.SetYData(0, n, 2, _parametricVariableList[n].ExposeAs);
				}
				object[] array3 = _pathProperties[_parametericVariableParent];
				if (array3[5] != null && array3[5].GetType() != typeof(DBNull))
				{
					plotValue.SetYQuantity(0, CxsConverter.ValueToString(array3[5]));
				}
				else if (_parametricVariableList[0].Dimension != null)
				{
					plotValue.SetYQuantity(0, _parametricVariableList[0].Dimension);
				}
				if (array3[6] != null && array3[6].GetType() != typeof(DBNull))
				{
					plotValue.SetYUOM(0, CxsConverter.ValueToString(array3[6]));
				}
				else if (_parametricVariableList[0].Units != null)
				{
					plotValue.SetYUOM(0, _parametricVariableList[0].Units);
				}
			}
			int num3 = 0;
			// num4 is the Y series index, starting at 1 when series 0 belongs to the parametric
			// list. num3 indexes the parent list, and the two advance together.
			int num4 = (flag ? 1 : 0);
			foreach (List<PlotVariableDescriptor> dependentVariableList2 in _dependentVariableLists)
			{
				if (flag2 && !IsIntegerRealLabel)
				{
					continue;
				}
				for (int num5 = 0; num5 < dependentVariableList2.Count(); num5++)
				{
					plotValue.SetYData(num4, num5, 0, dependentVariableList2[num5].CurrentValue);
					plotValue.SetYData(num4, num5, 1, dependentVariableList2[num5].Path);
					plotValue.SetYData(num4, num5, 2, dependentVariableList2[num5].ExposeAs);
				}
				// Lists set without a container have no recorded parents, so they keep whatever
				// quantity and unit the PlotValue holds by default.
				if (_pathProperties.Count > 0 && num3 < _dependentVariableParent.Count)
				{
					object[] array4 = _pathProperties[_dependentVariableParent[num3]];
					if (array4[5] != null && array4[5].GetType() != typeof(DBNull))
					{
						plotValue.SetYQuantity(num4, CxsConverter.ValueToString(array4[5]));
					}
					else if (dependentVariableList2[0].Dimension != null)
					{
						plotValue.SetYQuantity(num4, dependentVariableList2[0].Dimension);
					}
					if (array4[6] != null && array4[6].GetType() != typeof(DBNull))
					{
						plotValue.SetYUOM(num4, CxsConverter.ValueToString(array4[6]));
					}
					else if (dependentVariableList2[0].Units != null)
					{
						plotValue.SetYUOM(num4, dependentVariableList2[0].Units);
					}
				}
				num3++;
				num4++;
			}
			// Runs after all data is in place, because GetXAxisTitle relies on the label-mode flag
			// and on the cached parent properties.
			plotValue.XAxisTitle = GetXAxisTitle(flag2);
			if (flag)
			{
				// The parametric label becomes "<name> = %param%". The name is the parent's
				// decorated name, or the descriptor's own name when index 7 says they differ.
				string label = plotValue.GetLabel(0);
				object[] array5 = _pathProperties[_parametericVariableParent];
				if (array5 != null && array5.Length > 8)
				{
					label = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(array5[2])) + " = %param%";
				}
				if (array5[7] as bool? ?? false)
				{
					label = AdhocI18nHelper.GetI18nString(_parametricVariableList[0].Decorated_name) + " = %param%";
				}
				plotValue.SetLabel(0, label);
			}
			// Legend labels start after the parametric series. A label is set only for parents
			// whose cache has all nine entries.
			int num6 = (flag ? 1 : 0);
			for (int num7 = 0; num7 < _dependentVariableLists.Count(); num7++)
			{
				if (_dependentVariableParent.Count <= 0)
				{
					continue;
				}
				string key = _dependentVariableParent[num7];
				if (flag2 && !IsIntegerRealLabel)
				{
					continue;
				}
				object[] array6 = _pathProperties[key];
				if (array6 != null && array6.Length > 8)
				{
					string text3 = GetLegend(num7, array6);
					plotValue.SetLabel(num6, text3);
					num6++;
				}
			}
			// Builds the Y axes. Dependent lists whose unit text is identical share one axis, and
			// num8 counts the distinct axes. For example, units "K", "bar", "K" map lists 0 and 2
			// to axis 0 and list 1 to axis 1.
			int num8 = 0;
			num2 = plotValue.Variables;
			List<string> list2 = new List<string>();
			List<string> list3 = new List<string>();
			List<int> list4 = new List<int>();
			for (int num9 = 0; num9 < _dependentVariableLists.Count(); num9++)
			{
				bool flag4 = false;
				string text4 = string.Empty;
				string text5 = string.Empty;
				if (_dependentVariableParent.Count > 0)
				{
					string key2 = _dependentVariableParent[num9];
					object[] array7 = _pathProperties[key2];
					// Connected curve types skip unit matching. Their text5 stays empty, so each
					// of them gets its own axis, titled by GetYAxisLables.
					if (array7 != null && array7.Length > 6 && _dependentVariableLists[num9][0].ExposeAs != CxvVariableTypeCode.ConnectedCurveProperty && _dependentVariableLists[num9][0].ExposeAs != CxvVariableTypeCode.ConnectedPairCurve && _dependentVariableLists[num9][0].ExposeAs != CxvVariableTypeCode.ConnectedTripleCurve)
					{
						text4 = CxsConverter.ValueToString(array7[5]);
						if (text4 == "")
						{
							text4 = _dependentVariableLists[num9][0].Dimension;
						}
						text5 = CxsConverter.ValueToString(array7[6]);
						// When the cached uom is empty and the caller's decorated unit differs
						// from the path's own, the descriptor's Decorated_unit is used as the
						// unit.
						if (text5 == "" && (array7[8] as bool? ?? false))
						{
							text5 = _dependentVariableLists[num9][0].Decorated_unit;
						}
						for (int num10 = 0; num10 < list3.Count; num10++)
						{
							if (text5 == list3[num10])
							{
								plotValue.SetAxisMap(num9, list4[num10]);
								flag4 = true;
								break;
							}
						}
					}
					if (!flag4)
					{
						string text6 = "";
						if (!string.IsNullOrEmpty(text5))
						{
							list3.Add(text5);
							if (text4 != "" && text5 != "")
							{
								list2.Add(text4);
							}
							list4.Add(num8);
							// The dimension is lowercased and then title-cased. For example,
							// "TEMPERATURE" with unit "K" gives the axis title "Temperature K".
							string text7 = ((text4 == null) ? string.Empty : CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text4.ToLower()));
							text6 = ((!string.IsNullOrEmpty(text7)) ? (text7 + " " + text5) : GetYAxisLables(num9, array7));
						}
						else
						{
							text6 = GetYAxisLables(num9, array7);
						}
						plotValue.SetYAxisTitle(num8, text6);
						plotValue.SetAxisMap(num9, num8);
						num8++;
					}
				}
				// Adds a further axis for this list, titled with the tag's AxisName and, when
				// Units is set, the units in parentheses, for example "Flow (kg/h)". That axis
				// also becomes the list's current axis mapping.
				if (isAdsPlot)
				{
					AdsPlotVariableTag plotTag = _dependentVariableLists[num9][0].Tag as AdsPlotVariableTag;
					string empty = string.Empty;
					empty = (string.IsNullOrEmpty(_dependentVariableLists[num9][0].Units) ? plotTag.AxisName : $"{plotTag.AxisName} ({_dependentVariableLists[num9][0].Units})");
					plotValue.SetYAxisTitle(num8, empty);
					plotValue.SetAxisMap(num9, num8);
					plotValue.SetLabel(num8, empty);
					num8++;
				}
			}
			// Once this runs, later reads of PlotValue return this same build until a setter or
			// the PlotUptoDate setter clears the flag.
			plotValue.CanLive = true;
			plotValue.Live = true;
			_plotUptoDate = true;
		}

		/// <summary>
		/// Builds the X title. In label mode it uses the label parent's translated dimension_name.
		/// Otherwise it uses the independent parent's decorated name plus a unit, trying in turn
		/// the cached decorated_unit, the descriptor's decorated unit, its Units, and finally the
		/// "%Unit%" placeholder. It returns null when there is no parent or the cache is
		/// incomplete.
		/// </summary>
		private string GetXAxisTitle(bool usingRealLabel)
		{
			if (!string.IsNullOrEmpty(_xAxisTitle))
			{
				return _xAxisTitle;
			}
			string text = null;
			string result;
			if (usingRealLabel)
			{
				if (_parentPathIndexForLabel != null)
				{
					object[] array = _pathProperties[_parentPathIndexForLabel];
					if (array != null && array.Length > 4)
					{
						text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(array[4]));
					}
				}
				result = text;
			}
			else
			{
				if (string.IsNullOrEmpty(_independentVariableParent))
				{
					return null;
				}
				object[] array2 = _pathProperties[_independentVariableParent];
				if (array2 == null || array2.Length <= 8)
				{
					return null;
				}
				// Connected curve types use only the translated dimension_name, with no unit
				// appended.
				if (_independentVariableList[0].ExposeAs == CxvVariableTypeCode.ConnectedCurveProperty || _independentVariableList[0].ExposeAs == CxvVariableTypeCode.ConnectedPairCurve || _independentVariableList[0].ExposeAs == CxvVariableTypeCode.ConnectedTripleCurve)
				{
					result = (text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(array2[4])));
				}
				else
				{
					text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(array2[2]));
					if (array2[7] as bool? ?? false)
					{
						text = AdhocI18nHelper.GetI18nString(_independentVariableList[0].Decorated_name);
					}
					if (array2[3] != null && array2[3].GetType() != typeof(DBNull))
					{
						result = text + " " + AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(array2[3]));
					}
					else if (array2[8] as bool? ?? false)
					{
						result = text + " " + _independentVariableList[0].Decorated_unit;
					}
					else if (_independentVariableList[0].Units != null)
					{
						result = text + " " + _independentVariableList[0].Units;
					}
					else
					{
						result = text + " %Unit%";
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the caller-supplied curve name at index i, or an empty string when the index is
		/// out of range.
		/// </summary>
		private string GetPreferYLabel(int i)
		{
			if (_curveNameLst == null || i < 0 || i > _curveNameLst.Count - 1)
			{
				return "";
			}
			return _curveNameLst[i];
		}

		/// <summary>
		/// Returns the curve name with a leading space, for appending to an axis label. It returns
		/// an empty string when the name and yAxis are equal ignoring case or one contains the
		/// other. Any occurrence of unit is removed from the name. For example, "Flow kg/h" with
		/// yAxis "Pressure" and unit "kg/h" gives " Flow ".
		/// </summary>
		private string GetSuffix(int i, string yAxis, string unit)
		{
			if (_curveNameLst == null || i < 0 || i > _curveNameLst.Count - 1)
			{
				return "";
			}
			string text = _curveNameLst[i];
			if (string.Compare(yAxis, text, ignoreCase: true) == 0 || yAxis.Contains(text) || text.Contains(yAxis))
			{
				return "";
			}
			if (!string.IsNullOrEmpty(unit) && text.Contains(unit))
			{
				text = text.Replace(unit, "");
			}
			return " " + text;
		}

		/// <summary>
		/// Picks a Y axis title in this order: the curve name, the translated decorated name with
		/// cached dimension and uom, the descriptor's dimension and decorated unit, the decorated
		/// unit alone, or the descriptor's decorated name. Connected curve types then replace the
		/// result with dimension_name. The last path segment may be appended, and an empty result
		/// becomes "%Quantity% %Unit%".
		/// </summary>
		private string GetYAxisLables(int j, object[] cache)
		{
			string preferYLabel = GetPreferYLabel(j);
			if (!string.IsNullOrEmpty(preferYLabel))
			{
				return preferYLabel;
			}
			string dimension = _dependentVariableLists[j][0].Dimension;
			string decorated_unit = _dependentVariableLists[j][0].Decorated_unit;
			string text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[2]));
			if (cache[5] != null && cache[5].GetType() != typeof(DBNull) && cache[6] != null && cache[6].GetType() != typeof(DBNull))
			{
				text = ((!string.IsNullOrEmpty(text)) ? (text + " " + AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[6]))) : (AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[5])) + " " + AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[6]))));
			}
			else if (dimension != "" && decorated_unit != "")
			{
				text = ((!string.IsNullOrEmpty(text)) ? (text + " " + decorated_unit) : (dimension + " " + decorated_unit));
			}
			else if ((cache[8] as bool? ?? false) && decorated_unit != "")
			{
				text = decorated_unit;
			}
			else if (cache[7] as bool? ?? false)
			{
				text = AdhocI18nHelper.GetI18nString(_dependentVariableLists[j][0].Decorated_name);
			}
			if (_dependentVariableLists[j][0].ExposeAs == CxvVariableTypeCode.ConnectedCurveProperty || _dependentVariableLists[j][0].ExposeAs == CxvVariableTypeCode.ConnectedPairCurve || _dependentVariableLists[j][0].ExposeAs == CxvVariableTypeCode.ConnectedTripleCurve)
			{
				text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[4]));
				if (!(cache[8] as bool? ?? false))
				{
					text += " %Unit%";
				}
			}
			if (!(cache[7] as bool? ?? false) && _dependentVariableDepth.Count > 0 && _dependentVariableLists[j].Count > 0)
			{
				string[] pathArray = CxsPath.Split(_dependentVariableLists[j][0].Path);
				text = text + " " + pathArray.Last();
			}
			if (text == "")
			{
				text = "%Quantity% %Unit%";
			}
			return text;
		}

		/// <summary>
		/// Builds the same text as GetYAxisLables without any unit or quantity parts. An empty name
		/// is returned as an empty string rather than replaced with a placeholder.
		/// </summary>
		private string GetLegend(int j, object[] cache)
		{
			string preferYLabel = GetPreferYLabel(j);
			if (!string.IsNullOrEmpty(preferYLabel))
			{
				return preferYLabel;
			}
			string text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[2]));
			if (cache[7] as bool? ?? false)
			{
				text = AdhocI18nHelper.GetI18nString(_dependentVariableLists[j][0].Decorated_name);
			}
			if (_dependentVariableLists[j][0].ExposeAs == CxvVariableTypeCode.ConnectedCurveProperty || _dependentVariableLists[j][0].ExposeAs == CxvVariableTypeCode.ConnectedPairCurve || _dependentVariableLists[j][0].ExposeAs == CxvVariableTypeCode.ConnectedTripleCurve)
			{
				text = AdhocI18nHelper.GetI18nString(CxsConverter.ValueToString(cache[4]));
			}
			if (!(cache[7] as bool? ?? false) && _dependentVariableDepth.Count > 0 && _dependentVariableLists[j].Count > 0)
			{
				string[] pathArray = CxsPath.Split(_dependentVariableLists[j][0].Path);
				text = text + " " + pathArray.Last();
			}
			return text;
		}

		/// <summary>
		/// Walks the independent Locations by index. At index i, it removes any parametric or
		/// dependent entry whose Location is smaller, and inserts or appends copies to realign the
		/// lists. When anything was removed, it publishes a "data does not match variable" message
		/// through the event aggregator.
		/// </summary>
		private void RemoveUnmatchedNodes()
		{
			if (_independentVariableList != null && _independentVariableList.Count() != 0)
			{
				bool flag = false;
				for (int i = 0; i < _independentVariableList.Count(); i++)
				{
					int num = _independentVariableList[i].Location;
					if (_parametricVariableList != null && _parametricVariableList.Count() > 0)
					{
						int num2 = _parametricVariableList.Count();
						if (num2 > 0)
						{
							if (i < num2 && _parametricVariableList[i].Location < num)
							{
								_parametricVariableList.Remove(_parametricVariableList[i]);
								flag = true;
							}
							if (i >= num2)
							{
								_parametricVariableList.Add(_parametricVariableList[i]);
							}
							else if (_parametricVariableList[i].Location > num)
							{
								_parametricVariableList.Insert(i, _parametricVariableList[i]);
							}
						}
					}
					for (int j = 0; j < _dependentVariableLists.Count(); j++)
					{
						List<PlotVariableDescriptor> list = new List<PlotVariableDescriptor>();
						list = _dependentVariableLists[j];
						int num3 = list.Count();
						if (i < num3 && list[i].Location < num)
						{
							list.Remove(list[i]);
							flag = true;
						}
						if (i >= num3)
						{
							list.Add(list[i]);
						}
						else if (list[i].Location > num)
						{
							list.Insert(i, list[i]);
						}
					}
				}
				for (int k = 0; k < _dependentVariableLists.Count(); k++)
				{
					if (_dependentVariableLists[k] == null)
					{
						_dependentVariableLists.RemoveAt(k);
						// Stepping k back keeps the loop on the element that shifted into the
						// removed slot.
						k--;
					}
				}
				if (flag)
				{
					ShowMessageBoxEventArgs value = new ShowMessageBoxEventArgs
					{
						Title = Resources.strPlot,
						Message = Resources.strDataNotMatchVariable,
						MsgBoxButton = MessageBoxButton.OK,
						MsgBoxImage = MessageBoxImage.Asterisk
					};
					_unityContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<ShowMessageBoxEvent>().Publish(value);
				}
			}
		}

		/// <summary>
		/// Increments num2 until no dependent list has more than num2 entries, or until the labels
		/// are not numeric. Apart from what IsIntegerRealLabel writes, it changes no field.
		/// </summary>
		private void CreateIndependentVariableFromLabel()
		{
			int num = _dependentVariableLists.Count();
			int num2 = 0;
			while (true)
			{
				bool flag = true;
				for (int i = 0; i < num; i++)
				{
					List<PlotVariableDescriptor> list = new List<PlotVariableDescriptor>();
					list = _dependentVariableLists[i];
					if (IsIntegerRealLabel && num2 < list.Count())
					{
						flag = false;
						if (list[i].Location == num2)
						{
							break;
						}
					}
				}
				if (flag)
				{
					break;
				}
				num2++;
			}
		}

		/// <summary>
		/// Builds the plot on demand before returning it. A selection that has not changed is not
		/// rebuilt.
		/// </summary>
		public IPlotValue PlotValue
		{
			get
			{
				LoadPlotValue();
				return _plotValue;
			}
		}

		/// <summary>
		/// With a non-null independent list, at least one dependent list is enough, even when the
		/// independent list is empty. A null independent list, which only the
		/// IndependentVariableList setter can produce, also requires numeric child_ids labels.
		/// </summary>
		public bool ReadyToPlot
		{
			get
			{
				if (_independentVariableList != null)
				{
					if (_dependentVariableLists != null && _dependentVariableLists.Count > 0)
					{
						return true;
					}
				}
				else if (_dependentVariableLists != null && _dependentVariableLists.Count > 0)
				{
					return IsIntegerRealLabel;
				}
				return false;
			}
		}

		/// <summary>
		/// Checks the dependent parents in order and stops at the first one whose cached child_ids
		/// all parse as doubles. It stores those numbers, remembers that parent, and sets
		/// _isIntegerLabel only if every label also parses as an int. For example, {"1","2"} is
		/// real and integer, {"0.5","1"} is real only, and {"1","a"} moves on to the next parent.
		/// </summary>
		private bool IsIntegerRealLabel
		{
			get
			{
				if (_dependentVariableLists == null || _dependentVariableLists.Count == 0)
				{
					_isRealLabel = false;
					return _isRealLabel.Value;
				}
				foreach (string item in _dependentVariableParent)
				{
					if (!_pathProperties.ContainsKey(item))
					{
						continue;
					}
					object[] array = _pathProperties[item];
					if (array == null || array.Count() <= 1)
					{
						continue;
					}
					string[] array2 = CxsConverter.ValueToOptionArray(array[1]);
					if (array2 == null || array2.Count() == 0)
					{
						continue;
					}
					_isRealLabel = true;
					_isIntegerLabel = true;
					_realLabels = new List<double>();
					string[] array3 = array2;
					foreach (string text in array3)
					{
						double result;
						// On a parse failure _realLabels keeps the numbers added so far, and the
						// loop moves on to the next parent.
						if (!double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
						{
							_isRealLabel = false;
							_isIntegerLabel = false;
							break;
						}
						_realLabels.Add(result);
						if (_isIntegerLabel.Value)
						{
							int result2;
							bool flag = int.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result2);
							if (!flag)
							{
								_isIntegerLabel = false;
							}
						}
					}
					if (_isRealLabel.Value)
					{
						_parentPathIndexForLabel = item;
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Refreshes the data cache for path, using the container's provider when it has one and
		/// otherwise the injected provider bound to the case. It then reads nine properties, whose
		/// watch order fixes the indices used throughout this class, and stores the result under
		/// path, replacing any earlier entry.
		/// </summary>
		private void CachePathProperties(ICxvViewDataContainer container, string path, int depth, string decoratedName, string decoratedUnit)
		{
			ICxsDataWatch cxsDataWatch = null;
			if (container.ResolvedCxsProvider != null)
			{
				container.ResolvedCxsProvider.UpdateDataCache(path);
				cxsDataWatch = container.CreateCxsWatch();
			}
			else
			{
				_provider.Case = _cxsCase;
				_provider.UpdateDataCache(path);
				cxsDataWatch = _provider.CreateWatch();
			}
			cxsDataWatch.AddWatch(path, "type");
			cxsDataWatch.AddWatch(path, "child_ids");
			cxsDataWatch.AddWatch(path, "decorated_name");
			cxsDataWatch.AddWatch(path, "decorated_unit");
			cxsDataWatch.AddWatch(path, "dimension_name");
			cxsDataWatch.AddWatch(path, "dimension");
			cxsDataWatch.AddWatch(path, "uom");
			cxsDataWatch.AddWatch(path, "dummy1");
			cxsDataWatch.AddWatch(path, "dummy2");
			object[] values = cxsDataWatch.Values;
			if (values != null)
			{
				// The last two watched values are overwritten with flags. Each flag is true only
				// when the caller passed a non-empty decorated name or unit that differs from the
				// value at index 2 or index 3.
				if (!string.IsNullOrEmpty(decoratedName) && values[2] as string != decoratedName)
				{
					values[7] = true;
				}
				else
				{
					values[7] = false;
				}
				if (!string.IsNullOrEmpty(decoratedUnit) && values[3] as string != decoratedUnit)
				{
					values[8] = true;
				}
				else
				{
					values[8] = false;
				}
			}
			// Removing first lets Add succeed when the path is already cached.
			_pathProperties.Remove(path);
			_pathProperties.Add(path, values);
			cxsDataWatch.Unload();
		}

		/// <summary>
		/// Groups the usable descriptors by Column, in first-seen order. Each descriptor is copied
		/// into the lists dictionary under a key made of the group index and its parent path, so
		/// the same parent in two columns stays separate. Every new key appends its parent path to
		/// parents and a depth to depths.
		/// </summary>
		private void LoadFromSelection(ICxvViewDataContainer container, IEnumerable<object> selection, Dictionary<string, List<PlotVariableDescriptor>> lists, List<string> parents, List<int> depths, string context)
		{
			List<int> list = new List<int>();
			List<List<PlotVariableDescriptor>> list2 = new List<List<PlotVariableDescriptor>>();
			foreach (PlotVariableDescriptor item in selection)
			{
				// Descriptors with ExposeAs 0, a flowsheet-variable type, or an empty path are
				// ignored.
				if (item.ExposeAs != 0 && item.ExposeAs != CxvVariableTypeCode.FlowsheetVariable && !string.IsNullOrEmpty(item.Path))
				{
					if (!list.Contains(item.Column))
					{
						list.Add(item.Column);
						list2.Add(new List<PlotVariableDescriptor>());
						list2.Last().Add(item);
					}
					else
					{
						int index = list.IndexOf(item.Column);
						list2[index].Add(item);
					}
				}
			}
			int num = 0;
			foreach (List<PlotVariableDescriptor> item2 in list2)
			{
				int num2 = 1;
				string text = null;
				string text2 = null;
				string text3 = null;
				// Only groups with more than one entry get a common base path, a depth below it,
				// and a shared decorated name and unit.
				if (item2.Count > 1)
				{
					CxsBatchRequestData batch = new CxsBatchRequestData();
					CxsBatchRequestData batch2 = new CxsBatchRequestData();
					foreach (PlotVariableDescriptor item3 in item2)
					{
						batch.AddRequest(new CxsBatchRequest(item3.Path, "decorated_name"));
						batch2.AddRequest(new CxsBatchRequest(item3.Path, "decorated_unit"));
					}
					text = batch.CommonBasePath;
					if (text != null)
					{
						// Substring skips the base path and the separator character after it, so
						// the depth counts only the segments below the base.
						num2 = CxsPath.Split(item2[0].Path.Substring(text.Length + 1)).Count();
						string text4 = text;
						// Each pass re-queries every request gathered so far, plus one more
						// ancestor's decorated_name, until a non-empty name is found or "Top" is
						// reached.
						while (text4 != "Top")
						{
							object[] array = _cxsCase.BatchGet(batch);
							if (array != null)
							{
								object[] array2 = array;
								foreach (object obj in array2)
								{
									if (!string.IsNullOrEmpty(obj as string))
									{
										text2 = obj as string;
										break;
									}
								}
							}
							if (text2 != null)
							{
								break;
							}
							text4 = CxsPath.ParentPath(text4);
							batch.AddRequest(new CxsBatchRequest(text4, "decorated_name"));
						}
						object[] array3 = _cxsCase.BatchGet(batch2);
						if (array3 != null)
						{
							object[] array4 = array3;
							foreach (object obj2 in array4)
							{
								if (!string.IsNullOrEmpty(obj2 as string))
								{
									text3 = obj2 as string;
									break;
								}
							}
						}
						// When no member has a decorated unit, the first descriptor's Units is
						// used.
						if (text3 == null)
						{
							text3 = item2[0].Units;
						}
					}
				}
				foreach (PlotVariableDescriptor item4 in item2)
				{
					// Without a common base path, each descriptor's own parent comes from the
					// container.
					string parentPath = ((text == null) ? container.ExpandDataPath(item4.Path + ".@parent") : text);
					CachePathProperties(container, parentPath, num2, text2, text3);
					string key = num.ToString(CultureInfo.InvariantCulture) + parentPath;
					List<PlotVariableDescriptor> list3;
					if (lists.ContainsKey(key))
					{
						list3 = lists[key];
					}
					else
					{
						list3 = new List<PlotVariableDescriptor>();
						lists.Add(key, list3);
						parents.Find((string item) => item == parentPath);
						parents.Add(parentPath);
						// Keeps depths aligned with parents: an existing slot is overwritten,
						// otherwise a new depth is appended.
						if (depths.Count > parents.Count)
						{
							depths[parents.Count - 1] = num2;
						}
						else
						{
							depths.Add(num2);
						}
					}
					// Stores the path relative to the nearest context ancestor that appears in it,
					// matching the prefix stripping done in LoadPlotValue.
					string text5 = context;
					while (!item4.Path.Contains(text5) && text5 != "Top")
					{
						text5 = CxsPath.ParentPath(text5);
					}
					list3.Add(new PlotVariableDescriptor
					{
						Path = item4.Path.Substring(text5.Length),
						ExposeAs = item4.ExposeAs,
						CurrentValue = item4.CurrentValue,
						Column = item4.Column,
						Location = item4.Location,
						Dimension = item4.Dimension,
						Units = item4.Units,
						Decorated_name = ((!string.IsNullOrEmpty(item4.Decorated_name)) ? item4.Decorated_name : text2),
						Decorated_unit = text3,
						DataContainer = container
					});
				}
				num++;
			}
		}

		/// <summary>
		/// Appends the given descriptors as they are. The lists are cleared first only if the plot
		/// was already built, so several setters called before the first read accumulate. The title
		/// gets the first variable's units in parentheses, for example "Time" and "s" give "Time
		/// (s)".
		/// </summary>
		public void SetIndependentVariable(IEnumerable<object> selection, string xAxisTitle)
		{
			if (_plotUptoDate)
			{
				ClearVariableLists();
			}
			_plotUptoDate = false;
			foreach (PlotVariableDescriptor item in selection)
			{
				_independentVariableList.Add(item);
			}
			if (_independentVariableList.Count > 0)
			{
				if (!string.IsNullOrEmpty(_independentVariableList[0].Units))
				{
					_xAxisTitle = $"{xAxisTitle} ({_independentVariableList[0].Units})";
				}
				else
				{
					_xAxisTitle = xAxisTitle;
				}
			}
			else
			{
				_xAxisTitle = xAxisTitle;
			}
		}

		/// <summary>
		/// Loads the selection through LoadFromSelection and keeps the largest group as the X
		/// variable. On a tie the earlier group wins. The title is stored unchanged, without units.
		/// </summary>
		public void SetIndependentVariable(ICxvViewDataContainer container, IEnumerable<object> selection, string xAxisTitle)
		{
			_xAxisTitle = xAxisTitle;
			if (_plotUptoDate)
			{
				ClearVariableLists();
			}
			_plotUptoDate = false;
			PlotValue plotValue = EnsurePlotVal(container);
			string text = container.ExpandDataPath("@main");
			if (string.IsNullOrEmpty(text))
			{
				// When "@main" does not expand, the method returns with the lists unchanged, apart
				// from the clear above.
				return;
			}
			plotValue.Context = text;
			Dictionary<string, List<PlotVariableDescriptor>> dictionary = new Dictionary<string, List<PlotVariableDescriptor>>();
			List<string> list = new List<string>();
			List<int> list2 = new List<int>();
			LoadFromSelection(container, selection, dictionary, list, list2, text);
			if (dictionary.Count == 0)
			{
				_independentVariableList.Clear();
				return;
			}
			_independentVariableList = dictionary.ElementAt(0).Value;
			_independentVariableParent = list[0];
			for (int i = 1; i < dictionary.Count; i++)
			{
				if (dictionary.ElementAt(i).Value.Count > _independentVariableList.Count)
				{
					_independentVariableList = dictionary.ElementAt(i).Value;
					_independentVariableParent = list[i];
				}
			}
		}

		/// <summary>
		/// Each element of selection is expected to be a List&lt;PlotVariableDescriptor&gt;.
		/// Parents and depths are emptied, so LoadPlotValue reads no cached path properties for
		/// these lists.
		/// </summary>
		public void SetDependentVariable(IEnumerable<object> selection, List<string> curveLst)
		{
			if (_plotUptoDate)
			{
				ClearVariableLists();
			}
			_dependentVariableParent.Clear();
			_dependentVariableDepth.Clear();
			_dependentVariableLists.Clear();
			_plotUptoDate = false;
			// Resetting this flag makes the numeric-label state start fresh for the new dependent
			// selection.
			_isRealLabel = null;
			foreach (List<PlotVariableDescriptor> item in selection)
			{
				_dependentVariableLists.Add(item);
			}
			if (curveLst != null)
			{
				// A null curve list keeps the names from an earlier call.
				_curveNameLst = curveLst;
			}
		}

		public void SetDependentVariable(ICxvViewDataContainer container, IEnumerable<object> selection, List<string> curveLst)
		{
			if (_plotUptoDate)
			{
				ClearVariableLists();
			}
			_dependentVariableParent.Clear();
			_dependentVariableDepth.Clear();
			_dependentVariableLists.Clear();
			_plotUptoDate = false;
			_isRealLabel = null;
			PlotValue plotValue = EnsurePlotVal(container);
			string text = container.ExpandDataPath("@main");
			if (!string.IsNullOrEmpty(text))
			{
				plotValue.Context = text;
				Dictionary<string, List<PlotVariableDescriptor>> dictionary = new Dictionary<string, List<PlotVariableDescriptor>>();
				// Parent paths and depths are written straight into the fields, so they line up
				// with the order in which the lists are added below.
				LoadFromSelection(container, selection, dictionary, _dependentVariableParent, _dependentVariableDepth, text);
				foreach (KeyValuePair<string, List<PlotVariableDescriptor>> item in dictionary)
				{
					_dependentVariableLists.Add(item.Value);
				}
			}
			if (curveLst != null)
			{
				_curveNameLst = curveLst;
			}
		}

		/// <summary>
		/// Works like the container-based independent setter: the largest group becomes the
		/// parametric series and its parent path is remembered.
		/// </summary>
		public void SetParametricVariable(ICxvViewDataContainer container, IEnumerable<object> selection)
		{
			if (_plotUptoDate)
			{
				ClearVariableLists();
			}
			_plotUptoDate = false;
			PlotValue plotValue = EnsurePlotVal(container);
			string text = container.ExpandDataPath("@main");
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			plotValue.Context = text;
			Dictionary<string, List<PlotVariableDescriptor>> dictionary = new Dictionary<string, List<PlotVariableDescriptor>>();
			List<string> list = new List<string>();
			List<int> list2 = new List<int>();
			LoadFromSelection(container, selection, dictionary, list, list2, text);
			if (dictionary.Count == 0)
			{
				_parametricVariableList.Clear();
				return;
			}
			_parametricVariableList = dictionary.ElementAt(0).Value;
			_parametericVariableParent = list[0];
			for (int i = 1; i < dictionary.Count; i++)
			{
				if (dictionary.ElementAt(i).Value.Count > _parametricVariableList.Count)
				{
					_parametricVariableList = dictionary.ElementAt(i).Value;
					_parametericVariableParent = list[i];
				}
			}
		}

		/// <summary>
		/// Rebuilds the plot only when the selection changed. Otherwise it refreshes volatile data,
		/// which currently does nothing.
		/// </summary>
		public void Refresh()
		{
			if (!_plotUptoDate)
			{
				LoadPlotValue();
			}
			else
			{
				RefreshVolatileData();
			}
		}

		public void RefreshVolatileData()
		{
		}

		/// <summary>
		/// Leaves _pathProperties, the parametric parent, _xAxisTitle and the curve names in place.
		/// </summary>
		public void ClearVariableLists()
		{
			_independentVariableParent = null;
			_independentVariableList.Clear();
			_parametricVariableList.Clear();
			_dependentVariableParent.Clear();
			_dependentVariableDepth.Clear();
			_dependentVariableLists.Clear();
		}

		public bool PlotUptoDate
		{
			get
			{
				return _plotUptoDate;
			}
			// Setting this to false forces the next PlotValue read to rebuild from the current
			// lists.
			set
			{
				_plotUptoDate = value;
			}
		}

		public List<PlotVariableDescriptor> IndependentVariableList
		{
			get
			{
				return _independentVariableList;
			}
			// These setters swap the list reference directly and do not mark the plot stale.
			set
			{
				_independentVariableList = value;
			}
		}

		public List<PlotVariableDescriptor> ParametricVariableList
		{
			get
			{
				return _parametricVariableList;
			}
			set
			{
				_parametricVariableList = value;
			}
		}

		public List<List<PlotVariableDescriptor>> DependentVariableLists
		{
			get
			{
				return _dependentVariableLists;
			}
			set
			{
				_dependentVariableLists = value;
			}
		}

		public List<string> DependentVariableParent
		{
			get
			{
				return _dependentVariableParent;
			}
			set
			{
				_dependentVariableParent = value;
			}
		}

		public bool IsIndependentVarReady => _independentVariableList.Count() > 0;

		/// <summary>
		/// A value that is not a PlotValue leaves _plotValue null. The up-to-date flag is not
		/// changed.
		/// </summary>
		public void ForceUpdatePlotValue(IPlotValue pv)
		{
			_plotValue = pv as PlotValue;
		}
	}
}
