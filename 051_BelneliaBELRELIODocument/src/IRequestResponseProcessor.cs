/*
 * Processor handed a request-response service, whose request and error events it can subscribe to.
 */
namespace Belnelia.BELRELIO.Document
{
    public interface IRequestResponseProcessor : IDocumentProcessorBase
    {
        void Initialize(RequestResponseService requestService);
    }
}
