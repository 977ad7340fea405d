using Abp.AspNetCore;
using Abp.AspNetCore.Configuration;
using Abp.AspNetCore.SignalR;
using Abp.Modules;
using BelneLia.MultiCase.Application;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// The MultiCase web application: the hosted module under ASP.NET Core, its application
    /// services served as ABP's web API (/api/services/app/...).
    /// </summary>
    [DependsOn(typeof(MultiCaseHostModule), typeof(AbpAspNetCoreModule), typeof(AbpAspNetCoreSignalRModule))]
    public class MultiCaseWebHostModule : AbpModule
    {
        public override void PreInitialize()
        {
            Configuration.Modules.AbpAspNetCore().CreateControllersForAppServices(typeof(MultiCaseApplicationModule).Assembly);
        }

        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(typeof(MultiCaseWebHostModule).Assembly);
        }
    }
}
