/*
 * Deletes calculation rules through the repository. It reads the row by the given rule's id first,
 * so a rule that is no longer stored is skipped without error.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.Domain.Services;
using BelneLia.MultiCase.Core.DomainModels;
using Abp.Domain.Repositories;

namespace BelneLia.MultiCase.Core.DomainModels
{
    /// <summary>
    /// The class is left out of code coverage measurement.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CalculationRuleDomainService : DomainService, ICalculationRuleDomainService
    {
        private readonly IRepository<CalculationRule, Guid> _calculationRuleRepository;
        
        public CalculationRuleDomainService(IRepository<CalculationRule, Guid> calculationRuleRepository)
        {
            _calculationRuleRepository = calculationRuleRepository;
        }

        /// <summary>
        /// Only calcRule.Id is used; any other values on the passed object are ignored.
        /// </summary>
        public async Task Delete(CalculationRule calcRule)
        {
            var calcRuleInDb = await _calculationRuleRepository.FirstOrDefaultAsync(calcRule.Id);
            if (calcRuleInDb != null)
            {
                await _calculationRuleRepository.DeleteAsync(calcRuleInDb.Id);
            }
        }   
    }
}
