/*
 * A v12 exchange response page that carries its paging information.
 */
using System.Text.Json;

namespace BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12
{
    public interface IExchangeResponsePage
    {
        ExchangePageInfo PageInfo { get; set; }
    }
}
