/*
 * ABP domain-service contract exposing only an asynchronous delete of a result page setting.
 */
using Abp.Domain.Services;
using System.Threading.Tasks;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface IResultPageSettingDomainService : IDomainService
    {
        Task Delete(ResultPageSetting resultPageSetting);
    }
}
