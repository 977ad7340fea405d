using Abp;
using Abp.Application.Services.Dto;
using Abp.Runtime.Security;
using BelneLia.MultiCase.Application;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// The host's part: starts the ABP module on an in-memory database, signs in user 1 and calls
    /// each application service once, running one case study through the simulation stand-in.
    /// </summary>
    public static class Program
    {
        public static async Task Main()
        {
            using (var bootstrapper = AbpBootstrapper.Create<MultiCaseHostModule>())
            {
                bootstrapper.Initialize();
                SignIn(1);
                var ioc = bootstrapper.IocManager;

                var config = await ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new EntityDto<Guid>());
                Console.WriteLine($"Simulation service: {config.AppConfiguration.ServiceURL}");

                var projects = ioc.Resolve<IProjectsAppService>();
                var projectId = await projects.CreateOrEdit(new CreateOrEditProjectDto { Name = "Case study", ProjectType = ProjectModelType.CaseStudy, ReferencedDate = DateTime.Now });
                await ioc.Resolve<ISimCasesAppService>().CreateOrEdit(new CreateOrEditSimCaseDto { Name = "Base case", ProjectId = projectId, SimCaseType = "HYSYS", SimulationCaseId = Guid.NewGuid() });
                var analysisId = await ioc.Resolve<IAnalysesAppService>().CreateOrEdit(new CreateOrEditAnalysisDto { Name = "Analysis", ProjectId = projectId });
                var scenarios = ioc.Resolve<IScenariosAppService>();
                var scenarioId = await scenarios.CreateOrEdit(new CreateOrEditScenarioDto { Name = "Feed temperature", AnalysisId = analysisId, Status = "-" });
                var variables = ioc.Resolve<IVariablesAppService>();
                await variables.CreateOrEdit(new CreateOrEditVariableDto { Name = "Feed.Temperature", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = Guid.NewGuid(), Enable = true,
                    RuleType = "Steps", RuleContent = new StepRule { scaleType = "Linear", fromValue = 20, interval = 10, stepSize = 3 }.ToJasonString() });
                await variables.CreateOrEdit(new CreateOrEditVariableDto { Name = "Heater.Duty", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = Guid.NewGuid(), IsDependent = true, Enable = true });
                await scenarios.Run(scenarioId);
                Console.WriteLine($"Runs: {(await scenarios.GetScenarioForView(scenarioId)).Scenario.TotalRun}");

                var list = await projects.GetAll(new GetAllProjectsInput { Sorting = "Name ASC", MaxResultCount = 10 });
                Console.WriteLine($"Projects: {string.Join(", ", list.Items.Select(p => p.Name))}");
                Console.WriteLine($"Cases: {(await ioc.Resolve<ISimCasesAppService>().GetAll(new GetAllSimCasesInput { MaxResultCount = 10 })).TotalCount}");
                Console.WriteLine($"Variables: {(await variables.GetAllForScenario(scenarioId)).TotalCount}");
                Console.WriteLine($"Discrete sets: {(await ioc.Resolve<IDiscreteSetAppService>().GetAllForScenario(scenarioId)).TotalCount}");
                Console.WriteLine($"Sub-scenarios: {(await ioc.Resolve<ISubScenarioAppService>().GetSubScenarioForScenario(scenarioId)).TotalCount}");
                Console.WriteLine($"Objects: {(await ioc.Resolve<ISimulationObjectsAppService>().GetAllForScenario(scenarioId)).TotalCount}");
                Console.WriteLine($"Analyses: {(await ioc.Resolve<IAnalysesAppService>().GetAllForProject(projectId)).TotalCount}");
            }
        }

        /// <summary>ABP reads the user from the current principal.</summary>
        public static void SignIn(long userId)
        {
            Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(AbpClaimTypes.UserId, userId.ToString()) }, "MultiCaseHost"));
        }
    }
}
