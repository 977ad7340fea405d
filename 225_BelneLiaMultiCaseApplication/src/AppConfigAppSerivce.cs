/*
 * Manages the configuration rows that hold the simulation service URL and the parallelism limits,
 * which AnalysesAppService reads from the first row. GetAppConfigForEdit seeds a default row when
 * the table is empty and always adds the processor count reported by the simulation service
 * manager, so callers see the machine's CPU number next to the stored settings. CreateOrEdit
 * inserts when no row has the given Id and otherwise copies the DTO onto the existing row.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.UI;
using System.Linq.Expressions;
using BelneLia.MultiCase.SimulationService;
using Abp.Linq.Extensions;

namespace BelneLia.MultiCase.Application
{
    public class AppConfigAppSerivce : MultiCaseAppServiceBase, IAppConfigAppService
    {
        private readonly IRepository<AppConfiguration, Guid> _appConfigurationRepository;
        private readonly ISimServiceManager _simServiceManager;
        public AppConfigAppSerivce(IRepository<AppConfiguration, Guid> appConfigurationRepository, ISimServiceManager simServiceManager)
        {
            _appConfigurationRepository = appConfigurationRepository;
            _simServiceManager = simServiceManager;
        }
        /// <summary>
        /// No filter is applied. Sorting defaults to id ascending, and TotalCount counts every row
        /// regardless of paging.
        /// </summary>
        public async Task<PagedResultDto<GetAppConfigForViewDto>> GetAll(GetAllAppConfigInput input)
        {
            var filteredAppConfig = _appConfigurationRepository.GetAll();
            var pagedAndFilteredAppConfig = filteredAppConfig
               .OrderBy(input.Sorting ?? "id asc")
               .PageBy(input);

            var query = (from o in pagedAndFilteredAppConfig
                         select new GetAppConfigForViewDto()
                         {
                             AppConfiguration = new AppConfigurationDto
                             {
                                 ServiceURL = o.ServiceURL,
                                 Id = o.Id,
                                 MaxParallelRun = o.MaxParallelRun,
                                 MaxParallelEarlyStep = o.MaxParallelEarlyStep,
                                 

                             }
                         }
                         );

            var totalCount = await filteredAppConfig.CountAsync();

            return new PagedResultDto<GetAppConfigForViewDto>(
                totalCount,
                await query.ToListAsync()
            );
        }
        public async Task<GetAppConfigForViewDto> GetAppConfigForView(Guid id)
        {
            var appConfig = await _appConfigurationRepository.GetAsync(id);

            var output = new GetAppConfigForViewDto { AppConfiguration = ObjectMapper.Map<AppConfigurationDto>(appConfig) };

            return output;
        }
        public async Task<GetAppConfigForEditOutput> GetAppConfigForEdit(EntityDto<Guid> input)
        {
            var defaultServiceURL = "http://localhost:8120";

            // Parallelism info is always requested from the default URL above, not from the stored
            // ServiceURL, and before the table is checked.
            var parallelismInfo = _simServiceManager.GetParellelismInfo(defaultServiceURL);

            // On an empty table a row is inserted with the default URL, MaxParallelRun 2 and a
            // fresh Guid. CPUNumber is set only after Create has mapped the DTO, so it is returned
            // to the caller but not stored by this call.
            if (await _appConfigurationRepository.CountAsync() == 0)
            {
                var newSetting = new CreateOrEditAppConfigDto
                {
                    ServiceURL = defaultServiceURL,
                    MaxParallelRun = 2,
                    Id = Guid.NewGuid(),
                    ReducedModelSamplingServiceURL = "https://sampling-service.example/api/v1/",
                    ReducedModelCompositionThreshhold = 0.0001
                };
                await Create(newSetting);
                newSetting.CPUNumber = parallelismInfo.ProcessorCount;
                return new GetAppConfigForEditOutput
                {
                    AppConfiguration = ObjectMapper.Map<CreateOrEditAppConfigDto>(newSetting)
                };
            }

            // When rows exist, the first one in the order GetAllList returns them is used, and the
            // rest are ignored.
            var appConfig = _appConfigurationRepository.GetAllList().FirstOrDefault();
            if (appConfig == null)
            {
                throw new UserFriendlyException("error getting Configuration details");
            }
            var result = new GetAppConfigForEditOutput();
            result.AppConfiguration = ObjectMapper.Map<CreateOrEditAppConfigDto>(appConfig);
            result.AppConfiguration.CPUNumber = parallelismInfo.ProcessorCount;
            return result;
        }
        /// <summary>
        /// Whether to create is decided by looking up input.Id, so a caller-supplied Guid that
        /// matches no row creates a new row with that Id.
        /// </summary>
        public async Task CreateOrEdit(CreateOrEditAppConfigDto input)
        {
            if (_appConfigurationRepository.FirstOrDefault(input.Id) == null)
                await Create(input);
            else
                await Update(input);
        }
        /// <summary>
        /// The entity is mapped from the DTO and takes the session's tenant when one is set.
        /// </summary>
        public async Task Create(CreateOrEditAppConfigDto input)
        {
            var appConfig = ObjectMapper.Map<AppConfiguration>(input);

            if (AbpSession.TenantId != null)
            {
                appConfig.TenantId = (int?)AbpSession.TenantId;
            }

            await _appConfigurationRepository.InsertAsync(appConfig);
        }
        /// <summary>
        /// The DTO is copied onto the loaded entity with no explicit update call, so saving is left
        /// to the surrounding unit of work.
        /// </summary>
        public async Task Update(CreateOrEditAppConfigDto input)
        {
            var appConfig = await _appConfigurationRepository.FirstOrDefaultAsync((Guid)input.Id);
            ObjectMapper.Map(input, appConfig);
        }
        public async Task Delete(EntityDto<Guid> input)
        {
            await _appConfigurationRepository.DeleteAsync(input.Id);
        }
    }
}
