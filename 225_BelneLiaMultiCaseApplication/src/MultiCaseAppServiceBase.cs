using System.Diagnostics.CodeAnalysis;
using Abp.Application.Services;

namespace BelneLia.MultiCase.Application
{
    /// <summary>
    /// Derive your application services from this class.
    /// </summary>
    public abstract class MultiCaseAppServiceBase : ApplicationService
    {
        [ExcludeFromCodeCoverage]
        protected MultiCaseAppServiceBase()
        {
            // Every derived service uses this localization source for its texts.
            LocalizationSourceName = "AspenMultiCase";
        }
    }
}
