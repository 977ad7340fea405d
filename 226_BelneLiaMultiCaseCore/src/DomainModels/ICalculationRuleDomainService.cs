/*
 * Contract with one asynchronous operation that deletes a given calculation rule.
 */
using Abp.Domain.Services;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface ICalculationRuleDomainService : IDomainService
    {
        Task Delete(CalculationRule calcRule);
    }
}
