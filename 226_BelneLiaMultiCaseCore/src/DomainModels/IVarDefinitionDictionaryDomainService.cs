/*
 * Async contract to delete, create and update a VarDefinitionDictionary, to generate one from a
 * discrete variable within a project and optional tenant, and to resolve ids in a Variable array
 * against a simulation case.
 */
using Abp.Domain.Services;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IVarDefinitionDictionaryDomainService : IDomainService
    {
        Task Delete(VarDefinitionDictionary varDefinitionDictionary);
        Task<Guid> Create(VarDefinitionDictionary varDefDict);
        Task Update(VarDefinitionDictionary varDefDict);
        Task GenerateVarDefinitionDictionary(Guid discreteVarId, Guid projectId, int? tenantId);
        Task<Variable[]> ResolveContinuousVariableArrayIds(Variable[] varArray, Guid simcaseId);

    }
}
