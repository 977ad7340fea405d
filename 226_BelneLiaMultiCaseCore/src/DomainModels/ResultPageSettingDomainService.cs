/*
 * Deletes a result page setting through its repository, looking it up by id first so that a
 * missing row is skipped.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class ResultPageSettingDomainService : DomainService, IResultPageSettingDomainService
    {
        private readonly IRepository<ResultPageSetting, Guid> _resultPageSettingRepository;

        public ResultPageSettingDomainService(IRepository<ResultPageSetting, Guid> resultPageSettingRepository)
        {
            _resultPageSettingRepository = resultPageSettingRepository;
        }

        public async Task Delete(ResultPageSetting resultPageSetting)
        {
            // Only the Id of the passed setting is used; its other fields play no part.
            var r = await _resultPageSettingRepository.FirstOrDefaultAsync(resultPageSetting.Id);
            if (r != null)
            {
                // When the lookup found nothing, the method ends quietly without calling delete.
                await _resultPageSettingRepository.DeleteAsync(r.Id);
            }
        }
    }
}
