/*
 * Application service that creates or updates sub-scenarios and lists them as DTOs. CreateOrEdit
 * picks insert or update by whether the DTO has an Id and returns the entity's Guid either way.
 * Listing reads every sub-scenario from the repository and maps the list.
 */
using Abp.Application.Services.Dto;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Application
{
    public class SubScenarioAppService : MultiCaseAppServiceBase, ISubScenarioAppService
    {
        public readonly IRepository<SubScenario, Guid> _subScenarioRespository;
        public SubScenarioAppService(IRepository<SubScenario, Guid> subScenarioRespository)
        {
            _subScenarioRespository = subScenarioRespository;
        }

        /// <summary>
        /// Method to initiate createoredit Dtos 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<Guid> CreateOrEdit(CreateOrEditSubScenarioDto input)
        {
            // A null Id means a new record; either branch returns the Guid of the stored
            // sub-scenario.
            if (input.Id == null)
            {
                return await Create(input);
            }
            else
            {
                return await Update(input);
            }
        }

        /// <summary>
        /// Method to insert new entity
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private async Task<Guid> Create(CreateOrEditSubScenarioDto input)
        {
            var subScenario = ObjectMapper.Map<SubScenario>(input);
            // InsertAndGetIdAsync inserts the entity and gives back its id, which Task.FromResult
            // then wraps before returning.
            return await Task.FromResult(await _subScenarioRespository.InsertAndGetIdAsync(subScenario));
        }

        /// <summary>
        /// Method to update existing entity
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private async Task<Guid> Update(CreateOrEditSubScenarioDto input)
        {
            var subScenario = await _subScenarioRespository.FirstOrDefaultAsync((Guid)input.Id);
            // The DTO's values are copied onto the loaded entity, and the entity's existing Id is
            // returned.
            ObjectMapper.Map(input, subScenario);
            return subScenario.Id;
        }

        public async Task<PagedResultDto<SubScenarioDto>> GetSubScenarioForScenario(Guid scenarioId)
        {
            // Every sub-scenario is read, and the count is the length of that same list.
            var caseList = await _subScenarioRespository.GetAll().ToListAsync();
            return new PagedResultDto<SubScenarioDto>(
            caseList.Count,
            ObjectMapper.Map<System.Collections.Generic.List<SubScenarioDto>>(caseList)
            );
        }
    }
}
