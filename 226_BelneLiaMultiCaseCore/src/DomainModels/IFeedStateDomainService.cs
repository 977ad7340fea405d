/*
 * Contract for single FeedState create, update, delete and copy. Bulk operations create or delete
 * feed states for a variation and project, and copy them from one state id to another.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IFeedStateDomainService : IDomainService
    {
        Task Delete(FeedState feedState);
        Task<Guid> Create(FeedState feedState);
        Task<Guid> Update(FeedState feedState);
        Task CreateFeedStates(Guid variationId, Guid projectId);
        Task DeleteFeedStates(Guid variatioId, Guid projectId);
        Task DuplicateFeedStates(Guid refStateId, Guid targetStateId, int? tenantID);
        Task Duplicate(FeedState feedState, Guid targetStateId, int? tenantID);
    }
}
