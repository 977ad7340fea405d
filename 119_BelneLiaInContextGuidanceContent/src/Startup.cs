/*
 * Configures the web host by registering controllers and one shared instance each of the settings,
 * data provider, status analyzer, updaters container and worker entry. It also registers the
 * background worker as a hosted service, then builds the HTTP request pipeline.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using BelneLia.InContextGuidance.ContentFetchingService.Models;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Logging;

namespace BelneLia.InContextGuidance.ContentFetchingService
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            CfsLogger.Application.LogAsync("Application Startup");
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers();
            // As singletons, the hosted worker and every controller resolve the same instances, so
            // any state these objects hold is shared across requests and update cycles.
            services.AddSingleton<IServiceSettings, LocalApiSettings>();
            services.AddSingleton<IGlobalDataProvider, DefaultGlobalDataProvider>();
            services.AddSingleton<IUpdatingStatusAnalyzer, UpdatingStatusAnalyzer>();
            services.AddSingleton<IUpdatersContainer, UpdatersContainer>();
            services.AddSingleton<IBackgroundWorkerEntry, BackgroundWorkerEntry>();
            // The host calls StartAsync on this worker at startup and StopAsync at shutdown; its
            // IBackgroundWorkerEntry dependency is the singleton registered above.
            services.AddHostedService<BackgroundWorker>();
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            app.UseHttpsRedirection();

            // Routing has to precede authorization and endpoints so that authorization sees the
            // matched endpoint and MapControllers can dispatch to it.
            app.UseRouting();

            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }
    }
}
