using Abp.AspNetCore;
using Abp.Dependency;
using Abp.Runtime.Security;
using BelneLia.MultiCase.Application;
using Abp.AspNetCore.Dependency;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using System.Security.Claims;
using System.Threading;

namespace BelneLia.MultiCase.Host
{
    /// <summary>
    /// The web host the MultiCase application is made for: ASP.NET Core with the ABP module on its
    /// in-memory database, the application services as ABP's web API under /api/services/app and
    /// the AppServices hub at /appServices, where connections meet the signature and licence checks.
    /// Listens on the "Urls" of appsettings.json (http://localhost:21021) unless --urls says otherwise.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddControllers();
            builder.Services.AddSignalR();
            // The application services keep their unit of work and validation however they are
            // reached (web API, hub, event handlers), as in the module without the web host.
            builder.Services.AddAbpWithoutCreatingServiceProvider<MultiCaseWebHostModule>(removeConventionalInterceptors: false);
            builder.Host.UseCastleWindsor(IocManager.Instance.IocContainer);

            var app = builder.Build();
            app.UseAbp();
            app.UseRouting();
            app.MapControllers();
            app.MapHub<AppServices>("/appServices");
            return app;
        }

        /// <summary>ABP reads the user from the current principal.</summary>
        public static void SignIn(long userId)
        {
            Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(AbpClaimTypes.UserId, userId.ToString()) }, "MultiCaseHost"));
        }
    }
}
