using Abp;
using Abp.Dependency;
using Abp.Runtime.Validation;
using BelneLia.MultiCase.Application;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.Host;
using BelneLia.MultiCase.SimulationService;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>
    /// The MultiCase jobs through the application services as ABP resolves them, on the host's
    /// in-memory database and the simulation service stand-in.
    /// </summary>
    public class MultiCaseStudyTests : IDisposable
    {
        private readonly AbpBootstrapper _bootstrapper;
        private readonly IIocManager _ioc;

        public MultiCaseStudyTests()
        {
            _bootstrapper = AbpBootstrapper.Create<MultiCaseHostModule>(o => o.IocManager = new IocManager());
            _bootstrapper.Initialize();
            _ioc = _bootstrapper.IocManager;
            Program.SignIn(1);
        }

        public void Dispose() => _bootstrapper.Dispose();

        private async Task<Guid> CreateStudy(string name)
        {
            var projectId = await _ioc.Resolve<IProjectsAppService>().CreateOrEdit(new CreateOrEditProjectDto { Name = name, ProjectType = ProjectModelType.CaseStudy });
            await _ioc.Resolve<ISimCasesAppService>().CreateOrEdit(new CreateOrEditSimCaseDto { Name = name + " base", ProjectId = projectId, SimulationCaseId = Guid.NewGuid() });
            return projectId;
        }

        [Fact]
        public async Task CaseStudy_RunsItsCasesThroughTheSimulationService()
        {
            await _ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new Abp.Application.Services.Dto.EntityDto<Guid>());
            var projectId = await CreateStudy("Heater study");
            var analysisId = await _ioc.Resolve<IAnalysesAppService>().CreateOrEdit(new CreateOrEditAnalysisDto { Name = "Analysis", ProjectId = projectId });
            var scenarios = _ioc.Resolve<IScenariosAppService>();
            var scenarioId = await scenarios.CreateOrEdit(new CreateOrEditScenarioDto { Name = "Feed temperature", AnalysisId = analysisId, Status = "-" });
            var variables = _ioc.Resolve<IVariablesAppService>();
            var inputId = Guid.NewGuid();
            var outputId = Guid.NewGuid();
            await variables.CreateOrEdit(new CreateOrEditVariableDto { Name = "Feed.Temperature", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = inputId,
                RuleType = "Steps", RuleContent = new StepRule { scaleType = "Linear", fromValue = 20, interval = 10, stepSize = 3 }.ToJasonString() });
            await variables.CreateOrEdit(new CreateOrEditVariableDto { Name = "Heater.Duty", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = outputId, IsDependent = true });

            await scenarios.Run(scenarioId);

            Assert.Equal(3, (await scenarios.GetScenarioForView(scenarioId)).Scenario.TotalRun);
            var values = await _ioc.Resolve<ISimServiceManager>().GetVariableValues(scenarioId, inputId + "," + outputId, "");
            Assert.Equal(new[] { "20", "30", "40" }, values.Where(v => v.VariableDefinitionId == inputId).OrderBy(v => v.RunNum).Select(v => v.Value));
            Assert.Equal(3, values.Count(v => v.VariableDefinitionId == outputId));
        }

        [Fact]
        public async Task Studies_AreListedPagedAndSorted()
        {
            await _ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new Abp.Application.Services.Dto.EntityDto<Guid>());
            foreach (var name in new[] { "Charlie", "Alpha", "Bravo" })
            {
                await CreateStudy(name);
            }

            var page = await _ioc.Resolve<IProjectsAppService>().GetAll(new GetAllProjectsInput { Sorting = "Name ASC", SkipCount = 1, MaxResultCount = 2 });

            Assert.Equal(3, page.TotalCount);
            Assert.Equal(new[] { "Bravo", "Charlie" }, page.Items.Select(p => p.Name));
        }

        [Fact]
        public async Task Study_WithoutName_IsRefused()
        {
            await Assert.ThrowsAsync<AbpValidationException>(() =>
                _ioc.Resolve<IProjectsAppService>().CreateOrEdit(new CreateOrEditProjectDto { ProjectType = ProjectModelType.CaseStudy }));
        }
    }
}
