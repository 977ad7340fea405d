/*
 * Domain service that removes SMCFile rows through the injected repository.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class SMCFileDomainService : DomainService , ISMCFileDomainService
    {
        private readonly IRepository<SMCFile, Guid> _smcFileRepository;
        public SMCFileDomainService(IRepository<SMCFile, Guid> smcFileRepository)
        {
            _smcFileRepository = smcFileRepository;
        }

        /// <summary>
        /// Only the Id of the argument is read; the row is looked up first, so a missing row makes
        /// the call a silent no-op.
        /// </summary>
        public async Task Delete(SMCFile smcFile)
        {
            var targetSmcFile = await _smcFileRepository.FirstOrDefaultAsync(smcFile.Id);
            if (targetSmcFile != null)
            {
                await _smcFileRepository.DeleteAsync(targetSmcFile.Id);
            }
        }
    }
}
