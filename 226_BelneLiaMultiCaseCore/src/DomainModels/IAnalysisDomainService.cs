/*
 * Contract for deleting an analysis and for duplicating one by its id, which returns a Guid.
 */
using System;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using Abp.Domain.Services;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IAnalysisDomainService : IDomainService
    {
        Task Delete(Analysis analysis);
        Task<Guid> Duplicate(Guid analysisId);
    }
}
