using Abp;
using Abp.Dependency;
using Abp.Domain.Repositories;
using Abp.Runtime.Validation;
using Abp.UI;
using BelneLia.MultiCase.Application;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.Host;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Models;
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
    [Collection("MultiCase")]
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

        private async Task<(Guid projectId, Guid analysisId)> CreateAnalysis(string name, ProjectModelType type = ProjectModelType.CaseStudy)
        {
            await _ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new Abp.Application.Services.Dto.EntityDto<Guid>());
            var projectId = await _ioc.Resolve<IProjectsAppService>().CreateOrEdit(new CreateOrEditProjectDto { Name = name, ProjectType = type });
            await _ioc.Resolve<ISimCasesAppService>().CreateOrEdit(new CreateOrEditSimCaseDto { Name = name + " base", ProjectId = projectId, SimulationCaseId = Guid.NewGuid() });
            return (projectId, await _ioc.Resolve<IAnalysesAppService>().CreateOrEdit(new CreateOrEditAnalysisDto { Name = "Analysis", ProjectId = projectId }));
        }

        private async Task<Guid> CreateStepScenario(Guid projectId, Guid analysisId, string name, int runs, Guid inputId)
        {
            var scenarioId = await _ioc.Resolve<IScenariosAppService>().CreateOrEdit(new CreateOrEditScenarioDto { Name = name, AnalysisId = analysisId, Status = "-" });
            await _ioc.Resolve<IVariablesAppService>().CreateOrEdit(new CreateOrEditVariableDto { Name = "Feed.Temperature", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = inputId,
                RuleType = "Steps", RuleContent = new StepRule { scaleType = "Linear", fromValue = 20, interval = 10, stepSize = runs }.ToJasonString() });
            return scenarioId;
        }

        [Fact]
        public async Task Duplicate_KeepsTheVariablesOfTheOriginal()
        {
            var (projectId, analysisId) = await CreateAnalysis("Duplicates");
            var scenarioId = await CreateStepScenario(projectId, analysisId, "Feed temperature", 3, Guid.NewGuid());
            var variables = _ioc.Resolve<IVariablesAppService>();
            foreach (var name in new[] { "Feed.Pressure", "Heater.Duty" })
            {
                await variables.CreateOrEdit(new CreateOrEditVariableDto { Name = name, ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = Guid.NewGuid(), IsDependent = true });
            }

            var copyId = await _ioc.Resolve<IScenariosAppService>().Duplicate(scenarioId);
            var analysisCopyId = await _ioc.Resolve<IAnalysesAppService>().Duplicate(analysisId);

            Assert.Equal(3, (await variables.GetAllForScenario(scenarioId)).TotalCount);
            Assert.Equal(3, (await variables.GetAllForScenario(copyId)).TotalCount);
            Assert.Equal(2, (await _ioc.Resolve<IScenariosAppService>().GetAllForAnalysis(analysisId)).TotalCount);
            Assert.Equal(2, (await _ioc.Resolve<IScenariosAppService>().GetAllForAnalysis(analysisCopyId)).TotalCount);
        }

        [Fact]
        public async Task Results_ListOneRowPerRun()
        {
            var (projectId, analysisId) = await CreateAnalysis("Results");
            var scenarioId = await CreateStepScenario(projectId, analysisId, "Six runs", 6, Guid.NewGuid());
            await _ioc.Resolve<IVariablesAppService>().CreateOrEdit(new CreateOrEditVariableDto { Name = "Heater.Duty", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = Guid.NewGuid(), IsDependent = true });
            await _ioc.Resolve<IScenariosAppService>().Run(scenarioId);

            var results = (await _ioc.Resolve<IResultsAppService>().GetAllForAnalysis(analysisId)).Items.Single();

            Assert.Equal(6, results.Values.Length);
            Assert.Equal(new[] { "Feed.Temperature", "Heater.Duty" }, results.Variables.Select(v => v.Name));
            Assert.Equal(new[] { 70.0, 70.0 }, results.Values[5]);
        }

        [Fact]
        public async Task CalculationRule_IsCreatedAndListed()
        {
            var (projectId, analysisId) = await CreateAnalysis("Rules");
            var scenarioId = await CreateStepScenario(projectId, analysisId, "Calculated", 2, Guid.NewGuid());
            var variable = _ioc.Resolve<IRepository<Variable, Guid>>().GetAllList().Single(v => v.ScenarioId == scenarioId);
            variable.Category = VariableCategory.Calculator;
            _ioc.Resolve<IRepository<Variable, Guid>>().Update(variable);
            var rules = _ioc.Resolve<ICalculationRulesAppService>();

            await rules.CreateOrEdit(new CreateOrEditCalculationRuleDto { Description = "Duty from temperature", RuleType = "Expression", RuleContent = "T * 2", VariableId = variable.Id });

            var listed = await rules.GetAll(new GetAllCalculationRulesInput { MaxResultCount = 10 });
            Assert.Equal(variable.Id, listed.Items.Single().CalculationRule.VariableId);
        }

        [Fact]
        public async Task RomSampling_VariesEveryInput()
        {
            var (projectId, analysisId) = await CreateAnalysis("Reduced model", ProjectModelType.ReducedOrder);
            var scenarioId = await _ioc.Resolve<IScenariosAppService>().CreateOrEdit(new CreateOrEditScenarioDto { Name = "Samples", AnalysisId = analysisId, Status = "-", SampleNumber = 8 });
            var inputs = new[] { Guid.NewGuid(), Guid.NewGuid() };
            for (int i = 0; i < inputs.Length; i++)
            {
                await _ioc.Resolve<IVariablesAppService>().CreateOrEdit(new CreateOrEditVariableDto { Name = i == 0 ? "Feed.Temperature" : "Feed.Pressure", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = inputs[i],
                    RuleType = "ROM", RuleContent = new ROMRule { lower_bound = 100, upper_bound = 200 }.ToJasonString() });
            }

            await _ioc.Resolve<IScenariosAppService>().Run(scenarioId);

            var values = await _ioc.Resolve<ISimServiceManager>().GetVariableValues(scenarioId, string.Join(",", inputs), "");
            Assert.All(inputs, id => Assert.Equal(8, values.Where(v => v.VariableDefinitionId == id).Select(v => v.Value).Distinct().Count()));
        }

        [Fact]
        public async Task ProjectRun_RunsEachOfItsScenarios()
        {
            var (projectId, analysisId) = await CreateAnalysis("Project run");
            var scenarioIds = new[] { await CreateStepScenario(projectId, analysisId, "First", 2, Guid.NewGuid()), await CreateStepScenario(projectId, analysisId, "Second", 4, Guid.NewGuid()) };

            await _ioc.Resolve<IProjectsAppService>().Run(projectId);

            var simulation = _ioc.Resolve<ISimServiceManager>();
            Assert.Equal(new[] { 2, 4 }, scenarioIds.Select(id => simulation.GetRunStatus(id, "").Runs.Count));
        }

        [Fact]
        public async Task FeedScenario_RunsOneSubScenarioPerCase()
        {
            await _ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new Abp.Application.Services.Dto.EntityDto<Guid>());
            var projectId = await _ioc.Resolve<IProjectsAppService>().CreateOrEdit(new CreateOrEditProjectDto { Name = "Crudes", ProjectType = ProjectModelType.Feed });
            foreach (var name in new[] { "Refinery A", "Refinery B" })
            {
                await _ioc.Resolve<ISimCasesAppService>().CreateOrEdit(new CreateOrEditSimCaseDto { Name = name, ProjectId = projectId, SimulationCaseId = Guid.NewGuid() });
            }
            var sets = _ioc.Resolve<IDiscreteSetAppService>();
            var variationId = await sets.CreateOrEdit(new CreateOrEditDiscreteSetDto { Name = "Light crude", ProjectId = projectId,
                DiscreteVariableDtos = new[] { new CreateOrEditDiscreteVariableDto { Name = "Feed.Density", DisplayName = "Feed.Density", VariableDefId = Guid.NewGuid() } } });
            var densityId = _ioc.Resolve<IRepository<DiscreteVariable, Guid>>().GetAllList().Single(v => v.DiscreteSetId == variationId).Id;
            await _ioc.Resolve<IDiscreteStateAppService>().CreateOrEdit(new CreateOrEditDiscreteStateDto { Name = "Light", DiscreteSetId = variationId, Enable = true,
                discreteVariableStateDtos = new[] { new CreateOrEditDiscreteVariableStateDto { VariableStateValue = 800, DiscreteVariableId = densityId } } });
            var analysisId = (await _ioc.Resolve<IAnalysesAppService>().GetAllForProject(projectId)).Items.Single().Analysis.Id;
            var scenarios = _ioc.Resolve<IScenariosAppService>();
            var scenarioId = await scenarios.CreateOrEdit(new CreateOrEditScenarioDto { Name = "Both refineries", AnalysisId = analysisId, Status = "-" });
            await sets.CreateOrEdit(new CreateOrEditDiscreteSetDto { Name = "Feed runs", ScenarioId = scenarioId });
            await scenarios.CreateAllFeedRunForScenario(scenarioId);

            await scenarios.Run(scenarioId);

            var subScenarios = (await _ioc.Resolve<ISubScenarioAppService>().GetSubScenarioForScenario(scenarioId)).Items;
            var simulation = _ioc.Resolve<ISimServiceManager>();
            Assert.Equal(2, subScenarios.Count);
            Assert.All(subScenarios, sub => Assert.Single(simulation.GetRunStatus(sub.Id.Value, "").Runs));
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

        [Fact]
        public async Task Study_WithoutBaseCase_IsShown()
        {
            await _ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new Abp.Application.Services.Dto.EntityDto<Guid>());
            var projectId = await _ioc.Resolve<IProjectsAppService>().CreateOrEdit(new CreateOrEditProjectDto { Name = "No base case", ProjectType = ProjectModelType.CaseStudy });

            Assert.Null((await _ioc.Resolve<IProjectsAppService>().GetProjectForView(projectId)).BaseCaseId);
        }

        [Fact]
        public async Task Variable_DefinedTwiceInAScenario_IsRefused()
        {
            var (projectId, analysisId) = await CreateAnalysis("Twice");
            var inputId = Guid.NewGuid();
            var scenarioId = await CreateStepScenario(projectId, analysisId, "Feed temperature", 2, inputId);

            await Assert.ThrowsAsync<UserFriendlyException>(() => _ioc.Resolve<IVariablesAppService>().CreateOrEdit(
                new CreateOrEditVariableDto { Name = "Feed.Temperature", ScenarioId = scenarioId, ProjectId = projectId, VariableDefId = inputId, IsDependent = true }));
            Assert.Equal(1, (await _ioc.Resolve<IVariablesAppService>().GetAllForScenario(scenarioId)).TotalCount);
        }

        [Fact]
        public async Task DisplayMatrix_KeepsTheConstraintsItIsCreatedWith()
        {
            var (projectId, analysisId) = await CreateAnalysis("Matrix");
            var scenarioId = await CreateStepScenario(projectId, analysisId, "Shown", 2, Guid.NewGuid());

            var matrixId = await _ioc.Resolve<IDisplayMatrixAppService>().CreateOrEdit(new CreateOrEditDisplayMatrixDto { Name = "Limits", ScenarioId = scenarioId, WidgetId = "w1",
                Constraints = new[] { new DisplayConstraintDto { Name = "Hot enough", VariableName = "Feed.Temperature", Operator = "0", HighLimit = 50, HighOuterLimit = 60 } } });

            Assert.Equal("Hot enough", (await _ioc.Resolve<IDisplayConstraintAppService>().GetAllDisplayConstraintForMatrix(matrixId)).Items.Single().Constraint.Name);
        }

        [Fact]
        public async Task FeedScenario_WithoutRuns_RunsNoSubScenario()
        {
            await _ioc.Resolve<AppConfigAppSerivce>().GetAppConfigForEdit(new Abp.Application.Services.Dto.EntityDto<Guid>());
            var projectId = await _ioc.Resolve<IProjectsAppService>().CreateOrEdit(new CreateOrEditProjectDto { Name = "No runs", ProjectType = ProjectModelType.Feed });
            var analysisId = (await _ioc.Resolve<IAnalysesAppService>().GetAllForProject(projectId)).Items.Single().Analysis.Id;
            var scenarioId = await _ioc.Resolve<IScenariosAppService>().CreateOrEdit(new CreateOrEditScenarioDto { Name = "Nothing to run", AnalysisId = analysisId, Status = "-" });
            await _ioc.Resolve<IDiscreteSetAppService>().CreateOrEdit(new CreateOrEditDiscreteSetDto { Name = "Feed runs", ScenarioId = scenarioId });

            await _ioc.Resolve<IScenariosAppService>().Run(scenarioId);

            Assert.Empty((await _ioc.Resolve<ISubScenarioAppService>().GetSubScenarioForScenario(scenarioId)).Items);
        }

        [Fact]
        public async Task DiscreteSets_AreListedForTheirScenario()
        {
            var (projectId, analysisId) = await CreateAnalysis("Sets");
            var scenarioIds = new[] { await CreateStepScenario(projectId, analysisId, "First", 2, Guid.NewGuid()), await CreateStepScenario(projectId, analysisId, "Second", 2, Guid.NewGuid()) };
            foreach (var name in new[] { "Pumps", "Coolers" })
            {
                await _ioc.Resolve<IDiscreteSetAppService>().CreateOrEdit(new CreateOrEditDiscreteSetDto { Name = name, ScenarioId = scenarioIds[0] });
            }
            await _ioc.Resolve<IDiscreteSetAppService>().CreateOrEdit(new CreateOrEditDiscreteSetDto { Name = "Valves", ScenarioId = scenarioIds[1] });

            var listed = await _ioc.Resolve<IDiscreteSetAppService>().GetAll(new GetAllDiscreteSetInput { ScenarioId = scenarioIds[0] });

            Assert.Equal(new[] { "Coolers", "Pumps" }, listed.Items.Select(s => s.DiscreteSet.Name));
        }
    }
}
