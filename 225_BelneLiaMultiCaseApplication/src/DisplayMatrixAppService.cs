/*
 * Manages display matrices with their child display constraints, and assembles per-feed constraint
 * results for a matrix. Create inserts a matrix, then each of its constraints tagged with the new
 * matrix id. Update loads the matrix, then reconciles the stored constraints against the input
 * list by deleting, updating or inserting. Lookups by scenario and widget take the first matching
 * matrix. Result building asks the scenario domain service for constraint outcomes keyed by feed
 * run and unpacks their string arrays into MatrixResultDto objects.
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
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore;

namespace BelneLia.MultiCase.Application
{
    public class DisplayMatrixAppService : MultiCaseAppServiceBase, IDisplayMatrixAppService
    {
		private readonly IRepository<DisplayMatrix, Guid> _displayMatrixRepository;
         private readonly IRepository<DisplayConstraint, Guid> _displayConstraintRepository;
		 private readonly IRepository<Scenario, Guid> _scenarioRepository;

        private readonly IScenarioDomainService _scenarioDomainService;


        public DisplayMatrixAppService(IRepository<DisplayMatrix, Guid> displayMatrixRepository,
            IRepository<DisplayConstraint, Guid> displayConstraintRepository, 
            IRepository<Scenario, Guid> scenarioRepository,
            IScenarioDomainService scenarioDomainService)
        {
            _displayConstraintRepository = displayConstraintRepository;
            _displayMatrixRepository = displayMatrixRepository;
            _scenarioRepository = scenarioRepository;
            _scenarioDomainService = scenarioDomainService;
        }

		public async Task<GetDisplayMatrixForViewDto> GetDisplayMatrixForView(Guid scenarioId, String widgetId)
		{
			// When scenarioId is Guid.Empty, the scenario/widget filter is skipped, so the first
			// matrix of any scenario is taken. Otherwise both ScenarioId and WidgetId must match.
			// With no match, displayMatrix is null before mapping.
			var displayMatrix = await _displayMatrixRepository.GetAll().WhereIf(
                         scenarioId != Guid.Empty, e => (e.ScenarioId == scenarioId && e.WidgetId == widgetId))
                         .FirstOrDefaultAsync();

			var output = new GetDisplayMatrixForViewDto { Matrix = ObjectMapper.Map<DisplayMatrixDto>(displayMatrix) };
			
			return output;
		}

        public async Task<MatrixResultDto> GetDisplayMatrixResultForView(Guid id)
        {
            var displayMatrix = await _displayMatrixRepository.GetAsync(id);

            var output = ObjectMapper.Map<DisplayMatrixDto>(displayMatrix);

            // Only MatrixId is filled from the mapped DTO; every other MatrixResultDto member
            // keeps its default.
            return new MatrixResultDto
            {
                MatrixId = output.Id
            };
        }

		public async Task<GetDisplayMatrixForEditOutput> GetDisplayMatrixForEdit(EntityDto<Guid> input)
		{
			var displayMatrix = await _displayMatrixRepository.FirstOrDefaultAsync(input.Id);

			var output = new GetDisplayMatrixForEditOutput {Matrix = ObjectMapper.Map<CreateOrEditDisplayMatrixDto>(displayMatrix)};
			
			return output;
		}

		public async Task<Guid> CreateOrEdit(CreateOrEditDisplayMatrixDto input)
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

		
		private async Task<Guid> Create(CreateOrEditDisplayMatrixDto input)
		{
			var matrix = ObjectMapper.Map<DisplayMatrix>(input);
			
			 if (AbpSession.TenantId != null)
			 {
				 matrix.TenantId = (int?) AbpSession.TenantId;
			 }
			
            // The matrix is inserted first so that its Id is available to stamp on each child
            // constraint.
            var insertedMatrix = await _displayMatrixRepository.InsertAsync(matrix);

            // Each constraint DTO becomes a new entity, linked to the matrix through
            // DisplayMatrixId.
            foreach (var constraintDto in input.Constraints)
            {
                var c = ObjectMapper.Map<DisplayConstraint>(constraintDto);
                c.DisplayMatrixId = insertedMatrix.Id;
                await _displayConstraintRepository.InsertAsync(c);
            }

            return insertedMatrix.Id;

        }

		
		private async Task<Guid> Update(CreateOrEditDisplayMatrixDto input)
		{
            // input.Id is non-null here because CreateOrEdit only sends non-null ids to Update.
            // The input is then mapped onto the loaded matrix in place.
            var displayMatrix = await _displayMatrixRepository.FirstOrDefaultAsync((Guid)input.Id);
            ObjectMapper.Map(input, displayMatrix);

            //get ids from the database
            var constraintsFromDatabase = await _displayConstraintRepository.GetAll()
                .WhereIf(input.Id != Guid.Empty, e => e.DisplayMatrixId == input.Id)
                .ToListAsync();

            //check if constraints are deleted and if true, delete them
            foreach (var c in constraintsFromDatabase)
            {
                // constraintDeleted becomes true when the stored constraint's Id appears in the
                // input, so only stored constraints absent from the input are deleted. Example:
                // with stored A, B and C and input A, C and D, only B is deleted here.
                bool constraintDeleted = false;
                foreach (DisplayConstraintDto constraintDto in input.Constraints)
                {
                    if (c.Id == constraintDto.Id)
                    {
                        constraintDeleted = true;
                    }
                }
                if (!constraintDeleted)
                {
                    await _displayConstraintRepository.DeleteAsync(c);
                }
            }

            // Continuing the example, A and C are found and overwritten from their DTOs. D has no
            // stored row, so FirstOrDefaultAsync returns null and D is inserted as a new entity.
            foreach (DisplayConstraintDto constraintDto in input.Constraints)
            {
                var item = await _displayConstraintRepository.FirstOrDefaultAsync(constraintDto.Id);
                if (item != null)
                {
                    ObjectMapper.Map(constraintDto, item);
                }
                else
                {
                    var i = ObjectMapper.Map<DisplayConstraint>(constraintDto);
                    await _displayConstraintRepository.InsertAsync(i);
                }
            }
            return (Guid)input.Id;
        }

		
        public async Task Delete(EntityDto<Guid> input)
        {
            await _displayMatrixRepository.DeleteAsync(input.Id);
        }

        [ExcludeFromCodeCoverage]
        public async Task<List<MatrixResultDto>> GetAllDisplayMatrixResultForScenario(Guid scenarioId, String widgetId)
        {
            // This uses the same lookup as GetDisplayMatrixForView: when scenarioId is Guid.Empty,
            // the first matrix of any scenario is taken.
            var displayMatrix = await _displayMatrixRepository.GetAll().WhereIf(
                         scenarioId != Guid.Empty, e => (e.ScenarioId == scenarioId && e.WidgetId == widgetId))
                         .FirstOrDefaultAsync();
            var results = new List<MatrixResultDto>();
            // With no matching matrix, the caller gets an empty list rather than null.
            if(displayMatrix != null)
            {
                results = await CreateMatrixResult(displayMatrix, results);
            }
            return results;
        }
        [ExcludeFromCodeCoverage]
        private async Task<List<MatrixResultDto>> CreateMatrixResult(DisplayMatrix matrix, List<MatrixResultDto> results)
        {
            // The domain service returns constraint outcomes grouped per feed run. Each key
            // supplies an Id and a Name, and each value is a list of string arrays, one per
            // constraint.
            var feedRunConstraints = await _scenarioDomainService.GetMatrixResult((Guid)matrix.ScenarioId, matrix.Id);

            // The passed list is cleared and refilled, so the caller's list and the returned list
            // are the same instance.
            results.Clear();
            var matrixId = matrix.Id;

            foreach (var feed in feedRunConstraints.Keys)
            {
                var resultDto = new MatrixResultDto();
                resultDto.MatrixId = matrixId;
                resultDto.FeedRunId = feed.Id;
                resultDto.Name = feed.Name;
                resultDto.WidgetId = matrix.WidgetId;

                var constraintList = feedRunConstraints[feed];
                var constraintResult = new ResultForConstraintDto[constraintList.Count];

                for (int i = 0; i < constraintList.Count; i++)
                {
                    // Each array holds the constraint id as a Guid string at index 0, its name at
                    // index 1, and a comma-joined triple at index 2. For example, "s,v,c" gives
                    // Status s, Value v and ConstraintContent c. A malformed id makes new Guid
                    // throw, and a triple with fewer than two commas throws on indexing.
                    string[] constraint = constraintList[i];
                    constraintResult[i] = new ResultForConstraintDto();
                    constraintResult[i].ConstraintId = new Guid(constraint[0]);
                    constraintResult[i].Name = constraint[1];

                    var statusAndValue = constraint[2].Split(',');
                    constraintResult[i].Status = statusAndValue[0];
                    constraintResult[i].Value = statusAndValue[1];
                    constraintResult[i].ConstraintContent = statusAndValue[2];
                }

                resultDto.ResultList = constraintResult;
                results.Add(resultDto);
            }

            return results;
        }



    }
}
