/*
 * Picks the handler for an incoming message name through one shared instance. Request-response
 * names yield a pricing handler and receive names yield a material message processor, each built
 * with the caller's workspace. Null or empty names raise ArgumentNullException, and unrecognised
 * names raise InvalidOperationException. In both cases the exception goes through
 * LogHelper.Throwing with the diagnostic log at Info level, and whatever that returns is thrown.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Connector
{
    public class RequestResponseFactory
    {
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger( typeof( Belnelia.BELRELIO.Connector.RequestResponseFactory ) );
        /// <summary>
        /// Names match these constants by exact, case-sensitive equality. Each factory method
        /// checks only its own constant, so "BelrelioPricing" passed to CreateMessageReceive is
        /// rejected as unsupported.
        /// </summary>
        private const string MessageRequestResponseBelrelioPricing = "BelrelioPricing";
        private const string MessageRetrieveMaterialMaster = "MaterialMasterMessage";
        private static readonly RequestResponseFactory instance = new RequestResponseFactory();
        public static RequestResponseFactory Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Protected rather than private, so subclasses can still be constructed while other
        /// callers use Instance.
        /// </summary>
        protected RequestResponseFactory() { }

        public IMessageRequestResponse CreateMessageResponseRequest( string RxName, IWorkspace workspace )
        {
            if ( RxName == null || RxName == string.Empty )
            {
                throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "CreateMessageResponseRequest",
                                          new ArgumentNullException( "RxName" ) );
            }
            if ( RxName == MessageRequestResponseBelrelioPricing )
            {
                return new PricingMessageRequestResponse( workspace );
            }

            throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "CreateMessageResponseRequest", new InvalidOperationException( "Unsupported Message Type." ) );
        }

        public IMessageReceive CreateMessageReceive( string RxName, IWorkspace workspace )
        {
            if ( RxName == null || RxName == string.Empty )
            {
                throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "CreateMessageReceive",
                                          new ArgumentNullException( "RxName" ) );
            }
            if ( RxName == MessageRetrieveMaterialMaster )
            {
                return new MaterialMessageProcessor( workspace );
            }

            throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "CreateMessageReceive", new InvalidOperationException( "Unsupported Message Type." ) );
        }
    }
}
