using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace BelneLia.InContextGuidance.ContentFetchingService
{
    /// <summary>
    /// Starts the service at the address the CfsNet client calls by default.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder => webBuilder.UseStartup<Startup>().UseUrls("http://localhost:9870"))
                .Build()
                .Run();
        }
    }
}
