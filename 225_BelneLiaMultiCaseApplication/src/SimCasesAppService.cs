/*
 * Serves paged lists, view and edit forms, and create, update and delete calls for sim cases, plus
 * a paged project lookup for choosing a case's project. Reads query the two repositories directly,
 * map entities to DTOs and fill in a project name from the project table. Every write is handed to
 * the sim case domain service after mapping. Each paged method counts the whole query first and
 * then fetches one page of that same query.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using Abp.Application.Services.Dto;
using Abp.Extensions;
using Abp.Linq.Extensions;
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Application.Dtos;
using BelneLia.MultiCase.Core.DomainModels;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class SimCasesAppService : MultiCaseAppServiceBase, ISimCasesAppService
    {
        private readonly IRepository<SimCase, Guid> _simCaseRepository;
        private readonly IRepository<Project, Guid> _projectRepository;
        private readonly ISimCaseDomainService _simCaseDomainService;

        public SimCasesAppService(IRepository<SimCase, Guid> simCaseRepository, IRepository<Project, Guid> projectRepository, ISimCaseDomainService simCaseDomainService)
        {
            _simCaseRepository = simCaseRepository;
            _projectRepository = projectRepository;
            _simCaseDomainService = simCaseDomainService;

        }

        public async Task<PagedResultDto<GetSimCaseForViewDto>> GetAll(GetAllSimCasesInput input)
        {

            // The left join keeps a case whose ProjectId matches no project, with s1 null, so its
            // ProjectName becomes an empty string rather than null.
            var query = from o in _simCaseRepository.GetAll()
                        join o1 in _projectRepository.GetAll() on o.ProjectId equals o1.Id into j1
                        from s1 in j1.DefaultIfEmpty()

                        select new GetSimCaseForViewDto
                        {
                            // Only Name and Id are projected into the case DTO, so other
                            // SimCaseDto members keep their default values in list rows.
                            SimCase = new SimCaseDto
                            {
                                Name = o.Name,
                                Id = o.Id
                            },
                            ProjectName = s1 == null || s1.Name == null ? "" : s1.Name.ToString()
                        };

            // The count runs before paging so the client gets the total across all pages, not just
            // the size of this page.
            var totalCount = await query.CountAsync();

            // PageBy applies the input's skip and maximum result count; for example, skip 20 with
            // a maximum of 10 returns rows 21 to 30.
            var dbList = await query.PageBy(input).ToListAsync();

            return new PagedResultDto<GetSimCaseForViewDto>(
                totalCount,
                dbList
            );
        }

        public async Task<GetSimCaseForViewDto> GetSimCaseForView(Guid id)
        {
            // Unlike FirstOrDefaultAsync used elsewhere here, GetAsync throws when no case has
            // this id instead of returning null.
            var simCase = await _simCaseRepository.GetAsync(id);

            var output = new GetSimCaseForViewDto { SimCase = ObjectMapper.Map<SimCaseDto>(simCase) };
            if (output.SimCase.ProjectId != null)
            {
                // The cast is safe here because ProjectId was just checked for null; a missing
                // project leaves ProjectName null.
                var _lookupProject = await _projectRepository.FirstOrDefaultAsync((Guid)output.SimCase.ProjectId);
                output.ProjectName = _lookupProject?.Name.ToString();
            }
            return output;
        }

        public async Task<GetSimCaseForEditOutput> GetSimCaseForEdit(EntityDto<Guid> input)
        {
            var simCase = await _simCaseRepository.FirstOrDefaultAsync(input.Id);

            var output = new GetSimCaseForEditOutput { SimCase = ObjectMapper.Map<CreateOrEditSimCaseDto>(simCase) };

            // Same project lookup as the view method, so the edit form can show the name of the
            // selected project.
            if (output.SimCase.ProjectId != null)
            {
                var _lookupProject = await _projectRepository.FirstOrDefaultAsync((Guid)output.SimCase.ProjectId);
                output.ProjectName = _lookupProject?.Name.ToString();
            }

            return output;
        }
        public async Task CreateOrEdit(CreateOrEditSimCaseDto input)
        {
            var simCase = ObjectMapper.Map<SimCase>(input);
            // Stamps the current session's tenant on the mapped entity; outside a tenant the
            // TenantId stays as the mapping left it.
            if (AbpSession.TenantId != null)
            {
                simCase.TenantId = (int?)AbpSession.TenantId;
            }

            // A null Id marks a new case; any Id, even one matching no stored case, goes to
            // Update.
            if (input.Id == null)
            {
                await _simCaseDomainService.Create(simCase);
            }
            else
            {
                await _simCaseDomainService.Update(simCase);
            }
        }

        public async Task Delete(EntityDto<Guid> input)
        {
            var simCase = await _simCaseRepository.FirstOrDefaultAsync(input.Id);
            await _simCaseDomainService.Delete(simCase);
        }

        public async Task<PagedResultDto<SimCaseProjectLookupTableDto>> GetAllProjectForLookupTable(GetAllForLookupTableInput input)
        {
            // WhereIf adds the name filter only when Filter has non-whitespace text, so an empty
            // or blank filter lists all projects.
            var query = _projectRepository.GetAll().WhereIf(
                    !string.IsNullOrWhiteSpace(input.Filter),
                    e => e.Name.ToString().Contains(input.Filter)
                );

            var totalCount = await query.CountAsync();

            var projectList = await query
                .PageBy(input)
                .ToListAsync();

            var lookupTableDtoList = new List<SimCaseProjectLookupTableDto>();
            // Each Id is sent as a string, and a project with a null name gives a null
            // DisplayName.
            foreach (var project in projectList)
            {
                lookupTableDtoList.Add(new SimCaseProjectLookupTableDto
                {
                    Id = project.Id.ToString(),
                    DisplayName = project.Name?.ToString()
                });
            }

            return new PagedResultDto<SimCaseProjectLookupTableDto>(
                totalCount,
                lookupTableDtoList
            );
        }
    }
}
