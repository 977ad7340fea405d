/*
 * Contract for creating, updating and deleting FeedRunSimCase records, and for copying them singly
 * or in bulk from one state id to another.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IFeedRunSimCaseDomainService :IDomainService
    {
        Task<Guid> Create(FeedRunSimCase feedRunSimCase);
        Task<Guid> Update(FeedRunSimCase feedRunSimCase);
        Task DuplicateFeedRunSimCases(Guid refStateID, Guid targetStateId, int? tenantId);
        Task Duplicate(FeedRunSimCase feedRunSimCase, Guid targetStateId, int? tenantId);

        Task Delete(FeedRunSimCase feedRunSimCase);
    }
}
