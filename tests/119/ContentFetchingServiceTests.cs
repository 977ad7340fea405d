using BelneLia.InContextGuidance.ContentFetchingService;
using BelneLia.InContextGuidance.ContentFetchingService.Data.Databases;
using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ContentFetchingServiceTests
    {
        [Fact]
        public async Task GetContext_FindsTheScreensStoredContent_FallingBackToEnglish()
        {
            var product = new ProductInfo { Product = "LanroVex", Version = "12", Language = "en" };
            var pdp = new ProductDataProviderV12(product.PersistedKey);
            pdp.SaveExchangeContexts(new[] { new ExchangeContext { Id = "html/mixer.htm", Title = "Mixer" } }, "https://feedback.example/");
            pdp.SaveExchangeContextItems(new[] { new ExchangeContextItem { ContextId = "html/mixer.htm", Id = "1", Title = "Mixer help", IsPrimary = true } },
                new Dictionary<string, IList<ExchangeContextItem>>());

            using var host = await new HostBuilder().ConfigureWebHost(web => web.UseTestServer().UseStartup<Startup>()
                .ConfigureAppConfiguration(c => c.AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["ServiceSettings:Products:0:Product"] = "LanroVex",
                    ["ServiceSettings:Products:0:Version"] = "12",
                    ["ServiceSettings:Products:0:Language"] = "en",
                }))).StartAsync();

            var response = await host.GetTestClient().PostAsJsonAsync("/v12/GetContext",
                new { Product = "LanroVex", Version = "12", Language = "ja", ContextId = "HTML/Mixer.htm" });
            var package = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;

            Assert.Equal("https://feedback.example/", package.GetProperty("feedbackPrefix").GetString());
            Assert.Equal("Mixer", package.GetProperty("context").GetProperty("title").GetString());
            Assert.Equal("Mixer help", package.GetProperty("context").GetProperty("items")[0].GetProperty("title").GetString());
            await host.StopAsync();
        }

        [Fact]
        public void SaveAndDeleteObsoleted_KeepsMatchedItems_WhenANewItemOfTheSameContextFollows()
        {
            ContextItemsDatabase.Default.ClearExchangeContextItems("ItemsKeep119|12|en");
            var pdp = new ProductDataProviderV12("ItemsKeep119|12|en");
            pdp.SaveExchangeContextItems(new[] { new ExchangeContextItem { ContextId = "ctx", Id = "A" }, new ExchangeContextItem { ContextId = "ctx", Id = "B" } },
                new Dictionary<string, IList<ExchangeContextItem>>());

            var obsoleted = new Dictionary<string, IList<ExchangeContextItem>>();
            pdp.SaveExchangeContextItems(new[] { new ExchangeContextItem { ContextId = "ctx", Id = "A" }, new ExchangeContextItem { ContextId = "ctx", Id = "B" },
                new ExchangeContextItem { ContextId = "ctx", Id = "C" } }, obsoleted);
            pdp.DeleteObsoletedExchangeContextItems(obsoleted);

            Assert.Equal(new[] { "A", "B", "C" }, ContextItemsDatabase.Default.FindSavedExchangeContextItemsV12("ItemsKeep119|12|en", "ctx").Select(x => x.Id));
        }

        [Fact]
        public async Task GetLastUpdatedTime_AfterAForcedUpdate_GivesTheTimeUnderTheNameTheClientReads()
        {
            using var host = await new HostBuilder().ConfigureWebHost(web => web.UseTestServer().UseStartup<Startup>()).StartAsync();
            var client = host.GetTestClient();

            await client.GetAsync("/g/ForceAnUpdate/true");
            var reply = JsonDocument.Parse(await client.GetStringAsync("/g/GetLastUpdatedTime")).RootElement;

            // 118's CfsClient reads the property LastUpdatedTime (names match without regard to case).
            Assert.Equal(JsonValueKind.String, reply.GetProperty("lastUpdatedTime").ValueKind);
            await host.StopAsync();
        }
    }
}
