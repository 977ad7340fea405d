/*
 * Runs a hosted loop that asks the injected entry to try an update, then waits one second,
 * repeating until the host signals shutdown. Start and stop are logged before handing off to the
 * base hosted-service logic, which launches ExecuteAsync and later cancels its token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using BelneLia.InContextGuidance.ContentFetchingService.Models;
using BelneLia.InContextGuidance.ContentFetchingService.Logging;

namespace BelneLia.InContextGuidance.ContentFetchingService
{
    public class BackgroundWorker : BackgroundService
    {
        private readonly IBackgroundWorkerEntry _entry;
        public BackgroundWorker(IBackgroundWorkerEntry entry)
        {
            _entry = entry ?? throw new ArgumentNullException(nameof(entry));
        }

        public override async Task StartAsync(CancellationToken cancellationToken)
        {
            CfsLogger.Application.LogAsync("BackgroundWorker has started...");
            await base.StartAsync(cancellationToken);
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                await _entry.TryUpdateAsync();
                // Passing the stopping token lets shutdown cut the one-second wait short; the
                // cancelled delay throws, which ends the loop before the while check runs again.
                await Task.Delay(1000, stoppingToken);
            }
        }

        public override async Task StopAsync(CancellationToken cancellationToken)
        {
            CfsLogger.Application.LogAsync("BackgroundWorker has stopped...");
            await base.StopAsync(cancellationToken);
        }
    }
}
