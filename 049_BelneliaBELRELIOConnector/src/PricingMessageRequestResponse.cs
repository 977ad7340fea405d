/*
 * Answers a pricing request by SOAP-deserializing the UTF-8 message text into a commodity price
 * query. It asks the workspace's price repository controller for the matching repository and
 * SOAP-serializes that repository back to UTF-8 text as the response. The header output is always
 * empty.
 */
using Belnelia.BELRELIO.Pricing;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;

namespace Belnelia.BELRELIO.Connector
{
    public class PricingMessageRequestResponse : IMessageRequestResponse
    {
        private IWorkspace workspace;

        public PricingMessageRequestResponse( IWorkspace workspace )
        {
            this.workspace = workspace;
        }

        public void RequestResponse( string RxName, string RxHeader, string RxMessage, out string pTxHeader, out string pResponse )
        {
            pTxHeader = "";
            // A null or empty message returns an empty response right away, before any workspace
            // lookup or deserialization.
            if ( RxMessage == null || RxMessage == string.Empty )
            {
                pResponse = "";
                return;
            }
            SoapFormatter formatter = new SoapFormatter();
            ICommodityPriceQuery query = null;
            // The controller is looked up by interface type on every call rather than kept in a
            // field.
            IPriceRepositoryController repositoryCtrl = (IPriceRepositoryController)workspace.Find( typeof( IPriceRepositoryController ) );
            IPriceRepository repository = null;

            MemoryStream ms = new MemoryStream( Encoding.UTF8.GetBytes( RxMessage ) );
            // The message must be SOAP XML whose root object implements ICommodityPriceQuery, or
            // this cast throws.
            query = (ICommodityPriceQuery)formatter.Deserialize( ms );
            ms.Close();

            repository = (IPriceRepository)repositoryCtrl.GetRepository( query );
            MemoryStream ms1 = new MemoryStream();
            formatter.Serialize( ms1, repository );
            UTF8Encoding encoding = new UTF8Encoding();
            pResponse = encoding.GetString( ms1.ToArray() );
            ms1.Close();
        }
    }
}
