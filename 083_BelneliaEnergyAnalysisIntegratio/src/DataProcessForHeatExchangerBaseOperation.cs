/*
 * Drives heat-exchanger retrofit runs against a simulator through a data extractor, and keeps a
 * per-project, per-scenario summary of utility results in the data resolver. WorkflowProcess
 * unpacks an object array and dispatches to delete, save, restore or add. The add path sends the
 * retrofit messages, reads the solution status, lets a subclass build its design through Process,
 * and publishes the outcome as workflow and data-source events. Two static dictionaries, keyed by
 * project key plus scenario key, hold a design viewer counter and a retrofit design counter shared
 * by every instance, and a static lock serializes the add and delete runs started by
 * WorkflowProcess. The constructor subscribes the instance to DataSourceChangedEvent, so a later
 * event for the same source type swaps in the chosen design and rewrites its summary entry.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using System.Threading.Tasks;

namespace Belnelia.EnergyAnalysis.Integration
{
	/// <summary>
	/// Holds the shared retrofit workflow. The subclass hooks supply the search, the extra
	/// messages, the summary entry and the owned design index, and the extractor type picks the
	/// data source type used for event routing.
	/// </summary>
	internal abstract class DataProcessForHeatExchangerBaseOperation : WorkflowDataProcess
	{
		/// <summary>
		/// Set on each WorkflowProcess call from element 5 of the state array, so every key built
		/// from it reflects the last call on this instance.
		/// </summary>
		protected string ProjectKey;

		/// <summary>
		/// Result of the last solution search; every assignment in this class uses WorkflowFailed
		/// as ControlType and carries the status code, solution count, text and dashboard flag in
		/// State.
		/// </summary>
		private WorkflowControlStateArgs _updateProgressBarArgs;

		/// <summary>
		/// One subscription token per data source type, shared across instances, so a new instance
		/// can cancel the subscription of the previous one for the same type.
		/// </summary>
		private static Dictionary<DataSourceTypeEnum, SubscriptionToken> _updateDesignToken;

		/// <summary>
		/// Holds whatever the search returned: a double status, a sequence of doubles, or -1.0 when
		/// the update path reads nothing. The add and update paths test it against 7, 28 and 31.
		/// </summary>
		private dynamic _retrofitStatus;

		/// <summary>
		/// True only while UpdateDesignViewer runs; ProceedHeatExchangers then tags entities with
		/// CurrentRetrofitOwnedDesignIndex instead of the viewer counter.
		/// </summary>
		private bool _isUpdate;

		/// <summary>
		/// Static, so add and delete runs from WorkflowProcess are serialized across all instances,
		/// not just within one.
		/// </summary>
		private static object _syncObject;

		/// <summary>
		/// Design viewer counter per project and scenario, keyed by ProjectKey + ScenarioKey, e.g.
		/// "Project 1" + "2 Scenario" gives "Project 12 Scenario".
		/// </summary>
		private static Dictionary<string, int> _designViewerIndexerTable;

		/// <summary>
		/// Retrofit design counter, keyed like the viewer table but with "DesignIndex" appended to
		/// the same prefix.
		/// </summary>
		private static Dictionary<string, int> _retrofitSet;

		/// <summary>
		/// Reads and writes the shared counter for the current key; a key never written reads as 1,
		/// and the setter adds the key on its first write.
		/// </summary>
		private int _designViewerIndexer
		{
			get
			{
				bool flag = !DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable.ContainsKey(this.ProjectKey + this.ScenarioKey);
				int result;
				if (flag)
				{
					result = 1;
				}
				else
				{
					result = DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable[this.ProjectKey + this.ScenarioKey];
				}
				return result;
			}
			set
			{
				bool flag = DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable.ContainsKey(this.ProjectKey + this.ScenarioKey);
				if (flag)
				{
					DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable[this.ProjectKey + this.ScenarioKey] = value;
				}
				else
				{
					DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable.Add(this.ProjectKey + this.ScenarioKey, value);
				}
			}
		}

		/// <summary>
		/// Protected view of the same counter for subclasses; both names share one dictionary
		/// entry.
		/// </summary>
		protected int DesignViewerIndex
		{
			get
			{
				return this._designViewerIndexer;
			}
			set
			{
				this._designViewerIndexer = value;
			}
		}

		/// <summary>
		/// Defaults to 0 for an unknown key. Only this class sets it: it is raised before each
		/// Process call on the add path, lowered on delete and set directly on restore.
		/// </summary>
		protected int RetrofitDesignIndex
		{
			get
			{
				bool flag = !DataProcessForHeatExchangerBaseOperation._retrofitSet.ContainsKey(this.ProjectKey + this.ScenarioKey + "DesignIndex");
				int result;
				if (flag)
				{
					result = 0;
				}
				else
				{
					result = DataProcessForHeatExchangerBaseOperation._retrofitSet[this.ProjectKey + this.ScenarioKey + "DesignIndex"];
				}
				return result;
			}
			private set
			{
				bool flag = DataProcessForHeatExchangerBaseOperation._retrofitSet.ContainsKey(this.ProjectKey + this.ScenarioKey + "DesignIndex");
				if (flag)
				{
					DataProcessForHeatExchangerBaseOperation._retrofitSet[this.ProjectKey + this.ScenarioKey + "DesignIndex"] = value;
				}
				else
				{
					DataProcessForHeatExchangerBaseOperation._retrofitSet.Add(this.ProjectKey + this.ScenarioKey + "DesignIndex", value);
				}
			}
		}

		/// <summary>
		/// Maps the extractor's concrete type to the source type used to route
		/// DataSourceChangedEvent; any other extractor yields the cast value -1.
		/// </summary>
		private DataSourceTypeEnum DataSourceType
		{
			get
			{
				DataSourceTypeEnum result = (DataSourceTypeEnum)(-1);
				bool flag = this.DataExtractor is DataExtractorFoRelocateHeatExchanger;
				if (flag)
				{
					result = DataSourceTypeEnum.ViewerRelocate;
				}
				else
				{
					bool flag2 = this.DataExtractor is DataExtractorFoAddHeatExchanger;
					if (flag2)
					{
						result = DataSourceTypeEnum.ViewerAdd;
					}
					else
					{
						bool flag3 = this.DataExtractor is DataExtractorForModifyHeatExchanger;
						if (flag3)
						{
							result = DataSourceTypeEnum.ViewerModify;
						}
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Scenario part of every key, e.g. an indexer of 3 gives "3 Scenario".
		/// </summary>
		protected string ScenarioKey
		{
			get
			{
				return this.DataExtractor.ScenarioIndexer + " Scenario";
			}
		}

		/// <summary>
		/// The raw state from the last WorkflowProcess call; UpdateDesignViewer passes it again to
		/// ProceedNewSummaryUtility.
		/// </summary>
		protected object OriginalParameters
		{
			get;
			private set;
		}

		protected dynamic RetrofitStatus
		{
			get
			{
				return this._retrofitStatus;
			}
		}

		/// <summary>
		/// Returns either a sequence of design indexes or a single index for the given retrofit;
		/// DoDeleteOperation branches on which one comes back, and a negative single index makes it
		/// stop early.
		/// </summary>
		protected abstract object ExtractCurrentRetrofitOwnedDesigns(string retrofitIndex);

		/// <summary>
		/// Called by SendRetrofit between the cost message and the optimization run, so subclass
		/// messages are sent before the run starts.
		/// </summary>
		protected abstract void SendSepcialRetrofit();

		/// <summary>
		/// Builds the summary entry from the hot and cold values read in ProceedNewSummaryUtility;
		/// its Cost string is then scaled and reformatted there.
		/// </summary>
		protected abstract SummaryUtilityInformationView RegisterUtility(double hotUtility, double coldUtility, IValueUnit valueUnit);

		/// <summary>
		/// Its return value becomes the retrofit status that ProceedSearchSolution evaluates on the
		/// add path.
		/// </summary>
		protected abstract object SearchSolution();

		/// <summary>
		/// A negative value makes SendRetrofit target RetrofitDesignIndex instead; SwapOldDesign
		/// and the update path use it as is.
		/// </summary>
		protected abstract int CurrentRetrofitOwnedDesignIndex
		{
			get;
		}

		/// <summary>
		/// Only the newest instance per data source type stays subscribed, because an old token for
		/// the same type is cancelled and replaced. The handler runs on a background thread, keeps
		/// a strong reference to this instance, and fires only for events whose SourceType matches
		/// and whose State is not null.
		/// </summary>
		internal DataProcessForHeatExchangerBaseOperation(IUnityContainer container, EnergyAnalyzerDataExtractor extrator) : base(container, extrator)
		{
			DataSourceChangedEvent dataSourceChangedEvent = container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>();
			// The source type is read once here for the token table, while the filter below reads
			// it again for each event.
			DataSourceTypeEnum dataSourceType = this.DataSourceType;
			bool flag = DataProcessForHeatExchangerBaseOperation._updateDesignToken.ContainsKey(dataSourceType);
			if (flag)
			{
				dataSourceChangedEvent.Unsubscribe(DataProcessForHeatExchangerBaseOperation._updateDesignToken[dataSourceType]);
				DataProcessForHeatExchangerBaseOperation._updateDesignToken.Remove(dataSourceType);
			}
			SubscriptionToken value = dataSourceChangedEvent.Subscribe(delegate(DataSourceChangedEventArgs e)
			{
				this.UpdateDesignViewer(e.State);
			}, ThreadOption.BackgroundThread, true, delegate(DataSourceChangedEventArgs arg)
			{
				return arg.SourceType == this.DataSourceType && arg.State != null;
			});
			DataProcessForHeatExchangerBaseOperation._updateDesignToken.Add(dataSourceType, value);
		}

		/// <summary>
		/// Expects an object array: [1] an OperationEnum name, [2] a retrofit index, [3] an
		/// optional bool that skips the simulator delete, [4] an optional EventWaitHandle signalled
		/// when a delete ends, [5] an optional project key. Fewer than two elements or an unknown
		/// name does nothing.
		/// </summary>
		public override void WorkflowProcess(object state)
		{
			this.OriginalParameters = state;
			object[] array = state as object[];
			bool flag = array == null || array.Length < 2;
			if (!flag)
			{
				OperationEnum operationEnum;
				bool flag2 = !Enum.TryParse<OperationEnum>(array[1].ToString(), out operationEnum);
				if (!flag2)
				{
					// An empty, missing or non-string element 5 falls back to "Project 1".
					this.ProjectKey = ((array.Length >= 6 && !string.IsNullOrEmpty(array[5] as string)) ? array[5].ToString() : "Project 1");
					OperationEnum operationEnum2 = operationEnum;
					switch (operationEnum2)
					{
					case OperationEnum.Delete:
					{
						bool flag3 = array.Length < 3 || array[2] == null;
						if (!flag3)
						{
							// Delete takes the same static lock as add, so a delete cannot change
							// the counters while an add runs in another instance.
							lock (DataProcessForHeatExchangerBaseOperation._syncObject)
							{
								bool ignoreDeleteInHXNet = array.Length >= 4 && array[3] is bool && (bool)array[3];
								EventWaitHandle waitHandle = (array.Length >= 5) ? (array[4] as EventWaitHandle) : null;
								this.DoDeleteOperation(array[2].ToString(), ignoreDeleteInHXNet, waitHandle);
							}
						}
						break;
					}
					case OperationEnum.Save:
					{
						bool flag4 = array.Length < 3 || array[2] == null;
						if (!flag4)
						{
							this.Save(new object[]
							{
								this.ScenarioKey,
								array[2].ToString(),
								this.ProjectKey
							});
						}
						break;
					}
					case OperationEnum.Restore:
					{
						bool flag5 = array.Length < 3 || array[2] == null;
						if (!flag5)
						{
							this.Restore(new object[]
							{
								this.ScenarioKey,
								array[2].ToString(),
								this.ProjectKey
							});
							// A non-string element 2 gives null here, and Convert.ToInt32 turns a
							// null string into 0; negative values are clamped to 0.
							int num = Convert.ToInt32(array[2] as string);
							this.RetrofitDesignIndex = ((num < 0) ? 0 : num);
						}
						break;
					}
					// Any other operation value, not only an explicit add, runs the add path with
					// the whole state array.
					default:
						lock (DataProcessForHeatExchangerBaseOperation._syncObject)
						{
							this.DoAddOperation(state);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Removes one retrofit's entries from the stored summary, optionally removes the designs
		/// from the simulator, lowers both counters by one and stores the new design count. The
		/// wait handle is set on every path that does not throw, including the early return for a
		/// negative index.
		/// </summary>
		private void DoDeleteOperation(string retrofitIndex, bool ignoreDeleteInHXNet = false, EventWaitHandle waitHandle = null)
		{
			dynamic retrofitFromMemory = this.ExtractCurrentRetrofitOwnedDesigns(retrofitIndex);
			bool flag = !(retrofitFromMemory == null);
			if (flag)
			{
				IDataResolver dataResolver = this.DataResolver;
				DataMonikerType type = DataMonikerType.RetrofitPerformance;
				string projectKey = this.ProjectKey;
				string scenarioKey = this.ScenarioKey;
				string resourceKey = retrofitIndex.ToString();
				// The summary is read with the retrofit index as resource key, but it is written
				// back below without one.
				SummaryUtilities summaryUtilities = dataResolver.ResolveData<SummaryUtilities>(DataMoniker.BuildMoniker(type, projectKey, scenarioKey, resourceKey, null));
				bool flag3 = retrofitFromMemory is IEnumerable<int>;
				if (flag3)
				{
					int[] array = ((IEnumerable<int>)retrofitFromMemory).ToArray<int>();
					bool flag4 = array.Count<int>() != 0;
					if (flag4)
					{
						// Together with the decrement after this branch, the viewer counter drops
						// by the number of indexes returned: three indexes lower it by 2 here and
						// by 1 below.
						this.DesignViewerIndex -= array.Length - 1;
						// Counts the entries before the first one whose DesignIndex matches, which
						// gives the position to remove.
						Func<int, SummaryUtilities, int> func = delegate(int designIndex, SummaryUtilities summaryCollection)
						{
							int num4 = 0;
							foreach (SummaryUtilityInformationView summaryUtilityInformationView in summaryCollection)
							{
								bool flag9 = summaryUtilityInformationView.DesignIndex != designIndex;
								if (!flag9)
								{
									break;
								}
								num4++;
							}
							return num4;
						};
						int num = array.Length;
						int i = array[0];
						int num2 = array[num - 1];
						// Covers every integer from the first to the last returned index, highest
						// first: for {3, 4, 5} it handles 5, then 4, then 3, deleting each design
						// unless told not to and removing its summary entry.
						while (i <= num2)
						{
							bool flag5 = !ignoreDeleteInHXNet;
							if (flag5)
							{
								this.DeleteOldDesign(num2);
							}
							int index = func(num2, summaryUtilities);
							summaryUtilities.RemoveAt(index);
							num2--;
						}
					}
				}
				else
				{
					// A negative index means nothing to delete; any waiter is released and the
					// counters stay untouched.
					bool flag6 = retrofitFromMemory < 0;
					if (flag6)
					{
						if (waitHandle != null)
						{
							waitHandle.Set();
						}
						return;
					}
					if (!ignoreDeleteInHXNet)
					{
						this.DeleteOldDesign(retrofitFromMemory);
					}
					SummaryUtilityInformationView summaryUtilityInformationView = null;
					foreach (SummaryUtilityInformationView summaryUtilityInformationView2 in summaryUtilities)
					{
						// Removes at most one entry: the first retrofit-owned one whose
						// RetrofitIndex equals the current owned design index.
						bool flag7 = summaryUtilityInformationView2.BelongTo == UtilityBelongTo.Retrofit && summaryUtilityInformationView2.RetrofitIndex == this.CurrentRetrofitOwnedDesignIndex;
						if (flag7)
						{
							summaryUtilityInformationView = summaryUtilityInformationView2;
							break;
						}
					}
					bool flag8 = summaryUtilityInformationView != null;
					if (flag8)
					{
						summaryUtilities.Remove(summaryUtilityInformationView);
					}
				}
				// An emptied list is not written back, so the stored summary keeps its previous
				// content.
				bool flag10 = summaryUtilities != null && summaryUtilities.Count > 0;
				if (flag10)
				{
					this.DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.RetrofitPerformance, this.ProjectKey, this.ScenarioKey, null, null), summaryUtilities, new KeyValuePair<string, object>[0]);
					// When exactly two entries remain, the added cost, hot and cold utility values
					// are also written as 0.
					bool flag11 = summaryUtilities.Count == 2;
					if (flag11)
					{
						string resourceKey2 = DataMoniker.BuildMoniker(DataMonikerType.RetrofitAddedUtilityCost, this.ProjectKey, this.ScenarioKey, null, null);
						this.DataResolver.Write(resourceKey2, 0, new KeyValuePair<string, object>[0]);
						string resourceKey3 = DataMoniker.BuildMoniker(DataMonikerType.RetrofitAddedUtilityHot, this.ProjectKey, this.ScenarioKey, null, null);
						this.DataResolver.Write(resourceKey3, 0, new KeyValuePair<string, object>[0]);
						string resourceKey4 = DataMoniker.BuildMoniker(DataMonikerType.RetrofitAddedUtilityCold, this.ProjectKey, this.ScenarioKey, null, null);
						this.DataResolver.Write(resourceKey4, 0, new KeyValuePair<string, object>[0]);
					}
				}
				// Both counters go down by one, and the new retrofit count is stored under
				// RetrofitAmount, which UpdateDesignViewer later reads back for Process.
				int designViewerIndexer = this._designViewerIndexer;
				this._designViewerIndexer = designViewerIndexer - 1;
				designViewerIndexer = this.RetrofitDesignIndex;
				this.RetrofitDesignIndex = designViewerIndexer - 1;
				string text = DataMoniker.BuildMoniker(DataMonikerType.RetrofitAmount, this.ProjectKey, this.ScenarioKey, null, null);
				this.DataResolver.Write(text, this.RetrofitDesignIndex, new KeyValuePair<string, object>[0]);
				// The subclass hook runs last, after the counters and the summary have been
				// updated.
				this.DeleteDesign(retrofitIndex);
			}
			bool flag12 = waitHandle != null;
			if (flag12)
			{
				waitHandle.Set();
			}
		}

		/// <summary>
		/// Empty by default; called with the deleted retrofit index at the end of a delete.
		/// </summary>
		protected virtual void DeleteDesign(string retrofitIndex)
		{
		}

		/// <summary>
		/// Runs one add: send retrofit messages, search, check the status, count the design, call
		/// Process, then publish the result. Exceptions in the main block are swallowed; the
		/// counted flag tells the rollback whether the retrofit counter was already raised.
		/// </summary>
		private void DoAddOperation(object state)
		{
			bool flag = false;
			bool canUpdate = false;
			bool noSolution = false;
			bool counted = false;
			StartEnergyAnalysis startEnergyAnalysis = this.Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
			try
			{
				this.SendRetrofit();
				this.ProceedSearchSolution(false);
				bool flag2 = false;
				// A sequence counts as solved when any element is 7 or 31; a single status only
				// when it equals 28; a null status is unsolved.
				bool flag3 = this._retrofitStatus is IEnumerable<double>;
				if (flag3)
				{
					foreach (dynamic status in this._retrofitStatus)
					{
						if (status == 7.0 || status == 31.0)
						{
							flag2 = true;
							break;
						}
					}
				}
				else
				{
					flag2 = this._retrofitStatus == null ? false : this._retrofitStatus == 28.0;
				}
				// While the dashboard is generating, this key's entries are removed from both
				// tables, so the counters restart at 1 and 0; an entry is kept when it is the only
				// one in its table.
				bool flag4 = startEnergyAnalysis != null && startEnergyAnalysis.DashboardGenerate;
				if (flag4)
				{
					bool flag5 = DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable != null && DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable.Count > 1 && DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable.ContainsKey(this.ProjectKey + this.ScenarioKey);
					if (flag5)
					{
						DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable.Remove(this.ProjectKey + this.ScenarioKey);
					}
					flag5 = (DataProcessForHeatExchangerBaseOperation._retrofitSet != null && DataProcessForHeatExchangerBaseOperation._retrofitSet.Count > 1 && DataProcessForHeatExchangerBaseOperation._retrofitSet.ContainsKey(this.ProjectKey + this.ScenarioKey + "DesignIndex"));
					if (flag5)
					{
						DataProcessForHeatExchangerBaseOperation._retrofitSet.Remove(this.ProjectKey + this.ScenarioKey + "DesignIndex");
					}
				}
				// An unsolved status skips the counters and the rollback; the failure args already
				// built by ProceedSearchSolution are published unchanged.
				bool flag6 = !flag2;
				if (flag6)
				{
					noSolution = true;
				}
				else
				{
					// Counters that went out of range, e.g. after deletes, are reset to 1 and 0
					// before the retrofit counter is raised for this design.
					bool flag7 = flag2 && this.DesignViewerIndex <= 0;
					if (flag7)
					{
						this.DesignViewerIndex = 1;
					}
					bool flag8 = flag2 && this.RetrofitDesignIndex < 0;
					if (flag8)
					{
						this.RetrofitDesignIndex = 0;
					}
					int designViewerIndexer = this.RetrofitDesignIndex;
					this.RetrofitDesignIndex = designViewerIndexer + 1;
					counted = true;
					// Process runs with the retrofit counter already raised and the viewer counter
					// not yet raised; the viewer counter goes up after it returns, even when it
					// returns false.
					flag = this.Process(null);
					designViewerIndexer = this._designViewerIndexer;
					this._designViewerIndexer = designViewerIndexer + 1;
					canUpdate = flag;
				}
			}
			catch (Exception)
			{
			}
			// Reaching the inner branch means Process returned false or something threw; the
			// failure args then report status -1 with a count of 0.
			if (!noSolution)
			{
				this.Container.Resolve<IEnergyAnalysisAgent>();
				bool flag9 = !flag;
				if (flag9)
				{
					int retrofitDesignIndex = this.RetrofitDesignIndex;
					// Rolls back the design counted above, if one was; this also lowers both counters
					// by one. A run that failed before counting is only reported as failed.
					if (counted)
					{
						this.DoDeleteOperation(retrofitDesignIndex.ToString(), false, null);
					}
					this._updateProgressBarArgs = new WorkflowControlStateArgs
					{
						ControlType = WorkflowControl.WorkflowFailed,
						State = new object[]
						{
							"SolutionStatus",
							-1,
							0,
							string.Empty,
							startEnergyAnalysis.DashboardGenerate
						}
					};
				}
			}
			// These args are always built with WorkflowFailed, so this branch runs whenever they
			// have been set; element 2, the solution count, is passed as the second progress value
			// while the dashboard is generating.
			bool flag10 = this._updateProgressBarArgs.ControlType == WorkflowControl.WorkflowFailed;
			if (flag10)
			{
				IEnergyAnalysisAgent energyAnalysisAgent = this.Container.Resolve<IEnergyAnalysisAgent>();
				StartEnergyAnalysis startEnergyAnalysis2 = this.Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
				bool flag11 = energyAnalysisAgent != null && startEnergyAnalysis2.DashboardGenerate && this._updateProgressBarArgs.State.GetType() == typeof(object[]) && ((object[])this._updateProgressBarArgs.State).Length > 2;
				if (flag11)
				{
					object obj = ((object[])this._updateProgressBarArgs.State)[2];
					energyAnalysisAgent.OnGenerateProgress(0.0, double.Parse(obj.ToString()));
				}
			}
			// A single status of 26 adds a 500 ms pause before the events are published.
			bool flag12 = this._retrofitStatus is double && this._retrofitStatus == 26.0;
			if (flag12)
			{
				Thread.Sleep(500);
			}
			// The workflow state goes out first, then a data-source event with CanUpdate set from
			// the Process result. That event sets no State, and the subscription filter requires a
			// non-null State.
			this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(this._updateProgressBarArgs);
			this.Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs
			{
				SourceType = this.DataSourceType,
				CanUpdate = canUpdate
			});
		}

		/// <summary>
		/// Sends 1.0e+7 to Cost.980 on design 0, parsed with the invariant culture so the dot is a
		/// decimal point in every locale. Then come the subclass messages, then the optimization
		/// run on the owned design or, if that index is negative, on RetrofitDesignIndex.
		/// </summary>
		private void SendRetrofit()
		{
			this.DataExtractor.SendBackDoorMessage("/HIDesignViewerDesign.200.0:Cost.980", Convert.ToDouble("1.0e+7", CultureInfo.InvariantCulture), BackDoorVariableMessageTypeEnum.Real);
			this.SendSepcialRetrofit();
			this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{0}:RunRetrofitOptimization", new object[]
			{
				(this.CurrentRetrofitOwnedDesignIndex < 0) ? this.RetrofitDesignIndex : this.CurrentRetrofitOwnedDesignIndex
			}), null, BackDoorVariableMessageTypeEnum.Unknown);
		}

		/// <summary>
		/// Reads two utility values in parallel, builds a summary entry from them, and either
		/// replaces a matching entry or inserts a new one before writing the list back. Returns
		/// false on the -32767 marker, an empty stored list, a value that is not an object array of
		/// at least two elements, or an unparsable design index.
		/// </summary>
		protected bool ProceedNewSummaryUtility(object value, object designIndexOrBelongTo = null)
		{
			double addNewAreaCold = 0.0;
			double addNewAreaHot = 0.0;
			// WaitAll waits on the continuations, so both locals are assigned before they are
			// read. The cost result goes to the cold variable and the heat flow result to the hot
			// one.
			Task.WaitAll(new Task[]
			{
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.GetUtilityCost)).ContinueWith<double>((Task<object> coldTsk) => addNewAreaCold = (double)coldTsk.Result),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.GetUtilityHeatFlow)).ContinueWith<double>((Task<object> hotTsk) => addNewAreaHot = (double)hotTsk.Result)
			});
			bool flag = addNewAreaCold == -32767.0 || addNewAreaHot == -32767.0;
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				SummaryUtilities summaryUtilities = this.DataResolver.ResolveData<SummaryUtilities>(DataMoniker.BuildMoniker(DataMonikerType.RetrofitPerformance, this.ProjectKey, this.ScenarioKey, null, null));
				bool flag2 = summaryUtilities == null || summaryUtilities.Count == 0;
				if (flag2)
				{
					result = false;
				}
				else
				{
					object[] array = value as object[];
					bool flag3 = array == null || array.Length < 2;
					if (flag3)
					{
						result = false;
					}
					else
					{
						SummaryUtilityInformationView summaryUtilityInformationView = this.RegisterUtility(addNewAreaHot, addNewAreaCold, (UnitValueFactory.Create(this.ValueUnit) as IValueUnit) ?? UnitValueFactory.Create(ValueUnitEnum.Currency));
						// An entry equal to one already in the list ends the call with true and
						// nothing written.
						bool flag4 = summaryUtilities.Contains(summaryUtilityInformationView);
						if (flag4)
						{
							result = true;
						}
						else
						{
							// The cost is multiplied by yearly operating hours, converted, and
							// formatted without decimals using commas, which are then swapped for
							// the current culture's group separator: 1234567.4 becomes
							// "1,234,567", or "1.234.567" where that separator is a dot. Any
							// failure leaves Cost as RegisterUtility set it.
							double num = 1.0;
							try
							{
								num = this.Container.Resolve<HYSYSParameters>().OperationHoursPerYear;
								summaryUtilityInformationView.Cost = ((double)this.ValueUnitConvert.Convert(double.Parse(summaryUtilityInformationView.Cost) * num, PropertyEnum.Cost)).ToString("N0", CultureInfo.InvariantCulture).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
							}
							catch
							{
							}
							// With a BelongTo value, the first entry with that BelongTo is
							// replaced; anything else must parse as an int design index.
							bool flag5 = designIndexOrBelongTo != null;
							if (flag5)
							{
								SummaryUtilityInformationView summaryUtilityInformationView2 = null;
								bool flag6 = designIndexOrBelongTo is UtilityBelongTo;
								if (flag6)
								{
									summaryUtilityInformationView2 = summaryUtilities.FirstOrDefault((SummaryUtilityInformationView item) => (bool)(item.BelongTo == (dynamic)designIndexOrBelongTo));
								}
								else
								{
									int designIndex;
									bool flag7 = !int.TryParse(designIndexOrBelongTo.ToString(), out designIndex);
									if (flag7)
									{
										result = false;
										return result;
									}
									summaryUtilityInformationView2 = summaryUtilities.FirstOrDefault((SummaryUtilityInformationView item) => item.DesignIndex == designIndex);
								}
								bool flag8 = summaryUtilityInformationView2 != null;
								if (flag8)
								{
									// The replacement keeps the old entry's RetrofitIndex and list
									// position, and the first whitespace-enclosed number in the
									// new name is swapped for the one in the old name: "A 4 B"
									// with old "A 2 B" becomes "A 2 B". If the old name has no
									// such number, that match becomes two spaces.
									summaryUtilityInformationView.RetrofitIndex = summaryUtilityInformationView2.RetrofitIndex;
									Regex regex = new Regex("\\s(\\d+?)\\s");
									summaryUtilityInformationView.Name = regex.Replace(summaryUtilityInformationView.Name, " " + regex.Match(summaryUtilityInformationView2.Name).Groups[1].Value + " ", 1);
									summaryUtilities[summaryUtilities.IndexOf(summaryUtilityInformationView2)] = summaryUtilityInformationView;
									this.DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.RetrofitPerformance, this.ProjectKey, this.ScenarioKey, null, null), summaryUtilities, new KeyValuePair<string, object>[0]);
									result = true;
									return result;
								}
							}
							// Without a match, the entry goes before the last one when the list
							// has more than one entry, so with 3 entries it lands at index 2; with
							// one entry it goes first.
							int index = (summaryUtilities.Count > 1) ? (summaryUtilities.Count - 1) : 0;
							summaryUtilities.Insert(index, summaryUtilityInformationView);
							this.DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.RetrofitPerformance, this.ProjectKey, this.ScenarioKey, null, null), summaryUtilities, new KeyValuePair<string, object>[0]);
							result = true;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Default hook reports success; the add path treats false as failure and rolls back, and
		/// the update path ignores the result.
		/// </summary>
		protected virtual bool Process(object state)
		{
			return true;
		}

		/// <summary>
		/// Reads every per-exchanger array from the simulator and turns each position into a view
		/// entry, skipping names that contain either ignore marker. Returns null when no count can
		/// be found or when an ArgumentException is thrown.
		/// </summary>
		protected SurfaceAreanEntityViewCollection ProceedHeatExchangers(int specialHeatExchangerIndex = -1, object heatExchangerType = null)
		{
			SurfaceAreanEntityViewCollection result;
			string[] names;
			string[] hotStreams;
			string[] coldStreams;
			hotStreams = (coldStreams = (names = null));
			double[] hxRequired;
			double[] hxExisting;
			double[] hxNewArea;
			double[] deltaTHot;
			double[] hxExtraSheel;
			double[] baseLoad;
			double[] isNewHX;
			hxRequired = (hxExisting = (hxNewArea = (hxExtraSheel = (deltaTHot = (baseLoad = (isNewHX = null))))));
			double[] maxExtra;
			double[] designLoad;
			double[] hxType;
			maxExtra = (designLoad = (hxType = null));
			double[] hxEMAT = null;
			double[] deltaTCold;
			double[] degreeOfFreedoms;
			double[] correctionFactor;
			correctionFactor = (degreeOfFreedoms = (deltaTCold = null));
			// These two reads run before the parallel batch; all the others run together and are
			// awaited in full before any is used.
			degreeOfFreedoms = (this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.GetDegreeOfFreedom) as double[]);
			double[] extraCapitalCosts = (this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.GetExtraCapitalCost) as double[]);
			Task.WaitAll(new Task[]
			{
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXNamesHIDesignViewerDesign200)).ContinueWith<string[]>((Task<object> nameTsk) => names = (nameTsk.Result as string[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXRequiredAreaHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> requireTsk) => hxRequired = (requireTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXExistingAreaHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> existingTsk) => hxExisting = (existingTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXNewAreaHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> newAreaTsk) => hxNewArea = (newAreaTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXExtraShellHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> extraTsk) => hxExtraSheel = (extraTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXMaxExtraAreaHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> maxExtraTsk) => maxExtra = (maxExtraTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXEMATHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> hxEMATTsk) => hxEMAT = (hxEMATTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXHotDeltaTHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> dtHotTsk) => deltaTHot = (dtHotTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXColdDeltaTHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> dtColdTsk) => deltaTCold = (dtColdTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXBaseLoadHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> baseLoadTsk) => baseLoad = (baseLoadTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXIsNewHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> isNewHXTsk) => isNewHX = (isNewHXTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXDesignLoadHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> designLoadTsk) => designLoad = (designLoadTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXTypeHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> hxTypeTsk) => hxType = (hxTypeTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXMTDHIDesignViewerDesign200)).ContinueWith<double[]>((Task<object> mtdTsk) => correctionFactor = (mtdTsk.Result as double[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXColdStreamHIDesignViewerDesign200)).ContinueWith<string[]>((Task<object> coldTsk) => coldStreams = (coldTsk.Result as string[])),
				Task.Factory.StartNew<object>(() => this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXHotStreamHIDesignViewerDesign200)).ContinueWith<string[]>((Task<object> hotTsk) => hotStreams = (hotTsk.Result as string[]))
			});
			// The count comes from the first non-null array in this order: names, new area,
			// required, extra shell, existing, extra capital costs, max extra, hot delta T, cold
			// delta T, base load, design load. If all of those are null, a null hxType returns
			// null; otherwise the count is taken from isNewHX, and a null isNewHX returns null.
			int num = (names == null) ? -1 : names.Length;
			bool flag = num == -1;
			if (flag)
			{
				num = ((hxNewArea == null) ? -1 : hxNewArea.Length);
				bool flag2 = num == -1;
				if (flag2)
				{
					num = ((hxRequired == null) ? -1 : hxRequired.Length);
					bool flag3 = num == -1;
					if (flag3)
					{
						num = ((hxExtraSheel == null) ? -1 : hxExtraSheel.Length);
						bool flag4 = num == -1;
						if (flag4)
						{
							num = ((hxExisting == null) ? -1 : hxExisting.Length);
							bool flag5 = num == -1;
							if (flag5)
							{
								num = ((extraCapitalCosts == null) ? -1 : extraCapitalCosts.Length);
								bool flag6 = num == -1;
								if (flag6)
								{
									num = ((maxExtra == null) ? -1 : maxExtra.Length);
									bool flag7 = num == -1;
									if (flag7)
									{
										num = ((deltaTHot == null) ? -1 : deltaTHot.Length);
										bool flag8 = num == -1;
										if (flag8)
										{
											num = ((deltaTCold == null) ? -1 : deltaTCold.Length);
											bool flag9 = num == -1;
											if (flag9)
											{
												num = ((baseLoad == null) ? -1 : baseLoad.Length);
												bool flag10 = num == -1;
												if (flag10)
												{
													num = ((designLoad == null) ? -1 : designLoad.Length);
													bool flag11 = num == -1;
													if (flag11)
													{
														num = ((hxType == null) ? -1 : hxType.Length);
														bool flag12 = num == -1;
														if (flag12)
														{
															result = null;
															return result;
														}
														num = ((isNewHX == null) ? -1 : isNewHX.Length);
														bool flag13 = num == -1;
														if (flag13)
														{
															result = null;
															return result;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			try
			{
				double[] array = null;
				// This array is always allocated; when hxEMAT is null it stays all zeros, so
				// MinimumApproachTemperature becomes 0 rather than -1.
				array = new double[num];
				bool flag14 = hxEMAT != null;
				if (flag14)
				{
					for (int i = 0; i < num; i++)
					{
						// A missing approach temperature is replaced by the smaller of this
						// exchanger's hot and cold delta T and written back to the simulator. A
						// null side counts as 0, so with one side missing the minimum is at most 0.
						bool flag15 = hxEMAT[i] == -32767.0;
						if (flag15)
						{
							array[i] = Math.Min((deltaTCold == null || deltaTCold.Length <= i) ? 0.0 : deltaTCold[i], (deltaTHot == null || deltaTHot.Length <= i) ? 0.0 : deltaTHot[i]);
							// Written to design DesignViewerIndex at the exchanger's raw position
							// i.
							this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{2}:DeltaTemp.{0}.{1}", new object[]
							{
								605,
								i.ToString(),
								this.DesignViewerIndex.ToString()
							}), array[i], BackDoorVariableMessageTypeEnum.Real);
						}
						else
						{
							array[i] = hxEMAT[i];
						}
					}
				}
				SurfaceAreanEntityViewCollection surfaceAreanEntityViewCollection = new SurfaceAreanEntityViewCollection();
				for (int j = 0; j < num; j++)
				{
					// Missing values default per field: -1 for most numbers, 0 for base load and
					// degrees of freedom, "--" for the name, and 10000 for max extra area when it
					// is missing or equal to -32767.
					double num3 = ((hxType == null) || hxType.Length <= j) ? -1.0 : hxType[j];
					string[] areaItemParam = this.GetAreaItemParam(num3, (hotStreams == null) || hotStreams.Length <= j ? string.Empty : hotStreams[j], (coldStreams == null) || coldStreams.Length <= j ? string.Empty : coldStreams[j]);
					// The entity's DesignIndex is the owned design during an update and the viewer
					// counter otherwise, while the view below always takes DesignViewerIndex.
					SurfaceAreanEntity item = new SurfaceAreanEntity
					{
						ValueUnitConverter = UnitValueFactory.Create(this.ValueUnit),
						Name = ((names == null || names.Length <= j) ? "--" : names[j]),
						RequiredArea = ((hxRequired == null || hxRequired.Length <= j) ? -1.0 : hxRequired[j]),
						Existing = ((hxExisting == null || hxExisting.Length <= j) ? -1.0 : hxExisting[j]),
						NewArea = ((hxNewArea == null || hxNewArea.Length <= j) ? -1.0 : hxNewArea[j]),
						ExtraShell = ((hxExtraSheel == null || hxExtraSheel.Length <= j) ? -1.0 : hxExtraSheel[j]),
						ExtraCapitalCost = ((extraCapitalCosts == null || extraCapitalCosts.Length <= j) ? -1.0 : extraCapitalCosts[j]),
						Indexer = j,
						MaxExtraArea = ((maxExtra == null || maxExtra.Length <= j || maxExtra[j] == -32767.0) ? 10000.0 : maxExtra[j]),
						MaxExtraAreaChangeEvent = new Action<double, int, int, string>(this.OnMaxExtraAreaChange),
						BaseLoad = ((baseLoad == null || baseLoad.Length <= j) ? 0.0 : baseLoad[j]),
						DesignLoad = ((designLoad == null || designLoad.Length <= j) ? -1.0 : designLoad[j]),
						DeltaMinimumTemperature = new Temperature(((deltaTHot == null || deltaTHot.Length <= j) ? -1.0 : deltaTHot[j]), ((deltaTCold == null || deltaTCold.Length <= j) ? -1.0 : deltaTCold[j])),
						Type = new AreaItem(num3, areaItemParam),
						LMTD = ((correctionFactor == null || correctionFactor.Length <= j) ? -1.0 : correctionFactor[j]),
						MinimumApproachTemperature = ((array == null || array.Length <= j) ? -1.0 : array[j]),
						MinimumApproachTemperatureChangeEvent = new Action<double, int, int, string>(this.OnMinimumApproachTemperatureChange),
						DesignIndex = (this._isUpdate ? this.CurrentRetrofitOwnedDesignIndex : this._designViewerIndexer),
						DegreeOfFreedom = ((degreeOfFreedoms == null || degreeOfFreedoms.Length <= j) ? 0.0 : degreeOfFreedoms[j])
					};
					// Skipped entries still use up their position, since Indexer keeps the raw j,
					// so later entries keep their simulator index.
					bool flag16 = item.Name.Contains("_DummyHtrIgnore") || item.Name.Contains("_DummyClrIgnore");
					if (!flag16)
					{
						SurfaceAreanEntityView surfaceAreanEntityView = new SurfaceAreanEntityView(item)
						{
							DesignIndex = this.DesignViewerIndex
						};
						// The given type is set only on the entry at specialHeatExchangerIndex; an
						// isNewHX value of 1 or 2 then overrides it with New or Relocate, and
						// other values keep it.
						surfaceAreanEntityView.HeatExchangerType = ((specialHeatExchangerIndex == j) ? (dynamic)heatExchangerType : null);
						SurfaceAreanEntityView surfaceAreanEntityView2 = surfaceAreanEntityView;
						if (isNewHX != null && isNewHX.Length > j)
						{
							if (isNewHX[j] == 1.0)
							{
								surfaceAreanEntityView2.HeatExchangerType = UIResources.New;
							}
							else if (isNewHX[j] == 2.0)
							{
								surfaceAreanEntityView2.HeatExchangerType = UIResources.Relocate;
							}
						}
						surfaceAreanEntityViewCollection.Add(surfaceAreanEntityView2);
					}
				}
				result = surfaceAreanEntityViewCollection;
			}
			catch (ArgumentException)
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Sends the new max extra area to Area.712 of the exchanger; the position is looked up by
		/// name first, and the passed indexer is used when the lookup gives a negative value.
		/// </summary>
		protected void OnMaxExtraAreaChange(double value, int hxIndexer, int designIndex, string hxName)
		{
			int num = this.GetActualHXIndex(hxName, designIndex);
			bool flag = num < 0;
			if (flag)
			{
				num = hxIndexer;
			}
			this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{2}:Area.{0}.{1}", new object[]
			{
				712,
				num.ToString(),
				designIndex.ToString()
			}), value, BackDoorVariableMessageTypeEnum.Real);
		}

		/// <summary>
		/// Same lookup as above, writing to DeltaTemp.605, the variable that the missing-value fill
		/// in ProceedHeatExchangers also writes.
		/// </summary>
		protected void OnMinimumApproachTemperatureChange(double value, int hxIndexer, int designIndex, string hxName)
		{
			int num = this.GetActualHXIndex(hxName, designIndex);
			bool flag = num < 0;
			if (flag)
			{
				num = hxIndexer;
			}
			this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{2}:DeltaTemp.{0}.{1}", new object[]
			{
				605,
				num.ToString(),
				designIndex.ToString()
			}), value, BackDoorVariableMessageTypeEnum.Real);
		}

		/// <summary>
		/// Asks the simulator for an exchanger's position in a design by name: writes the name to
		/// ExtraData.857, attaches the design to the viewable, points the extractor at the design
		/// and reads the index back. A null extractor or any exception gives -1, and the extractor
		/// keeps pointing at designIndex afterwards.
		/// </summary>
		protected int GetActualHXIndex(string hxName, int designIndex)
		{
			int result;
			try
			{
				int num = -1;
				bool flag = this.DataExtractor != null;
				if (flag)
				{
					string text = string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{1}:ExtraData.{0}", new object[]
					{
						857,
						designIndex.ToString()
					});
					this.DataExtractor.SendBackDoorMessage(text, hxName, BackDoorVariableMessageTypeEnum.Text);
					// Paths come from ScenarioViewMoniker: for "R/V/2(Scenario 1)" the first two
					// segments give "R/V", and the scenario path becomes
					// "R/V/HIDesignViewerScenario.200.2(Scenario 1)".
					string designView = new Regex("[^/]+/[^/]+").Match(((DataExtractorForHeatExchangerBaseOperation)this.DataExtractor).ScenarioViewMoniker).Value;
					string text2 = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}", new object[]
					{
						((DataExtractorForHeatExchangerBaseOperation)this.DataExtractor).ScenarioViewMoniker.Substring(0, ((DataExtractorForHeatExchangerBaseOperation)this.DataExtractor).ScenarioViewMoniker.LastIndexOf('/')),
						new Regex("\\d+\\(Scenario.+\\)+?").Match(((DataExtractorForHeatExchangerBaseOperation)this.DataExtractor).ScenarioViewMoniker).Value
					});
					this.DataExtractor.SendAttachObject(designView + ":Viewable.299", text2 + "/HIDesignViewerDesign.200." + designIndex.ToString());
					((DataExtractorForHeatExchangerBaseOperation)this.DataExtractor).DesignViewerIndexer = designIndex;
					num = (int)((double)this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXViewerIndexHIDesignViewerDesign200));
				}
				result = num;
			}
			catch (Exception)
			{
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Sets _retrofitStatus and builds the failure args. On the add path the subclass search
		/// gives the status; on the update path the extractor is pointed at the viewer counter for
		/// one read and then restored, and a null read or another extractor type gives -1.0.
		/// </summary>
		private void ProceedSearchSolution(bool isUpdate = false)
		{
			bool flag = !isUpdate;
			if (flag)
			{
				this._retrofitStatus = this.SearchSolution();
			}
			else
			{
				DataExtractorForHeatExchangerBaseOperation dataExtractorForHeatExchangerBaseOperation = this.DataExtractor as DataExtractorForHeatExchangerBaseOperation;
				bool flag2 = dataExtractorForHeatExchangerBaseOperation != null;
				if (flag2)
				{
					int designViewerIndexer = dataExtractorForHeatExchangerBaseOperation.DesignViewerIndexer;
					dataExtractorForHeatExchangerBaseOperation.DesignViewerIndexer = this._designViewerIndexer;
					this._retrofitStatus = this.DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetrofitSolution);
					bool flag3 = this._retrofitStatus == null;
					if (flag3)
					{
						this._retrofitStatus = -1.0;
					}
					dataExtractorForHeatExchangerBaseOperation.DesignViewerIndexer = designViewerIndexer;
				}
				else
				{
					this._retrofitStatus = -1.0;
				}
			}
			// num becomes the reported code, num2 the solution count and num3 the offset used for
			// the solution view. A sequence {5, 7, 31} gives code 31 and count 2; {5, 6} gives
			// code -1 and offset 2. A single 28 gives count 1, any other single double count 0.
			double num = 28.0;
			double num2 = 0.0;
			int num3 = 0;
			bool flag4 = this._retrofitStatus is IEnumerable<double>;
			if (flag4)
			{
				IEnumerable<double> enumerable = (IEnumerable<double>)this._retrofitStatus;
				foreach (double num4 in enumerable)
				{
					bool flag5 = num4 == 7.0 || num4 == 31.0;
					if (flag5)
					{
						num2 += 1.0;
						num = num4;
					}
				}
				bool flag6 = num2 == 0.0;
				if (flag6)
				{
					num = -1.0;
					num3 = enumerable.Count<double>();
				}
			}
			else
			{
				num = (this._retrofitStatus is double) ? this._retrofitStatus : (object)(-1);
				bool flag8 = num == 28.0;
				if (flag8)
				{
					num2 = 1.0;
				}
				num3 = ((this._retrofitStatus is double) ? 1 : 0);
			}
			// Codes outside RETROFIT_SOLUTION_CODE_SET also become -1, and a -1 code always
			// reports a count of 0.
			bool flag9 = !ConstValueDefine.RETROFIT_SOLUTION_CODE_SET.Contains(num);
			if (flag9)
			{
				num = -1.0;
			}
			num2 = ((num != -1.0) ? num2 : 0.0);
			string text = string.Empty;
			// For a -1 code, the extractor is pointed at DesignViewerIndex plus the offset before
			// reading the view text, and it is not restored; a counter of 2 with three unmatched
			// statuses reads view 5.
			bool flag10 = num == -1.0;
			if (flag10)
			{
				DataExtractorForHeatExchangerBaseOperation dataExtractorForHeatExchangerBaseOperation2 = this.DataExtractor as DataExtractorForHeatExchangerBaseOperation;
				dataExtractorForHeatExchangerBaseOperation2.DesignViewerIndexer = this.DesignViewerIndex + num3;
				text = (dataExtractorForHeatExchangerBaseOperation2.ExtractData(BackDoorMessageTypeEnum.RetrofitSolutionView200) ?? string.Empty).ToString();
			}
			this.Container.Resolve<IEnergyAnalysisAgent>();
			StartEnergyAnalysis startEnergyAnalysis = this.Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
			// DoAddOperation later reads element 2, the count, from this State.
			this._updateProgressBarArgs = new WorkflowControlStateArgs
			{
				ControlType = WorkflowControl.WorkflowFailed,
				State = new object[]
				{
					"SolutionStatus",
					num,
					num2,
					text,
					startEnergyAnalysis.DashboardGenerate
				}
			};
			// Only the update path publishes here, with codes other than 7, 28 and 31 reported as
			// 36; the add path publishes later in DoAddOperation.
			bool flag11 = isUpdate;
			if (flag11)
			{
				bool flag12 = num != 31.0 && num != 28.0 && num != 7.0;
				if (flag12)
				{
					this._updateProgressBarArgs = new WorkflowControlStateArgs
					{
						ControlType = WorkflowControl.WorkflowFailed,
						State = new object[]
						{
							"SolutionStatus",
							36,
							num2,
							text,
							startEnergyAnalysis.DashboardGenerate
						}
					};
				}
				this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(this._updateProgressBarArgs);
			}
		}

		/// <summary>
		/// Runs on a background thread for matching DataSourceChangedEvent events. An int argument
		/// becomes the active viewer, and the owned design is re-optimized and swapped. On a solved
		/// status the design is rebuilt with the stored retrofit count, its summary entry is
		/// replaced and the viewer design is removed; the document is marked dirty in all cases.
		/// </summary>
		private void UpdateDesignViewer(object designIndexOrBelongTo)
		{
			this._isUpdate = true;
			bool flag = designIndexOrBelongTo is int;
			if (flag)
			{
				int num = (int)designIndexOrBelongTo;
				this.DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.ActiveViewer, this.ProjectKey, this.ScenarioKey, null, null), num, new KeyValuePair<string, object>[0]);
			}
			this.SwapOldDesign();
			// Compares a single status; the sequence check used on the add path is not applied
			// here.
			bool flag2 = this._retrofitStatus == 7.0 || this._retrofitStatus == 28.0 || this._retrofitStatus == 31.0;
			if (flag2)
			{
				string resourceKey = DataMoniker.BuildMoniker(DataMonikerType.RetrofitAmount, this.ProjectKey, this.ScenarioKey, null, null);
				int num2 = this.DataResolver.ResolveData<int>(resourceKey);
				// The count that deletes store under RetrofitAmount is passed as Process's state;
				// the result is ignored.
				this.Process(num2);
				this.ProceedNewSummaryUtility(this.OriginalParameters, designIndexOrBelongTo);
				this.Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs
				{
					SourceType = this.DataSourceType
				});
				// Removes the design at the viewer counter after its data has been read and its
				// summary entry replaced.
				this.DeleteOldDesign(this.DesignViewerIndex);
			}
			this._isUpdate = false;
			StartEnergyAnalysis startEnergyAnalysis = this.Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
			if (startEnergyAnalysis != null)
			{
				startEnergyAnalysis.SetDocumentDirty();
			}
		}

		/// <summary>
		/// Attaches the given design to the scenario view, then sends RemoveDesignFromEAC to the
		/// scenario object. It does nothing unless the extractor has the heat-exchanger base type,
		/// and it builds its paths the same way as GetActualHXIndex.
		/// </summary>
		private void DeleteOldDesign(int designIndex)
		{
			DataExtractorForHeatExchangerBaseOperation dataExtractorForHeatExchangerBaseOperation = this.DataExtractor as DataExtractorForHeatExchangerBaseOperation;
			bool flag = dataExtractorForHeatExchangerBaseOperation == null;
			if (!flag)
			{
				string text = dataExtractorForHeatExchangerBaseOperation.ScenarioViewMoniker;
				string designView = new Regex("[^/]+/[^/]+").Match(text).Value;
				string text2 = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}", new object[]
				{
					text.Substring(0, text.LastIndexOf('/')),
					new Regex("\\d+\\(Scenario.+\\)+?").Match(text).Value
				});
				this.DataExtractor.SendAttachObject(designView + ":Viewable.299", text2 + "/HIDesignViewerDesign.200." + designIndex.ToString());
				this.DataExtractor.SendBackDoorMessage(text2 + ":RemoveDesignFromEAC", null, BackDoorVariableMessageTypeEnum.Unknown);
			}
		}

		/// <summary>
		/// Resends the cost value, sets Boolean.209 to 1.0, opens the add-area view and reruns the
		/// optimization on the owned design, then reads the status through the update path. The
		/// owned design is attached and SwapDesigns sent only on 7, 28 or 31.
		/// </summary>
		private void SwapOldDesign()
		{
			DataExtractorForHeatExchangerBaseOperation dataExtractorForHeatExchangerBaseOperation = this.DataExtractor as DataExtractorForHeatExchangerBaseOperation;
			bool flag = dataExtractorForHeatExchangerBaseOperation == null;
			if (!flag)
			{
				this.DataExtractor.SendBackDoorMessage("/HIDesignViewerDesign.200.0:Cost.980", Convert.ToDouble("1.0e+7", CultureInfo.InvariantCulture), BackDoorVariableMessageTypeEnum.Real);
				this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{0}:Boolean.209", new object[]
				{
					this.CurrentRetrofitOwnedDesignIndex
				}), 1.0, BackDoorVariableMessageTypeEnum.Real);
				this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{0}:OpenAddAreaHXView", new object[]
				{
					this.CurrentRetrofitOwnedDesignIndex
				}), null, BackDoorVariableMessageTypeEnum.Unknown);
				this.DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{0}:RunRetrofitOptimization", new object[]
				{
					this.CurrentRetrofitOwnedDesignIndex
				}), null, BackDoorVariableMessageTypeEnum.Unknown);
				this.ProceedSearchSolution(true);
				bool flag2 = this._retrofitStatus == 7.0 || this._retrofitStatus == 28.0 || this._retrofitStatus == 31.0;
				if (flag2)
				{
					string text = new Regex("[^/]+/[^/]+").Match(dataExtractorForHeatExchangerBaseOperation.ScenarioViewMoniker).Value;
					string text2 = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}", new object[]
					{
						dataExtractorForHeatExchangerBaseOperation.ScenarioViewMoniker.Substring(0, dataExtractorForHeatExchangerBaseOperation.ScenarioViewMoniker.LastIndexOf('/')),
						new Regex("\\d+\\(Scenario.+\\)+?").Match(dataExtractorForHeatExchangerBaseOperation.ScenarioViewMoniker).Value
					});
					this.DataExtractor.SendAttachObject(text + ":Viewable.299", text2 + "/HIDesignViewerDesign.200." + this.CurrentRetrofitOwnedDesignIndex);
					this.DataExtractor.SendBackDoorMessage(text2 + ":SwapDesigns", null, BackDoorVariableMessageTypeEnum.Unknown);
				}
			}
		}

		/// <summary>
		/// Sums cost index times heat flow per position: {2, 3} with {10, 20} gives 80. Null input
		/// or a length mismatch gives -1.
		/// </summary>
		protected double CalculateCostSaving(IEnumerable<double> costIndeices, double[] heatFlows, IValueUnit valueConvert)
		{
			bool flag = costIndeices == null || heatFlows == null || costIndeices.Count<double>() != heatFlows.Length;
			double result;
			if (flag)
			{
				result = -1.0;
			}
			else
			{
				double num = 0.0;
				for (int i = 0; i < heatFlows.Length; i++)
				{
					num += costIndeices.ElementAt(i) * heatFlows[i];
				}
				result = num;
			}
			return result;
		}

		/// <summary>
		/// The same weighted sum with emission coefficients: {0.5, 1} with {10, 20} gives 25. Null
		/// input or a length mismatch gives -1.
		/// </summary>
		protected double CalculateGHGEmission(IEnumerable<double> ghgEmissionCoefficients, double[] heatFlows, IValueUnit valueConvert)
		{
			bool flag = ghgEmissionCoefficients == null || heatFlows == null || ghgEmissionCoefficients.Count<double>() != heatFlows.Count<double>();
			double result;
			if (flag)
			{
				result = -1.0;
			}
			else
			{
				double num = 0.0;
				for (int i = 0; i < heatFlows.Length; i++)
				{
					num += ghgEmissionCoefficients.ElementAt(i) * heatFlows[i];
				}
				result = num;
			}
			return result;
		}

		/// <summary>
		/// Creates the shared tables and the lock once for the type, before any constructor reads
		/// the token table.
		/// </summary>
		static DataProcessForHeatExchangerBaseOperation()
		{
			DataProcessForHeatExchangerBaseOperation._updateDesignToken = new Dictionary<DataSourceTypeEnum, SubscriptionToken>();
			DataProcessForHeatExchangerBaseOperation._syncObject = new object();
			DataProcessForHeatExchangerBaseOperation._designViewerIndexerTable = new Dictionary<string, int>(6);
			DataProcessForHeatExchangerBaseOperation._retrofitSet = new Dictionary<string, int>(20);
		}
	}
}
