/*
 * Async contract to delete a project, export one by Guid as a string, and build a default project
 * name for a user.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IProjectDomainService : IDomainService
    {
        Task Delete(Project project);
        Task<string> Export(Guid Id);
        Task<string> CreateDefaultProjectName(string nameBase,int userId);
    }
}
