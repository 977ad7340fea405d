/*
 * Serves result page settings: listing them paged or by scenario, reading one for display or
 * editing, and creating, updating or deleting them through one repository. Each read maps the
 * stored entity to a DTO with the object mapper and wraps it in a view or edit output.
 * CreateOrEdit picks insert or update from whether the incoming Id is null, and tenant ownership
 * is stamped only on insert.
 */
using Abp.Application.Services.Dto;
using Abp.Extensions;
using Abp.Linq.Extensions;
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Application.Services;
using Abp.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class ResultPageSettingAppService : MultiCaseAppServiceBase, IResultPageSettingAppService
    {
        private readonly IRepository<ResultPageSetting, Guid> _resultPageSettingRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;


        public ResultPageSettingAppService(IRepository<ResultPageSetting, Guid> resultPageSettingRepository, 
                                           IRepository<Scenario, Guid> scenarioRepository)
        {
            _resultPageSettingRepository = resultPageSettingRepository;
            _scenarioRepository = scenarioRepository;
        }

        public async Task<PagedResultDto<GetResultPageSettingForViewDto>> GetAll(GetAllResultPageSettingInput input)
        {

            var query = _resultPageSettingRepository.GetAll()
                .Select(resultPageSetting => new GetResultPageSettingForViewDto()
                {
                    PageSetting = ObjectMapper.Map<ResultPageSettingDto>(resultPageSetting)
                });

            // The count runs on the unpaged query, so the total covers every setting while the
            // list holds only the page that input selects; e.g. 45 settings with a page size of 10
            // give a count of 45 and 10 items.
            var count = await query.CountAsync();
            var resultPageSettingsForViewDto = await query
                .PageBy(input)
                .ToListAsync();

            return new PagedResultDto<GetResultPageSettingForViewDto>(
                count,
                resultPageSettingsForViewDto
            );
        }

        public async Task<GetResultPageSettingForViewDto> GetResultPageSettingForView(Guid id)
        {
            // GetAsync throws when no entity has this id, unlike the FirstOrDefaultAsync used by
            // the edit lookup.
            var resultPageSetting = await _resultPageSettingRepository.GetAsync(id);

            var output = new GetResultPageSettingForViewDto { PageSetting = ObjectMapper.Map<ResultPageSettingDto>(resultPageSetting) };

            return output;
        }

        public async Task<GetResultPageSettingForEditOutput> GetResultPageSettingForEdit(EntityDto<Guid> input)
        {
            // FirstOrDefaultAsync returns null rather than throwing when the id is unknown, and
            // that result goes straight to the mapper.
            var resultPageSetting = await _resultPageSettingRepository.FirstOrDefaultAsync(input.Id);

            var output = new GetResultPageSettingForEditOutput { PageSetting = ObjectMapper.Map<CreateOrEditResultPageSettingDto>(resultPageSetting) };

            return output;
        }

        public async Task CreateOrEdit(CreateOrEditResultPageSettingDto input)
        {
            // A null Id marks a new setting, and any non-null Id is sent to Update, whether or not
            // it is stored.
            if (input.Id == null)
            {
                await Create(input);
            }
            else
            {
                await Update(input);
            }
        }

        private async Task Create(CreateOrEditResultPageSettingDto input)
        {
            var resultPageSetting = ObjectMapper.Map<ResultPageSetting>(input);

            // The tenant is copied only when the session has one, so calls without a tenant keep
            // whatever TenantId the mapping left on the entity.
            if (AbpSession.TenantId != null)
            {
                resultPageSetting.TenantId = (int?)AbpSession.TenantId;
            }

            await _resultPageSettingRepository.InsertAsync(resultPageSetting);

        }

        private async Task Update(CreateOrEditResultPageSettingDto input)
        {
            var resultPageSetting = await _resultPageSettingRepository.FirstOrDefaultAsync((Guid)input.Id);
            // Maps the input onto the loaded entity in place rather than building a new one; no
            // explicit update or save call follows, so persisting relies on the loaded entity
            // being tracked.
            ObjectMapper.Map(input, resultPageSetting);

        }

        public async Task Delete(EntityDto<Guid> input)
        {
            await _resultPageSettingRepository.DeleteAsync(input.Id);
        }

        public async Task<PagedResultDto<GetResultPageSettingForViewDto>> GetAllResultPageSettingForScenario(Guid scenarioId)
        {
            // Unlike GetAll, this returns every setting for the scenario without paging, so the
            // count always equals the number of items returned.
            var query = _resultPageSettingRepository.GetAll().Where(p => p.ScenarioId == scenarioId)
                .Select(resultPageSetting => new GetResultPageSettingForViewDto()
                {
                    PageSetting = ObjectMapper.Map<ResultPageSettingDto>(resultPageSetting)
                });

            var count = await query.CountAsync();
            var resultPageSettingsForViewDto = await query
                  .ToListAsync();

            return new PagedResultDto<GetResultPageSettingForViewDto>(
                count,
                resultPageSettingsForViewDto
            );
        }
    }
}
