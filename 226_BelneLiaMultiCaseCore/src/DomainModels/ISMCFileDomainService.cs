/*
 * ABP domain-service contract exposing only an asynchronous delete of an SMCFile.
 */
using Abp.Domain.Services;
using System.Threading.Tasks;
namespace BelneLia.MultiCase.Core.DomainModels
{
    public interface ISMCFileDomainService : IDomainService
    {
        Task Delete(SMCFile smcfile);
    }
}
