/*
 * Async contract to delete, create and update a SimCase, and to look up an optional case id by
 * project and source.
 */
using Abp.Domain.Services;
using System;
using System.IO.Compression;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface ISimCaseDomainService : IDomainService
    {
        Task Delete(SimCase simCase);
        Task<Guid> Create(SimCase simCase);
        Task<Guid> Update(SimCase simCase);
        Task<Guid?> GetSimulationCaseId(Guid projectId, String source);
    }
}
