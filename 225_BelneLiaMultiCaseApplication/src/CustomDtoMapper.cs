/*
 * Registers AutoMapper type maps between the application's DTOs and the core domain models on a
 * configuration expression the caller supplies. Most entities get an inbound map from their
 * CreateOrEdit DTO and an outbound map to a read DTO. Some also map back to the CreateOrEdit DTO,
 * and a few map read DTOs back to entities. Members are matched by name under AutoMapper's
 * conventions, and two maps skip one destination member each. The maps take effect only if this
 * runs while the mapper configuration is being set up, before it is built.
 */
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using AutoMapper;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application
{
    internal static class CustomDtoMapper
    {
        /// <summary>
        /// Left out of code coverage results; the method only declares maps and has no branches.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static void CreateMappings(IMapperConfigurationExpression configuration)
        {
            configuration.CreateMap<CreateOrEditVariableDto, Variable>();

            // Ignore leaves PathFromContainer at its default after mapping a Variable, so any
            // value for it must be set after mapping.
            configuration.CreateMap<Variable, CreateOrEditVariableDto>()
                .ForMember(x => x.PathFromContainer, opt => opt.Ignore());

            configuration.CreateMap<Variable, VariableDto>();

            configuration.CreateMap<CreateOrEditCalculationRuleDto, CalculationRule>();

            configuration.CreateMap<CalculationRule, CreateOrEditCalculationRuleDto>();

            configuration.CreateMap<CalculationRule, CalculationRuleDto>();

            // From here through SMCFile and SimulationObject, this method registers no
            // entity-to-CreateOrEdit map, only create and read directions.
            configuration.CreateMap<CreateOrEditScenarioDto, Scenario>();

            configuration.CreateMap<Scenario, ScenarioDto>();

            configuration.CreateMap<CreateOrEditAnalysisDto, Analysis>();

            configuration.CreateMap<Analysis, AnalysisDto>();

            configuration.CreateMap<CreateOrEditProjectDto, Project>();

            configuration.CreateMap<Project, ProjectDto>();

            configuration.CreateMap<CreateOrEditSimCaseDto, SimCase>();

            configuration.CreateMap<SimCase, SimCaseDto>();

            configuration.CreateMap<CreateOrEditResultPageSettingDto, ResultPageSetting>();

            configuration.CreateMap<ResultPageSetting, ResultPageSettingDto>();

            configuration.CreateMap<CreateOrEditAppConfigDto, AppConfiguration>();

            // As with PathFromContainer, CPUNumber stays at its default when an AppConfiguration
            // is mapped into this DTO.
            configuration.CreateMap<AppConfiguration, CreateOrEditAppConfigDto>()
                .ForMember(dest => dest.CPUNumber, opt => opt.Ignore());

            configuration.CreateMap<AppConfiguration, AppConfigurationDto>();

            configuration.CreateMap<CreateOrEditSMCFileDto, SMCFile>();

            configuration.CreateMap<SMCFile, SMCFileDto>();

            configuration.CreateMap<CreateOrEditSimulationObjectDto, SimulationObject>();

            configuration.CreateMap<SimulationObject, SimulationObjectDto>();

            configuration.CreateMap<CreateOrEditDiscreteSetDto, DiscreteSet>();

            configuration.CreateMap<DiscreteSet, CreateOrEditDiscreteSetDto>();

            configuration.CreateMap<DiscreteSet, DiscreteSetDto>();

            configuration.CreateMap<CreateOrEditDiscreteStateDto, DiscreteState>();

            configuration.CreateMap<DiscreteState, CreateOrEditDiscreteStateDto>();

            configuration.CreateMap<DiscreteState, DiscreteStateDto>();

            configuration.CreateMap<CreateOrEditDiscreteVariableDto, DiscreteVariable>();

            configuration.CreateMap<DiscreteVariable, CreateOrEditDiscreteVariableDto>();

            configuration.CreateMap<DiscreteVariable, DiscreteVariableDto>();

            configuration.CreateMap<CreateOrEditDiscreteVariableStateDto, DiscreteVariableState>();

            configuration.CreateMap<DiscreteVariableState, CreateOrEditDiscreteVariableStateDto>();

            configuration.CreateMap<DiscreteVariableState, DiscreteVariableStateDto>();

            // FeedState and FeedRunSimCase map only to and from their CreateOrEdit DTOs; no
            // read-DTO map is registered for them here.
            configuration.CreateMap<CreateOrEditFeedStateDto, FeedState>();

            configuration.CreateMap<FeedState, CreateOrEditFeedStateDto>();

            configuration.CreateMap<CreateOrEditFeedRunSimCaseDto, FeedRunSimCase>();

            configuration.CreateMap<FeedRunSimCase, CreateOrEditFeedRunSimCaseDto>();

            configuration.CreateMap<CreateOrEditSubScenarioDto, SubScenario>();

            configuration.CreateMap<SubScenario, CreateOrEditSubScenarioDto>();

            // SubScenario, DisplayConstraint and DisplayMatrix also map from their read DTO back
            // to the entity, so a DTO received in that shape can become a domain object.
            configuration.CreateMap<SubScenarioDto, SubScenario>();

            configuration.CreateMap<SubScenario, SubScenarioDto>();

            configuration.CreateMap<CreateOrEditDisplayConstraintDto, DisplayConstraint>();

            configuration.CreateMap<DisplayConstraint, DisplayConstraintDto>();

            configuration.CreateMap<DisplayConstraintDto, DisplayConstraint>();

            configuration.CreateMap<CreateOrEditDisplayMatrixDto, DisplayMatrix>();

            configuration.CreateMap<DisplayMatrix, DisplayMatrixDto>();

            configuration.CreateMap<DisplayMatrixDto, DisplayMatrix>();

        }
    }
}
