/*
 * Application service for SMC file records that lists, views, creates, edits and deletes files and
 * offers a paged project picker. Reads join or look up the related Project to fill a display name
 * beside the mapped DTO, while writes map the DTO onto the entity and go through the repository.
 * Create stamps the session tenant, Update changes a loaded entity in place, and Delete hands the
 * loaded entity to the domain service. Every query goes through the injected repositories, which
 * are the only state it keeps.
 */
using Abp.Application.Services.Dto;
using Abp.Extensions;
using Abp.Linq.Extensions;
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Authorization;
using Abp.Domain.Repositories;
using System.Linq.Dynamic.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.Application.Dtos;
using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Application
{
    [ExcludeFromCodeCoverage]
    public class SMCFilesAppService : MultiCaseAppServiceBase, ISMCFilesAppService
    {
        /// <summary>
        /// Repository for the SMC file entities themselves; every read and write of files goes
        /// through it.
        /// </summary>
        private readonly IRepository<SMCFile, Guid> _SMCFileRepository;
        /// <summary>
        /// Used only to resolve project names and to feed the project lookup table, never to change
        /// projects.
        /// </summary>
        private readonly IRepository<Project, Guid> _projectRepository;
        /// <summary>
        /// Receives deletions so that the removal of a file is handled by the domain service
        /// instead of the repository.
        /// </summary>
        private readonly ISMCFileDomainService _smcFileDomainService;

        /// <summary>
        /// Constructors for SMCFile App Services
        /// </summary>
        public SMCFilesAppService(IRepository<SMCFile, Guid> SMCFileRepository,
        IRepository<Project, Guid> projectRepository, ISMCFileDomainService smcFileDomainService)        
        {
            _SMCFileRepository = SMCFileRepository;
            _projectRepository = projectRepository;
            _smcFileDomainService = smcFileDomainService;
        }

        /// <summary>
        /// Get all listing function.
        /// </summary>
        public async Task<PagedResultDto<GetSMCFileForViewDto>> GetAll(GetAllSMCFilesInput input)
        {

            // Include loads Project so ProjectName can be read below without a query per row; each
            // WhereIf filter applies only when its input is present, so with no filters every file
            // is returned.
            var filteredSMCFiles = _SMCFileRepository.GetAll()
                        .Include(e => e.Project)
                        .WhereIf(!string.IsNullOrWhiteSpace(input.Filter), e => false || e.Name.Contains(input.Filter))
                        .WhereIf(!string.IsNullOrWhiteSpace(input.SMCFileNameFilter), e => e.Name == input.SMCFileNameFilter)
                        .WhereIf(input.ProjectIdFilter.HasValue, e => e.Project != null && e.Project.Id == input.ProjectIdFilter);


            // Counted on the same filtered query that is listed next, so with no paging applied
            // here totalCount equals the number of rows returned.
            var totalCount = await filteredSMCFiles.CountAsync();

            var dbList = await filteredSMCFiles.ToListAsync();
            var results = new List<GetSMCFileForViewDto>();

            foreach (var o in dbList)
            {
                var res = new GetSMCFileForViewDto()
                {
                    SMCFile = ObjectMapper.Map<SMCFileDto>(o)
                };

                // Files without a project leave ProjectName null rather than failing.
                res.ProjectName = o.Project?.Name;

                results.Add(res);
            }

            return new PagedResultDto<GetSMCFileForViewDto>(
            totalCount,
            results
            );

        }

        /// <summary>
        /// Method to get SMCFile for View Dto
        /// </summary>
        /// <param name="id"> SMCFile Guid id </param>
        /// <returns> returns SMCFile for view Dto </returns>
        public async Task<GetSMCFileForViewDto> GetSMCFileForView(Guid id)
        {
            // GetAsync looks up the file by id; ABP's GetAsync throws when no entity has that id.
            var sMCFile = await _SMCFileRepository.GetAsync(id);

            var output = new GetSMCFileForViewDto { SMCFile = ObjectMapper.Map<SMCFileDto>(sMCFile) };

            // The project name is looked up only when the mapped file carries a ProjectId;
            // otherwise ProjectName stays unset.
            if (output.SMCFile.ProjectId != null)
            {
                var _lookupProject = await _projectRepository.FirstOrDefaultAsync((Guid)output.SMCFile.ProjectId);
                output.ProjectName = _lookupProject.Name.ToString();
            }

            return output;
        }

        /// <summary>
        /// Method to get edit Dto
        /// </summary>
        /// <param name="input"></param>
        /// <returns>CreateOrEditSMCFileDto</returns>
        public async Task<GetSMCFileForEditOutput> GetSMCFileForEdit(EntityDto<Guid> input)
        {
            // Reads the file by id and maps it into the shape used by the edit form, which is
            // later sent back to CreateOrEdit.
            var sMCFile = await _SMCFileRepository.FirstOrDefaultAsync(input.Id);

            var output = new GetSMCFileForEditOutput { SMCFile = ObjectMapper.Map<CreateOrEditSMCFileDto>(sMCFile) };

            if (output.SMCFile.ProjectId != null)
            {
                var _lookupProject = await _projectRepository.FirstOrDefaultAsync((Guid)output.SMCFile.ProjectId);
                output.ProjectName = _lookupProject.Name.ToString();
            }

            return output;
        }

        /// <summary>
        /// Method to initiate createoredit Dtos 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task CreateOrEdit(CreateOrEditSMCFileDto input)
        {
            // A null Id selects insert and any value selects update, so the client chooses the
            // path by leaving Id empty or filling it.
            if (input.Id == null)
            {
                await Create(input);
            }
            else
            {
                await Update(input);
            }
        }

        /// <summary>
        /// Method to insert new entity
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private async Task Create(CreateOrEditSMCFileDto input)
        {
            var sMCFile = ObjectMapper.Map<SMCFile>(input);

            // The tenant is copied from the session only when one is present; otherwise TenantId
            // keeps whatever the mapping gave it.
            if (AbpSession.TenantId != null)
            {
                sMCFile.TenantId = (int?)AbpSession.TenantId;
            }


            await _SMCFileRepository.InsertAsync(sMCFile);
        }

        /// <summary>
        /// Method to update existing entity
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private async Task Update(CreateOrEditSMCFileDto input)
        {
            // No explicit update call follows; the mapped changes depend on the loaded entity
            // being tracked by the repository's context and saved with the unit of work.
            var sMCFile = await _SMCFileRepository.FirstOrDefaultAsync((Guid)input.Id);
            ObjectMapper.Map(input, sMCFile);
        }

        /// <summary>
        /// Method to delete an entity
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task Delete(EntityDto<Guid> input)
        {
            // The entity is loaded first so the domain service receives the whole SMC file, not
            // only its id.
            SMCFile smcfile = await _SMCFileRepository.FirstOrDefaultAsync(input.Id);
            await _smcFileDomainService.Delete(smcfile);
        }


        /// <summary>
        /// Method to retrieve All Project details
        /// </summary>
        /// <param name="input"></param>
        /// <returns>List of ProjectLookupTableDto</returns>
        public async Task<PagedResultDto<SMCFileProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input)
        {
            // Name is converted with ToString before the Contains test; with an empty or blank
            // filter every project is included.
            var query = _projectRepository.GetAll().WhereIf(
                   !string.IsNullOrWhiteSpace(input.Filter),
                  e => e.Name.ToString().Contains(input.Filter)
               );

            // Counted before PageBy, so totalCount covers all matching projects while the list
            // holds one page.
            var totalCount = await query.CountAsync();

            var projectList = await query
                .PageBy(input)
                .ToListAsync();

            var lookupTableDtoList = new List<SMCFileProjectLookupTableDto>();
            foreach (var project in projectList)
            {
                // Ids are sent as strings and a null name gives a null DisplayName.
                lookupTableDtoList.Add(new SMCFileProjectLookupTableDto
                {
                    Id = project.Id.ToString(),
                    DisplayName = project.Name?.ToString()
                });
            }

            return new PagedResultDto<SMCFileProjectLookupTableDto>(
                totalCount,
                lookupTableDtoList
            );
        }
    }
}
