/*
 * Gives applications synchronous access to the document repository. Each call serializes a
 * repository request message, sends it with IMessageAccess.Request under a timeout, deserializes
 * the reply and turns it into a DataMessage or an array of RepositoryDocumentInfo. The message
 * access instance is obtained once per object, and Start, Stop, Status and Dispose pass straight
 * through to it. Every request goes to the same fixed destination string. Transport failures
 * become NetworkException. Replies of type MessageError, or of any type other than the one
 * expected, become ProcessingException.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Integration.Framework.SOAMessages.Generic;
using Belnelia.Enterprise.Integration.Framework.SOAMessages.Repository;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
    internal class RepositoryAccess : IRepositoryAccess, IControlAccess, IDisposable
    {
        /// <summary>
        /// Created in the constructor and never replaced; both the finalizer and Dispose dispose
        /// it.
        /// </summary>
        IMessageAccess _access;

        public RepositoryAccess()
        {
            // The GUID suffix gives every RepositoryAccess its own access name, while
            // "RepositoryAccess" is passed as the shared second argument.
            _access = IntegrationFramework.GetMessageAccessInstance(string.Format("RepositoryAccess_{0}", Guid.NewGuid().ToString()), "RepositoryAccess");
        }

        ~RepositoryAccess()
        {
            // The null check covers a constructor that threw before assigning _access, since the
            // finalizer still runs for a partly built object.
            if (_access != null)
                _access.Dispose();
        }

        #region IRepositoryAccess Members

        /// <summary>
        /// Retrieves the document from the repository.
        /// </summary>
        /// <param name="topic">Topic to top</param>
        /// <param name="source">Source to bottom</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public DataMessage RetrieveLatestDocument(string topic, string source, int timeout)
        {
            // A null xQuery is carried unchanged in the RetrieveLatestDocument request message.
            return RetrieveLatestDocument(topic, source, null, timeout);
        }

        /// <summary>
        /// Retrieves the document from the repository.
        /// </summary>
        /// <param name="topic">Topic to top</param>
        /// <param name="source">Source to bottom</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public DataMessage RetrieveLatestDocument(string topic, string source, string[] xQuery, int timeout)
        {
            byte[] request = RepositoryMessage.SerializeMessage(new RetrieveLatestDocument(topic, source, xQuery), MessageType.RetrieveLatestDocument);
            byte[] response = null;

            try
            {
                // Any exception thrown by Request, including a timeout, is wrapped in
                // NetworkException with the original as inner exception. Failures while
                // deserializing the reply below are not wrapped.
                response = _access.Request("_EIF.REPOSITORY.[NETWORK].[DOMAIN].[INSTANCE]", timeout, ref request);
            }
            catch (Exception ex)
            {
                throw new NetworkException("Error occurred in sending request to repository.", ex);
            }
            MessageType rType;
            Object data;
            // rType tells which message the repository sent back and decides how data is cast
            // below.
            RepositoryMessage.DeserializeMessage(response, out rType, out data);

            if (rType == MessageType.Document)
            {
                Document doc = (Document)data;
                EncodingType encodingType = EncodingType.NONE;
                // Matching is exact and case-sensitive: "UTF-8" maps to UTF_8, but "utf-8" or any
                // unlisted name leaves EncodingType.NONE, and the data is still returned.
                switch (doc.Encoding)
                {
                    case "UTF-8":
                        encodingType = EncodingType.UTF_8;
                        break;
                    case "UTF-16":
                        encodingType = EncodingType.UTF_16;
                        break;
                    case "UTF-32":
                        encodingType = EncodingType.UTF_32;
                        break;
                    case "UTF-64":
                        encodingType = EncodingType.UTF_64;
                        break;
                }
                return new DataMessage(doc.Data, encodingType);
            }
            else if (rType == MessageType.MessageError)
            {
                Error err = (Error)data;
                // The error's InnerException is a string, so it is rebuilt as a plain Exception
                // that carries only that message.
                if (err.InnerException == null)
                    throw new ProcessingException(err.Exception);
                else
                    throw new ProcessingException(err.Exception, new Exception(err.InnerException));
            }
            else
            {
                throw new ProcessingException("Unknown reponse received from the Repository.");
            }
        }

        /// <summary>
        /// Retrieves the document from the repository.
        /// </summary>
        /// <param name="docID">Document ID of the document to retrieve</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public DataMessage RetrieveDocument(Guid docID, int timeout)
        {
            // The ID travels as Guid.ToString(), the default hyphenated form, inside a
            // RetrieveDocument message.
            byte[] request = RepositoryMessage.SerializeMessage(new RetrieveDocument(docID.ToString()), MessageType.RetrieveDocument);
            byte[] response = null;

            try
            {
                response = _access.Request("_EIF.REPOSITORY.[NETWORK].[DOMAIN].[INSTANCE]", timeout, ref request);
            }
            catch (Exception ex)
            {
                throw new NetworkException("Error occurred in sending request to repository.", ex);
            }
            MessageType rType;
            Object data;
            RepositoryMessage.DeserializeMessage(response, out rType, out data);

            // Reply handling matches RetrieveLatestDocument: a Document becomes a DataMessage, a
            // MessageError becomes ProcessingException, and any other type is rejected.
            if (rType == MessageType.Document)
            {
                Document doc = (Document)data;
                EncodingType encodingType = EncodingType.NONE;
                switch (doc.Encoding)
                {
                    case "UTF-8":
                        encodingType = EncodingType.UTF_8;
                        break;
                    case "UTF-16":
                        encodingType = EncodingType.UTF_16;
                        break;
                    case "UTF-32":
                        encodingType = EncodingType.UTF_32;
                        break;
                    case "UTF-64":
                        encodingType = EncodingType.UTF_64;
                        break;
                }
                return new DataMessage(doc.Data, encodingType);
            }
            else if (rType == MessageType.MessageError)
            {
                Error err = (Error)data;
                if (err.InnerException == null)
                    throw new ProcessingException(err.Exception);
                else
                    throw new ProcessingException(err.Exception, new Exception(err.InnerException));
            }
            else
            {
                throw new ProcessingException("Unknown reponse received from the Repository.");
            }
        }

        /// <summary>
        /// Retrieves the document information from the repository.
        /// </summary>
        /// <param name="topic">Topic to top</param>
        /// <param name="source">Source to bottom</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, int timeout)
        {
            // Parameterless Timing values are passed for both publish bounds when no times are
            // given. All four overloads share the same private method.
            return RetrieveDocumentInformation(topic, source, null, new Timing(), new Timing(), timeout);
        }

        /// <summary>
        /// Retrieves the document information from the repository.
        /// </summary>
        /// <param name="topic">Topic to top</param>
        /// <param name="source">Source to bottom</param>
        /// <param name="publishStartTime">Publish start time</param>
        /// <param name="publishEndTime">Publish end time</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, DateTime publishStartTime, DateTime publishEndTime, int timeout)
        {
            // Each DateTime is wrapped in Timing as given; nothing checks that the start precedes
            // the end.
            return RetrieveDocumentInformation(topic, source, null, new Timing(publishStartTime), new Timing(publishEndTime), timeout);
        }

        /// <summary>
        /// Retrieves the document information from the repository.
        /// </summary>
        /// <param name="topic">Topic to top</param>
        /// <param name="source">Source to bottom</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, int timeout)
        {
            return RetrieveDocumentInformation(topic, source, xQuery, new Timing(), new Timing(), timeout);
        }

        /// <summary>
        /// Retrieves the document information from the repository.
        /// </summary>
        /// <param name="topic">Topic to top</param>
        /// <param name="source">Source to bottom</param>
        /// <param name="publishStartTime">Publish start time</param>
        /// <param name="publishEndTime">Publish end time</param>
        /// <param name="timeout">Amount of time to wait for the response</param>
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, DateTime publishStartTime, DateTime publishEndTime, int timeout)
        {
            return RetrieveDocumentInformation(topic, source, xQuery, new Timing(publishStartTime), new Timing(publishEndTime), timeout);
        }

        private RepositoryDocumentInfo[] RetrieveDocumentInformation(string topic, string source, string[] xQuery, Timing pubStartTime, Timing pubEndTime, int timeout)
        {
            // All filters, xQuery and both Timing bounds, travel in one
            // RetrieveDocumentInformation message.
            byte[] request = RepositoryMessage.SerializeMessage(new RetrieveDocumentInformation(topic, source, xQuery, pubStartTime, pubEndTime), MessageType.RetrieveDocumentInformation);
            byte[] response = null;

            try
            {
                response = _access.Request("_EIF.REPOSITORY.[NETWORK].[DOMAIN].[INSTANCE]", timeout, ref request);
            }
            catch (Exception ex)
            {
                throw new NetworkException("Error occurred in sending request to repository.", ex);
            }
            MessageType rType;
            Object data;
            RepositoryMessage.DeserializeMessage(response, out rType, out data);

            if (rType == MessageType.DocumentInformation)
            {
                DocumentInformationGroup group = (DocumentInformationGroup)data;
                List<RepositoryDocumentInfo> list = new List<RepositoryDocumentInfo>();
                // An empty group yields an empty array rather than an exception.
                foreach (Belnelia.Enterprise.Integration.Framework.SOAMessages.Repository.DocumentInformation info in group.DocumentInformation)
                {
                    // new Guid(string) throws FormatException on a malformed DocumentID, which
                    // aborts the whole call and discards entries already built. Publish and expiry
                    // times come from the UTC Timing values.
                    list.Add(new RepositoryDocumentInfo(new Guid(info.DocumentID), info.Topic, info.Source, info.PublishTimeUTC.Time, info.ExpireTimeUTC.Time));
                }
                return list.ToArray();
            }
            else if (rType == MessageType.MessageError)
            {
                Error err = (Error)data;
                if (err.InnerException == null)
                    throw new ProcessingException(err.Exception);
                else
                    throw new ProcessingException(err.Exception, new Exception(err.InnerException));
            }
            else
            {
                throw new ProcessingException("Unknown reponse received from the Repository.");
            }
        }

        #endregion

        #region IControlAccess Members

        public void Start()
        {
            // Start, Stop and Status only delegate, so the repository connection state is whatever
            // the message access reports.
            _access.Start();
        }

        public void Stop()
        {
            _access.Stop();
        }

        public bool Status
        {
            get { return _access.Status; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _access.Dispose();
        }

        #endregion
    }
}
