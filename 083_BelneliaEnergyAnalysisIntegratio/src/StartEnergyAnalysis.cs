/*
 * Runs heat-integration analysis on a simulator case: it launches a static
 * EnergyAnalyzerApplication, opens a working copy of the case's hch in a temp folder, and drives
 * the HI project in it through BackDoor moniker strings. RunAnalysis and StartAnalysis share one
 * path: ResetSteps, SetAnalysisInput, ProceedHIProjectWithTransfer, then FinishTheAnalysis. Most
 * session state (_baseApp, _simCase, _backDoor, _tmpStart, the open case path) is static and
 * shared by every instance. Event handlers route tree selections to extraction processes and
 * restore cases on close, while the auxiliary-file members copy working hch and xml files to save,
 * recovery and backup paths.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using CONCEPTS;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Belnelia.EnergyAnalysis.Integration
{
	/// <summary>
	/// The Module attribute lets the composite framework load the class as EACModule, and the COM
	/// attributes expose it late-bound with IEnergyAnalysis as its default interface.
	/// </summary>
	[Module(ModuleName = "EACModule"),
    ClassInterface(ClassInterfaceType.AutoDispatch),
    Guid("A243069A-7974-4f24-A6FB-4394C65D77BF"),
    ComDefaultInterface(typeof(IEnergyAnalysis))]
	public class StartEnergyAnalysis : UIModule, IEnergyAnalysis, IDisposable, IAuxiliaryFilesProvider
	{
		// set fixed base rate of return
		private const double _baseRateOfReturn = 10.00;
		#region IEnergyAnalysis
		/// <summary>
		/// Project key last accepted by UpdateCurProject. It is static, so GetCurProject and the
		/// scenario-name helpers read the same key from any instance; it stays null until a
		/// non-null key is passed.
		/// </summary>
		private static string sOldPjtKey;
		/// <summary>
		/// Token of the close-state subscription. SubscriptCaseRestoreEvent unsubscribes it before
		/// subscribing again, so constructing more root instances still leaves a single restore
		/// handler.
		/// </summary>
		private static SubscriptionToken _caseRestoreToken;

		/// <summary>
		/// Path of the case now open in the analyzer. ActivateEACase compares it ignoring case to
		/// skip reopening, and DestroyStaticObjects resets it to empty.
		/// </summary>
		private static string _lastOpenedCaseFile;
		/// <summary>
		/// Case path recorded by the last restore. FirstTimeEACaseRestore compares incoming paths
		/// with it to tell a first restore from a repeated one.
		/// </summary>
		private static string _currentCaseRestoreFile;

		// file extensions for working instances of cases
		public const string EnergyAnalyzerFileExtension = "hch";
		/// <summary>
		/// The recovery members copy the working hch to the recovery path under this extension and
		/// copy it back to hch on restore.
		/// </summary>
		private const string EnergyAnalyzerBkpExtension = "hc$"; // case backup
		/// <summary>
		/// Extension of the data document kept beside each hch; GetXmlExtension replaces it with a
		/// numbered variant only for .bkN cases.
		/// </summary>
		public const string XmlExtension = "xml";
		private const string XmlOrigExtension = "oxml"; // original xml (i.e., copy of working xml that existed at restore time)
		private const string XmlBkpExtension = "xm$"; // xml backup
		/// <summary>
		/// Win32 shell launch; OpenFileIndependently uses it to start the analyzer executable on a
		/// copied hch as a separate process.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "ShellExecute")]
		public static extern int ShellExecute(
			IntPtr hwnd,
			string op,
			string shell,
			string paras,
			string path,
			int cmd);
		/// <summary>
		/// Infix for snapshot copies: from case A the copies are named A_Copy1.hch, A_Copy2.hch and
		/// so on.
		/// </summary>
		private const string FileCopyPart = "_Copy";
		#region HYSYS api variables
		/// <summary>
		/// Case object returned by the analyzer. _backDoor is the same object cast to BackDoor, and
		/// DestroyStaticObjects releases both references.
		/// </summary>
		private static _ConceptualDesignCaseStudy _simCase;
		/// <summary>
		/// Message channel into the open case. Every moniker read or written in this class goes
		/// through it, and most helpers return early when it is null.
		/// </summary>
		private static BackDoor _backDoor;
		/// <summary>
		/// Per-utility DTmin values from the caller, in the order of _namesOfUtility;
		/// FillUtilityNamesAndReorderDTMinValues maps them to the analyzer's utility order.
		/// </summary>
		private IList<double> _deltaTemperatures;
		/// <summary>
		/// Utility names supplied by the caller; the DTmin lookup matches analyzer names against
		/// this list by exact comparison.
		/// </summary>
		private IList<string> _namesOfUtility;
		/// <summary>
		/// Utility names read back from the current scenario. FillUtilityNamesAndReorderDTMinValues
		/// caches them, and extractSavingInformation prefers this cache over a new read.
		/// </summary>
		private IList<string> _namesOfUtilityFromEnergyAnalyzer;
		private string _simulator;
		/// <summary>
		/// Static application handle. LaunchEnergyAnalyzer replaces it, OpenCaseFile sets it to
		/// null when a case cannot be opened, and IsEnginAlive tests it.
		/// </summary>
		private static EnergyAnalyzerApplication _baseApp;
		/// <summary>
		/// HI project name for the current key from GenerateHIProjectName; for key 'Project 2' with
		/// the SIMULATOR_NAME_OF_HYSYS name it is 'HYSYS_Import 2'.
		/// </summary>
		private static string _hysysHIProjectName;
		/// <summary>
		/// Moniker prefix of the current HI project: TEMPSTRING plus '/Viewable.500.' and a project
		/// index. Extractors, wrappers and utility reads build their paths from it, so it must be
		/// set before they run.
		/// </summary>
		private static string _tmpStart;
		/// <summary>
		/// While true and the 'Project 1' project has more than one scenario,
		/// GetDefaultNewScenarioName derives the name from the retrofit type instead of the
		/// scenario count.
		/// </summary>
		private static bool _dbGenerateFirst = true;
		/// <summary>
		/// Root of every project moniker; each project path is this root followed by
		/// '/Viewable.500.' and an index.
		/// </summary>
		private const string TEMPSTRING = "Viewable.500.(FeatureManager)";
		/// <summary>
		/// Sent to SimulatorCaseInterface_Send3 and read through NeedsRefresh to decide whether an
		/// existing scenario is rebuilt before import.
		/// </summary>
		public bool HasTopologyChanged
		{
			get
			{
				return _hasTopologyChanged;
			}
			set
			{
				_hasTopologyChanged = value;
			}
		}
		/// <summary>
		/// Returns the same backing field as HasTopologyChanged, so the two properties are always
		/// equal.
		/// </summary>
		public bool NeedsRefresh
		{
			get
			{
				return _hasTopologyChanged;
			}
		}
		/// <summary>
		/// Starts true, so the first transfer into an existing project with scenarios takes the
		/// refresh branch.
		/// </summary>
		private bool _hasTopologyChanged = true;

		/// <summary>
		/// Placeholders: {0} project prefix, {1} HI project name, {2} scenario name, {3} project
		/// index. With prefix P, name N, scenario '0(Scenario 1)' and index 0 it gives
		/// 'P/HIDesignViewerProject.200.0(N)/HIDesignViewerScenario.200.0(Scenario 1)'.
		/// </summary>
		private readonly String DesignViewerTemplate = "{0}/HIDesignViewerProject.200.{3}({1})/HIDesignViewerScenario.200.{2}";

		#endregion

		#endregion

		#region Private members
		private bool _isDisposed;
		private const string SIMULATOR_NAME_OF_HYSYS = "hysys";
		/// <summary>
		/// GenerateHIProjectName compares simulator names with these ignoring case, while
		/// SetAnalysisInput and the restore handler compare exactly.
		/// </summary>
		private const string SIMULATOR_NAME_OF_LANROVEX = "lanrovex";
		/// <summary>
		/// Keeps the scenario-name write and the index read in GetCurrentScenarioIndex paired when
		/// tree events arrive on background threads.
		/// </summary>
		private object locker = new object();
		#endregion

		#region Properties
		/// <summary>
		/// Project-state map held by the data resolver under the 'Project 1' project-state moniker.
		/// It stores project key to HI project name pairs plus marker keys such as FirstTimeUser
		/// monikers. An empty result is written back to the resolver before being returned.
		/// </summary>
		private Dictionary<string, string> _projectNameMapping
		{
			get
			{
				// Without a container each read builds a new empty map, so additions made through
				// it are not kept.
				if (Container == null)
					return new Dictionary<string, string>();

				var result = Container.Resolve<IDataResolver>()
								   .ResolveData<Dictionary<string, string>>(
									   DataMoniker.BuildMoniker(DataMonikerType.ProjectState, "Project 1", null, null, null))
					   ?? new Dictionary<string, string>();

				if (result.Count == 0)
				{
					Container.Resolve<IDataResolver>().Write(
						DataMoniker.BuildMoniker(DataMonikerType.ProjectState, "Project 1", null, null, null), result);
				}
				return result;
			}
		}

		/// <summary>
		/// The retrofit (or design/scenario) name in working folder.
		/// </summary>
		private string _scenarioName = "0(Scenario 1)";
		/// <summary>
		/// Queue of messages for the analyzer. ProceedHIProjectWithTransfer sends and refills it,
		/// ProceedWithStream reads its AttachPayBackCost entries, and FinishTheAnalysis clears it
		/// last.
		/// </summary>
		private Collection<BackDoorMessage> _outSideCommand = new Collection<BackDoorMessage>();
		/// <summary>
		/// Subflowsheet names set by SetAnalysisInput; Send3 receives them as an array and
		/// TransferDataOfSubflowSheets writes them to the scenario.
		/// </summary>
		private IList<string> _subflowSheets = new string[] { };
		/// <summary>
		/// Instance property over a static field, so a value set through one instance is seen by
		/// all.
		/// </summary>
		public bool DashboardGenerate
		{
			get
			{
				return isDashboardGenerate;
			}
			set
			{
				isDashboardGenerate = value;
			}
		}
		private static bool isDashboardGenerate = false;

		/// <summary>
		/// True only after LaunchEnergyAnalyzer created an application that initialized and no
		/// failed open has dropped it.
		/// </summary>
		public bool IsEnginAlive
		{
			get
			{
				return _baseApp != null && _baseApp.IsInitialized;
			}
		}

		/// <summary>
		/// Exposes the live queue; messages added here go out with the next transfer and are
		/// cleared by FinishTheAnalysis.
		/// </summary>
		public Collection<BackDoorMessage> BackDoorMessage
		{
			get
			{
				return _outSideCommand;
			}
		}
		/// <summary>
		/// Global DTmin starts at the same constant as the rate of return, 10. SetMinimumDeltaT
		/// sends it and the DTmin steps use it as their starting value.
		/// </summary>
		private double _globalDeltaMinTemperature = _baseRateOfReturn;
		public double GlobalDeltaMinTemperature
		{
			set { _globalDeltaMinTemperature = value; }
		}

		/// <summary>
		/// Static unit system. Methods without a simulator name map it back: EUGC gives
		/// SIMULATOR_NAME_OF_HYSYS, any other unit gives SIMULATOR_NAME_OF_LANROVEX.
		/// </summary>
		private static ValueUnitEnum _valueUnit
			= ValueUnitEnum.EUGC;
		public ValueUnitEnum ValueUnit
		{
			get { return _valueUnit; }

			set
			{
				_valueUnit = value;
			}
		}

		public string CaseFilePath
		{
			get { return _lastOpenedCaseFile; }
		}
		#endregion

		#region Method Overriden

		/// <summary>
		/// Only a root container (one without a parent) is stored and used to subscribe the restore
		/// handler; with a child container Container stays unset.
		/// </summary>
		[InjectionConstructor]
		public StartEnergyAnalysis(IUnityContainer container)
		{
			if (container.Parent == null)
			{
				Container = container;
				SubscriptCaseRestoreEvent(container);
			}
		}

		/// <summary>
		/// Registers this instance as the single IEnergyAnalysis so other components resolve the
		/// same object.
		/// </summary>
		public override void Initialize()
		{
			Container.RegisterInstance<IEnergyAnalysis>(this, new ContainerControlledLifetimeManager());
			base.Initialize();
		}


		#region IEnergyAnalysis Members
		/// <summary>
		/// Only one application runs at a time: an existing one is quit and its case released
		/// first.
		/// </summary>
		[
		ComVisible(true)
		]
		public void LaunchEnergyAnalyzer(string SimName)
		{
			if (_baseApp != null)
			{
				// Also clears the project mapping, the tree's project nodes and the open and
				// restored case paths.
				DestroyStaticObjects();
			}
			// A new application that fails to initialize stays in _baseApp; the analysis entry
			// points then return early because IsInitialized is false.
			_baseApp = new EnergyAnalyzerApplication(SimName);
			if (_baseApp != null
				&& _baseApp.IsInitialized)
			{
				_baseApp.Visible = false;
			}

			// The progress bar is closed here because no analysis will run to close it.
			if (_baseApp != null
				&& !_baseApp.IsInitialized)
			{
				// if wrong simulator launched
				// close progress bar
				CloseProgressBar();
			}
		}

		/// <summary>
		/// Publishes a close request for the progress-bar workflow control; the transfer's failure
		/// handlers call it too.
		/// </summary>
		private void CloseProgressBar()
		{
			Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(
	new WorkflowControlStateArgs
	{
		State = "close",
		ControlType = Belnelia.EnergyAnalysis.UserInterface.WorkflowControl.Progressbar
	});
		}


		/// <summary>
		/// The agent may not resolve, in which case steps are left as they are.
		/// </summary>
		private void ResetSteps()
		{
			IEnergyAnalysisAgent _agent = Container.Resolve<IEnergyAnalysisAgent>();
			if (_agent != null)
			{
				_agent.ResetGenerateStep();
			}

		}

		/// <summary>
		/// Only the exact lowercase "lanrovex" selects SI; any other name, including mixed-case
		/// variants, selects EUGC. The lists are taken with 'as', so an argument of another type
		/// leaves the field null; string[] and double[] qualify.
		/// </summary>
		private void SetAnalysisInput(String SimName,
									  Object FSNames,
									  Object UtNames,
									  Object UtilDTmins)
		{
			if (String.Compare(SimName, SIMULATOR_NAME_OF_LANROVEX) == 0)
			{
				_valueUnit = ValueUnitEnum.SI;
			}
			else
			{
				_valueUnit = ValueUnitEnum.EUGC;
			}
			_namesOfUtility = UtNames as IList<string>;
			_deltaTemperatures = UtilDTmins as IList<double>;
			_subflowSheets = FSNames as IList<string>;
		}

		/// <summary>
		/// Dashboard extraction starts on the caller's thread; the rest is queued on the current
		/// thread's dispatcher at Input priority and Wait returns once that work has run.
		/// </summary>
		public void RunAnalysis(String SimName,
										 Object SimCase,
										 String FileName,
										 bool hchExists,
										 Object FSNames,
										 Object UtNames,
										 Object UtilFactors,
										 Object UtilDTmins,
										 Object paras)
		{
			// start extracting dashboard results
			IEnergyAnalysisAgent _agent = Container.Resolve<IEnergyAnalysisAgent>();
			if (_agent != null)
			{
				_agent.StartExtractingDashboardResults();
			}

			// The queued steps run in order: reset steps, set inputs, add the tree node, transfer,
			// finish, show dashboard.
			Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Input, (Action)(() =>
			{
				// Reset Steps data and set step details to be pending at the start of execution
				ResetSteps();
				// Returning here also skips ShowDashboardResults.
				if (_baseApp == null
				   || !_baseApp.IsInitialized)
				{
					return;
				}

				// Set Analysis Input data
				SetAnalysisInput(SimName, FSNames, UtNames, UtilDTmins);

				// Add the Project Node to EAC tree to 
				// display on left panel with node Key
				String projectKey = paras as String;
				// A non-string or empty paras adds no tree node, but the transfer still runs.
				if (!string.IsNullOrEmpty(projectKey))
				{
					EACFormFactory.AddEACProjectTreeNode(projectKey);
				}

				// Extract Data and transfer to HDG
				bool okay = ProceedHIProjectWithTransfer(_backDoor, SimName, FileName, hchExists, SimCase, paras);

				// okay is false when ProceedHIProjectWithTransfer caught an exception.
				FinishTheAnalysis(okay, UtNames, UtilFactors, UtilDTmins, paras);

				// show dashboard results
				if (_agent != null)
				{
					_agent.ShowDashboardResults();
				}
			})).Wait();

		}


		/// <summary>
		/// Called with the transfer result. Saving-potential data is requested either way, while
		/// the tree update runs only after a good transfer and must precede the queue clear,
		/// because ProceedWithStream reads the queue lazily.
		/// </summary>
		private void FinishTheAnalysis(bool Okay,
									   Object UtNames,
									   Object UtilFactors,
									   Object UtilDTmins,
									   Object paras)
		{

			// DASave pushes the margin and payback data into the project setup tree before the
			// queue is cleared.
			if (Okay)
			{
				// To set Margin and Payback between save
				ProceedWithStream(OperationEnum.DASave, paras);
			}

			// request to save data in Summary, Recommendations, and saving potential
			extractSavingInformation(UtilFactors, UtilDTmins, UtNames, Okay, paras);

			// subscribe to send command action
			Container.RegisterInstance("SendingVariableAction", new Action<IList<BackDoorMessage>>(SendCommand));
			// clean up the outside command collection after sending out all messages.
			_outSideCommand.Clear();

		}

		/// <summary>
		/// Adds the cost-rule message followed by operating hours, plant life and rate of return.
		/// Nothing is added when HYSYSParameters resolves to null or the rate string is empty.
		/// </summary>
		private void AddEconomicMessages(object projectkey,
										 System.Collections.ObjectModel.Collection<BackDoorMessage>
											messages)
		{
			var hysysParameters = Container.Resolve<HYSYSParameters>();
			// GetRateOfReturn formats a number with two decimals, for example '10.00'.
			string rateOfReturn = GetRateOfReturn(projectkey as string);
			if (hysysParameters == null || string.IsNullOrEmpty(rateOfReturn))
			{
				return;
			}

			AddEconomicModelMessages(projectkey as string, messages);
			messages.Add(new BackDoorMessage
			{
				MessageType = BackDoorMessageTypeEnum.AttachPayBackOperationHoursPerYear,
				State = hysysParameters.OperationHoursPerYear
			});
			messages.Add(new BackDoorMessage
			{
				MessageType = BackDoorMessageTypeEnum.AttachPayBackOperatingLifeOfThePlant,
				State = hysysParameters.OperatingLifeOfPlant
			});
			messages.Add(new BackDoorMessage
			{
				MessageType = BackDoorMessageTypeEnum.AttachPayBackrateOfReturn,
				State = rateOfReturn  // pass to HG as string so we don't need to localize here
			});
		}

		/// <summary>
		/// Builds the project's heat exchanger cost rules and queues them as one AttachPayBackCost
		/// message. Without stored rules two defaults are used; otherwise each stored value is
		/// parsed as XML.
		/// </summary>
		private void AddEconomicModelMessages(string projectkey,
											  System.Collections.ObjectModel.Collection<BackDoorMessage>
												  messages)
		{
			var dataMoniker = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerCostRules, projectkey, null, null,
																   null);

			// A null document leaves _rules null, which selects the default rules.
			var document = Container.Resolve<CaseDocument>();
			Dictionary<String, String> _rules = document?.GetValue(dataMoniker, true);

			List<HeatExchangerCostView> _current_rules = new List<HeatExchangerCostView>();
			if (_rules == null || _rules.Count == 0)
			{
				// Default exchanger rule: A is '1.000e+04' read invariantly and written in the
				// current culture, giving '10000'; B is 800 and C is 0.8.
				_current_rules.Add(new HeatExchangerCostView()
				{
					Name = UIResources.HeaterExchangerCost_CostRule_DefaultRuleName,
					ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
					FormulaType = HeatExchangerType.HeatExchanger,
					VariableA = Convert.ToDouble("1.000e+04", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
					VariableB = 800.ToString(CultureInfo.CurrentCulture),
					VariableC = 0.8.ToString(CultureInfo.CurrentCulture),
					Index = 0
				});
				// Default fired-heater rule: A gives '100000', B '1000' and C 0.8, all written in
				// the current culture.
				_current_rules.Add(new HeatExchangerCostView()
				{
					Name = UIResources.HeaterExchangerCost_CostRule_FireHeaterRuleName,
					ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
					FormulaType = HeatExchangerType.FiredHeater,
					VariableA = Convert.ToDouble("1.000e+05", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
					VariableB = Convert.ToDouble("1000", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
					VariableC = 0.8.ToString(CultureInfo.CurrentCulture),
					Index = 1
				});
			}
			else
			{
				// Counts only rules that were added, so indexes stay consecutive when a stored
				// rule is skipped.
				int index = 0;
				for (int i = 0; i < _rules.Count; i++)
				{
					// XElement.Parse throws on malformed text; that exception leaves this method,
					// and inside a transfer it is caught there and the transfer returns false.
					XElement element = XElement.Parse(_rules.ElementAt(i).Value);
					if (element != null)
					{
						IEnumerable<XElement>
							nameElements = element.Descendants(XName.Get("Name")),
							valueElements = element.Descendants(XName.Get("VariableA")),
							parameterBelements = element.Descendants(XName.Get("VariableB")),
							parameterCelements = element.Descendants(XName.Get("VariableC")),
							htconfigElements = element.Descendants(XName.Get("HTConfiguration"));
						// All five element kinds must be present; the first of each is used.
						if (valueElements != null && valueElements.Count() != 0
							   && nameElements != null && nameElements.Count() != 0
							   && parameterBelements != null && parameterBelements.Count() != 0
							   && parameterCelements != null && parameterCelements.Count() != 0
							   && htconfigElements != null && htconfigElements.Count() != 0)
						{
							// An exception while building one rule is swallowed and only that rule
							// is skipped.
							try
							{
								_current_rules.Add(new HeatExchangerCostView()
								{
									Name = nameElements.ElementAt(0).Value,
									ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
									FormulaType = String.Compare(htconfigElements.ElementAt(0).Value, "0") == 0 ? HeatExchangerType.HeatExchanger : HeatExchangerType.FiredHeater,
									VariableA = valueElements.ElementAt(0).Value,
									VariableB = parameterBelements.ElementAt(0).Value,
									VariableC = parameterCelements.ElementAt(0).Value,
									Index = index++
								});
							}
							catch (Exception e) { string message = e.Message; }
						}
					}
				}
			}

			if (_current_rules is List<HeatExchangerCostView>)
			{
				// Each rule becomes a string list; the collection is the message state
				// ProceedWithStream later reads.
				Collection<IList<string>> rules = new Collection<IList<string>>();

				foreach (var item in _current_rules)
				{
					// The placeholder rule with the new-rule name, compared ignoring case, is left
					// out.
					if (string.Compare(item.Name, UIResources.HeaterExchangerCost_CostRule_NewRuleName, true) != 0)
					{
						// Field order is Name, VariableA, VariableC, VariableB, then the
						// FormulaType number, so C comes before B.
						rules.Add(new string[] { item.Name, item.VariableA, item.VariableC, item.VariableB, ((int)item.FormulaType).ToString() });
					}
				}

				// ProceedWithStream later selects messages of this type to collect the rule names.
				messages.Add(new BackDoorMessage()
				{
					MessageType = BackDoorMessageTypeEnum.AttachPayBackCost,
					State = rules
				});
			}

		}

		/// <summary>
		/// Gets the rate of return from project key.
		/// </summary>
		/// <param name="projectKey">The project key.</param>
		/// <returns></returns>
		private string GetRateOfReturn(string projectKey)
		{
			// set base case rate of return of 10% just like cost
			double dtmin = _baseRateOfReturn;
			// The rate starts at 10 and is replaced by the first stored value for the project when
			// it parses.
			var dataMoniker =
				DataMoniker.BuildMoniker(DataMonikerType.ProjectRateOfReturn, projectKey, null, null, null);

			var document = Container.Resolve<CaseDocument>();

			// A null document gives null here, which also leads to the write below.
			Dictionary<String, String> dtMins = document != null ? document.GetValue(dataMoniker, true) : null;
			if (dtMins != null && dtMins.Count > 0)
			{
				// convert the value to string to prevent formatting issues when converting back to the locale
				// Do not throw an error at all
				double temp;
				// TryParse uses the current culture; an unparsable value keeps 10.
				if (Double.TryParse(dtMins.First().Value, out temp))
					dtmin = temp;
			}
			// Only a missing value (null) is written back as 10; an empty dictionary is left
			// unchanged.
			if (dtMins == null)
				document.Write(dataMoniker, _baseRateOfReturn);

			// Always two decimals in the current culture, e.g. stored '12.5' gives '12.50'.
			return dtmin.ToString("0.00");
		}

		/// <summary>
		/// Synchronous counterpart of RunAnalysis without the dashboard and tree-node steps; it
		/// opens or reuses the case itself through ProceedWithTransfer.
		/// </summary>
		public void StartAnalysis(String SimName,
										   Object SimCase,
										   String FileName,
										   Object FSNames,
										   Object UtNames,
										   Object UtilFactors,
										   Object UtilDTmins,
										   Object paras)
		{

			// Reset Steps data and set step details to be pending at the start of execution
			ResetSteps();


			// With no running, initialized application nothing happens, not even
			// FinishTheAnalysis.
			if (_baseApp == null
				|| !_baseApp.IsInitialized)
			{
				return;
			}

			// Set Analysis Input data
			SetAnalysisInput(SimName, FSNames, UtNames, UtilDTmins);

			// Extract Data and transfer to HDG
			bool okay = ProceedWithTransfer(FileName, SimName, SimCase, paras);

			// Runs after failures too, so the saving-potential request sees transferIsGood false.
			FinishTheAnalysis(okay, UtNames, UtilFactors, UtilDTmins, paras);

		}

		#endregion

		/// <summary>
		/// Requests saving-potential data after a transfer. paras is the project key and is used as
		/// a dictionary key, so it must be a non-null string.
		/// </summary>
		public void extractSavingInformation(Object UtilFactors, Object UtilDTmins, Object UtNames, bool transferIsGood, Object paras)
		{
			// request to save data in Summary, Recommendations, and saving potential
			bool isRefresh = _projectNameMapping.ContainsKey(paras as string);
			// subscribe response data event
			if (transferIsGood)
			{
				SubscribeEvent();
			}

			// isRefresh is true when the key already has a mapping, which
			// ProceedHIProjectWithTransfer adds at the end of a good transfer.
			var readData = new DataExtractorForSavingPotentials(_backDoor,
											_tmpStart,
											_hysysHIProjectName,
											_scenarioName);
			readData.isRefresh = isRefresh;
			// make the code looks up for utilities depends on project type
			// so we can add new Steam or Gas utilities and get their cost data
			IList<string> _namesOfUtility_refresh = _namesOfUtilityFromEnergyAnalyzer;
			// Falls back to reading names from the scenario when nothing is cached; the list can
			// stay null.
			if (_namesOfUtility_refresh == null)
			{
				Array utilityNames = null;
				GetUtilityNames(out utilityNames);
				// A string array satisfies IList<string>, so names read as string[] pass through.
				_namesOfUtility_refresh = utilityNames != null ? utilityNames as IList<string> : null;
			}

			// extract data and store in db generator
			var saveData = new DataProcessForSavingPotentials(Container, readData);
			// The array order is what DataProcessForSavingPotentials receives: factors, DTmins,
			// caller names, scenario names, transfer flag, unit, key.
			saveData.WorkflowProcess(new object[]{UtilFactors,
												  UtilDTmins,
												  UtNames,
												  _namesOfUtility_refresh,
												  transferIsGood,
												  _valueUnit,
												  paras});

		}

		/// <summary>
		/// Opens the case only when its path differs, ignoring case, from the open one;
		/// _lastOpenedCaseFile changes only after a good open.
		/// </summary>
		public bool ActivateEACase(string fileName, out bool hchExists)
		{
			if (string.Compare(fileName, _lastOpenedCaseFile, true) != 0)
			{
				if (!OpenCaseFile(fileName, out hchExists))
				{
					return false;
				}
				_lastOpenedCaseFile = fileName;
			}
			else
			{
				// For the same path it rechecks the working hch and takes _backDoor again from the
				// current case object.
				hchExists = IsHchFileReady(GetWorkingFile(fileName));
				_backDoor = _simCase as BackDoor;
				if (_backDoor == null)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Activates the case first; a failed activation returns false before any transfer.
		/// </summary>
		private bool ProceedWithTransfer(string fileName,
										 string simName,
										 Object simulatorDispather,
										 Object projectKey)
		{
			bool hchExists;
			if (!ActivateEACase(fileName, out hchExists))
				return false;

			return ProceedHIProjectWithTransfer(_backDoor, simName, fileName, hchExists, simulatorDispather, projectKey);
		}

		/// <summary>
		/// True for extensions like '.bk0' or '.bk12'; '.bkp', '.hsc' or no extension give false.
		/// The test is case-sensitive.
		/// </summary>
		private static bool IsHysysBk(string casefile)
		{
			var xmlext = Path.GetExtension(casefile);
			return xmlext.StartsWith(".bk") && xmlext != ".bkp";
		}

		/// <summary>
		/// '.bk3' gives 'hc3'; any other case gives 'hch'.
		/// </summary>
		private static string GetHchExtension(string casefile)
		{
			if (IsHysysBk(casefile))
				return Path.GetExtension(casefile).Replace(".bk", ".hc").Substring(1);
			return EnergyAnalyzerFileExtension;
		}

		/// <summary>
		/// '.bk3' gives 'xm3'; any other case gives 'xml'.
		/// </summary>
		private static string GetXmlExtension(string casefile)
		{
			if (IsHysysBk(casefile))
				return Path.GetExtension(casefile).Replace(".bk", ".xm").Substring(1);
			return XmlExtension;
		}

		/// <summary>
		/// Case path to working hch path inside a temp folder. Entries stay until OnQuit deletes
		/// the files and removes the entry.
		/// </summary>
		private Dictionary<string, string> _workingFiles = new Dictionary<string, string>();
		/// <summary>
		/// The first call for a path creates the working copy and caches its path; later calls
		/// return the cached path without copying again. When no source hch exists, the returned
		/// path names a file not yet created.
		/// </summary>
		public string GetWorkingFile(string fileName)
		{
			string result = null;
			if (_workingFiles.ContainsKey(fileName))
				result = _workingFiles[fileName];
			else
			{
				// A GUID in braces names the folder; a new GUID is tried while the folder already
				// exists.
				var tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("B"));
				while (Directory.Exists(tempFolder))
					tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("B"));

				// check if case is in a compound document
				var originalFileName = fileName;
				// For a compound document the host's root file, when given, supplies the name of
				// the files to copy.
				if (String.Compare(Path.GetExtension(fileName), ".apwz", StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					var messenger = Container.Resolve<IHostApplicationInfoMessenger>();
					if (messenger != null && !string.IsNullOrEmpty(messenger.CompoundDocRootFile))
						originalFileName = messenger.CompoundDocRootFile;
				}

				Directory.CreateDirectory(tempFolder);
				// Replaces the last extension: 'A.hsc' gives 'A.hch', a name without a dot gets
				// '.hch' appended, and a relative name is taken from the current directory. The
				// extension still comes from fileName, not the root file.
				originalFileName = Path.Combine(Directory.GetCurrentDirectory(), originalFileName.Substring(0, originalFileName.LastIndexOf('.') > 0 ? originalFileName.LastIndexOf('.') : originalFileName.Length) + "." + GetHchExtension(fileName));
				result = Path.Combine(tempFolder, Path.GetFileName(originalFileName));
				// Without a source hch nothing is copied; the path is still cached below.
				if (File.Exists(originalFileName))
				{
					File.Copy(originalFileName, result, true);
					FileInfo fi = new FileInfo(result);
					// Read-only is cleared so IsHchFileReady accepts the copy; failures are
					// ignored.
					try
					{
						fi.IsReadOnly = false;
					}
					catch (Exception)
					{

					}
				}
				// The xml sits beside the source hch with the extension chosen from fileName.
				var originalXmlFileName = Path.ChangeExtension(originalFileName, GetXmlExtension(fileName));
				if (File.Exists(originalXmlFileName))
				{
					string xmlWorkingPath = Path.ChangeExtension(result, GetXmlExtension(fileName));
					// The .oxml copy keeps the xml as it was when copied; AfterDocumentSave and
					// the restore handler copy it back to the case folder.
					string xmlOriginalWorkingPath = Path.ChangeExtension(result, XmlOrigExtension);
					File.Copy(originalXmlFileName, xmlWorkingPath, true);
					FileInfo fi = new FileInfo(xmlWorkingPath);
					try
					{
						fi.IsReadOnly = false;
					}
					catch (Exception)
					{

					}
					try
					{
						File.Copy(xmlWorkingPath, xmlOriginalWorkingPath, true); // create original for reference
					}
					catch { }
				}

				// Reached only when the key is absent, so Add cannot meet a duplicate.
				_workingFiles.Add(fileName, result);
			}
			return result;
		}

		/// <summary>
		/// Returns the working path only for a known case and the input unchanged otherwise; it
		/// never creates a working copy.
		/// </summary>
		public string GetWorkingFileIfExists(string casename)
		{
			if (_workingFiles.ContainsKey(casename))
				return GetWorkingFile(casename);
			return casename;
		}

		/// <summary>
		/// Opens the working copy of fileName in the running application. A writable existing hch
		/// is opened; otherwise a new case is added at the working path. _baseApp must be set,
		/// which LaunchEnergyAnalyzer does.
		/// </summary>
		private bool OpenCaseFile(string fileName, out bool isHchFileExists)
		{
			var hchFile = GetWorkingFile(fileName);
			isHchFileExists = IsHchFileReady(hchFile);
			// Clear the mapping table if Case file was opened.
			if (_simCase != null)
			{
				// The previous case is closed without saving and the project mapping emptied
				// before another case opens.
				_simCase.Close(false, _lastOpenedCaseFile);
				_projectNameMapping.Clear();
			}
			var opened =
				isHchFileExists
					? _baseApp.ConceptualDesignCaseStudy_Open(hchFile)
					: _baseApp.ConceptualDesignCaseStudy_Add(hchFile, string.Empty);

			// On failure the application is made visible and dropped, so IsEnginAlive is false
			// until the next launch.
			if (!opened)
			{
				if (_baseApp != null)
				{
					_baseApp.Visible = true;
				}
				_baseApp = null;
				return false;
			}

			// The case object and its BackDoor view both come from this dispatch; any missing
			// piece returns false.
			var s = _baseApp.EnergyAnalyzerIDispatch;
			if (s == null)
			{
				return false;
			}
			_simCase = s as _ConceptualDesignCaseStudy;
			if (_simCase == null)
			{
				return false;
			}
			// Set _Backdoor
			_backDoor = _simCase as BackDoor;
			if (_backDoor == null)
			{
				return false;
			}
			// Activates the new case and keeps the application hidden.
			ActivateEnergyAnalyzer(true);
			return true;
		}

		/// <summary>
		/// True only for an existing file that is not read-only. A read-only file also shows a
		/// message box, and OpenCaseFile then takes the add path.
		/// </summary>
		private bool IsHchFileReady(string hchFile)
		{
			if (File.Exists(hchFile))
			{
				FileInfo fi = new FileInfo(hchFile);
				if (fi.IsReadOnly)
				{
					System.Windows.Forms.MessageBox.Show(fi.Name + " is read only", "Error", System.Windows.Forms.MessageBoxButtons.OK);
					return false;
				}
				return !fi.IsReadOnly;
			}
			return false;
		}

		//Update the simulator object when Project Node was clicked
		public void UpdateCurProject(string simName, Object projectKey)
		{
			// Acts only when the key differs from the stored one; it then recomputes the HI
			// project name and _tmpStart. A missing project gives index -1 and a prefix ending in
			// 'Viewable.500.-1'.
			if (sOldPjtKey != (string)projectKey)
			{
				sOldPjtKey = (string)projectKey;
				_hysysHIProjectName = GenerateHIProjectName(simName, projectKey as string);
				if (_simCase != null)
				{
					int tempCount = (int)_simCase.HIProjectName_Exists(_hysysHIProjectName);
					_tmpStart = String.Format(CultureInfo.InvariantCulture, "{0}/Viewable.500.{1}", TEMPSTRING, tempCount);
				}
			}
		}

		/// <summary>
		/// Counts scenarios of the current project: three scenarios give 'Scenario(3)'. With no
		/// case, no stored key or a missing project it returns empty.
		/// </summary>
		public static string GetCurNewScenarioName()
		{
			String Name = String.Empty;
			if (_simCase != null && !String.IsNullOrEmpty(sOldPjtKey))
			{
				// Also overwrites the static _hysysHIProjectName, using the application's AppName
				// as simulator name.
				_hysysHIProjectName = GenerateHIProjectName(_baseApp.AppName, sOldPjtKey);
				if ((int)_simCase.HIProjectName_Exists(_hysysHIProjectName) >= 0)
				{
					int NoOfScenario = (int)_simCase.NumberOfScenarios_Get(_hysysHIProjectName);
					Name = String.Format("Scenario({0})", NoOfScenario);
				}
			}
			return Name;
		}

		/// <summary>
		/// Always looks at the HI project of 'Project 1'. With three scenarios and _dbGenerateFirst
		/// true, retrofitType 0 gives 'Scenario(1)'; with the flag false it gives 'Scenario(3)'; a
		/// single scenario gives 'Scenario(1)'. Any exception returns empty.
		/// </summary>
		public static String GetDefaultNewScenarioName(int retrofitType)
		{
		   try
			{
				String Name = String.Empty;
				if (_simCase != null && !String.IsNullOrEmpty(sOldPjtKey))
				{
					string hiProjectName = GenerateHIProjectName(_baseApp.AppName, "Project 1");
					if ((int)_simCase.HIProjectName_Exists(hiProjectName) >= 0)
					{
						int NoOfScenario = (int)_simCase.NumberOfScenarios_Get(hiProjectName);
						if (NoOfScenario > 1 && _dbGenerateFirst)
						{
							Name = String.Format("Scenario({0})", retrofitType + 1);
						}
						else
						{
							Name = String.Format("Scenario({0})", NoOfScenario);
						}
					}
				}
				return Name;
			}
			catch (Exception)
			{
				return String.Empty;
			}
		}

		public static bool DBGenerateFirst
		{
			get { return _dbGenerateFirst; }
			set { _dbGenerateFirst = value; }
		}

		/// <summary>
		/// Null until UpdateCurProject receives a key.
		/// </summary>
		public static string GetCurProject()
		{
			return sOldPjtKey;
		}

		/// <summary>
		/// Builds or reuses the HI project for the project key, imports the simulator case into it
		/// and pushes the DTmin and economic settings. Every exception is caught and closes
		/// the progress bar. The method then returns false, so callers take the failure path.
		/// </summary>
		private bool ProceedHIProjectWithTransfer(BackDoor backDoor,
												  String simName,
												  String fileName,
												  bool isHchfileWriteable,
												  Object simulatorDispather,
												  Object projectKey)
		{
			//----------Define HIProjectName----------------------
			_hysysHIProjectName = GenerateHIProjectName(simName, projectKey as string);

			//----------End: Define HIProjectName----------------------
			try
			{
				// Stays 0 when the lookup below is skipped; -1 from HIProjectName_Exists means the
				// project is missing and forces creation.
				int projectIndex = 0;
				string tempName = string.Empty;
				string tmp = string.Empty;
				string tempObject = string.Empty;
				string tempDesignView = string.Empty;

				// An existing project is looked up only for a writable hch or an already mapped
				// key. A null projectKey throws here and is caught as a failed transfer.
				if (isHchfileWriteable || _projectNameMapping.ContainsKey(projectKey.ToString()))
				{
					projectIndex = (int)_simCase.HIProjectName_Exists(_hysysHIProjectName);

					if (projectIndex > -1)
					{
						int noOfScenarios = (int)_simCase.NumberOfScenarios_Get(_hysysHIProjectName);
						// With index 2 the prefix is TEMPSTRING plus '/Viewable.500.2'; the object
						// and design-viewer paths extend it.
						tmp = String.Format(CultureInfo.InvariantCulture, "{0}/Viewable.500.{1}", TEMPSTRING, projectIndex);
						tempObject = String.Format(CultureInfo.InvariantCulture,
													"{0}:Viewable.299",
													tmp);
						tempDesignView = String.Format(CultureInfo.InvariantCulture,
													   "{0}/HIDesignViewerProject.200.{2}({1})",
													   tmp,
													   _hysysHIProjectName,
													   projectIndex);
						// No scenarios: attach the project and add a first scenario. Scenarios and
						// refresh: reattach the current one and, on topology change or another
						// simulator, rebuild it. Scenarios without refresh: nothing here.
						if (noOfScenarios < 1 || NeedsRefresh)
						{
							if (noOfScenarios >= 1 && NeedsRefresh)
							{
								// Reattaches the scenario named by _scenarioName under the project
								// viewer.
								tempName = String.Format(CultureInfo.InvariantCulture, "{0}/HIDesignViewerScenario.200.{1}", tempDesignView, _scenarioName);
								backDoor.SendAttachObject2(tempObject, tempName);
								// Any simulator name other than the exact SIMULATOR_NAME_OF_HYSYS
								// value also forces the rebuild.
								if (HasTopologyChanged || simName != SIMULATOR_NAME_OF_HYSYS)
								{
									tempDesignView = String.Format(CultureInfo.InvariantCulture, "{0}:{1}", tempDesignView, "RemoveNonRetrofitScenario");
									backDoor.SendBackDoorMessage(tempDesignView);
									// Re-attach scenario
									tempDesignView = String.Format(CultureInfo.InvariantCulture,
																"{0}/HIDesignViewerProject.200.{2}({1}):ExtraData.208",
																 tmp,
																 _hysysHIProjectName,
																 projectIndex);
									// The project's ExtraData.208 text is set to 'Scenario 1'
									// between RemoveNonRetrofitScenario and AddToDesignView.
									InternalVariableWrapper variableWrapper = backDoor.get_BackDoorTextVariable(tempDesignView);
									if (variableWrapper != null && variableWrapper.Variable != null)
									{
										InternalTextVariable tempVariable = variableWrapper.Variable as InternalTextVariable;
										if (tempVariable != null)
										{
											string tempValue = "Scenario 1";
											if (!String.IsNullOrEmpty(tempValue.ToString()))
											{
												tempVariable.Value = tempValue;
											}
										}
									}
									tempDesignView = String.Format(CultureInfo.InvariantCulture,
																   "{0}/HIDesignViewerProject.200.{2}({1})",
																	tmp,
																	_hysysHIProjectName,
																	projectIndex);
									tempDesignView = String.Format(CultureInfo.InvariantCulture, "{0}:{1}", tempDesignView, "AddToDesignView");
									backDoor.SendBackDoorMessage(tempDesignView);
								}
							}
							else
							{
								// Attaches the project viewer, writes the analyzer's proposed
								// scenario name, then adds it to the design view.
								backDoor.SendAttachObject2(tempObject, tempDesignView);
								tempDesignView = String.Format(CultureInfo.InvariantCulture,
															   "{0}/Viewable.299({1}):ExtraData.208",
															   tmp
															   , _hysysHIProjectName);
								InternalVariableWrapper variableWrapper = backDoor.get_BackDoorTextVariable(tempDesignView);
								if (variableWrapper != null && variableWrapper.Variable != null)
								{
									InternalTextVariable tempVariable = variableWrapper.Variable as InternalTextVariable;
									if (tempVariable != null)
									{

										 tempName = _simCase.NewScenarioName_Get(_hysysHIProjectName) as string;
										// A null name from NewScenarioName_Get throws here and
										// ends in the failure path.
										if (!String.IsNullOrEmpty(tempName.ToString()))
										{
											tempVariable.Value = tempName;
										}
									}
								}
								// The count is read again so _scenarioName carries the figure
								// after the scenario was added.
								noOfScenarios = (int)_simCase.NumberOfScenarios_Get(_hysysHIProjectName);
								tempDesignView = String.Format(CultureInfo.InvariantCulture,
															   "{0}/Viewable.299({1}):AddToDesignView",
															   tmp
															   , _hysysHIProjectName);
								backDoor.SendBackDoorMessage(tempDesignView);
								// One scenario named 'Scenario 1' gives '1(Scenario 1)'.
								_scenarioName = String.Format(CultureInfo.InvariantCulture,
															  "{0}({1})",
															  noOfScenarios,
															  tempName);
							}
						}

					}
				}

				//--------------------Create HIProject if needed-------------------------
				if ((!isHchfileWriteable && !(_projectNameMapping.ContainsKey(projectKey.ToString())))
					|| projectIndex == -1)
				{
					// Runs when the case was not writable and the key is unmapped, or when the
					// lookup returned -1; tmp then becomes the new project's prefix. The
					// FirstTimeUser marker is consumed by the first summary extraction for the
					// key.
					tmp = CreateProject(projectIndex, _hysysHIProjectName, backDoor);
					_projectNameMapping.Add(DataMoniker.BuildMoniker(DataMonikerType.FirstTimeUser, projectKey.ToString(), null, null, null),
										"True");
				}
				//
				//Col information about HI Project.
				Regex hiProjectNameRegex = new Regex(@"((\d+)\s*)$");
				int temp = -1;
				if (Int32.TryParse(hiProjectNameRegex.Match(_hysysHIProjectName).Groups[1].Value, out temp))
				{

					if ((int)_simCase.NumberOfProjects_Get() < temp)
					{
						projectIndex = temp - 1;
					}
					else
					{
						projectIndex = (int)_simCase.NumberOfProjects_Get();
					}

				}
				// Later steps such as SetBaseScenarioName, SetMinimumDeltaT and SendCommand
				// address the project through this prefix, so it is set before them.
				_tmpStart = tmp;
				// Both operands are evaluated; a mapped key or writable case reads the base
				// scenario name from the project.
				if (_projectNameMapping.ContainsKey(projectKey.ToString()) | isHchfileWriteable)
				{
					SetBaseScenarioName();

				}

				string projkey = projectKey as string;
				if (string.IsNullOrWhiteSpace(projkey))
				{
					// 若无projectkey，用固定字符串
					projkey = "XYZ";
				}
				// Stays true, so the import message below always carries 1.
				bool dataTransferred = true;
				// Imports the simulator case into the project: simulator name, file, dispatcher
				// object, empty string, subflowsheet array, topology flag and key.
				_simCase.SimulatorCaseInterface_Send3(
					simName,
					fileName,
					simulatorDispather,
					String.Empty,
					_subflowSheets.ToArray(),
					HasTopologyChanged,
					projkey);

				//Import subflow datasheets
				TransferDataOfSubflowSheets(backDoor, simName, tmp);

				// Sending out the other outside commands;
				if (_outSideCommand != null
					&& _outSideCommand.Count > 0)
				{
					// Queued commands go out after the import and before the scenario import
					// message.
					SendCommand(_outSideCommand);
				}


				// current scenario should always be generated before importing a new scenario whether
				// or not there is a retrofit.
				tempName = String.Format(CultureInfo.InvariantCulture,
												 DesignViewerTemplate + ":ImportHysysScenario {4} {5}",
												 tmp,
												 _hysysHIProjectName,
												 _scenarioName,
												 projectIndex,
												 dataTransferred ? 1 : 0,
												 projkey);
				// Appends ':ImportHysysScenario 1 <key>' to the scenario path, e.g.
				// ':ImportHysysScenario 1 Project 1' for that key.
				backDoor.SendBackDoorMessage(tempName);
				// Global DeltaT has to be transfer at very beginning of RunCalc.
				SetMinimumDeltaT(_globalDeltaMinTemperature);

				tempName = String.Format(CultureInfo.InvariantCulture,
										 DesignViewerTemplate + ":DeleteUnusedUtilities",
										 tmp,
										 _hysysHIProjectName,
										 _scenarioName,
										 projectIndex);
				// Sent after the import and global DTmin so unused utilities are dropped from the
				// imported scenario.
				backDoor.SendBackDoorMessage(tempName);

				// Utility values have to be updated before opening simulator.
				IList<double> utilityValues = FillUtilityNamesAndReorderDTMinValues(_deltaTemperatures);
				SetUtilMinDeltaTs(utilityValues);

				// The queue was sent already; it is refilled here with the economic messages only,
				// which stay in it until FinishTheAnalysis clears it.
				_outSideCommand.Clear();

				// economic items
				AddEconomicMessages(projectKey, _outSideCommand);
				// send those economic / data transfer commands
				SendCommand(_outSideCommand);

				#region
				// Both values start at the global DTmin and are then narrowed by stored and design
				// values.
				double hc_deltaTmin = _globalDeltaMinTemperature;
				double deltaTmin = _globalDeltaMinTemperature;
				// DTMin value is <= HC_DTMin value: assign to deltaTmin for Solver
				var dtmins = Container.Resolve<CaseDocument>().GetValue(DataMoniker.BuildMoniker(
						 DataMonikerType.ProjectDTMin, projectKey.ToString(), null, null, null), false);
				// The first stored value is parsed in the current culture; a failed parse sets
				// deltaTmin to 0.
				if (dtmins != null && dtmins.Count() > 0)
				{
					// convert the value to string to prevent formatting issues when converting back to the locale
					Double.TryParse(dtmins.First().Value, out deltaTmin);
				}

				// Default 2, replaced by a positive value read from the scenario's ExtraData.596.
				double differMinTemperature = 2;
				String tmpStart2 = String.Format(CultureInfo.InvariantCulture,
												 DesignViewerTemplate + ":ExtraData.596",
												 tmp,
												 _hysysHIProjectName,
												 _scenarioName,
												 projectIndex);
				// extract the delta min temperature setting , which customers can change it through hysys input panel
				InternalVariableWrapper variableWrapper2 = backDoor[tmpStart2];
				if (variableWrapper2 != null
					&& variableWrapper2.Variable != null)
				{
					InternalRealVariable tempRealVariable = variableWrapper2.Variable as InternalRealVariable;
					if (tempRealVariable != null && tempRealVariable.Value > 0)
						differMinTemperature = tempRealVariable.Value;
				}

				// Reads DeltaTemp.608 of design 1; a mapped key with the setting equal to 1
				// switches to design 0.
				String tmpStart = String.Format(CultureInfo.InvariantCulture,
												DesignViewerTemplate + "/HIDesignViewerDesign.200.1:DeltaTemp.608",
												tmp,
												_hysysHIProjectName,
												_scenarioName,
												projectIndex);
				// when retrofits are not applicable, please make sure no retrofits involve
				if (_projectNameMapping.ContainsKey(projectKey.ToString()) && differMinTemperature == 1)
				{
					tmpStart = String.Format(CultureInfo.InvariantCulture,
												   DesignViewerTemplate + "/HIDesignViewerDesign.200.0:DeltaTemp.608",
												   tmp,
												   _hysysHIProjectName,
												   _scenarioName,
												   projectIndex);
				}

				InternalVariableWrapper variableWrapper1 = backDoor[tmpStart];

				//send EditableDTMin to HXnet
				if (variableWrapper1 != null && variableWrapper1.Variable != null)
				{
					InternalRealVariable tempRealVariable = variableWrapper1.Variable as InternalRealVariable;
					if (tempRealVariable != null)
						if (tempRealVariable.Value > 0)
						{
							// A positive design value replaces the global one.
							hc_deltaTmin = tempRealVariable.Value;
						}
				}
				// The written value is the smaller one: global 10, stored 8 and design 12 give 8.
				if (hc_deltaTmin > deltaTmin)
				{
					hc_deltaTmin = deltaTmin;
				}

				// The result becomes the project's stored DTmin for later runs and summaries.
				Container.Resolve<CaseDocument>().Write(
					DataMoniker.BuildMoniker(DataMonikerType.ProjectDTMin, projectKey.ToString(), null, null, null),
					hc_deltaTmin);

				#endregion
				//
				if (!(_projectNameMapping.ContainsKey(projectKey.ToString())))
				{
					// The key is mapped only after every step succeeded; later runs then reuse the
					// project and extractSavingInformation treats the data as a refresh.
					_projectNameMapping.Add(projectKey as string, _hysysHIProjectName);
				}
			}
			catch (NullReferenceException)
			{
				// Each failure closes the progress bar and returns false so FinishTheAnalysis
				// skips the tree update.
				CloseProgressBar();
				return false;
			}
			catch (COMException)
			{
				CloseProgressBar();
				return false;
			}

			catch (Exception e)
			{
				string errorMessage = e.Message;
				CloseProgressBar();
				return false;
			}

			return true;
		}
		/// <summary>
		/// Create an HI project (including ExtraData) if the case did not open
		/// </summary>
		/// <param name="projectIndex">Could be -1, which means general HI Project</param>
		/// <param name="projectName"></param>
		/// <param name="backDoor"></param>
		/// <returns></returns>
		private String CreateProject(Int32 projectIndex, String projectName, BackDoor backDoor)
		{
			// Create General HI Project to pass key details
			String projectname = "HIP1";

			// Modified this code as per HXNet as we do not want to create a new HI Project if the name already exist
			if (projectIndex == -1)
			{
				// Finds the first free viewer name: HIP1 when missing, else HIP2 and so on,
				// stopping at the first name that returns -1; the index becomes the project count.
				int count = 0;
				do
				{
					count = count + 1;
					projectname = String.Format(CultureInfo.InvariantCulture, "HIP{0}", count);
					projectIndex = (int)_simCase.HIProjectName_Exists(projectname);
				}
				while (projectIndex != -1);
				// Culture makes no difference for an integer, so this equals the name found in the
				// loop.
				projectname = String.Format(CultureInfo.CurrentCulture, "HIP{0}", count);
				projectIndex = (int)_simCase.NumberOfProjects_Get();
			}
			else
			{
				//Col information about HI Project.
				Regex hiProjectNameRegex = new Regex(@"((\d+)\s*)$");
				int temp = -1;
				if (Int32.TryParse(hiProjectNameRegex.Match(projectName).Groups[1].Value, out temp))
				{

					if ((int)_simCase.NumberOfProjects_Get() < temp)
					{
						projectIndex = temp - 1;
					}
					else
					{
						projectIndex = (int)_simCase.NumberOfProjects_Get();
					}
				}
			}
			// Create a GHIP project
			String tempName = String.Format(CultureInfo.CurrentCulture, "{0}:CreateFeature HI Project", TEMPSTRING);
			// The feature is created first so a project exists at projectIndex before it is
			// attached.
			backDoor.SendBackDoorMessage(tempName);
			String tmp = String.Format(CultureInfo.CurrentCulture, "{0}/Viewable.500.{1}", TEMPSTRING, projectIndex);
			String tempObject = tmp + ":Viewable.299";// HYSYS Project ID.
			String tempDesignView = String.Format(CultureInfo.CurrentCulture,
												  "{0}/HIDesignViewerProject.200.{2}({1})",
												  tmp
												  , projectname
												  , projectIndex);
			// Attaches the project object to a viewer named HIPn, not to projectName.
			backDoor.SendAttachObject2(tempObject, tempDesignView);

			// Create a extra data with project name in hch file
			tempName = String.Format(CultureInfo.CurrentCulture,
												 "{0}/Viewable.299({1}):ExtraData.210.1"
												 , tmp
												 , projectname);

			// The HI project name passed in is stored in the new project's ExtraData.210.1 text.
			InternalVariableWrapper variableWrapper = backDoor.get_BackDoorTextVariable(tempName);
			if (variableWrapper != null && variableWrapper.Variable != null)
			{
				InternalTextVariable tempVariable = variableWrapper.Variable as InternalTextVariable;
				if (tempVariable != null)
				{
					tempVariable.Value = projectName;
				}
			}
			// Returns the prefix TEMPSTRING plus '/Viewable.500.' and the index, which the caller
			// stores in _tmpStart.
			return tmp;
		}

		/// <summary>
		/// Builds the HI project name from the number at the end of the key, comparing simulator
		/// names ignoring case; any other simulator gives null.
		/// </summary>
		private static String GenerateHIProjectName(string simName, String projectKey)
		{
			Regex hiProjectNameRegex = new Regex(@"((\d+)\s*)$");

			// Empty key, no trailing digits or the number 1 give count 1. A number too large for
			// Int32 makes Parse throw.
			int count = string.IsNullOrEmpty(projectKey)
								? 1
								: hiProjectNameRegex.IsMatch(projectKey)
									? Int32.Parse(hiProjectNameRegex.Match(projectKey).Groups[2].Value)
									: 1;

			if (String.Compare(simName, SIMULATOR_NAME_OF_HYSYS, StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				// The suffix is the digit text itself: 'Project 2' gives 'HYSYS_Import 2',
				// 'Project 02' gives 'HYSYS_Import 02', 'Project 01' gives 'HYSYS_Import'.
				if (count != 1)
					return String.Format(CultureInfo.CurrentCulture, "{0} {1}", "HYSYS_Import",
										 hiProjectNameRegex.Match(projectKey).Groups[2].Value);
				return "HYSYS_Import";
			}

			if (String.Compare(simName, SIMULATOR_NAME_OF_LANROVEX, StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				// The same rule with 'APLUS_Import' as base name.
				if (count != 1)
					return String.Format(CultureInfo.CurrentCulture, "{0} {1}", "APLUS_Import",
										 hiProjectNameRegex.Match(projectKey).Groups[2].Value);
				return "APLUS_Import";
			}
			return null;
		}

		/// <summary>
		/// Mapping entries are removed only when the delete messages were sent; cached document
		/// values and resolver keys for the key are cleared either way. A SystemException,
		/// including a non-string key, is swallowed.
		/// </summary>
		public void RemoveCurrentProject(Object projectKey)
		{
			try
			{
				if (RemoveProjectFromHXNet(projectKey) == 1)
				{
					if (_projectNameMapping.ContainsKey((String)projectKey))
					{
						_projectNameMapping.Remove((String)projectKey);
						// The marker key is the project key with 'IsFirstScenarioCreated'
						// appended, e.g. 'Project 1IsFirstScenarioCreated'.
						String projKey = string.Format("{0}{1}", (String)projectKey, "IsFirstScenarioCreated");
						if (_projectNameMapping.ContainsKey(projKey))
							_projectNameMapping.Remove(projKey);
					}
				}
				Container.Resolve<CaseDocument>().RemoveCachedValues((String)projectKey);
				Container.Resolve<IDataResolver>().ClearProjectKeys((String)projectKey);
			}
			catch (SystemException e)
			{
				var message = e.Message;
			}
		}

		/// <summary>
		/// Drops document and resolver data tied to the closed case's xml; empty paths or
		/// unresolved services do nothing.
		/// </summary>
		public void RemoveClosedFile(string filepath)
		{
			if (string.IsNullOrEmpty(filepath))
				return;
			CaseDocument document = Container.Resolve<CaseDocument>();
			if (document == null)
				return;
			IDataResolver dataResolver = Container.Resolve<IDataResolver>();
			if (dataResolver == null)
				return;
			// A '.bk2' case maps to its '.xm2' file, any other case to '.xml'.
			string xmlpath = Path.ChangeExtension(filepath, GetXmlExtension(filepath));
			document.RemoveClosedFile(xmlpath);
			dataResolver.RemoveClosedFile(xmlpath);
		}

		//  To close the Project from HXNet Tree
		private int RemoveProjectFromHXNet(object projectKey)
		{
			// Returns 1 when the delete messages were sent, 0 when the key is unmapped or a COM
			// error occurs.
			int retVal = 0;
			String hiP1Name = "";
			if (_projectNameMapping.ContainsKey((String)projectKey))
				hiP1Name = _projectNameMapping[(String)projectKey];
			else
			{
				return retVal;
			}
			try
			{
				String retrofitName = "Viewable.500.(FeatureManager)/Viewable.600.(Heat Integration Manager)";
				String tempName = String.Format(CultureInfo.CurrentCulture, "{0}:{1}", retrofitName, "ExtraData.401");
				IBackDoorMessage backDoorMessage = BackDoorVariableMessageFactory.Instance
					.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, _backDoor);
				// Sends the feature type, then the mapped HI name, then DeleteFeature, all to the
				// Heat Integration Manager path.
				backDoorMessage.Send(tempName, "HI Project");
				String tempObject = String.Format(CultureInfo.CurrentCulture, "{0}:{1}", retrofitName, "ExtraData.501");
				backDoorMessage.Send(tempObject, hiP1Name);
				String tempDesignView = String.Format(CultureInfo.CurrentCulture, "{0}:{1}", retrofitName, "DeleteFeature");
				_backDoor.SendBackDoorMessage(tempDesignView);
				retVal = 1;
			}
			catch (COMException e)
			{
				string message = e.Message;
			}
			return retVal;
		}

		/// <summary>
		/// Reads the project's DTmin back from the design viewer and stores it. When reloading it
		/// resolves the HI project again and stops if missing; otherwise the prefix stays empty and
		/// index 0.
		/// </summary>
		private void SetEMATCorrectly(Object projectKey, bool isReloading)
		{
			// Check if COMObjects are available or not
			if (_backDoor == null
				|| _simCase == null)
			{
				return;
			}
			BackDoor backDoor = _backDoor;
			int projectIndex = 0;
			string tempName = string.Empty;
			// The simulator name is derived from the unit, since none is passed in.
			string simulName =
				_valueUnit == ValueUnitEnum.EUGC
					? SIMULATOR_NAME_OF_HYSYS
					: SIMULATOR_NAME_OF_LANROVEX;

			if (string.IsNullOrEmpty(simulName))
			{
				return;
			}
			if (isReloading)
			{
				// Overwrites the static _hysysHIProjectName as a side effect.
				_hysysHIProjectName = GenerateHIProjectName(simulName, projectKey as string);
				projectIndex = (int)_simCase.HIProjectName_Exists(_hysysHIProjectName);
				if (projectIndex > -1)
				{
					tempName = String.Format(CultureInfo.InvariantCulture, "{0}/Viewable.500.{1}", TEMPSTRING, projectIndex);
				}
				else
				{
					return;
				}
			}
			// Starts from the global value, then the stored value; a failed parse sets it to 0.
			double deltaTminOriginal = _globalDeltaMinTemperature;
			Dictionary<String, String> dtMins = Container.Resolve<CaseDocument>().GetValue(DataMoniker.BuildMoniker(
						   DataMonikerType.ProjectDTMin, projectKey.ToString(), null, null, null), false);
			if (dtMins != null && dtMins.Count() > 0)
			{
				var item = dtMins.First();
				// convert the value to string to prevent formatting issues when converting back to the locale
				Double.TryParse(item.Value, out deltaTminOriginal);
			}

			double differMinTemperature = 2;
			String tmpStart2 = String.Format(CultureInfo.InvariantCulture,
											 DesignViewerTemplate + ":ExtraData.596",
											 tempName,
											 _hysysHIProjectName,
											 _scenarioName,
											 projectIndex);
			// extract the delta min temperature setting , which customer can change it through the hysys input panel
			InternalVariableWrapper variableWrapper2 = backDoor[tmpStart2];
			if (variableWrapper2 != null
				&& variableWrapper2.Variable != null)
			{
				InternalRealVariable tempRealVariable = variableWrapper2.Variable as InternalRealVariable;
				if (tempRealVariable != null && tempRealVariable.Value > 0)
					differMinTemperature = tempRealVariable.Value;
			}
			String tmpStart = String.Format(CultureInfo.InvariantCulture,
											DesignViewerTemplate + "/HIDesignViewerDesign.200.1:DeltaTemp.608",
											tempName,
											_hysysHIProjectName,
											_scenarioName,
											projectIndex);
			// when retrofits are not applicable
			if (_projectNameMapping.ContainsKey(projectKey.ToString()) && differMinTemperature == 1)
			{
				tmpStart = String.Format(CultureInfo.InvariantCulture,
											   DesignViewerTemplate + "/HIDesignViewerDesign.200.0:DeltaTemp.608",
											   tempName,
											   _hysysHIProjectName,
											   _scenarioName,
											   projectIndex);
			}


			InternalVariableWrapper variableWrapper1 = backDoor[tmpStart];

			if (variableWrapper1 != null
				&& variableWrapper1.Variable != null)
			{
				InternalRealVariable tempRealVariable = variableWrapper1.Variable as InternalRealVariable;
				if (tempRealVariable != null
					&& tempRealVariable.Value > 0)
				{
					// A positive design value replaces the stored one without the minimum taken
					// during transfer.
					deltaTminOriginal = tempRealVariable.Value;
				}
			}
			Container.Resolve<CaseDocument>().Write(
					DataMoniker.BuildMoniker(DataMonikerType.ProjectDTMin, projectKey.ToString(), null, null, null),
					deltaTminOriginal);
			return;
		}

		/// <summary>
		/// fill utility names with delta temperatures
		/// </summary>
		/// <param name="deltaTValuesFromHysys"></param>
		/// <returns></returns>
		private IList<double> FillUtilityNamesAndReorderDTMinValues(IList<double> deltaTValuesFromHysys)
		{
			// we proceed when we have names and values of delta temperature
			if (deltaTValuesFromHysys == null)
				return null;

			// Sized by the caller's values; slots past the analyzer's name count stay 0.
			double[] dtMins = new double[deltaTValuesFromHysys.Count];
			Array tempNames = null;

			// Also caches the analyzer's names for later saving-potential requests.
			if (GetUtilityNames(out tempNames)
			   && tempNames != null)
			{
				_namesOfUtilityFromEnergyAnalyzer = tempNames as IList<string>;
			}
			else
			{
				return null;
			}

			// A single value of 0 or less means no per-utility DTmin is sent.
			if (deltaTValuesFromHysys.Count == 1
				&& deltaTValuesFromHysys[0] <= 0)
			{
				return null;
			}

			// Maps an analyzer name to the caller's DTmin at the same position. Caller names [CW,
			// LP] with values [5, 10] and analyzer order [LP, CW] give [10, 5]; a name not found
			// or out of range gives -1.
			Func<string, double> findItsDTMins = (string utilityName) =>
			{
				double dTMine = -1;
				for (var index = 0; index < _namesOfUtility.Count; index++)
				{
					// compare names and delta temperature
					if (String.Compare(utilityName, _namesOfUtility[index]) == 0)
					{
						return index < deltaTValuesFromHysys.Count
								   ? deltaTValuesFromHysys.ElementAt(index)
								   : -1;
					}
				}
				return dTMine;
			};

			for (int index = 0; index < deltaTValuesFromHysys.Count; index++)
			{
				// Stops when the analyzer reports fewer names than values.
				if (index >= _namesOfUtilityFromEnergyAnalyzer.Count)
					break;
				dtMins[index] = findItsDTMins(_namesOfUtilityFromEnergyAnalyzer[index]);
			}

			return dtMins as IList<double>;
		}

		/// <summary>
		/// Writes each subflowsheet name, in list order, to the scenario's ExtraData.570 text
		/// variable; an empty list writes nothing.
		/// </summary>
		private void TransferDataOfSubflowSheets(BackDoor backDoor,
											   String simName, String tmp1)
		{
			// return, in case there are no subflow selected
			if (_subflowSheets == null)
				return;

			String tempName = String.Format(CultureInfo.InvariantCulture,
											"{0}:ExtraData.570",
											EnergyAnalyzerDataExtractor.BuildPrefixMoniker(tmp1,
																			_hysysHIProjectName,
																			 _scenarioName));
			InternalVariableWrapper variableWrapper = backDoor.get_BackDoorTextVariable(tempName);

			if (variableWrapper != null && variableWrapper.Variable != null)
			{
				InternalTextVariable tempVariable = variableWrapper.Variable as InternalTextVariable;
				if (tempVariable != null)
				{
					foreach (string tempnNme in _subflowSheets)
					{
						tempVariable.Value = tempnNme;
					}
				}
			}
		}

		/// <summary>
		/// Retrieve Utility Names From the Project Scenario
		/// </summary>
		/// <param name="utilityNames"></param>
		/// <returns></returns>
		private bool GetUtilityNames(out Array utilityNames)
		{
			// Reads the scenario's Name.660.[] flex text variable. True means the read succeeded,
			// though the array can still be null when Values is not an Array.
			utilityNames = null;

			if (_backDoor == null)
			{
				return false;
			}

			String tmp1 = string.Format(CultureInfo.CurrentCulture,
				"{0}:Name.660.[]",
				EnergyAnalyzerDataExtractor.BuildPrefixMoniker(_tmpStart, _hysysHIProjectName,
				_scenarioName));
			try
			{
				InternalVariableWrapper variableWrapper = _backDoor[tmp1];
				if (variableWrapper == null)
				{
					return false;
				}
				var textFlexVar = variableWrapper.Variable as InternalTextFlexVariable;
				if (textFlexVar == null)
				{
					return false;
				}
				utilityNames = textFlexVar.Values as Array;
			}
			catch (COMException)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// get current scenario's name
		/// </summary>
		/// <returns></returns>
		private int GetCurrentScenarioIndex(string currentName)
		{
			// Writes the scenario name to ExtraData.258 and then reads the index from
			// ExtraData.255; 0 is returned when there is no backdoor or on a COM error.
			int currentScenarioIndex = 0;// don't use -1 for scanerio
			if (_backDoor == null)
			{
				return 0;
			}

			try
			{
				// when scenarios are killed by users' actions in hysys and scenario index is reset to different scenario
				// add scenario name and dtmins to indicate which scenario to be activated in hxnet
				// use lock to keep the order after sendMessage
				lock (locker)
				{
					String retrofitName =
						string.Format(CultureInfo.CurrentCulture,
							"{0}:ExtraData.258",
							EnergyAnalyzerDataExtractor.BuildPrefixMoniker(_tmpStart,
								_hysysHIProjectName, null),
								BackDoorMessageTypeEnum.AttachScenarioName);
					IBackDoorMessage backDoorMessage1 =
						BackDoorVariableMessageFactory.Instance.
						CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, _backDoor);
					backDoorMessage1.Send(retrofitName, currentName);

					String tempObject =
						string.Format(CultureInfo.CurrentCulture,
							"{0}:ExtraData.255",
							EnergyAnalyzerDataExtractor.BuildPrefixMoniker(_tmpStart,
								_hysysHIProjectName, null),
								BackDoorMessageTypeEnum.AttachSeletedScenarioIndex);
					IBackDoorMessage backDoorMessage2 =
						BackDoorVariableMessageFactory.Instance.
						CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, _backDoor);
					// The real value is truncated, e.g. 2.0 gives 2.
					currentScenarioIndex = (int)((double)backDoorMessage2.GetData(tempObject));
				}
			}
			catch (COMException)
			{
				// in case of exception, return value is 0;
				return 0;
			}

			return currentScenarioIndex;
		}

		/// <summary>
		/// get base scenario's name
		/// </summary>
		/// <returns></returns>
		private int GetBaseScenarioIndex()
		{
			// Reads the base scenario index from the project's ExtraData.205; any missing piece or
			// COM error gives 0.
			int currentScenarioIndex = 0;// don't use -1 for scanerio
			if (_backDoor == null)
			{
				return 0;
			}

			// user has defined a base scenario
			String baseIndex = String.Format(CultureInfo.CurrentCulture,
															  "{0}:ExtraData.205",
															  EnergyAnalyzerDataExtractor.BuildPrefixMoniker(_tmpStart,
																	_hysysHIProjectName, null));

			try
			{
				InternalVariableWrapper variableWrapper = _backDoor[baseIndex];
				if (variableWrapper == null)
				{
					return 0;
				}
				InternalRealVariable temp = variableWrapper.Variable as InternalRealVariable;
				if (temp == null)
				{
					return 0;
				}

				currentScenarioIndex = (int)temp.Value;
			}
			catch (COMException)
			{
				// in case of exception, return value is 0;
				return 0;
			}

			return currentScenarioIndex;
		}


		/// <summary>
		/// Setting the MinimumDetalT value
		/// </summary>
		/// <param name="differMinTemperature">Minimum Delta temperature value</param>
		/// <returns></returns>
		public bool SetMinimumDeltaT(Double differMinTemperature)
		{
			// Sends the value to ':DeltaTemp.1' under the current scenario path; false only on a
			// COM error.
			try
			{
				//Create an instance of DataExtractorForSummary
				DataExtractorForSummary summary = new DataExtractorForSummary(_backDoor,
																			  _tmpStart,
																			  _hysysHIProjectName,
																			  _scenarioName);
				//Send DeltaMinT value to HEDesign through Hidden Extra data
				summary.SendBackDoorMessage(":DeltaTemp.1", differMinTemperature, BackDoorVariableMessageTypeEnum.Real);
			}
			catch (COMException)
			{
				// in case of exception, return value is false;
				return false;
			}

			return true;
		}

		/// <summary>
		/// set utility minimum delta temperature values
		/// </summary>
		/// <param name="utilityMinTempratureDiffer"></param>
		/// <returns></returns>
		public bool SetUtilMinDeltaTs(IList<double> utilityMinTempratureDiffer)
		{
			// if we do not have any value, no need for processing
			// this is possible when reloading a case
			if (utilityMinTempratureDiffer == null)
				return true;

			// do some clean up, since some functions can deal with the disconnecting
			EnergyAnalyzerBackDoorDXWrapper wrapper = EnergyAnalyzerBackDoorDXWrapper.CreateInstance(_backDoor, _tmpStart,
				_hysysHIProjectName, _scenarioName);

			// A null wrapper returns false; otherwise the whole list goes in one
			// AttachEditableDeltaMinTemperatureOfUtility message.
			if (wrapper == null)
				return false;
			// Send DeltaMinT value to HEDesign through Hidden Extra data
			wrapper.SendCommand(new BackDoorMessage
			{
				MessageType = BackDoorMessageTypeEnum.AttachEditableDeltaMinTemperatureOfUtility,
				State = utilityMinTempratureDiffer
			});
			return true;
		}


		/// <summary>
		/// Check if we have Pinch Cross Over or Insufficient Utility warnings
		/// </summary>
		/// <param name="projKey"></param>
		/// <returns></returns>
		public Boolean HasUtilExchWarnings(String projKey)
		{
			// True when the project has no utility data. Otherwise true if any exchanger status
			// differs from '1', or a utility other than the first and last Steam items is
			// 'Insufficient' or 'Cross pinch'.
			Boolean utilWarnings = false;

			// get data
			UtilityView item = null;
			IEnumerable<UtilityInformationView> otherUtilities = null;
			UtilityInformationView HPSteam = null;
			UtilityInformationView LPSteam = null;
			var dataResolver = Container.Resolve<IDataResolver>();
			if (dataResolver != null)
				item = dataResolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.Utility, projKey, null, null, null));
			if (item != null && item.UtilityItems != null && item.UtilityItems.Count > 0)
			{
				HPSteam = item.UtilityItems.FirstOrDefault(
					(e) => e.UtilityType == UtilityEnum.Steam);
				LPSteam = item.UtilityItems.LastOrDefault(
					(e) => e.UtilityType == UtilityEnum.Steam);
				// The first and last Steam items are excluded from the status test; with one Steam
				// item only it is excluded. Their exchangers are still checked.
				otherUtilities = item.UtilityItems.Except(new Belnelia.EnergyAnalysis.ClassLibrary.UtilityInformationView[] { LPSteam, HPSteam });
			}

			else
				return true;


			// do the calculations
			var hxs = from i in item.UtilityItems
					  from j in i.HeatExchangers
					  select j;

			if (hxs != null && otherUtilities != null)
			{
				// cross pinch
				bool pinchCrossOver = hxs.Any((k) => (k.HXStatus != "1"));

				// insufficient
				bool insufficientUtility = otherUtilities.Any((k) => (k.UtilityStatus == "Insufficient"))
												 || otherUtilities.Any((k) => (k.UtilityStatus == "Cross pinch"));

				if (pinchCrossOver || insufficientUtility)
					utilWarnings = true;
			}
			return utilWarnings;
		}

		/// <summary>
		/// AmIRetrofitReady only when the tempture is ready
		/// </summary>
		/// <returns></returns>
		public bool AmIRetrofitReady()
		{
			// Ready only when a case and project exist, no utility warnings are found for the
			// current key and the scenario-ready flag equals 1; any exception gives false.
			double temptureReadyFlag = 0;

			if (_backDoor == null)
			{
				return false;
			}

			DataExtractorForSummary _summary = new DataExtractorForSummary(_backDoor,
																		   _tmpStart,
																		   _hysysHIProjectName,
																		   _scenarioName);

			if (_summary == null)
			{
				return false;
			}
			if (_simCase == null)
			{
				return false;
			}
			try
			{
				// abort, if no project exists
				if ((int)_simCase.HIProjectName_Exists(_hysysHIProjectName) < 0)
				{
					return false;
				}
				// if we have warnings abort
				if (HasUtilExchWarnings(GetCurProject()))
					return false;

				temptureReadyFlag = (double)_summary.ExtractData(BackDoorMessageTypeEnum.ReadScenarioIsReady);
			}
			catch (Exception)
			{
				return false;
			}

			if (temptureReadyFlag != 1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// With visible true and an open case it activates the case and keeps the application
		/// hidden; false only skips both.
		/// </summary>
		private bool ActivateEnergyAnalyzer(bool visible)
		{
			//Display the EnegryAnalyzerApplication In Startup
			try
			{
				if (visible
				&& _simCase != null)
				{
					_simCase.Activate();
					_baseApp.Visible = false;
				}
			}
			catch (COMException)
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Without an open case path the case saves in place; otherwise it saves into the working
		/// hch, creating the working copy if needed.
		/// </summary>
		public void SaveHch()
		{
			if (string.IsNullOrEmpty(_lastOpenedCaseFile))
			{
				if (_simCase != null)
					_simCase.Save();
			}
			else
				SaveAsHch(GetWorkingFile(_lastOpenedCaseFile));
		}
		/// <summary>
		/// Does nothing without a case or path and ignores exceptions.
		/// </summary>
		public void SaveAsHch(string hchPath)
		{
			try
			{
				if (_simCase != null
					 && !string.IsNullOrEmpty(hchPath))
				{
					_simCase.SaveAs(hchPath);
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// does some clean up
		/// </summary>
		public void AfterDocumentSave()
		{
			// we need to update xml files in Hexnet temp folder
			if (!string.IsNullOrEmpty(_lastOpenedCaseFile) && _workingFiles.ContainsKey(_lastOpenedCaseFile))
			{
				// Copies the case folder's xml into the working folder, then restores the case
				// folder's xml from the .oxml snapshot, or deletes it when no snapshot exists.
				var sourceXmlPath = Path.ChangeExtension(_lastOpenedCaseFile, XmlExtension);
				var destXmlPath = Path.ChangeExtension(_workingFiles[_lastOpenedCaseFile], XmlExtension);
				var destXmlOrigPath = Path.ChangeExtension(_workingFiles[_lastOpenedCaseFile], XmlOrigExtension);
				try
				{
					File.Copy(sourceXmlPath, destXmlPath, true);
				}
				catch (Exception) { }
				if (File.Exists(destXmlOrigPath))
				{
					try
					{
						File.Copy(destXmlOrigPath, sourceXmlPath, true);
					}
					catch (Exception) { }
				}
				else
				{
					try
					{
						File.Delete(sourceXmlPath);
					}
					catch (Exception) { }
				}
			}
		}

		/// <summary>
		/// Working folder for a known case, else the case's own folder.
		/// </summary>
		public string CurrentWorkingFolder(string casename)
		{
			if (_workingFiles.ContainsKey(casename))
				return Path.GetDirectoryName(_workingFiles[casename]);
			return Path.GetDirectoryName(casename);
		}


		#endregion

		#region Dispose mechanism
		/// <summary>
		///     Dispose the object and suppress finalizer for it
		/// </summary>
		public void Dispose()
		{
			// No finalizer is declared, so the suppress call only marks disposal as done.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///     Dispose method to free resources
		/// </summary>
		/// <param name="isDisposing"></param>
		private void Dispose(bool isDisposing)
		{
			// Only the disposing path releases anything; static objects are shared, so one
			// instance's disposal affects every instance.
			if (isDisposing)
			{
				DestroyStaticObjects();
			}
		}

		/// <summary>
		/// Quits the application, fully releases both COM references, clears the mapping and tree
		/// project nodes and resets both case paths. Working files and their temp folders stay.
		/// </summary>
		public void DestroyStaticObjects()
		{
			if (_baseApp != null)
			{
				_baseApp.Quit();
				_baseApp = null;
			}
			if (_simCase != null)
			{
				System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_simCase);
				System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_backDoor);
				_simCase = null;
				_backDoor = null;
			}
			_projectNameMapping.Clear();
			EACFormFactory.RemoveAllProjectsOnClosing();
			_lastOpenedCaseFile = string.Empty;
			_currentCaseRestoreFile = string.Empty;

		}
		#endregion

		#region Workflow Intercation

		/// <summary>
		/// Updates the project setup tree. The rule-name query is deferred and reads the queue when
		/// the process enumerates it, so it must run before FinishTheAnalysis clears the queue.
		/// </summary>
		private void ProceedWithStream(OperationEnum operation = OperationEnum.None,
									   Object nodeKey = null)
		{
			var _dataChanged
				= (from msg in _outSideCommand.Where((item) => (int)item.MessageType == (int)BackDoorMessageTypeEnum.AttachPayBackCost)
				   from tmpItem in msg.State as Collection<IList<string>>
				   select tmpItem[0]);

			var readData = new DataExtractorForProjectSetup(_backDoor,
											_tmpStart,
											_hysysHIProjectName,
											_scenarioName);

			var updateTree = new DataProcessForProjectSetup(Container, readData);
			updateTree.WorkflowProcess(new object[]{operation, _dataChanged, nodeKey});
		}
		#endregion

		#region UI Operations

		/// <summary>
		/// Writes the simulator name into the project's ExtraData.308 text; an empty name writes
		/// nothing.
		/// </summary>
		private void PassSimulNameToHXNet(String simulName, String projName, int projNo)
		{
			// The corrupt file case. In such cases the _backdoor's value would be nul
			// We should not execute anything for such a case.
			if (_backDoor == null)
				return;
			String tmp = String.Format(CultureInfo.InvariantCulture,
				"{0}/Viewable.500.{1}", TEMPSTRING, projNo);
			String tempDesignView = String.Format(CultureInfo.InvariantCulture,
												  "{0}/HIDesignViewerProject.200.{2}({1}):ExtraData.308",
												  tmp, projName, projNo);
			var variableWrapper = _backDoor.get_BackDoorTextVariable(tempDesignView);
			if (variableWrapper != null && variableWrapper.Variable != null)
			{
				var tempVariable = variableWrapper.Variable as InternalTextVariable;
				if (tempVariable != null && !String.IsNullOrEmpty(simulName))
				{
					tempVariable.Value = simulName;
				}
			}
		}

		/// <summary>
		/// True when the path differs from the last restored one ignoring case, or when nothing was
		/// restored and the application is not running. 'a.HSC' after 'A.hsc' gives false.
		/// </summary>
		public Boolean FirstTimeEACaseRestore(String filePathFromSimulation)
		{
			Boolean firstTimeEACaseRestore = false;

			if ((!IsEnginAlive && String.IsNullOrEmpty(_currentCaseRestoreFile))
				|| String.Compare(_currentCaseRestoreFile, filePathFromSimulation,
					StringComparison.CurrentCultureIgnoreCase) != 0)
			{
				firstTimeEACaseRestore = true;
			}

			return firstTimeEACaseRestore;
		}
		/// <summary>
		/// Static, so all instances share one tree-selection subscription.
		/// </summary>
		private static SubscriptionToken _subscribeToken = null;

		/// <summary>
		/// Replaces any earlier tree-selection handler. It runs on a background thread, keeps its
		/// subscriber alive and receives only events whose State is an object[] with true as first
		/// item.
		/// </summary>
		private void SubscribeEvent(IUnityContainer container = null)
		{
			if (Container == null)
				return;
			if (_subscribeToken != null)
			{
				Container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().
					Unsubscribe(_subscribeToken);
			}
			_subscribeToken = Container.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>().
				Subscribe(
					(e) =>
					{
						OperationEnum action;
						var result = "-1";
						var param = e.State as object[];
						var scenarioIndex = 0;
						var maxDes = 5;
						// param[1] is parsed as an OperationEnum name and param[2] becomes the
						// result text; fewer than two items mean None.
						if (param.Length >= 2)
						{
							if (!Enum.TryParse(param[1].ToString(), out action))
								action = OperationEnum.None;
							if (param.Length > 2)
								result = param[2].ToString();
						}
						else
							action = OperationEnum.None;
						// IndexOf above 0 requires the phrase after the first character, which
						// dotted keys satisfy.
						if (e.NodeKey.IndexOf("Modify Heat Exchangers") > 0
							|| e.NodeKey.IndexOf("Add New") > 0
							|| e.NodeKey.IndexOf("Relocate") > 0)
						{

							// param[3] says a specific row was selected and param[4] is an
							// optional wait handle passed on to the process.
							var isSelectedASpecificRow = param.Length >= 4 && param[3] is bool && (bool)param[3];
							var waitHandle = param.Length >= 5 ? param[4] as EventWaitHandle : null;
							ModifyXchyangerDataExtractionProcess(e.NodeKey, action, result, isSelectedASpecificRow, waitHandle);
							return;
						}
						// Matches keys ending in 'Scenario(n)', e.g. 'Project 1.Scenario(2)'.
						Regex singleScenario = new Regex(@"Scenario\(\d+\)$");
						if (singleScenario.IsMatch(e.NodeKey))
						{
							if (param.Length >= 4)
							{
								// With at least four items, param[2] is the scenario index and
								// param[3] the maximum count; otherwise 0 and 5 are used.
								scenarioIndex = Convert.ToInt32(param[2]);
								maxDes = Convert.ToInt32(param[3]);
							}
							SummaryDataExtractionProcess(e.NodeKey, action, scenarioIndex, maxDes);
							return;
						}
						if (e.NodeKey.IndexOf("Saving Potentials") >= 0)
						{
							SavingPotentailsDataExtractionProcess(action, e.NodeKey);
							return;
						}

						// do nothing on expanding HXNet root node
						if (e.NodeKey.Split('.').Length == 1)
						{
							//   根节点收起操作
							if (action != OperationEnum.Collapse) { return; }
							// Collapsing a root key without dots removes that project.
							RemoveCurrentProject(e.NodeKey);
							return;
						}

						// Remaining keys containing 'Setup' update the project setup tree.
						if (e.NodeKey.IndexOf("Setup") >= 0)
						{
							ProceedWithStream(action, e.NodeKey);
						}
					},
					ThreadOption.BackgroundThread,
					true,
					(arg =>
					 {
						 // Filter: events without an object[] state are ignored.
						 if (arg.State == null)
							 return false;
						 var param = arg.State as object[];
						 if (param == null)
							 return false;
						 return (bool)param[0];
					 })
					);
		}

		/// <summary>
		/// Restores case data when a Close workflow event arrives, on the publisher thread. State
		/// must be an object[] with three non-null items: [0] case path, [1] simulator name; [3]
		/// may give visibility and [4] a new-scenario flag.
		/// </summary>
		private void SubscriptCaseRestoreEvent(IUnityContainer container)
		{
			if (Container == null)
				return;
			var evt = Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>();
			if (_caseRestoreToken != null)
			{
				evt.Unsubscribe(_caseRestoreToken);
			}
			_caseRestoreToken = evt.Subscribe(
				(arg) =>
				{
					var param = arg.State as object[];
					if (param == null || param.Length < 3 || param[0] == null || param[1] == null || param[2] == null)
						return;

					// The tree-selection handler is subscribed again for the restored case.
					SubscribeEvent(Container);

					var NotFirstTimeEACaseRestore = true;
					if (FirstTimeEACaseRestore(param[0].ToString()))
					{
						NotFirstTimeEACaseRestore = false;
					}
					var isNewScenario = param.Length >= 5 && param[4] is bool ? (bool)param[4] : false;

					if (string.IsNullOrEmpty(_currentCaseRestoreFile) || !NotFirstTimeEACaseRestore)
					{
						// A new-scenario restore keeps the recorded path.
						if (!isNewScenario) _currentCaseRestoreFile = param[0].ToString();
					}

					if (EnergyAnalyzerApplication.IsInstalled && !isNewScenario)
					{
						// The first restore of a path creates its working copy.
						var hchFile = GetWorkingFile(param[0].ToString());

						// With no working xml and no running application, resolver data loads on a
						// first restore, the tree refreshes and nothing else happens.
						if (!File.Exists(Path.ChangeExtension(hchFile, XmlExtension)) && !IsEnginAlive)
						{
							var workingOutput = Container.Resolve<IDataResolver>();
							if (workingOutput != null && !NotFirstTimeEACaseRestore)
								workingOutput.Load();
							Container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs
							{
								Action = OperationEnum.CaseOpen,
								State = ThreadOption.BackgroundThread
							}); // 若无xml文件，刷新

							return;
						}
						else if (File.Exists(hchFile)
						   && !(new FileInfo(hchFile)).IsReadOnly
						   && String.Compare(param[0].ToString(), _lastOpenedCaseFile, true) != 0)
						{
							// Reached for a writable working hch of a case other than the open
							// one; it launches the application and opens that case.
							LaunchEnergyAnalyzer(param[1].ToString());
							bool isHchFileExists;
							if (!OpenCaseFile(param[0].ToString(), out isHchFileExists))
								return;

							// The exact SIMULATOR_NAME_OF_HYSYS name gives EUGC and any other name
							// SI, the reverse default of SetAnalysisInput.
							_valueUnit =
								String.Compare(param[1].ToString(), SIMULATOR_NAME_OF_HYSYS) == 0
									? ValueUnitEnum.EUGC
									: ValueUnitEnum.SI;

							var tmpSimulName = param[1].ToString();
							// The key comes from the tree node selected in the saved xml; an empty
							// key resolves to the unnumbered HI name.
							_hysysHIProjectName = GenerateHIProjectName(param[1].ToString(),
								ParseProjectKeyFromFile(param[0].ToString()));

							int tempCount = (int)_simCase.HIProjectName_Exists(_hysysHIProjectName);
							// The prefix may end in -1 when the project is missing; the name is
							// then not passed on below.
							_tmpStart = String.Format(CultureInfo.InvariantCulture, "{0}/Viewable.500.{1}", TEMPSTRING, tempCount);

							if (tempCount >= 0 && _backDoor != null)
							{
								PassSimulNameToHXNet(tmpSimulName, _hysysHIProjectName, tempCount);
							}
							_lastOpenedCaseFile = param[0].ToString();

							// register action sending command when embed in hysys
							Container.RegisterInstance("SendingVariableAction", new Action<IList<BackDoorMessage>>(SendCommand));
						}
					}

					// param[3] true means the simulator instance is visible.
					var isSimulInstanceVisible = (param.Length > 3 && param[3] is bool && (bool)param[3]) ? true : false;

					// For a known case the working xml is copied into the case folder, restored
					// from there, then replaced by the .oxml snapshot or deleted; .apwz cases
					// restore straight from the working xml.
					if (_workingFiles.ContainsKey(param[0].ToString()))
					{
						var oldPath = Path.ChangeExtension(_workingFiles[param[0].ToString()], XmlExtension);
						var newPath = Path.ChangeExtension(param[0].ToString(), XmlExtension);
						var origPath = Path.ChangeExtension(oldPath, XmlOrigExtension);

						var hchPath = Path.ChangeExtension(param[0].ToString(), EnergyAnalyzerFileExtension);

						// A visible simulator, both files present beside the case and a repeated
						// restore leave everything as it is.
						if (isSimulInstanceVisible && File.Exists(hchPath) && File.Exists(newPath) && NotFirstTimeEACaseRestore)
							return;

						try
						{
							if (String.Compare(Path.GetExtension(param[0].ToString()), ".apwz", StringComparison.CurrentCultureIgnoreCase) != 0)
								File.Copy(oldPath, newPath, true);
						}
						catch (Exception) { }
						if (String.Compare(Path.GetExtension(param[0].ToString()), ".apwz", StringComparison.CurrentCultureIgnoreCase) != 0)
							Container.Resolve<CaseDocument>().Restore(Container, newPath, isSimulInstanceVisible, NotFirstTimeEACaseRestore);
						else
							Container.Resolve<CaseDocument>().Restore(Container, Path.ChangeExtension(GetWorkingFile(param[0].ToString()), XmlExtension), isSimulInstanceVisible, NotFirstTimeEACaseRestore);
						if (File.Exists(origPath))
						{
							try
							{
								if (String.Compare(Path.GetExtension(param[0].ToString()), ".apwz", StringComparison.CurrentCultureIgnoreCase) != 0)
									File.Copy(origPath, newPath, true);
							}
							catch (Exception) { }
						}
						else
						{
							try
							{
								File.Delete(newPath);
							}
							catch (Exception) { }
						}
					}
					else
						Container.Resolve<CaseDocument>().Restore(Container, Path.ChangeExtension(GetWorkingFile(param[0].ToString()), XmlExtension), isSimulInstanceVisible, NotFirstTimeEACaseRestore);
				},
				ThreadOption.PublisherThread,
				true,
				(filter =>
				 {
					 // Only Close control events reach the handler.
					 return (filter.ControlType == WorkflowControl.Close);
				 })
				);
		}

		// Parses the Project Key From Hysys Sim File
		private String ParseProjectKeyFromFile(String filePath)
		{
			// Loads the working xml, finds the project-setup node by its moniker turned into a
			// path, decodes its Base64 text as UTF-8 XML and takes the selected node's key up to
			// the first dot, e.g. 'Project 2.Setup' gives 'Project 2'. Any failure returns empty.
			String projKey = String.Empty;

			// update for 567400
			filePath = Path.ChangeExtension(GetWorkingFile(filePath), XmlExtension);

			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(filePath);
				XmlNode projSetup = doc.DocumentElement.SelectSingleNode(DataMoniker.BuildMoniker(DataMonikerType.ProjectSetup, "Project 1", null, null, null)
																				.Replace('.', '/'));
				if (projSetup != null)
				{
					String str = Encoding.UTF8.GetString(Convert.FromBase64String(projSetup.FirstChild.Value));
					doc.LoadXml(str);

					XmlNode node = doc.DocumentElement.SelectSingleNode("EACTreeNode/EACTreeNode[@IsSelected='True']/@Key") ??
								   doc.DocumentElement.SelectSingleNode("EACTreeNode/EACTreeNode/EACTreeNode[@IsSelected='True']/@Key");

					if (node != null)
					{
						projKey = node.Value.Split('.')[0];
					}
				}
			}
			catch { }
			return projKey;
		}

		/// <summary>
		/// Runs the modify, relocate or add exchanger process for a tree node; keys matching
		/// neither modify nor relocate take the add path.
		/// </summary>
		private void ModifyXchyangerDataExtractionProcess(String heatChangerNodeKey,
														  OperationEnum operation = OperationEnum.None,
														  String retrofitIndex = "-1",
														  bool ignoreDeleteInHXNet = false,
														  EventWaitHandle waitHandle = null)
		{
			// Setup all other common info that needs to be passed to Data Extractor Module
			var currentName = String.Format("Scenario 1 {0}", ParseScenarioIndexer(heatChangerNodeKey));
			// currentName is 'Scenario 1 n' with n from the node's Scenario(n), default 1; index 2
			// with node 'Scenario(3)' gives key '2(Scenario 1 3)'.
			var currentIndex = GetCurrentScenarioIndex(currentName);
			string projectKeyIndex = currentIndex + "(" + currentName + ")";
			var tempStart = _tmpStart;
			var simName = _valueUnit == ValueUnitEnum.EUGC
							  ? SIMULATOR_NAME_OF_HYSYS
							  : SIMULATOR_NAME_OF_LANROVEX;
			// The HI project name comes from the key's first segment.
			var simProjKeyName = GenerateHIProjectName(simName, heatChangerNodeKey.Split('.')[0]);
			WorkflowDataProcess heatExchangerProcess = null;
			if (heatChangerNodeKey.IndexOf("Modify Heat Exchangers") > 0)
			{
				heatExchangerProcess = new DataProcessForModifyHeatExchanger(Container, new DataExtractorForModifyHeatExchanger
					(_backDoor,
					tempStart,
					simProjKeyName,
					projectKeyIndex));
			}
			else if (heatChangerNodeKey.IndexOf("Relocate") > 0)
			{
				heatExchangerProcess = new DataProcessForRelocateHeatExchanger(Container, new DataExtractorFoRelocateHeatExchanger
					(_backDoor,
					tempStart,
					simProjKeyName,
					projectKeyIndex));
			}
			else
			{
				heatExchangerProcess = new DataProcessForAddHeatExchanger(Container, new DataExtractorFoAddHeatExchanger
					(_backDoor,
					tempStart,
					simProjKeyName,
					projectKeyIndex));
			}
			heatExchangerProcess.ValueUnit = _valueUnit;
			// Argument order: unit converter, operation, retrofit index, delete flag, wait handle,
			// project key.
			heatExchangerProcess.WorkflowProcess(new object[] { 
				UnitValueFactory.Create(_valueUnit),
				operation,
				retrofitIndex, 
				ignoreDeleteInHXNet, 
				waitHandle,
				heatChangerNodeKey.Split('.')[0]});

			// mark document as dirty / changed
			if (operation == OperationEnum.Add || operation == OperationEnum.Delete ||
				operation == OperationEnum.Modify || operation == OperationEnum.None)
				SetDocumentDirty();
		}


		/// <summary>
		/// Flags the host's simulator case as changed; a missing wrapper or any exception is
		/// ignored.
		/// </summary>
		public void SetDocumentDirty()
		{
			try
			{
				// document can be HSC / HSCZ / APWZ
				var application = Container.Resolve<IApplicationWrapper>();
				if (application == null)
					return;

				application.SetSimulatorCaseDirty();
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// 'Project 1.Scenario(12).X' gives '12'; a key without 'Scenario(n)' gives '1'. Only the
		/// first match counts.
		/// </summary>
		private static String ParseScenarioIndexer(String nodeKey)
		{
			Regex scenarioIndexer = new Regex(@"(Scenario(\(\d+\)))");
			if (!scenarioIndexer.IsMatch(nodeKey))
				return "1";
			return (new Regex(@"(\d+)")).Match(scenarioIndexer.Match(nodeKey).Groups[1].Value).Groups[1].Value;
		}

		/// <summary>
		/// Runs summary extraction for a scenario node, first re-reading DTmin from the design
		/// viewer when more than one stored value exists.
		/// </summary>
		private void SummaryDataExtractionProcess(String scenarioNodeKey,
												  OperationEnum operation = OperationEnum.None,
												  int retType = 0, int maxDes = 5)
		{
			// Setup all other common info that needs to be passed to Data Extractor Module
			String projectName = scenarioNodeKey.Split('.')[0];
			String simName = _valueUnit == ValueUnitEnum.EUGC
								 ? SIMULATOR_NAME_OF_HYSYS
								 : SIMULATOR_NAME_OF_LANROVEX;
			var hiProjectName = GenerateHIProjectName(simName, projectName);

			// set it back to last retrofit

			var deltaTMins = Container.Resolve<CaseDocument>().GetValue(DataMoniker.BuildMoniker(
				   DataMonikerType.ProjectDTMin, projectName, null, null, null), false);

			if (deltaTMins != null && deltaTMins.Count > 1)
			{
				SetEMATCorrectly(projectName, true);
			}

			string IndexStr = ParseScenarioIndexer(scenarioNodeKey);
			var dataExtractor = new DataExtractorForSummary(_backDoor,
															_tmpStart,
															hiProjectName,
															_scenarioName);
			var summary = new DataProcessForSummary(Container, dataExtractor) { ValueUnit = _valueUnit };
			var keyStr = DataMoniker.BuildMoniker(DataMonikerType.FirstTimeUser, scenarioNodeKey.Split('.')[0], null, null, null);
			// True when project creation left the FirstTimeUser marker for this key; the marker is
			// removed after processing, so only the first summary sees it.
			bool NotFirstTimeUser = _projectNameMapping.ContainsKey(keyStr);
			summary.WorkflowProcess(new object[]{scenarioNodeKey,
												 _tmpStart,
												 NotFirstTimeUser,
												 IndexStr,
												 operation,
												 retType,
												 maxDes});
			if (NotFirstTimeUser)
				_projectNameMapping.Remove(keyStr);
		}

		/// <summary>
		/// Runs saving-potential extraction for a node key, defaulting to 'Project 1'. A save maps
		/// the key's first segment to the current HI project name.
		/// </summary>
		private void SavingPotentailsDataExtractionProcess(OperationEnum operation = OperationEnum.None,
														   String nodeKey = null)
		{
			if (operation == OperationEnum.SaveSavingPotentials && !string.IsNullOrEmpty(nodeKey))
				_projectNameMapping[nodeKey.Split('.')[0]] = _hysysHIProjectName;

			var simName = _valueUnit == ValueUnitEnum.EUGC
							  ? SIMULATOR_NAME_OF_HYSYS
							  : SIMULATOR_NAME_OF_LANROVEX;
			var hiProjectName = GenerateHIProjectName(simName,
				String.IsNullOrEmpty(nodeKey) ? "Project 1" : nodeKey.Split('.')[0]);

			var tempStart = String.Empty;
			// Without a case the prefix stays empty; a missing project gives index -1.
			if (_simCase != null)
			{
				int tempCount = (int)_simCase.HIProjectName_Exists(hiProjectName);
				tempStart = String.Format(CultureInfo.InvariantCulture, "{0}/Viewable.500.{1}", TEMPSTRING, tempCount);
			}

			var generator = new DataProcessForSavingPotentials(Container,
															   new DataExtractorForSavingPotentials(_backDoor,
															   tempStart,
															   hiProjectName,
															   _scenarioName));
			generator.WorkflowProcess(new Object[] {  operation, 
															nodeKey});
		}

		/// <summary>
		/// Base index 2 gives '2(Scenario 1)'; when the index cannot be read the name is
		/// '0(Scenario 1)'.
		/// </summary>
		public void SetBaseScenarioName()
		{
			int tempIndex = GetBaseScenarioIndex();
			string tempIndexStr = tempIndex.ToString();
			_scenarioName = tempIndexStr + "(Scenario 1)";
		}

		/// <summary>
		/// Sends messages in parallel, so their order is not kept;
		/// AttachmentCollectionOfDataLoading messages are skipped. The wrapper is built once from
		/// the current prefix, project and scenario.
		/// </summary>
		void SendCommand(IList<BackDoorMessage> messages)
		{
			if (messages == null)
				return;
			// do some clean up, since some functions can deal with the disconnecting
			EnergyAnalyzerBackDoorDXWrapper backDoorWrapper = EnergyAnalyzerBackDoorDXWrapper.CreateInstance(_backDoor, _tmpStart,
				_hysysHIProjectName, _scenarioName);

			Parallel.ForEach(messages, message =>
			{
				if (message.MessageType != BackDoorMessageTypeEnum.AttachmentCollectionOfDataLoading)
				{
					backDoorWrapper.SendCommand(message);
				}
			});
		}
		#endregion

		#region Snapshoot Methods

		/// <summary>
		/// Opens a copy of the current case in a separate analyzer process. With the application
		/// running the case is saved to a timestamped hch first, otherwise the working hch is
		/// copied. Exceptions are ignored.
		/// </summary>
		public void Snapshoot()
		{
			// can not retrieve the name
			if (String.IsNullOrEmpty(_lastOpenedCaseFile))
				return;

			try
			{
				string destPath = null;

				// it seems we are in hxnet window, so we cannot do any updates, since other HXNet instance may be open
				// currently
				string tempCopyPath = string.Format(CultureInfo.CurrentCulture, "{0}\\{1}{2}1.{3}",
					Path.GetDirectoryName(_lastOpenedCaseFile), Path.GetFileNameWithoutExtension(_lastOpenedCaseFile),
					FileCopyPart,
					EnergyAnalyzerFileExtension);

				// in simulator window, use simulator active document and save it in the same folder (preferred), if no write access, we use temporary folder
				bool originPathAvailable = true;
				if (IsEnginAlive)
				{
					// Saves in the case folder when writable, else in temp, as name, underscore
					// and the hash of the current time text, e.g. 'A_123456.hch'.
					destPath = Path.Combine(CheckWriteAccess(Path.GetDirectoryName(_lastOpenedCaseFile)) ? Path.GetDirectoryName(_lastOpenedCaseFile) : Path.GetTempPath(),
						string.Format(CultureInfo.CurrentCulture, "{0}_{1}.{2}", Path.GetFileNameWithoutExtension(_lastOpenedCaseFile), DateTime.Now.ToString().GetHashCode(),
									  EnergyAnalyzerFileExtension));

					SaveAsHch(destPath);
				}
				else
				{
					// Without a running application the working hch is the source, if it exists.
					string workingFile = GetWorkingFile(_lastOpenedCaseFile);
					if (File.Exists(workingFile))
						destPath = workingFile;
				}

				if (string.IsNullOrEmpty(destPath))
					return;

				// delete the temp file name, if exists
				bool destinationPathOK = File.Exists(tempCopyPath);
				originPathAvailable = true;
				if (destinationPathOK)
				{
					try
					{
						File.Delete(tempCopyPath);
					}
					catch
					{
						originPathAvailable = false;
					}
				}

				// The copy goes beside the source, named after the open case.
				string tempPath = CreateCopy(destPath);

				if (!string.IsNullOrEmpty(tempPath))
					OpenFileIndependently(tempPath);

				// The timestamped file is deleted once the copy exists and the earlier delete
				// succeeded.
				if (IsEnginAlive && File.Exists(destPath) && originPathAvailable)
					File.Delete(destPath);

			}
			catch
			{
			}

		}

		// creates / gets a copy of the current hch path
		/* 
		 * so if Case.hch exists,
		 * this will create Case_Copy1.hch (if 1 does not exist)
		 * Case_Copy2.hch (if 1 exists but 2 does not exist)
		 * ...
		 */

		private string CreateCopy(string sourceHchFile)
		{
			// N is the number of existing copies plus one; with Copy1 and Copy3 present it is 3,
			// the copy then fails because the name exists and empty is returned.
			string filebase = Path.GetFileNameWithoutExtension(_lastOpenedCaseFile);
			string directory = Path.GetDirectoryName(sourceHchFile);

			string[] filelist = Directory.GetFiles(directory, string.Format(CultureInfo.CurrentCulture, "{0}{1}*.{2}", filebase, FileCopyPart, EnergyAnalyzerFileExtension));

			string result = string.Format(CultureInfo.CurrentCulture, "{0}\\{1}{2}{3}.{4}", directory, filebase, FileCopyPart, filelist.Length + 1,
												 EnergyAnalyzerFileExtension);

			try
			{
				File.Copy(sourceHchFile, result);
			}
			catch
			{
				result = string.Empty;
			}

			return result;
		}

		// opens the hch file
		private void OpenFileIndependently(string fileName)
		{
			// Passes '-hxnet' and the quoted path with show command 1; the return value is not
			// checked.
			ShellExecute(IntPtr.Zero, "open", EnergyAnalyzerApplication.ExecutableFile, String.Format(CultureInfo.CurrentCulture, "-hxnet \"{0}\"",
															   fileName), null,
				1);
		}


		// checks if we have write access to the directorz( allows for user Temp also)
		private bool CheckWriteAccess(string directory)
		{
			// Creates and deletes a file named by the current time; true once creation succeeds,
			// even if the delete fails.
			bool bHaveWriteAccess = false;
			try
			{
				string sFileName = Path.Combine(directory, DateTime.Now.ToString("yyyyMMddHHmmssfffffff") + ".txt");
				File.Create(sFileName).Dispose();
				bHaveWriteAccess = true;
				File.Delete(sFileName);
			}
			catch
			{

			}
			return bHaveWriteAccess;
		}

		#endregion

		#region Static Methods
		// does the simulator has a case activated
		public static bool IsActivated()
		{
			// True while a case object is held, which DestroyStaticObjects ends.
			return _simCase != null;
		}

		#endregion

		#region IAuxiliaryFilesProvider Members

		/// <summary>
		/// An open working copy is backed up from the working folder, otherwise from the case
		/// folder, as .hc$ and .xm$ at the recovery path. Only files actually copied are returned.
		/// </summary>
		public String[] CreateRecoveryFiles(String casepath, String recoverycasepath)
		{
			List<string> files = new List<string>();

			// copy working copies to recoveryfolder
			if (_workingFiles.ContainsKey(casepath))
			{
				try
				{
					if (File.Exists(_workingFiles[casepath]))
					{
						File.Copy(_workingFiles[casepath], Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension), true);
						files.Add(Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension));
					}
				}
				catch (Exception) { }
				try
				{
					string xmlsource = Path.ChangeExtension(_workingFiles[casepath], XmlExtension);
					if (File.Exists(xmlsource))
					{
						File.Copy(xmlsource, Path.ChangeExtension(recoverycasepath, XmlBkpExtension), true);
						files.Add(Path.ChangeExtension(recoverycasepath, XmlBkpExtension));
					}
				}
				catch (Exception) { }
			}
			// if a case was opened from the recovery folder, make a backup
			else
			{
				if (File.Exists(Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension)))
				{
					try
					{
						File.Copy(Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension), Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension), true);
						files.Add(Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension));
					}
					catch (Exception) { }
				}
				if (File.Exists(Path.ChangeExtension(casepath, XmlExtension)))
				{
					try
					{
						File.Copy(Path.ChangeExtension(casepath, XmlExtension), Path.ChangeExtension(recoverycasepath, XmlBkpExtension), true);
						files.Add(Path.ChangeExtension(recoverycasepath, XmlBkpExtension));
					}
					catch (Exception) { }
				}
			}

			return files.ToArray();

		}

		/// <summary>
		/// Each backup file is deleted independently; errors are ignored.
		/// </summary>
		public void DeleteRecoveryFiles(String casepath, String recoverycasepath) // delete if unnessary
		{
			try
			{
				if (File.Exists(Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension)))
					File.Delete(Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension));
			}
			catch (Exception) { }
			try
			{
				if (File.Exists(Path.ChangeExtension(recoverycasepath, XmlBkpExtension)))
					File.Delete(Path.ChangeExtension(recoverycasepath, XmlBkpExtension));
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Copies each backup to the case path as hch or xml and returns the written paths.
		/// </summary>
		public String[] RestoreRecoveryFiles(String casepath, String recoverycasepath)
		{
			List<string> files = new List<string>();

			string hchbak = Path.ChangeExtension(recoverycasepath, EnergyAnalyzerBkpExtension);
			string xmlbak = Path.ChangeExtension(recoverycasepath, XmlBkpExtension);

			if (File.Exists(hchbak))
			{
				try
				{
					File.Copy(hchbak, Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension), true);
					files.Add(Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension));
				}
				catch (Exception) { }
				try
				{
					// The backup is deleted whether or not the copy succeeded.
					File.Delete(hchbak);
				}
				catch (Exception) { }
			}
			if (File.Exists(xmlbak))
			{
				try
				{
					File.Copy(xmlbak, Path.ChangeExtension(casepath, XmlExtension), true);
					files.Add(Path.ChangeExtension(casepath, XmlExtension));
				}
				catch (Exception) { }
				try
				{
					File.Delete(xmlbak);
				}
				catch (Exception) { }
			}

			return files.ToArray();
		}

		/// <summary>
		/// With a running application, saves the case into the working hch and the document into
		/// the working xml beside it.
		/// </summary>
		public void CacheTemporary()
		{
			if (!string.IsNullOrEmpty(_lastOpenedCaseFile) && IsEnginAlive)
			{
				string hchfile = GetWorkingFile(_lastOpenedCaseFile);
				SaveHch();
				Container.Resolve<CaseDocument>().Save(Container, Path.ChangeExtension(hchfile, GetXmlExtension(_lastOpenedCaseFile)));
			}
		}

		/// <summary>
		/// For a '.tmp' path (case-sensitive test) the hch and xml are written beside it, from the
		/// running case or from working files. Otherwise the open case is saved into its working
		/// copy and the working files are copied to the case folder.
		/// </summary>
		public void OnSave(String casepath)
		{
			if (Path.GetExtension(casepath) == ".tmp") // i.e., we are in PerformMLI
			{
				if (!string.IsNullOrEmpty(_lastOpenedCaseFile) && IsEnginAlive)
				{
					SaveAsHch(Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension));
					Container.Resolve<CaseDocument>().Save(Container, Path.ChangeExtension(casepath, XmlExtension));
				}
				else
				{
					if (_workingFiles.ContainsKey(casepath))
					{
						var hchsource = _workingFiles[casepath];
						var xmlsource = Path.ChangeExtension(hchsource, GetXmlExtension(casepath));
						var hchdest = Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension);
						var xmldest = Path.ChangeExtension(casepath, XmlExtension);

						if (File.Exists(hchsource))
						{
							try
							{
								File.Copy(hchsource, hchdest, true);
							}
							catch (Exception) { }
						}

						if (File.Exists(xmlsource))
						{
							try
							{
								File.Copy(xmlsource, xmldest, true);
							}
							catch (Exception) { }
						}
					}
				}
			}
			else
			{
				// update hysysfile in param
				Container.Resolve<HYSYSParameters>().HYSYSFile = casepath;

				// only resave our own current case
				if (!string.IsNullOrEmpty(_lastOpenedCaseFile) && _lastOpenedCaseFile == casepath && IsEnginAlive)
				{
					SaveHch();
					// save xml
					var xmldest = _workingFiles.ContainsKey(casepath) ? Path.ChangeExtension(_workingFiles[casepath], GetXmlExtension(casepath)) : Path.ChangeExtension(casepath, GetXmlExtension(casepath));
					Container.Resolve<CaseDocument>().Save(Container, xmldest);
				}

				if (_workingFiles.ContainsKey(casepath))
				{
					var hchsource = _workingFiles[casepath];
					var xmlsource = Path.ChangeExtension(hchsource, GetXmlExtension(casepath));
					var xmlsourceorig = Path.ChangeExtension(hchsource, XmlOrigExtension);
					// Numbered '.bkN' cases keep their numbered hch and xml extensions.
					var hchdest = Path.ChangeExtension(casepath, GetHchExtension(casepath));
					var xmldest = Path.ChangeExtension(casepath, GetXmlExtension(casepath));

					if (File.Exists(hchsource))
					{
						try
						{
							File.Copy(hchsource, hchdest, true);
						}
						catch (Exception) { }
					}

					if (File.Exists(xmlsource))
					{
						try
						{
							File.Copy(xmlsource, xmldest, true);
						}
						catch (Exception) { }

						try
						{
							// Refreshes the .oxml snapshot so later restores copy back this saved
							// xml.
							File.Copy(xmlsource, xmlsourceorig, true);
						}
						catch { }

					}

				}
			}
		}

		/// <summary>
		/// Copies analyzer files to a new case path and then drops the old working copy; the
		/// compound-document branch returns before that.
		/// </summary>
		public void OnSaveAs(string casepath, string newcasepath)
		{
			// update hysysfile in param
			Container.Resolve<HYSYSParameters>().HYSYSFile = newcasepath;

			// in Visio, only simulator cases and temporary files are saved
			var messenger = Container.Resolve<IHostApplicationInfoMessenger>();
			// In a Visio host only .hscz, .hsc and .tmp targets are handled, compared ignoring
			// case.
			if (messenger != null && (messenger.HostApplicationType == ApplicationType.Visio) &&
				(String.Compare(Path.GetExtension(newcasepath), ".hscz", StringComparison.CurrentCultureIgnoreCase) != 0) &&
				(String.Compare(Path.GetExtension(newcasepath), ".hsc", StringComparison.CurrentCultureIgnoreCase) != 0) &&
				(String.Compare(Path.GetExtension(newcasepath), ".tmp", StringComparison.CurrentCultureIgnoreCase) != 0))
				return;

			if (Path.GetExtension(newcasepath) == ".tmp") // i.e., we are in PerformMLI
			{
				if (!string.IsNullOrEmpty(_lastOpenedCaseFile) && IsEnginAlive)
				{
					SaveAsHch(Path.ChangeExtension(newcasepath, EnergyAnalyzerFileExtension));
					Container.Resolve<CaseDocument>().Save(Container, Path.ChangeExtension(newcasepath, XmlExtension));
				}
				else
				{
					if (_workingFiles.ContainsKey(casepath))
					{
						var hchsource = _workingFiles[casepath];
						var xmlsource = Path.ChangeExtension(hchsource, GetXmlExtension(casepath));
						var hchdest = Path.ChangeExtension(newcasepath, EnergyAnalyzerFileExtension);
						var xmldest = Path.ChangeExtension(newcasepath, XmlExtension);

						if (File.Exists(hchsource))
						{
							try
							{
								File.Copy(hchsource, hchdest, true);
							}
							catch (Exception) { }
						}

						if (File.Exists(xmlsource))
						{
							try
							{
								File.Copy(xmlsource, xmldest, true);
							}
							catch (Exception) { }
						}
					}
					else
					{
						var hchsource = Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension);
						var xmlsource = Path.ChangeExtension(casepath, GetXmlExtension(casepath));
						var hchdest = Path.ChangeExtension(newcasepath, EnergyAnalyzerFileExtension);
						var xmldest = Path.ChangeExtension(newcasepath, XmlExtension);

						if (File.Exists(hchsource))
						{
							try
							{
								File.Copy(hchsource, hchdest, true);
							}
							catch (Exception) { }
						}

						if (File.Exists(xmlsource))
						{
							try
							{
								File.Copy(xmlsource, xmldest, true);
							}
							catch (Exception) { }
						}
					}
				}
			}
			else // normal hsc save
			{
				// 如果是从visio创建的compounddocument，则需要另存为
				if (messenger != null)
				{
					var dp = messenger.CurrentDocumentPath;
					if (!string.IsNullOrEmpty(dp)
						&& String.Compare(Path.GetExtension(dp), ".apwz", StringComparison.CurrentCultureIgnoreCase) == 0
						&& !string.IsNullOrEmpty(_lastOpenedCaseFile) && _lastOpenedCaseFile == dp
						&& IsEnginAlive)
					{
						// Creates a working copy for the new path so the OnSave call saves into
						// it; the open path is set back to the compound document afterwards.
						var workingfile = GetWorkingFile(newcasepath);
						_lastOpenedCaseFile = newcasepath;
						OnSave(newcasepath);
						_lastOpenedCaseFile = dp;
						return;
					}

				}

				if (!string.IsNullOrEmpty(_lastOpenedCaseFile) && _lastOpenedCaseFile == casepath)
				{
					// Here the new path stays the open case after saving.
					var workingfile = GetWorkingFile(newcasepath);
					_lastOpenedCaseFile = newcasepath;
					OnSave(newcasepath);
				}
				else
				{
					if (_workingFiles.ContainsKey(casepath))
					{
						var hchsource = _workingFiles[casepath];
						var xmlsource = Path.ChangeExtension(hchsource, GetXmlExtension(casepath));
						var hchdest = Path.ChangeExtension(newcasepath, EnergyAnalyzerFileExtension);
						var xmldest = Path.ChangeExtension(newcasepath, XmlExtension);

						if (File.Exists(hchsource))
						{
							try
							{
								File.Copy(hchsource, hchdest, true);
							}
							catch (Exception) { }
						}

						if (File.Exists(xmlsource))
						{
							try
							{
								File.Copy(xmlsource, xmldest, true);
							}
							catch (Exception) { }
						}

						// Creates the new path's working copy from the files just copied.
						var workingfile = GetWorkingFile(newcasepath);
					}
					else
					{
						var hchsource = Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension);
						var xmlsource = Path.ChangeExtension(casepath, GetXmlExtension(casepath));
						var hchdest = Path.ChangeExtension(newcasepath, EnergyAnalyzerFileExtension);
						var xmldest = Path.ChangeExtension(newcasepath, XmlExtension);

						if (File.Exists(hchsource))
						{
							try
							{
								File.Copy(hchsource, hchdest, true);
							}
							catch (Exception) { }
						}

						// Case-folder xml is copied only when it has the analyzer's layout; an
						// unreadable xml throws out of this method.
						if (File.Exists(xmlsource) && checkXmlEnergyAnalyzerFile(xmlsource))
						{
							try
							{
								File.Copy(xmlsource, xmldest, true);
							}
							catch (Exception) { }
						}
					}
				}
				// Deletes the old path's working files and cache entry.
				OnQuit(casepath);
			}
		}


		// 通过解析xml文件判断其是否是EnergyAnalyzer文件或非EnergyAnalyzer文件
		private Boolean checkXmlEnergyAnalyzerFile(string nameXmlFile)
		{
			// The root must be ProjectSetup with Navigation, EnginData, DataExtractionRules and
			// Flowsheet children.
			XmlDocument doc = new XmlDocument();
			doc.Load(nameXmlFile);
			XmlNode node = doc.SelectSingleNode("ProjectSetup");

			if (node == null)
				return false;

			bool retval = node.SelectSingleNode("Navigation") != null
				&& node.SelectSingleNode("EnginData") != null
				&& node.SelectSingleNode("DataExtractionRules") != null
				&& node.SelectSingleNode("Flowsheet") != null;
			return retval;
		}

		/// <summary>
		/// Deletes the working hch, xml, .oxml and their folder and drops the cache entry; the
		/// folder delete fails if other files remain. A null path does this for every case.
		/// </summary>
		public void OnQuit(String casepath)
		{
			if (casepath != null)
			{
				if (_workingFiles.ContainsKey(casepath))
				{
					var hchWorkingFile = _workingFiles[casepath];
					var xmlWorkingFile = Path.ChangeExtension(hchWorkingFile, GetXmlExtension(casepath));
					var xmlOrgWorkingFile = Path.ChangeExtension(hchWorkingFile, XmlOrigExtension);
					// remove working files
					try
					{
						File.Delete(hchWorkingFile);
					}
					catch (Exception) { }
					try
					{
						File.Delete(xmlWorkingFile);
					}
					catch (Exception) { }
					try
					{
						File.Delete(xmlOrgWorkingFile);
					}
					catch (Exception) { }
					try
					{
						Directory.Delete(Path.GetDirectoryName(hchWorkingFile));
					}
					catch (Exception) { }
					_workingFiles.Remove(casepath);
				}
			}
			else
			{
				// Keys are copied first because each call removes its own entry.
				var keys = new List<string>();
				foreach (var a in _workingFiles.Keys)
				{
					keys.Add(a);
				}
				foreach (var a in keys)
				{
					OnQuit(a);
				}
			}
		}

		/// <summary>
		/// Deletes the hch and xml beside the case; errors are ignored.
		/// </summary>
		public void DeleteRecoveredFiles(String casepath)
		{
			try
			{
				if (File.Exists(Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension)))
					File.Delete(Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension));
			}
			catch (Exception) { }
			try
			{
				if (File.Exists(Path.ChangeExtension(casepath, XmlExtension)))
					File.Delete(Path.ChangeExtension(casepath, XmlExtension));
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Rotates numbered backups from the top down so none is overwritten before it moves: with
		/// 3, hc1 moves to hc2, hc0 to hc1, then the current hch is copied to hc0, and the same for
		/// xm files. A value of 1 only copies; 0 or less does nothing.
		/// </summary>
		public void CascadeBackups(String casepath, int number_to_save)
		{
			for (int i = number_to_save; i > 1; i--)
			{
				string newhch = Path.ChangeExtension(casepath, String.Format("hc{0}", i - 1));
				string oldhch = Path.ChangeExtension(casepath, String.Format("hc{0}", i - 2));
				string newxml = Path.ChangeExtension(casepath, String.Format("xm{0}", i - 1));
				string oldxml = Path.ChangeExtension(casepath, String.Format("xm{0}", i - 2));

				if (File.Exists(oldhch))
				{
					try
					{
						if (File.Exists(newhch))
							File.Delete(newhch);

						File.Move(oldhch, newhch);
					}
					catch (Exception) { }
				}

				if (File.Exists(oldxml))
				{
					try
					{
						if (File.Exists(newxml))
							File.Delete(newxml);

						File.Move(oldxml, newxml);
					}
					catch (Exception) { }
				}
			}

			if (number_to_save > 0)
			{
				string newhch = Path.ChangeExtension(casepath, "hc0");
				string oldhch = Path.ChangeExtension(casepath, EnergyAnalyzerFileExtension);
				string newxml = Path.ChangeExtension(casepath, "xm0");
				string oldxml = Path.ChangeExtension(casepath, XmlExtension);

				if (File.Exists(oldhch))
				{
					try
					{
						File.Copy(oldhch, newhch, true);
					}
					catch (Exception) { }
				}

				if (File.Exists(oldxml))
				{
					try
					{
						File.Copy(oldxml, newxml, true);
					}
					catch (Exception) { }
				}
			}

		}
		#endregion

	}
}
