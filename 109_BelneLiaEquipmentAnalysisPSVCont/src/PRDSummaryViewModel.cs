/*
 * Backs the summary view of one pressure relief device system. Initialize looks up the system
 * model for a key in a case, takes its overall PRD model, and subscribes this instance to events
 * from both models and from the container's event aggregator; CleanEvent removes those
 * subscriptions. Almost every member reads mPRDSystemModel, so Initialize must run first.
 * Temperature and pressure properties convert between the model's stored units (°C and barG) and
 * the display units, write through to the model, and re-raise the change so other views of the
 * same model refresh. SummaryData keeps one ScenarioSummaryData row per scenario, and only the
 * scenario event handlers and FillInSummaryData/RefreshSummaryData change it; the commands send
 * messages, publish events or call the model instead.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using static BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVMessage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using ValueTuple = System.ValueTuple<double, string>;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	public class PRDSummaryViewModel : BaseViewModel
	{
		public delegate void DataChangedEventHandler();

		public delegate void PrdSystemTypeChangedEventHandler();

		public delegate void SizingCaseDeletedEventHandler();

		/// <summary>
		/// The PRD system being summarised. It is set only by Initialize and stays null if the case
		/// returns no model for the key.
		/// </summary>
		private PRDSystemModel _mPRDSystemModel;
		/// <summary>
		/// The system's overall PRD model, whose scenario list feeds SummaryData.
		/// OnSystemTypeChanged replaces it with whatever OverallPRDModel returns at that time.
		/// </summary>
		private PRDModel _mPRDModel;
		private PsvKey _key;
		/// <summary>
		/// Node path prefix used to build data-provider paths and as the target of scenario create
		/// and delete messages.
		/// </summary>
		private string _nodeKey;
		/// <summary>
		/// A single list reused by PRDList: each read clears and refills it, so a list returned
		/// earlier changes its contents on the next read.
		/// </summary>
		private List<PRDViewModel> _prdList;
		private List<PRDViewModel> _sparePRDList;
		/// <summary>
		/// Created empty in the constructor, so it is non-null unless the SummaryData setter is
		/// given null.
		/// </summary>
		private ObservableCollection<ScenarioSummaryData> _summarydata;
		private string _ratingNote;
		/// <summary>
		/// These command fields start null and are each created once, on first read of the matching
		/// property.
		/// </summary>
		private ICommand _createCommand;
		private ICommand _deleteCommand;
		private ICommand _openCommand;
		private ICommand _duplicateCommand;

		public event SizingCaseDeletedEventHandler SizingCaseDeleted;

		public event DataChangedEventHandler DataChanged;

		public event PrdSystemTypeChangedEventHandler PrdSystemTypeChanged;

		protected virtual PRDSystemModel mPRDSystemModel
		{
			get
			{
				return _mPRDSystemModel;
			}
			set
			{
				_mPRDSystemModel = value;
			}
		}

		protected virtual PRDModel mPRDModel
		{
			get
			{
				return _mPRDModel;
			}
			set
			{
				_mPRDModel = value;
			}
		}

		/// <summary>
		/// Each handler is removed before it is added, so calling Initialize again on the same
		/// models leaves one subscription, not two. Removal works because delegates made from the
		/// same method on the same instance compare equal. If GetPRDSystemModel returns null,
		/// nothing is subscribed and mPRDModel keeps its previous value.
		/// </summary>
		public void Initialize(string nodeKey, PsvKey psvkey, string psvname, IPsvCase PSVCase)
		{
			base.Initialize();
			_nodeKey = nodeKey;
			_key = psvkey;
			mPRDSystemModel = (PRDSystemModel)PSVCase.GetPRDSystemModel(_key);
			if (mPRDSystemModel != null)
			{
				mPRDModel = mPRDSystemModel.OverallPRDModel;
				// Runs before the subscriptions, so bindings to PRDSystemMessages and
				// PRDSystemMessageLevel reflect the newly loaded model.
				UpdatePRDSystemMessages();
				mPRDModel.ScenarioDeleted -= new PRDModel.ScenarioDeletedEventHandler(ScenarioDeleted);
				mPRDModel.ScenarioUpdated -= new PRDModel.ScenarioUpdatedEventHandler(PSVScenarioUpdated);
				mPRDModel.ScenarioModelsCountChanged -= new PRDModel.ScenarioModelsCountChangedEventHandler(ScenarioModelsChanged);
				mPRDSystemModel.DataChanged -= new PRDSystemModel.DataChangedEventHandler(OnDataChanged);
				mPRDSystemModel.SplitModelCountChanged -= new PRDSystemModel.SplitModelCountChangedEventHandler(OnModelCountChanged);
				mPRDSystemModel.PRDSystemModelPropertyChanged -= new EventHandler<PropertyEventArgs>(OnPRDSystemModelPropertyChanged);
				mPRDSystemModel.SystemTypeChanged -= new PRDSystemModel.SystemTypeChangedEventHandler(OnSystemTypeChanged);
				mPRDSystemModel.ScenarioDuplicated -= new PRDSystemModel.ScenarioDuplicatedEventHandler(OnScenarioDuplicated);
				// Aggregator events are wired only when a container is present. A fresh
				// IEventAggregator is resolved for each call, and the subscribe and unsubscribe
				// calls depend on it returning the same aggregator each time.
				if (uContainer != null)
				{
					uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<SizingCaseChangedEvent>().Unsubscribe(new Action<SizingCaseChangedEventArgs>(OnSizingCaseChanged));
					uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<DefaultWarningSeetingChangedEvent>().Unsubscribe(new Action<EventArgs>(OnWarningSettingChanged));
				}
				mPRDModel.ScenarioDeleted += new PRDModel.ScenarioDeletedEventHandler(ScenarioDeleted);
				mPRDModel.ScenarioUpdated += new PRDModel.ScenarioUpdatedEventHandler(PSVScenarioUpdated);
				mPRDModel.ScenarioModelsCountChanged += new PRDModel.ScenarioModelsCountChangedEventHandler(ScenarioModelsChanged);
				mPRDSystemModel.DataChanged += new PRDSystemModel.DataChangedEventHandler(OnDataChanged);
				mPRDSystemModel.SplitModelCountChanged += new PRDSystemModel.SplitModelCountChangedEventHandler(OnModelCountChanged);
				mPRDSystemModel.PRDSystemModelPropertyChanged += new EventHandler<PropertyEventArgs>(OnPRDSystemModelPropertyChanged);
				mPRDSystemModel.SystemTypeChanged += new PRDSystemModel.SystemTypeChangedEventHandler(OnSystemTypeChanged);
				mPRDSystemModel.ScenarioDuplicated += new PRDSystemModel.ScenarioDuplicatedEventHandler(OnScenarioDuplicated);
				if (uContainer != null)
				{
					uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<SizingCaseChangedEvent>().Subscribe(new Action<SizingCaseChangedEventArgs>(OnSizingCaseChanged));
					uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<DefaultWarningSeetingChangedEvent>().Subscribe(new Action<EventArgs>(OnWarningSettingChanged));
				}
			}
		}

		private void OnSizingCaseChanged(SizingCaseChangedEventArgs args)
		{
			UpdatePRDSystemMessages();
		}

		/// <summary>
		/// The order is: system messages first, then DataChanged listeners, then each summary row
		/// recomputes its own message level under the new warning settings. An empty or null
		/// SummaryData skips the last step.
		/// </summary>
		private void OnWarningSettingChanged(EventArgs e)
		{
			UpdatePRDSystemMessages();
			DataChangedEventHandler dataChangedEvent = DataChanged;
			if (dataChangedEvent != null)
			{
				dataChangedEvent();
			}
			IEnumerator<ScenarioSummaryData> enumerator = default(IEnumerator<ScenarioSummaryData>);
			if (SummaryData != null)
			{
				try
				{
					enumerator = SummaryData.GetEnumerator();
					while (enumerator.MoveNext())
					{
						enumerator.Current.UpdateMessageLevel();
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// IsUsingAPIArr is raised with NotifyOnlyPropertyChanged because the model can change the
		/// arrangement flag without going through this class's setter.
		/// </summary>
		public void OnDataChanged()
		{
			NotifyOnlyPropertyChanged("IsUsingAPIArr");
			UpdatePRDSystemMessages();
			DataChangedEventHandler dataChangedEvent = DataChanged;
			if (dataChangedEvent != null)
			{
				dataChangedEvent();
			}
		}

		/// <summary>
		/// A duplicated scenario can bring a sizing case with it, so bindings re-read
		/// SizingCaseExists, which queries the model again.
		/// </summary>
		private void OnScenarioDuplicated()
		{
			NotifyOnlyPropertyChanged("SizingCaseExists");
		}

		/// <summary>
		/// Mirrors the unsubscribe half of Initialize. Both models must be non-null when this is
		/// called.
		/// </summary>
		public void CleanEvent()
		{
			mPRDModel.ScenarioDeleted -= new PRDModel.ScenarioDeletedEventHandler(ScenarioDeleted);
			mPRDModel.ScenarioUpdated -= new PRDModel.ScenarioUpdatedEventHandler(PSVScenarioUpdated);
			mPRDModel.ScenarioModelsCountChanged -= new PRDModel.ScenarioModelsCountChangedEventHandler(ScenarioModelsChanged);
			mPRDSystemModel.DataChanged -= new PRDSystemModel.DataChangedEventHandler(OnDataChanged);
			mPRDSystemModel.SplitModelCountChanged -= new PRDSystemModel.SplitModelCountChangedEventHandler(OnModelCountChanged);
			mPRDSystemModel.PRDSystemModelPropertyChanged -= new EventHandler<PropertyEventArgs>(OnPRDSystemModelPropertyChanged);
			mPRDSystemModel.SystemTypeChanged -= new PRDSystemModel.SystemTypeChangedEventHandler(OnSystemTypeChanged);
			mPRDSystemModel.ScenarioDuplicated -= new PRDSystemModel.ScenarioDuplicatedEventHandler(OnScenarioDuplicated);
			if (uContainer != null)
			{
				uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<SizingCaseChangedEvent>().Unsubscribe(new Action<SizingCaseChangedEventArgs>(OnSizingCaseChanged));
				uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<DefaultWarningSeetingChangedEvent>().Unsubscribe(new Action<EventArgs>(OnWarningSettingChanged));
			}
		}

		/// <summary>
		/// True when there is at least one spare valve, or when the system is a breaking-device
		/// type with more than one split model. Example: no spares, breaking device with 2 split
		/// models gives true; no spares with 3 split models of any other type gives false; 1 spare
		/// gives true whatever the type.
		/// </summary>
		public bool HasMultipleValve
		{
			get
			{
				bool result;
				if (mPRDSystemModel.SparePRDModels.Count <= 0)
				{
					if (mPRDSystemModel.SystemType == ReliefDeviceType.Breaking_Device && mPRDSystemModel.SplitPRDModels.Count > 1)
					{
						result = true;
					}
					else
					{
						result = false;
					}
				}
				else
				{
					result = true;
				}
				return result;
			}
		}

		/// <summary>
		/// On an LanroVex host, the protected unit operation is read through the messager, and an
		/// empty value shows the empty-text resource. On other hosts, it is read from the data
		/// provider, and any name starting with "feederblock" (in any case) shows the empty-text
		/// resource.
		/// </summary>
		public string HostUO
		{
			get
			{
				string result;
				string empty = string.Empty;
				// The value is read at the node path NodeKey + "." + the protected-UO navigation
				// string, under the attribute "value".
				string pSVProtectedUO = NodeKey + "." + PSVNavigationStrings.PSVProtectedUO;
				IPSVMessager iPSVMessager = uContainer.Resolve<IPSVMessager>(new ResolverOverride[0]);
				if (iPSVMessager != null && string.Equals(iPSVMessager.PSVHostType, "LANROVEX"))
				{
					empty = Conversions.ToString(iPSVMessager.GetIHNodeValue(pSVProtectedUO, "value"));
					if (string.IsNullOrEmpty(empty))
					{
						result = FormResource.str_Empty;
					}
					else
					{
						result = empty;
					}
				}
				else
				{
					empty = BelneLia.CydaRa.CxsConverter.ValueToString(RuntimeHelpers.GetObjectValue(CxsCaseHelper.MyDataProvider.BatchGet(pSVProtectedUO, "value", null)));
					if (empty.ToLower().StartsWith("feederblock"))
					{
						result = FormResource.str_Empty;
					}
					else
					{
						result = empty;
					}
				}
				return result;
			}
		}

		public double OperatingTemp
		{
			get
			{
				// The indexer with true reads the stored operating temperature in °C, which is
				// converted here into the current temperature display unit.
				return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, mPRDSystemModel[true], "Temperature");
			}
			// The incoming value is in the display unit and is converted back to °C before it is
			// compared and stored. Equal values change nothing, so repeated edits from the grid do
			// not raise events. The wait cursor is shown only while this setter runs.
			set
			{
				Mouse.OverrideCursor = Cursors.Wait;
				double num = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
				if (!Common.IsSameValue(mPRDSystemModel[true], num))
				{
					mPRDSystemModel[true] = num;
					if (DeTempSource == 2)
					{
						NotifyPropertyChanged("DesignTemp");
					}
					UpdatePRDSystemMessages();
					// Passing this as the sender lets OnPRDSystemModelPropertyChanged in this same
					// instance ignore its own event, while other view models on the same system
					// model refresh.
					mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "OperatingTemp");
					// Operating temperature also feeds the fire-case operating phase, so that
					// binding is refreshed too.
					NotifyPropertyChanged("FIREOpPhase");
				}
				Mouse.OverrideCursor = null;
			}
		}

		public double DesignTemp
		{
			get
			{
				return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, mPRDSystemModel.DesignTemp, "Temperature");
			}
			set
			{
				// Converted from the display unit to °C. An unchanged value raises nothing.
				double num = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
				if (!Common.IsSameValue(mPRDSystemModel.DesignTemp, num))
				{
					mPRDSystemModel.DesignTemp = num;
					UpdatePRDSystemMessages();
					mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "DesignTemp");
				}
			}
		}

		public double OperatingPress
		{
			get
			{
				// get_OperPress(true) gives the stored operating pressure in barG, which is
				// converted here to the gauge-pressure display unit.
				return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, mPRDSystemModel.get_OperPress(true), "GaugePressure");
			}
			set
			{
				Mouse.OverrideCursor = Cursors.Wait;
				double num = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit, UnitStrings.GaugePressure_barG, value, "GaugePressure");
				if (!Common.IsSameValue(mPRDSystemModel.get_OperPress(true), num))
				{
					mPRDSystemModel.set_OperPress(true, num);
					if (DePressSource == 2)
					{
						NotifyPropertyChanged("DesignPress");
					}
					UpdatePRDSystemMessages();
					mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "OperatingPress");
				}
				Mouse.OverrideCursor = null;
			}
		}

		public double DesignPress
		{
			get
			{
				return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, mPRDSystemModel.DesignPress, "GaugePressure");
			}
			set
			{
				// Display unit to barG. On a real change the model also raises its own
				// design-pressure-changed event, besides the generic property event.
				double num = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit, UnitStrings.GaugePressure_barG, value, "GaugePressure");
				if (!Common.IsSameValue(mPRDSystemModel.DesignPress, num))
				{
					mPRDSystemModel.DesignPress = num;
					UpdatePRDSystemMessages();
					mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "DesignPress");
					mPRDSystemModel.RaiseDesignPressureChangedEvent();
				}
			}
		}

		/// <summary>
		/// Maps the model's source enum to a combo index: Dynamic_Simulation gives 0, Fixed_Value
		/// gives 1, and any other source also reads as 0.
		/// </summary>
		public int OpTempSource
		{
			get
			{
				int result;
				if (mPRDSystemModel.OperTempSource == ProcessDataSource.Dynamic_Simulation)
				{
					result = 0;
				}
				else if (mPRDSystemModel.OperTempSource == ProcessDataSource.Fixed_Value)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
			// Only 0 and 1 change the model. Any other value leaves the source as it is but still
			// raises both property events below. Switching to Dynamic_Simulation also refreshes
			// messages, since the temperature value then comes from the simulation.
			set
			{
				int num = value;
				switch (num)
				{
				case 0:
					if (mPRDSystemModel.OperTempSource != ProcessDataSource.Dynamic_Simulation)
					{
						mPRDSystemModel.OperTempSource = ProcessDataSource.Dynamic_Simulation;
						NotifyPropertyChanged("OperatingTemp");
						UpdatePRDSystemMessages();
					}
					break;
				case 1:
					if (mPRDSystemModel.OperTempSource != ProcessDataSource.Fixed_Value)
					{
						mPRDSystemModel.OperTempSource = ProcessDataSource.Fixed_Value;
						NotifyPropertyChanged("OperatingTemp");
					}
					break;
				}
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "OpTempSource");
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "OperatingTemp");
			}
		}

		/// <summary>
		/// Same 0/1 mapping as OpTempSource, for the design-temperature source.
		/// </summary>
		public int DeTempSource
		{
			get
			{
				int result;
				if (mPRDSystemModel.DesTempSource == ProcessDataSource.Dynamic_Simulation)
				{
					result = 0;
				}
				else if (mPRDSystemModel.DesTempSource == ProcessDataSource.Fixed_Value)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
			set
			{
				int num = value;
				switch (num)
				{
				case 0:
					if (mPRDSystemModel.DesTempSource != ProcessDataSource.Dynamic_Simulation)
					{
						mPRDSystemModel.DesTempSource = ProcessDataSource.Dynamic_Simulation;
						NotifyPropertyChanged("DesignTemp");
						UpdatePRDSystemMessages();
					}
					break;
				case 1:
					if (mPRDSystemModel.DesTempSource != ProcessDataSource.Fixed_Value)
					{
						mPRDSystemModel.DesTempSource = ProcessDataSource.Fixed_Value;
						NotifyPropertyChanged("DesignTemp");
					}
					break;
				}
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "DeTempSource");
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "DesignTemp");
			}
		}

		/// <summary>
		/// Same 0/1 mapping as OpTempSource, for the operating-pressure source.
		/// </summary>
		public int OpPressSource
		{
			get
			{
				int result;
				if (mPRDSystemModel.OperPressSource == ProcessDataSource.Dynamic_Simulation)
				{
					result = 0;
				}
				else if (mPRDSystemModel.OperPressSource == ProcessDataSource.Fixed_Value)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
			set
			{
				int num = value;
				switch (num)
				{
				case 0:
					if (mPRDSystemModel.OperPressSource != ProcessDataSource.Dynamic_Simulation)
					{
						mPRDSystemModel.OperPressSource = ProcessDataSource.Dynamic_Simulation;
						NotifyPropertyChanged("OperatingPress");
						UpdatePRDSystemMessages();
					}
					break;
				case 1:
					if (mPRDSystemModel.OperPressSource != ProcessDataSource.Fixed_Value)
					{
						mPRDSystemModel.OperPressSource = ProcessDataSource.Fixed_Value;
						NotifyPropertyChanged("OperatingPress");
					}
					break;
				}
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "OpPressSource");
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "OperatingPress");
			}
		}

		/// <summary>
		/// Same 0/1 mapping for the design-pressure source. Here messages are refreshed on the
		/// switch to Fixed_Value rather than to Dynamic_Simulation.
		/// </summary>
		public int DePressSource
		{
			get
			{
				int result;
				if (mPRDSystemModel.DesPressSource == ProcessDataSource.Dynamic_Simulation)
				{
					result = 0;
				}
				else if (mPRDSystemModel.DesPressSource == ProcessDataSource.Fixed_Value)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
			set
			{
				int num = value;
				switch (num)
				{
				case 0:
					if (mPRDSystemModel.DesPressSource != ProcessDataSource.Dynamic_Simulation)
					{
						mPRDSystemModel.DesPressSource = ProcessDataSource.Dynamic_Simulation;
						NotifyPropertyChanged("DesignPress");
					}
					break;
				case 1:
					if (mPRDSystemModel.DesPressSource != ProcessDataSource.Fixed_Value)
					{
						mPRDSystemModel.DesPressSource = ProcessDataSource.Fixed_Value;
						NotifyPropertyChanged("DesignPress");
						UpdatePRDSystemMessages();
					}
					break;
				}
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "DePressSource");
				mPRDSystemModel.RaisePRDSystemModelPropertyChangedEvent(this, "DesignPress");
			}
		}

		public PRDSystemModel PRDSystemModel
		{
			get
			{
				return mPRDSystemModel;
			}
		}

		public MessageLevelEnum PRDSystemMessageLevel
		{
			get
			{
				return mPRDSystemModel.PRDSystemMessageLevel;
			}
		}

		/// <summary>
		/// The model's own text is used whenever it is non-null, even if empty. Only a null text
		/// falls back to a generic label by level: Error gives the error label, Warning the warning
		/// label, and any other level the OK label.
		/// </summary>
		public string PRDSystemMessages
		{
			get
			{
				string result;
				string pRDSystemMessages = mPRDSystemModel.PRDSystemMessages;
				if (pRDSystemMessages != null)
				{
					result = pRDSystemMessages;
				}
				else if (mPRDSystemModel.PRDSystemMessageLevel == MessageLevelEnum.Error)
				{
					result = FormResource.lbl_Error;
				}
				else if (mPRDSystemModel.PRDSystemMessageLevel == MessageLevelEnum.Warning)
				{
					result = FormResource.str_Warning;
				}
				else
				{
					result = FormResource.str_OK;
				}
				return result;
			}
		}

		/// <summary>
		/// Builds a fresh PRDViewModel for each split model on every read, numbered from 0 in
		/// enumeration order. Example: 3 split models give view models with indices 0, 1 and 2.
		/// </summary>
		public List<PRDViewModel> PRDList
		{
			get
			{
				_prdList.Clear();
				int num = 0;
				IEnumerator<PRDModel> enumerator = default(IEnumerator<PRDModel>);
				try
				{
					enumerator = mPRDSystemModel.SplitPRDModels.GetEnumerator();
					while (enumerator.MoveNext())
					{
						PRDModel current = enumerator.Current;
						PRDViewModel item = new PRDViewModel(current, num);
						_prdList.Add(item);
						checked
						{
							num++;
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				return _prdList;
			}
		}

		/// <summary>
		/// Same as PRDList, for the spare models, numbered from 0 independently of the split list.
		/// </summary>
		public List<PRDViewModel> SparePRDList
		{
			get
			{
				_sparePRDList.Clear();
				int num = 0;
				IEnumerator<PRDModel> enumerator = default(IEnumerator<PRDModel>);
				try
				{
					enumerator = mPRDSystemModel.SparePRDModels.GetEnumerator();
					while (enumerator.MoveNext())
					{
						PRDModel current = enumerator.Current;
						PRDViewModel item = new PRDViewModel(current, num);
						_sparePRDList.Add(item);
						checked
						{
							num++;
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				return _sparePRDList;
			}
		}

		/// <summary>
		/// IndexerName gives the indexer the property name SplitSetPressureIncrease instead of
		/// Item, which is the name raised on change. The false argument selects the split (not
		/// spare) set-pressure increase for valve iPRD.
		/// </summary>
		[IndexerName("SplitSetPressureIncrease")]
		public double this[int iPRD]
		{
			get
			{
				return mPRDSystemModel.get_SplitSetPressureIncrease(iPRD, false);
			}
			set
			{
				mPRDSystemModel.set_SplitSetPressureIncrease(iPRD, false, value);
				NotifyOnlyPropertyChanged("SplitSetPressureIncrease");
			}
		}

		/// <summary>
		/// The spare counterpart of the indexer, written as a get_/set_ pair. Only the setter
		/// raises a change notification.
		/// </summary>
		public double get_SpareSetPressureIncrease(int iPRD)
		{
			return mPRDSystemModel.get_SpareSetPressureIncrease(iPRD);
		}

		public void set_SpareSetPressureIncrease(int iPRD, double value)
		{
			mPRDSystemModel.set_SpareSetPressureIncrease(iPRD, value);
			NotifyOnlyPropertyChanged("SpareSetPressureIncrease");
		}

		/// <summary>
		/// These accessors pass the scenario and split-valve indices straight to the system model.
		/// Range checks, if any, happen there.
		/// </summary>
		public double get_OrificeUsedFraction(int iScenario, int iSplitPRD)
		{
			return mPRDSystemModel.get_OrificeUsedFraction(iScenario, iSplitPRD);
		}

		public double get_OrificeUsedArea(int iScenario, int iSplitPRD)
		{
			return mPRDSystemModel.get_OrificeUsedArea(iScenario, iSplitPRD);
		}

		public double get_FlowAmountUsed(int iScenario, int iSplitPRD)
		{
			return mPRDSystemModel.get_FlowAmountUsed(iScenario, iSplitPRD);
		}

		public double get_FlowAmountOfTotalFraction(int iScenario, int iSplitPRD)
		{
			return mPRDSystemModel.get_FlowAmountOfTotalFraction(iScenario, iSplitPRD);
		}

		public double get_FlowSplit(int iPRD)
		{
			return mPRDSystemModel.get_FlowSplit(iPRD);
		}

		/// <summary>
		/// Writes one valve's flow split without raising a notification. IsFlowSplitNormalized
		/// reports on the result afterwards.
		/// </summary>
		public void set_FlowSplit(int iPRD, double value)
		{
			mPRDSystemModel.set_FlowSplit(iPRD, value);
		}

		public double get_RatedFlowCapacity(int iSplitPRD)
		{
			return mPRDSystemModel.get_RatedFlowCapacity(iSplitPRD);
		}

		public bool IsUsingAPIArr
		{
			get
			{
				return mPRDSystemModel.IsUsingAPIArrangement;
			}
			set
			{
				// The write happens only on a real change. Listeners learn of it through the
				// model's DataChanged path, which raises IsUsingAPIArr.
				if (mPRDSystemModel.IsUsingAPIArrangement != value)
				{
					mPRDSystemModel.IsUsingAPIArrangement = value;
				}
			}
		}

		public void RefreshDisplayResultSource()
		{
			NotifyOnlyPropertyChanged("DisplayResultSource");
		}

		public void EqualizeFlowSplit()
		{
			PRDSystemModel.EqualizeFlowSplit();
		}

		public void NormalizeFlowSplit()
		{
			PRDSystemModel.NormalizeFlowSplit();
		}

		public void SelectOrificeSizes()
		{
			PRDSystemModel.SelectOrificeSizes();
		}

		public void UseAPIArrangement()
		{
			PRDSystemModel.UseAPIArrangement(false);
		}

		public void SelectOrificeChanged()
		{
			PRDSystemModel.SelectOrificeChanged();
		}

		/// <summary>
		/// Raised when the split model count changes, which can flip HasMultipleValve.
		/// </summary>
		private void OnModelCountChanged()
		{
			NotifyOnlyPropertyChanged("HasMultipleValve");
		}

		/// <summary>
		/// After a system type change, the three scenario handlers move from the old overall PRD
		/// model to the one OverallPRDModel now returns. Only then is PrdSystemTypeChanged raised,
		/// so listeners see the current model.
		/// </summary>
		private void OnSystemTypeChanged()
		{
			mPRDModel.ScenarioDeleted -= new PRDModel.ScenarioDeletedEventHandler(ScenarioDeleted);
			mPRDModel.ScenarioUpdated -= new PRDModel.ScenarioUpdatedEventHandler(PSVScenarioUpdated);
			mPRDModel.ScenarioModelsCountChanged -= new PRDModel.ScenarioModelsCountChangedEventHandler(ScenarioModelsChanged);
			mPRDModel = mPRDSystemModel.OverallPRDModel;
			mPRDModel.ScenarioDeleted += new PRDModel.ScenarioDeletedEventHandler(ScenarioDeleted);
			mPRDModel.ScenarioUpdated += new PRDModel.ScenarioUpdatedEventHandler(PSVScenarioUpdated);
			mPRDModel.ScenarioModelsCountChanged += new PRDModel.ScenarioModelsCountChangedEventHandler(ScenarioModelsChanged);
			PrdSystemTypeChangedEventHandler prdSystemTypeChangedEvent = PrdSystemTypeChanged;
			if (prdSystemTypeChangedEvent != null)
			{
				prdSystemTypeChangedEvent();
			}
		}

		private void OnPRDSystemModelPropertyChanged(object sender, PropertyEventArgs e)
		{
			// Senders are compared by GetHashCode, so events this instance raised through its own
			// setters are skipped. Every other property name is re-raised only to this instance's
			// bindings, without being written back to the model.
			if (sender.GetHashCode() != GetHashCode())
			{
				string propertyName = e.PropertyName;
				switch (propertyName)
				{
				case "OperatingTemp":
					NotifyOnlyPropertyChanged("OperatingTemp");
					break;
				case "OpTempSource":
					NotifyOnlyPropertyChanged("OpTempSource");
					break;
				case "DesignTemp":
					NotifyOnlyPropertyChanged("DesignTemp");
					break;
				case "DeTempSource":
					NotifyOnlyPropertyChanged("DeTempSource");
					break;
				case "OperatingPress":
					NotifyOnlyPropertyChanged("OperatingPress");
					break;
				case "OpPressSource":
					NotifyOnlyPropertyChanged("OpPressSource");
					break;
				case "DesignPress":
					NotifyOnlyPropertyChanged("DesignPress");
					break;
				case "DePressSource":
					NotifyOnlyPropertyChanged("DePressSource");
					break;
				// A PRD type change is published on the parent container's aggregator, not this
				// one, carrying this node key and the current system type. It is skipped when
				// there is no parent container.
				case "PRDType":
					if (uContainer != null && uContainer.Parent != null)
					{
						uContainer.Parent.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<PRDTypeChangedEventEx>().Publish(new PRDTypeChangedEventArgsEx(_nodeKey, mPRDSystemModel.SystemType));
					}
					break;
				}
				// Runs for every foreign event, including property names not listed above.
				UpdatePRDSystemMessages();
			}
		}

		public ObservableCollection<ScenarioSummaryData> SummaryData
		{
			get
			{
				return _summarydata;
			}
			set
			{
				if (_summarydata != value)
				{
					_summarydata = value;
					NotifyPropertyChanged("SummaryData");
				}
			}
		}

		public bool SizingCaseExists
		{
			get
			{
				// This getter also writes: when the model has no sizing case,
				// SetSizingCaseModel(null) is called before returning false.
				bool result;
				if (mPRDSystemModel.GetSizingCaseModel() == null)
				{
					mPRDSystemModel.SetSizingCaseModel(null);
					result = false;
				}
				else
				{
					result = true;
				}
				return result;
			}
		}

		public string NodeKey
		{
			get
			{
				return _nodeKey;
			}
			set
			{
				_nodeKey = value;
			}
		}

		public bool IsFlowSplitNormalized
		{
			get
			{
				return PRDSystemModel.IsFlowSplitNormalized();
			}
		}

		public bool get_IsPRDSystemSizedOK(int iScenario)
		{
			return PRDSystemModel.IsPRDSystemSizedOK(iScenario);
		}

		public bool get_IsPRDSystemCapacityOK(int iScenario)
		{
			return PRDSystemModel.IsPRDSystemCapacityOK(iScenario);
		}

		public string RatingNote
		{
			get
			{
				return PRDSystemModel.RatingNotes;
			}
			set
			{
				PRDSystemModel.RatingNotes = value;
			}
		}

		public ICommand Create
		{
			get
			{
				if (_createCommand == null)
				{
					_createCommand = new Command(new Action<object>(CreateScenario));
				}
				return _createCommand;
			}
		}

		/// <summary>
		/// Creation is a message to this node through the data provider. The new row arrives later
		/// through ScenarioModelsChanged when the model's scenario count grows.
		/// </summary>
		private void CreateScenario(object o)
		{
			CxsCaseHelper.MyDataProvider.InvokeAction(NodeKey, "SendMessage", false, PSVCommands.PSVCreate_Scenario(null));
			UpdatePRDSystemMessages();
		}

		public ICommand Delete
		{
			get
			{
				if (_deleteCommand == null)
				{
					_deleteCommand = new Command(new Action<object>(DeleteScenario), new Predicate<object>(CanDeleteScenario));
				}
				return _deleteCommand;
			}
		}

		/// <summary>
		/// The parameter is the grid itself. The selection is classified as: several selected
		/// records, one selected record, selected cells only, or only an active cell. Several
		/// records go through the loop below. The other cases pick one row and confirm it alone.
		/// </summary>
		private void DeleteScenario(object o)
		{
			bool flag = default(bool);
			IEnumerator<Record> enumerator = default(IEnumerator<Record>);
			XamDataGrid xamDataGrid = (XamDataGrid)o;
			if (xamDataGrid != null)
			{
				bool flag2 = false;
				// The host-type check sets flag2. When the messager cannot be resolved, nothing is
				// deleted at all.
				IPSVMessager iPSVMessager = uContainer.Resolve<IPSVMessager>(new ResolverOverride[0]);
				if (!Information.IsNothing(iPSVMessager))
				{
					if (string.Equals(iPSVMessager.PSVHostType, "LANROVEX"))
					{
						flag2 = true;
					}
					bool flag3 = false;
					bool flag4 = false;
					bool flag5 = false;
					bool flag6 = false;
					bool flag7 = false;
					bool flag8 = false;
					if (xamDataGrid.SelectedItems.Records.Count == 0)
					{
						if (xamDataGrid.SelectedItems.Cells.Count <= 0)
						{
							if (xamDataGrid.ActiveCell != null)
							{
								flag6 = true;
							}
						}
						else
						{
							flag = true;
						}
					}
					else if (xamDataGrid.SelectedItems.Records.OfType<Record>().Count() <= 1)
					{
						flag7 = true;
					}
					else
					{
						flag8 = true;
					}
					if (flag8)
					{
						try
						{
							// Rows are visited from the highest record index down. YestoAll
							// deletes the current row and marks the rest to be deleted without
							// prompting. NotoAll and Cancel stop the loop at the next row. Yes or
							// Ok deletes only the current row, and the next row is prompted again.
							// Example: rows 2, 5 and 7 with YestoAll at row 7 deletes 7, 5, then
							// 2.
							enumerator = xamDataGrid.SelectedItems.Records.OfType<Record>().OrderByDescending((Record r) => r.Index).GetEnumerator();
							while (enumerator.MoveNext())
							{
								ScenarioSummaryData scenarioSummaryData = (ScenarioSummaryData)((DataRecord)enumerator.Current).DataItem;
								bool isSizingCase = scenarioSummaryData.ScenarioModel.IsSizingCase;
								if (flag3)
								{
									if (flag2)
									{
										// On an LanroVex host, the delete message goes to the
										// scenario's own node. Otherwise, the PSV delete command
										// with " 1" appended goes to this valve's node.
										string message = "DeleteEmergencyScenario " + scenarioSummaryData.ScenarioModel.ScenarioName + " " + scenarioSummaryData.ScenarioModel.DBKey.ToString();
										CxsCaseHelper.MyDataProvider.InvokeAction(scenarioSummaryData.ScenarioModel.ScenarioNodeKey, "SendMessage", false, message);
									}
									else
									{
										string message2 = PSVCommands.PSVDelete_Scenario((PsvModelKey)scenarioSummaryData.ScenarioModel.DBKey) + " 1";
										CxsCaseHelper.MyDataProvider.InvokeAction(NodeKey, "SendMessage", false, message2);
									}
									if (isSizingCase)
									{
										NotifySizeCaseExistsPropertyChanged();
									}
									continue;
								}
								if (flag4)
								{
									break;
								}
								if (flag5)
								{
									break;
								}
								// Multi-row prompt: the true argument asks the dialog to offer the
								// to-all choices.
								string message3 = string.Format(FormResource.ConfirmDelete, scenarioSummaryData.ScenarioModel.ScenarioName);
								DeleteItemsResult deleteItemsResult = DeleteItemsDialog.Show(Window.GetWindow(xamDataGrid), message3, true);
								switch (deleteItemsResult)
								{
								case DeleteItemsResult.Yes:
								case DeleteItemsResult.Ok:
									if (flag2)
									{
										string message4 = "DeleteEmergencyScenario " + scenarioSummaryData.ScenarioModel.ScenarioName + " " + scenarioSummaryData.ScenarioModel.DBKey.ToString();
										CxsCaseHelper.MyDataProvider.InvokeAction(scenarioSummaryData.ScenarioModel.ScenarioNodeKey, "SendMessage", false, message4);
									}
									else
									{
										string message5 = PSVCommands.PSVDelete_Scenario((PsvModelKey)scenarioSummaryData.ScenarioModel.DBKey) + " 1";
										CxsCaseHelper.MyDataProvider.InvokeAction(NodeKey, "SendMessage", false, message5);
									}
									if (isSizingCase)
									{
										NotifySizeCaseExistsPropertyChanged();
									}
									break;
								case DeleteItemsResult.YestoAll:
									if (flag2)
									{
										string message6 = "DeleteEmergencyScenario " + scenarioSummaryData.ScenarioModel.ScenarioName + " " + scenarioSummaryData.ScenarioModel.DBKey.ToString();
										CxsCaseHelper.MyDataProvider.InvokeAction(scenarioSummaryData.ScenarioModel.ScenarioNodeKey, "SendMessage", false, message6);
									}
									else
									{
										string message7 = PSVCommands.PSVDelete_Scenario((PsvModelKey)scenarioSummaryData.ScenarioModel.DBKey) + " 1";
										CxsCaseHelper.MyDataProvider.InvokeAction(NodeKey, "SendMessage", false, message7);
									}
									if (isSizingCase)
									{
										NotifySizeCaseExistsPropertyChanged();
									}
									flag3 = true;
									break;
								case DeleteItemsResult.NotoAll:
									flag4 = true;
									break;
								case DeleteItemsResult.Cancel:
									flag5 = true;
									break;
								}
							}
						}
						finally
						{
							if (enumerator != null)
							{
								enumerator.Dispose();
							}
						}
					}
					else
					{
						// With one selected record, its row is used. With selected cells, the
						// first cell's row is used. With only an active cell, that cell's row is
						// used. If none gives a row, nothing happens.
						ScenarioSummaryData scenarioSummaryData2 = null;
						if (flag7)
						{
							DataRecord dataRecord = (DataRecord)xamDataGrid.SelectedItems.Records.OfType<Record>().FirstOrDefault();
							if (dataRecord != null)
							{
								scenarioSummaryData2 = (ScenarioSummaryData)dataRecord.DataItem;
							}
						}
						if (flag)
						{
							scenarioSummaryData2 = (ScenarioSummaryData)xamDataGrid.SelectedItems.Cells[0].Record.DataItem;
						}
						if (flag6)
						{
							scenarioSummaryData2 = (ScenarioSummaryData)xamDataGrid.ActiveCell.Record.DataItem;
						}
						if (scenarioSummaryData2 != null)
						{
							string message8 = string.Format(FormResource.ConfirmDelete, scenarioSummaryData2.ScenarioModel.ScenarioName);
							// The last argument is false on this path, so the dialog offers no
							// to-all choices. Only Yes or Ok deletes. Cancel, No and the to-all
							// results do nothing.
							DeleteItemsResult deleteItemsResult2 = DeleteItemsDialog.Show(Window.GetWindow(xamDataGrid), message8, flag8);
							switch (deleteItemsResult2)
							{
							case DeleteItemsResult.Cancel:
								break;
							case DeleteItemsResult.Yes:
							case DeleteItemsResult.Ok:
							{
								bool isSizingCase2 = scenarioSummaryData2.ScenarioModel.IsSizingCase;
								if (flag2)
								{
									string message9 = "DeleteEmergencyScenario " + scenarioSummaryData2.ScenarioModel.ScenarioName + " " + scenarioSummaryData2.ScenarioModel.DBKey.ToString();
									CxsCaseHelper.MyDataProvider.InvokeAction(scenarioSummaryData2.ScenarioModel.ScenarioNodeKey, "SendMessage", false, message9);
								}
								else
								{
									string message10 = PSVCommands.PSVDelete_Scenario((PsvModelKey)scenarioSummaryData2.ScenarioModel.DBKey) + " 1";
									CxsCaseHelper.MyDataProvider.InvokeAction(NodeKey, "SendMessage", false, message10);
								}
								if (isSizingCase2)
								{
									NotifySizeCaseExistsPropertyChanged();
								}
								break;
							}
							default:
								return;
							case DeleteItemsResult.YestoAll:
							case DeleteItemsResult.No:
							case DeleteItemsResult.NotoAll:
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Enabled only with at least one summary row, a grid argument, and either a non-empty
		/// selection or an active cell.
		/// </summary>
		private bool CanDeleteScenario(object o)
		{
			bool result;
			if (SummaryData != null && SummaryData.Count >= 1 && o != null)
			{
				XamDataGrid xamDataGrid = (XamDataGrid)o;
				if (xamDataGrid == null)
				{
					result = false;
				}
				else if ((xamDataGrid.SelectedItems == null || xamDataGrid.SelectedItems.Count() < 1) && xamDataGrid.ActiveCell == null)
				{
					result = false;
				}
				else
				{
					result = true;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		public ICommand Open
		{
			get
			{
				if (_openCommand == null)
				{
					_openCommand = new Command(new Action<object>(OpenScenario), new Predicate<object>(CanOpenScenario));
				}
				return _openCommand;
			}
		}

		/// <summary>
		/// Opening publishes a navigation event carrying the valve name, scenario name, scenario
		/// key and this node key. It does not open a view itself. The argument must be a
		/// ScenarioSummaryData.
		/// </summary>
		public void OpenScenario(object o)
		{
			ScenarioSummaryData scenarioSummaryData = (ScenarioSummaryData)o;
			SummaryData.IndexOf(scenarioSummaryData);
			ViewEmergencyScenarioNodeEventArgs viewEmergencyScenarioNodeEventArgs = new ViewEmergencyScenarioNodeEventArgs();
			viewEmergencyScenarioNodeEventArgs.ValveName = mPRDSystemModel.PRDSystemName;
			viewEmergencyScenarioNodeEventArgs.ScenarioName = scenarioSummaryData.ScenarioName;
			viewEmergencyScenarioNodeEventArgs.Key = (PsvModelKey)scenarioSummaryData.ScenarioModel.DBKey;
			viewEmergencyScenarioNodeEventArgs.PSVNodeKey = NodeKey;
			uContainer.Resolve<IEventAggregator>(new ResolverOverride[0]).GetEvent<ViewEmergencyScenarioNodeEvent>().Publish(viewEmergencyScenarioNodeEventArgs);
		}

		/// <summary>
		/// True when there is at least one row and a non-null argument. The argument's type is not
		/// checked.
		/// </summary>
		private bool CanOpenScenario(object o)
		{
			bool result;
			if (SummaryData != null && SummaryData.Count >= 1 && o != null)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public ICommand Duplicate
		{
			get
			{
				if (_duplicateCommand == null)
				{
					_duplicateCommand = new Command(new Action<object>(DuplicateScenario), new Predicate<object>(CanDupScenario));
				}
				return _duplicateCommand;
			}
		}

		/// <summary>
		/// The duplicate is made by the system model for this node. The scenario model is passed by
		/// ref, and the variable is discarded afterwards.
		/// </summary>
		private void DuplicateScenario(object o)
		{
			ScenarioSummaryData scenarioSummaryData = (ScenarioSummaryData)o;
			if (scenarioSummaryData != null)
			{
				PRDSystemModel prdSystemModel = mPRDSystemModel;
				PSVScenarioModel scenarioModel = scenarioSummaryData.ScenarioModel;
				prdSystemModel.DuplicateScenario(ref scenarioModel, NodeKey, null);
			}
		}

		private bool CanDupScenario(object o)
		{
			bool result;
			if (SummaryData != null && SummaryData.Count >= 1 && o != null)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Raised when the valve's path in the host changes, since HostUO and HostStream read
		/// values at paths built from NodeKey.
		/// </summary>
		public void NotifyValveCxsPathChanged()
		{
			NotifyOnlyPropertyChanged("HostStream");
			NotifyOnlyPropertyChanged("HostUO");
		}

		public void NotifyPRDSystemMessagesPropertyChanged()
		{
			NotifyOnlyPropertyChanged("PRDSystemMessages");
			NotifyOnlyPropertyChanged("PRDSystemMessageLevel");
		}

		public void NotifySizeCaseExistsPropertyChanged()
		{
			NotifyOnlyPropertyChanged("SizingCaseExists");
		}

		private void PSVScenarioUpdated()
		{
			// The whole table is rebuilt on any scenario update. The old rows drop their
			// subscriptions before they are cleared, as in RefreshSummaryData.
			RefreshSummaryData();
		}

		/// <summary>
		/// Only growth is handled: the new scenario is assumed to be last, at index NewCount - 1,
		/// and a row for it is appended. Example: OldCount 3 and NewCount 4 appends a row for
		/// ScenarioModels[3]. Shrinking is left to ScenarioDeleted.
		/// </summary>
		private void ScenarioModelsChanged(object sender, ScenarioCountChangedEventArgs e)
		{
			if (e.NewCount > e.OldCount)
			{
				ObservableCollection<ScenarioSummaryData> summaryData = SummaryData;
				IList<PSVScenarioModel> scenarioModels;
				int num;
				PSVScenarioModel scenarioModel = (scenarioModels = mPRDModel.ScenarioModels)[num = checked(e.NewCount - 1)];
				PRDSystemModel prdSystemModel = mPRDSystemModel;
				// The row's constructor takes both models by ref, so whatever it leaves in them is
				// written back to the field and the list slot.
				ScenarioSummaryData item = new ScenarioSummaryData(ref scenarioModel, ref prdSystemModel);
				mPRDSystemModel = prdSystemModel;
				scenarioModels[num] = scenarioModel;
				summaryData.Add(item);
			}
		}

		/// <summary>
		/// The row is found by comparing its scenario key, as a PsvKey, with the key in the event.
		/// With no matching row, nothing is raised, including the sizing-case notifications.
		/// </summary>
		public void ScenarioDeleted(ScenarioDeletedEventArgs e)
		{
			ScenarioSummaryData scenarioSummaryData = SummaryData.Where((ScenarioSummaryData p) => ((PsvKey)p.ScenarioModel.DBKey).Equals((object)e.Key)).FirstOrDefault();
			if (scenarioSummaryData != null)
			{
				// Deleting the sizing case refreshes SizingCaseExists and then tells
				// SizingCaseDeleted listeners, before the row is removed.
				if (e.IsSizingCase)
				{
					NotifySizeCaseExistsPropertyChanged();
					SizingCaseDeletedEventHandler sizingCaseDeletedEvent = SizingCaseDeleted;
					if (sizingCaseDeletedEvent != null)
					{
						sizingCaseDeletedEvent();
					}
				}
				if (scenarioSummaryData != null)
				{
					SummaryData.Remove(scenarioSummaryData);
				}
				UpdatePRDSystemMessages();
			}
		}

		/// <summary>
		/// Appends one row per scenario of the overall PRD model without clearing first.
		/// RefreshSummaryData clears and unsubscribes the old rows before calling it.
		/// </summary>
		public void FillInSummaryData()
		{
			if (SummaryData == null)
			{
				SummaryData = new ObservableCollection<ScenarioSummaryData>();
			}
			IEnumerator<PSVScenarioModel> enumerator = default(IEnumerator<PSVScenarioModel>);
			try
			{
				enumerator = mPRDModel.ScenarioModels.GetEnumerator();
				while (enumerator.MoveNext())
				{
					PSVScenarioModel current = enumerator.Current;
					ScenarioSummaryData item;
					PRDSystemModel prdSystemModel = mPRDSystemModel;
					ScenarioSummaryData scenarioSummaryData = new ScenarioSummaryData(ref current, ref prdSystemModel);
					mPRDSystemModel = prdSystemModel;
					item = scenarioSummaryData;
					SummaryData.Add(item);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}

		/// <summary>
		/// One (area, orifice name) pair per orifice the system model lists for its current system
		/// type. Select is deferred, so the pairs are built only when the result is enumerated.
		/// </summary>
		public IEnumerable<ValueTuple> GetOrificeSizesWithCode()
		{
			IEnumerable<OrificeSpecModel> orifices = mPRDSystemModel.GetOrifices(mPRDSystemModel.SystemType);
			return orifices.Select((OrificeSpecModel x) => new ValueTuple(x.Area, x.OrificeName));
		}

		public void RefreshSummaryData()
		{
			IEnumerator<ScenarioSummaryData> enumerator = default(IEnumerator<ScenarioSummaryData>);
			if (SummaryData != null)
			{
				try
				{
					enumerator = SummaryData.GetEnumerator();
					while (enumerator.MoveNext())
					{
						enumerator.Current.CleanEvent();
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				SummaryData.Clear();
			}
			FillInSummaryData();
		}

		/// <summary>
		/// Re-raises the four converted values and the shared display-unit properties, so every
		/// converted field is read again after a unit change.
		/// </summary>
		public void UpdateFieldsUnit()
		{
			NotifyOnlyPropertyChanged("DesignTemp");
			NotifyOnlyPropertyChanged("OperatingTemp");
			NotifyOnlyPropertyChanged("OperatingPress");
			NotifyOnlyPropertyChanged("DesignPress");
			DefaultUnits.Instance.NotifyPropertyChanged("TempDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("AbsPressDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("GaugePressDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("MassFlowDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("AreaDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("LengthDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("SmallLengthDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("VelocityDisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("RhoV2DisplayUnit");
			DefaultUnits.Instance.NotifyPropertyChanged("ForceDisplayUnit");
		}

		public void UpdatePRDSystemMessages()
		{
			NotifyPRDSystemMessagesPropertyChanged();
		}

		/// <summary>
		/// Each row recomputes its sizing status, then the system messages refresh. Unlike
		/// RefreshSummaryData, this does not check SummaryData for null.
		/// </summary>
		public void NotifySizingCaseChanged()
		{
			IEnumerator<ScenarioSummaryData> enumerator = default(IEnumerator<ScenarioSummaryData>);
			try
			{
				enumerator = SummaryData.GetEnumerator();
				while (enumerator.MoveNext())
				{
					enumerator.Current.UpdateSizing();
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			UpdatePRDSystemMessages();
		}

		/// <summary>
		/// The lists and summary collection are created here, so PRDList, SparePRDList and
		/// SummaryData start non-null. The system model itself arrives only through Initialize.
		/// </summary>
		public PRDSummaryViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			_key = null;
			_prdList = new List<PRDViewModel>();
			_sparePRDList = new List<PRDViewModel>();
			_summarydata = new ObservableCollection<ScenarioSummaryData>();
			_createCommand = null;
			_deleteCommand = null;
			_openCommand = null;
			_duplicateCommand = null;
		}
	}
}
