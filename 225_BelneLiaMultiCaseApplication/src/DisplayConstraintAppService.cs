/*
 * Provides reads, create/update and delete for display constraints, mapping between the
 * DisplayConstraint entity and its DTOs through ObjectMapper. CreateOrEdit dispatches on whether
 * input.Id is null. A private Create stamps the session tenant and inserts; a private Update
 * copies the input onto the stored entity. GetAllDisplayConstraintForMatrix lists every constraint
 * of one display matrix, projected inside the query.
 */
using System.Linq.Dynamic.Core;
using BelneLia.MultiCase.Core.DomainModels;

using Abp.Application.Services.Dto;
using Abp.Authorization;
using Abp.Extensions;
using System;
using System.Linq;
using System.Transactions;
using System.Threading.Tasks;
using Abp.Linq.Extensions;
using Abp.Domain.Repositories;
using BelneLia.MultiCase.Application.Dtos;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class DisplayConstraintAppService : MultiCaseAppServiceBase, IDisplayConstraintAppService
    {
        private readonly IRepository<DisplayConstraint, Guid> _displayConstraintRepository;
        private readonly IRepository<Scenario, Guid> _scenarioRepository;


        public DisplayConstraintAppService(IRepository<DisplayConstraint, Guid> displayConstraintRepository,
            IRepository<Scenario, Guid> scenarioRepository)
        {
            _displayConstraintRepository = displayConstraintRepository;
            _scenarioRepository = scenarioRepository;

        }



        public async Task<GetDisplayConstraintForViewDto> GetDisplayConstraintForView(Guid id)
        {
            var displayConstraint = await _displayConstraintRepository.GetAsync(id);

            var output = new GetDisplayConstraintForViewDto { Constraint = ObjectMapper.Map<DisplayConstraintDto>(displayConstraint) };

            return output;
        }

        public async Task<GetDisplayConstraintForEditOutput> GetDisplayConstraintForEdit(EntityDto<Guid> input)
        {
            // FirstOrDefaultAsync yields null when no constraint has the id, and that result is
            // passed to the mapper as it is.
            var displayConstraint = await _displayConstraintRepository.FirstOrDefaultAsync(input.Id);

            return new GetDisplayConstraintForEditOutput { Constraint = ObjectMapper.Map<CreateOrEditDisplayConstraintDto>(displayConstraint) };
        }

        public async Task<Guid> CreateOrEdit(CreateOrEditDisplayConstraintDto input)
        {
            // A null Id routes to Create; any other value, Guid.Empty included, routes to Update.
            if (input.Id == null)
            {
                return await Create(input);
            }
            else
            {
                return await Update(input);
            }
        }

        private async Task<Guid> Create(CreateOrEditDisplayConstraintDto input)
        {
            var displayConstraint = ObjectMapper.Map<DisplayConstraint>(input);
            if (AbpSession.TenantId != null)
            {
                displayConstraint.TenantId = (int?)AbpSession.TenantId;
            }
            // InsertAsync returns the inserted entity, and its Id is what the caller receives.
            var id = await _displayConstraintRepository.InsertAsync(displayConstraint);
            return id.Id;

        }

        private async Task<Guid> Update(CreateOrEditDisplayConstraintDto input)
        {
            // input.Id is non-null here because CreateOrEdit sends only non-null ids to Update.
            var displayConstraint = await _displayConstraintRepository.FirstOrDefaultAsync((Guid)input.Id);
            // Map copies the input onto the loaded entity in place. No repository update call
            // follows, so the change is saved only through the entity being tracked in the current
            // unit of work.
            ObjectMapper.Map(input, displayConstraint);
            return input.Id.Value;
        }


        public async Task Delete(EntityDto<Guid> input)
        {
            // Deletes by id without loading the entity first.
            await _displayConstraintRepository.DeleteAsync(input.Id);
        }

        public async Task<PagedResultDto<GetDisplayConstraintForViewDto>> GetAllDisplayConstraintForMatrix(Guid matrixId)
        {
            // The matrix filter always applies, because a Guid's string form is never blank. The
            // Select runs inside the query, so only the listed columns are read, and
            // DisplayMatrixId is not carried into the DTO.
            var filteredDisplayConstraints = _displayConstraintRepository.GetAll()
                        .WhereIf(!string.IsNullOrWhiteSpace(matrixId.ToString()), e => e.DisplayMatrixId == matrixId)
                        .Select(x => new GetDisplayConstraintForViewDto
                        {
                            Constraint = new DisplayConstraintDto
                            {
                                Name = x.Name,
                                ConstraintContent = x.ConstraintContent,
                                ConstraintType = x.ConstraintType,
                                MinValue = x.MinValue,
                                MaxValue = x.MaxValue,
                                ActualValue = x.ActualValue,
                                MinType = x.MinType,
                                MaxType = x.MaxType,
                                IsMin = x.IsMin,
                                IsMax = x.IsMax,
                                IsViolated = x.IsViolated,
                                Tolerance = x.Tolerance,
                                Units = x.Units,
                                MinValueExpression = x.MinValueExpression,
                                MaxValueExpression = x.MaxValueExpression,
                                Id = x.Id
                            },

                        });


            // No paging is applied, so totalCount equals the list length. Counting and listing run
            // as two queries over the same projection.
            var totalCount = await filteredDisplayConstraints.CountAsync();
            var displayConstraints = await filteredDisplayConstraints.ToListAsync();
            return new PagedResultDto<GetDisplayConstraintForViewDto>(
                totalCount, displayConstraints);
        }
    }
}
