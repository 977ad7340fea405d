/*
 * Keeps track of connected clients and controls licensing through one shared AspenMultiCaseClass
 * object. The first client to connect checks out a base license and starts a 30-second heartbeat
 * timer. Opening a project checks out a license for one simulation case, and when the last client
 * leaves the service is shut down. The hub also holds an outgoing SignalR connection to the
 * simulation service; its ScenarioStarted and ScenarioFinished messages check case licenses in or
 * out for every user who has the affected project open, and lock or unlock services. Instances are
 * transient, so all shared state lives in static fields, and OpenProject, CloseProject and
 * RunScenario expect the caller to have connected first.
 */
using Abp.Events.Bus;
using BelneLia.MultiCase.Core.Events;
using BelneLia.MultiCase.SimulationService;
using System;
using System.IO;
using Castle.Core.Logging;
using Microsoft.AspNetCore.SignalR;
using System.Collections.Generic;
using BelneLia.MultiCase.SimulationService.Models;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using System.Threading.Tasks;
using System.Timers;
using BelneLia.AspenUFS;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Domain.Repositories;
using System.Linq;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application
{
    [ExcludeFromCodeCoverage]
    public class AppServices : Hub, Abp.Dependency.ITransientDependency
    {
        #region private variables

        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<Analysis, Guid> _analysisRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;
        private readonly IRepository<SubScenario, Guid> _subScenarioRepository;
        /// <summary>
        /// Shared by every hub instance. It is created in the constructor only when the assembly is
        /// signed, set back to null by CheckinLicense(), and recreated later by Heartbeat or
        /// CheckoutLicense(key).
        /// </summary>
        private static AspenMultiCaseServices.AspenMultiCaseClass _aspenService = null;
        /// <summary>
        /// Result of the most recent base license checkout. OnConnectedAsync and Retry use it to
        /// decide whether to tell clients "Disconnected".
        /// </summary>
        private static bool isInitialized = false;
        /// <summary>
        /// One entry per connected client, found by ConnectionId. The count going from 0 to 1
        /// triggers the base checkout, and the count reaching 0 triggers shutdown.
        /// </summary>
        private static List<UserInfo> Users = new List<UserInfo>();
        /// <summary>
        /// A new Timer is built on every base checkout. Each Elapsed event runs Heartbeat.
        /// </summary>
        private static System.Timers.Timer timer = null;
        /// <summary>
        /// Project and execution id pairs for scenarios in progress. While a project has an entry,
        /// OpenProject skips its case checkout, and services stay locked until the list is empty.
        /// </summary>
        private static List<RunningScenarioInfo> RunningScenarios = new List<RunningScenarioInfo>();
        /// <summary>
        /// Built on the first AddUser and rebuilt by UpdateSimServiceClient.
        /// </summary>
        private static HubConnection SimServiceConnection = null;
        private static int times = 0;
        /// <summary>
        /// Number of consecutive failed heartbeats, set back to 0 after a successful one.
        /// </summary>
        private static int heartbeatCount = 0;
        #endregion



        public ILogger Logger { get; set; }
        public IEventBus eventBus { get; set; }

        private readonly IHubContext<AppServices> _hubContext;
        private readonly ISimServiceManager _simServiceManager;

        public AppServices(IHubContext<AppServices> hubContext,
            IRepository<AppConfiguration, Guid> appConfigurationRepository,
            IRepository<SimCase, Guid> simCaseRepository,
            IRepository<Analysis, Guid> analysisRepository,
            IRepository<Scenario, Guid> scenarioRepository,
            IRepository<SubScenario, Guid> subScenarioRepository,
            ISimServiceManager simServiceManager)
        {
            _appConfigurationRepository = appConfigurationRepository;
            _simCaseRepository = simCaseRepository;
            _analysisRepository = analysisRepository;
            _scenarioRepository = scenarioRepository;
            _subScenarioRepository = subScenarioRepository;
            _hubContext = hubContext;
            _simServiceManager = simServiceManager;
            // With the default NullEventBus, the Trigger call in ScenarioFinished does nothing
            // unless a real bus is injected through the property.
            eventBus = NullEventBus.Instance;

            //don't instantiate it if already exists - only increases the number of checkout
            string strDllFoundPath = System.Reflection.Assembly.GetAssembly(typeof(AspenMultiCaseServices.AspenMultiCaseClass)).Location;

            //check for the dll to exist. If no then aspenUFSWrapper not created yet
            if (File.Exists(strDllFoundPath))
            {
                // first check the signature before proceeding
                bool bIsSigned = new AspenUFSWrapper().VerifyFileIsAspenSigned(strDllFoundPath);
                // An unsigned assembly makes the constructor throw, so no hub instance can be
                // created and every hub call fails.
                if (bIsSigned == true)
                {
                    if (_aspenService == null)
                        _aspenService = new AspenMultiCaseServices.AspenMultiCaseClass(true);
                }
                else
                {
                    //throw if dll not signed
                    throw new Exception("DLL not signed");
                }
            }
        }

        /// <summary>
        /// Only when no user is registered yet is the base license checked out. If that checkout
        /// fails, every client is told "Disconnected", but the caller is still added to Users.
        /// </summary>
        public override async Task OnConnectedAsync()
        {
            await base.OnConnectedAsync();

            string user = "";
            // Context can be unavailable when a method runs outside a hub call, for example from
            // the timer, so the log label falls back to a fixed text.
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch(Exception e) { user = "not user triggered"; }
            Logger.Info("Connect, "+user);

            if (Users.Count == 0)
            {
                CheckoutLicense();
                if (!isInitialized)
                {
                    _hubContext.Clients.All.SendAsync("Disconnected");
                }
            }

            AddUser();
        }

        /// <summary>
        /// Returns the caller's case licenses, removes the user, and shuts down the service when
        /// nobody is left. Shutdown returns all licenses and stops the heartbeat.
        /// </summary>
        public override async Task OnDisconnectedAsync(Exception exception)
        {
            string user = "";
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch (Exception e) { user = "not user triggered"; }
            Logger.Info("Disconnect, "+ user);

            await base.OnDisconnectedAsync(exception);

            // This must run before RemoveAt, because CloseProject finds the user by ConnectionId.
            CloseProject();

            Users.RemoveAt(GetCurrentUser());

            if (Users.Count == 0)
            {
                CheckinLicense();
                return;
            }
        }

        /// <summary>
        /// Run heartbeat on demand for Retry event
        /// </summary>
        public void Retry()
        {
            string user = "";
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch (Exception e) { user = "not user triggered"; }
            Logger.Info("Retry, " + user);
            // If the base license was never obtained, it tries the checkout again. Otherwise it
            // runs one heartbeat right away instead of waiting for the timer.
            if (!isInitialized)
            {
                Logger.Info("Retry, not initialized so reinit, "+user);
                CheckoutLicense();
                if (!isInitialized)
                {
                    _hubContext.Clients.All.SendAsync("Disconnected");
                    return;
                }
            }
            else
            {
                Heartbeat(null, null);
            }
        }
        /// <summary>
        /// Returns false only when the case license checkout fails, after clearing the user's
        /// project. Reopening the same project, a blank key, or a running scenario in the project
        /// all return true.
        /// </summary>
        public bool OpenProject(string projectId)
        {
            int currentUser = GetCurrentUser();
            if (projectId != Users[currentUser].OpenProject)
            {
                Users[currentUser].OpenProject = projectId;
                AppConfiguration config = _appConfigurationRepository.GetAllListAsync().Result.FirstOrDefault();
                // The project must have at least one simulation case. Only the first one is used
                // for the key and the license. projectId must be a GUID string for Guid.Parse.
                IEnumerable<SimCase> simCases = _simCaseRepository.GetAllListAsync().Result.Where(x => x.ProjectId == Guid.Parse(projectId)).Select(q => { return q; });

                // The key comes from the simulation service at the configured ServiceURL. It is
                // the value later passed to every checkout and checkin for this case.
                string key = _simServiceManager.GetSimCaseKeyValue((Guid)simCases.FirstOrDefault().SimulationCaseId, config.ServiceURL);

                Users[currentUser].SimCases.Add(new SimCaseInfo { Id = simCases.FirstOrDefault().SimulationCaseId.ToString(), Key = key });

                // Example: if a scenario of project P is running, P's case license was checked in
                // when the run started, so opening P here does not check it out again.
                if (RunningScenarios.FindIndex(p => p.ProjectId == projectId) == -1 && !String.IsNullOrWhiteSpace(key))
                {
                    //no project running - if no license clear open project user
                    if (!CheckoutLicense(key))
                    {
                        Users[currentUser].OpenProject = "";
                        Users[currentUser].SimCases.Clear();
                        CheckinLicense(key);
                        return false;
                    }
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Checks in every key the caller holds and resets the caller to having no project. The
        /// caller must be in Users.
        /// </summary>
        public void CloseProject()
        {
            int currentUser = GetCurrentUser();

            foreach (SimCaseInfo simCase in Users[currentUser].SimCases)
            {
                CheckinLicense(simCase.Key);
            }

            Users[currentUser].SimCases.Clear();
            Users[currentUser].OpenProject = "";
        }

        /// <summary>
        /// Hands back the caller's first case license and locks services before recording the run.
        /// ScenarioFinished later uses that record to check the license out again for users of the
        /// project.
        /// </summary>
        public void RunScenario(string scenarioId)
        {
            int currentUser = GetCurrentUser();

            CheckinLicense(Users[currentUser].SimCases.FirstOrDefault().Key);
            _aspenService.LockServices();

            RunningScenarios.Add(new RunningScenarioInfo
            {
                ProjectId = Users[currentUser].OpenProject,
                ScenarioExecutionId = scenarioId
            });
        }

        #region private methods

        /// <summary>
        /// Returns -1 when the connection is not in Users. Callers index Users with the result
        /// directly.
        /// </summary>
        private int GetCurrentUser()
        {
            return Users.FindIndex(u => u.ConnectionId == Context.ConnectionId);
        }

        private void AddUser()
        {
            // Only the first user creates the outgoing connection. StartSimServiceConnection
            // retries until it succeeds, and AddUser does not wait for that task.
            if (SimServiceConnection == null)
            {
                ConfigureSimServiceClient();
                StartSimServiceConnection();
            }

            UserInfo user = new UserInfo 
            {
                ConnectionId = Context.ConnectionId,
                SimCases = new List<SimCaseInfo>(),
                OpenProject = ""
            };

            Users.Add(user);
        }

        /// <summary>
        /// Timer callback, also called from Retry. If the service object was discarded, it is
        /// recreated, and the base license and the first case license of every open project are
        /// checked out again before the ping.
        /// </summary>
        private void Heartbeat(object sender, ElapsedEventArgs elapsedEventArgs)
        {
            string user = "";
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch (Exception e) { user = "not user triggered"; }
            //reinitialize the service if it has gone away on us
            if (_aspenService == null)
            {
                Logger.Info("Heartbeate, aspenService is null, reinitailze: "+user);
                _aspenService = new AspenMultiCaseServices.AspenMultiCaseClass(true);
                CheckoutLicense();
                
                //checkout the project licenses again
                if (Users.Count > 0)
                {
                    foreach(UserInfo u in Users)
                    {
                        if (u.OpenProject != "" && u.SimCases.Count>0)
                        {
                            CheckoutLicense(u.SimCases[0].Key);
                        }
                    }
                }
            }

            bool bHeartbeatSignalReceived = _aspenService.SendHeartbeat();
            if (!bHeartbeatSignalReceived)
            {
                // Example: failures 1 to 10 each raise the count by one, up to 10. The 11th
                // consecutive failure sends "Disconnected" and stops the timer.
                if (heartbeatCount >= 10)
                {
                    _hubContext.Clients.All.SendAsync("Disconnected");
                    timer.Stop();
                }
                else
                {
                    heartbeatCount++;
                    //reset the heartbeat
                    timer.Start();
                }
                return;
            }

            // A successful ping restarts the timer and clears the failure count.
            timer.Start();
            heartbeatCount = 0;
        }

        private bool CheckoutLicense()
        {

            string user = "";
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch (Exception e) { user = "not user triggered"; }
            Logger.Info("Initalizing Dll Object. Checking Out base License, "+user);
            // With no service object the method returns false and leaves isInitialized unchanged.
            if (_aspenService != null)
            {
                //start heartbeat to check connection. Stops when no open ws
                // risk of crash if heartbeat checks to early before inialization
                timer = new System.Timers.Timer();
                // 30000 ms, which is 30 seconds between heartbeats.
                timer.Interval = 30000;
                timer.Elapsed += Heartbeat;
                //Check out DLL for 1 Simprofile
                isInitialized = _aspenService.CheckoutBaseLicense(true);

                // The timer starts only after a successful base checkout, so a failed checkout
                // produces no heartbeats.
                if (isInitialized)
                    timer.Start();

                return isInitialized;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the service object exists and the case checkout for a non-empty
        /// key succeeds. If the object was null it is recreated and its base license is checked
        /// out, but the result is still false. Any exception also gives false.
        /// </summary>
        private bool CheckoutLicense(string key)
        {
            string user = "";
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch (Exception e) { user = "not user triggered"; }
            try
            {
                // Receives the out dictionary from CheckoutSimCaseLicense, whose contents are
                // ignored.
                Dictionary<string, string> NotUsed;

                //test again here if initialized. Risk of losing due to crashes
                if (_aspenService == null)
                {
                    Logger.Info("CheckoutLicense, aspenService is null, reinitailze, "+user);
                    _aspenService = new AspenMultiCaseServices.AspenMultiCaseClass();

                    if (!_aspenService.CheckoutBaseLicense(true))
                        return false;
                }
                else if (key != string.Empty)
                {
                    Logger.Info("CheckoutLicense, "+user);
                    if (!_aspenService.CheckoutSimCaseLicense(key, 1, out NotUsed))
                        return false;

                    return true;
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Shutdown returns all licenses. Setting the field to null makes Heartbeat and
        /// CheckoutLicense(key) recreate the object later. Nothing happens when the object is
        /// already null.
        /// </summary>
        private void CheckinLicense()
        {
            string user = "";
            try
            {
                user = "User: " + Context.ConnectionId;
            }
            catch (Exception e) { user = "not user triggered"; }
            Logger.Info("Shuttingdown AspenMultiCaseServices. Return all License, "+user);
            if (_aspenService != null)
            {
                _aspenService.Shutdown();

                _aspenService = null;

                timer.Stop();
            }
        }

        private void CheckinLicense(string key)
        {
            //7.0 - this is a c# string 
            Logger.Info("Checkin License: " + key);
            // Does nothing when the service object has been discarded.
            if (_aspenService != null)
            {
                _aspenService.CheckinSimCaseLicense(key);
            }
        }

        /// <summary>
        /// Uses the first AppConfiguration row, or built-in defaults when there is none. Only
        /// ServiceURL is used here, with "/notificationhub" appended to it.
        /// </summary>
        private void ConfigureSimServiceClient()
        {
            AppConfiguration config = _appConfigurationRepository.GetAllListAsync().Result.FirstOrDefault();

            if (config == null)
            {
                config = new AppConfiguration
                {
                    Id = Guid.NewGuid(),
                    ServiceURL = "http://localhost:8120",
                    ReducedModelSamplingServiceURL = "https://sampling-service.example/api/v1/",
                    ReducedModelCompositionThreshhold = 0.0001,
                    MaxParallelRun = 2,
                };
            }

            Uri url = new Uri(config.ServiceURL + "/notificationhub");
            SimServiceConnection = new HubConnectionBuilder().WithUrl(url).Build();

            // When the connection closes, OnClosedSimServiceClient starts it again after a short
            // delay.
            SimServiceConnection.Closed += OnClosedSimServiceClient;

            try
            {
                // Both messages carry the scenario execution id as a Guid.
                SimServiceConnection.On<Guid>("ScenarioStarted",
                    (id) =>
                    {
                        ScenarioStarted(id);
                    });

                SimServiceConnection.On<Guid>("ScenarioFinished",
                    (id) =>
                    {
                        ScenarioFinished(id);
                    });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private async Task StartSimServiceConnection()
        {

            bool success = false;
            // Retries immediately with no delay until StartAsync succeeds, and never gives up.
            do
            {
                try
                {
                    await SimServiceConnection.StartAsync();
                    Console.WriteLine("Connection started");

                    success = true;
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine($"Connection error:{ex.Message}, {ex.StackTrace}");
                }
            } while (!success);
        }

        private async Task OnClosedSimServiceClient(System.Exception ex)
        {
            if (ex != null)
            {
                Console.WriteLine($"Connection error {ex.Message} ,lost trying to reconnect...");
            }

            await Task.Delay(100);
            await StartSimServiceConnection();
        }

        /// <summary>
        /// Public hub method. It stops the current connection and builds a new one from the stored
        /// configuration, for example after ServiceURL changes.
        /// </summary>
        public async Task UpdateSimServiceClient()
        {
            await SimServiceConnection.StopAsync();
            ConfigureSimServiceClient();
            await StartSimServiceConnection();
        }

        private void ScenarioStarted(Guid scenarioExecutionId)
        {
            Logger.Info("Scenario Started");
            Scenario scenario = null;
            SubScenario subScenario = null;
            Guid analysisId = Guid.Empty;
            // The execution id is either a Scenario id or a SubScenario id. For a sub-scenario,
            // the analysis is reached through its parent scenario.
            scenario = _scenarioRepository.FirstOrDefaultAsync(scenarioExecutionId).Result;
            if (scenario == null)
            {
                subScenario = _subScenarioRepository.FirstOrDefaultAsync(scenarioExecutionId).Result;
                // The sub-scenario and its parent scenario must both exist, and the parent must
                // have an AnalysisId.
                analysisId = _scenarioRepository.FirstOrDefaultAsync(subScenario.ScenarioId).Result.AnalysisId.Value;
            }
            else
            {
                analysisId = scenario.AnalysisId.Value;
            }

            Analysis analysis = _analysisRepository.FirstOrDefaultAsync(analysisId).Result;

            //do checkin for all users who have project open to suport multi user multi project
            foreach (UserInfo u in Users)
            {
                // Every user with the analysis's project open gives up their first case license.
                // Each such user adds a running entry with the same execution id.
                if (analysis.ProjectId.ToString() == u.OpenProject)
                {
                    CheckinLicense(u.SimCases.FirstOrDefault().Key);
                    _aspenService.LockServices();

                    RunningScenarios.Add(new RunningScenarioInfo
                    {
                        ProjectId = u.OpenProject,
                        ScenarioExecutionId = scenarioExecutionId.ToString()
                    });
                }
            }

            Console.WriteLine("ScenarioExecutionRequest started");
        }

        private void ScenarioFinished(Guid scenarioExecutionId)
        {
            Logger.Info("Scenario Finished");
            RunningScenarioInfo scenario = null;
            // Only the first entry matching the execution id is removed.
            int i = RunningScenarios.FindIndex(s => s.ScenarioExecutionId == scenarioExecutionId.ToString());
            if (i != -1)
            {
                scenario = RunningScenarios[i];
                RunningScenarios.RemoveAt(i);
            }

            //if cancelled send profile checkout or is stopped
            foreach (UserInfo u in Users)
            {
                if (scenario != null)
                {
                    // Users whose open project matches the finished run check their first case
                    // license out again.
                    if (!string.IsNullOrWhiteSpace(u.OpenProject) && u.OpenProject == scenario.ProjectId)
                    {
                        CheckoutLicense(u.SimCases.FirstOrDefault().Key);
                    }
                }

                //unlock services tab
                if (RunningScenarios.Count == 0)
                {
                    _aspenService.UnlockServices();
                }
            }


            // The event is raised whether or not a matching running entry was found.
            eventBus.Trigger(new ScenarioFinishedEventData
            {
                ScenarioExecutionId = scenarioExecutionId
            });

            Console.WriteLine("ScenarioExecutionRequest finished");
        }
        #endregion
    }

    #region Notification events

    /// <summary>
    /// Per-connection state. An empty OpenProject means no project is open, and SimCases holds the
    /// keys to check in on close.
    /// </summary>
    public class UserInfo
    {
        public string ConnectionId { get; set; }
        public string OpenProject { get; set; }
        public List<SimCaseInfo> SimCases { get; set; }
    }

    /// <summary>
    /// Both ids are stored as strings and compared with Guid.ToString() output, so they must use
    /// the default Guid format.
    /// </summary>
    public class RunningScenarioInfo
    {
        public string ProjectId { get; set; }
        public string ScenarioExecutionId { get; set; }
    }

    /// <summary>
    /// Key is the license value passed to CheckoutSimCaseLicense and CheckinSimCaseLicense.
    /// </summary>
    public class SimCaseInfo
    {
        public string Id { get; set; }
        public string Key { get; set; }
    }
    public class NotificationObject
    {
        public string ScenarioKey { get; set; }
        public string eventName { get; set; }
        public TimeSpan elapsedTime { get; set; }
        public RunResults runResults { get; set; }
    }

    public class RunResults
    {
        public int NumberOfRuns { get; set; }
        public int NumberOfProcessedRuns { get; set; }
        public int NumberOfNotProcessedRuns { get; set; }
        public int ActiveRuns { get; set; }
        public int NumberOfFailedRuns { get; set; }
        public int NumberOfStoppedRuns { get; set; }
        public string Path { get; set; }
        public string ResultsPath { get; set; }
        public string Error { get; set; }
        public string CompletionPercentage { get; set; }
        public string EstimatedTimeOfCompletion { get; set; }
        public string RunRate { get; set; }

    }
    #endregion
}
