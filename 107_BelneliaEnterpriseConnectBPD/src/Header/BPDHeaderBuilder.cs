/*
 * Builds BPD message headers from sender, security context and alias settings held on one builder
 * instance. The setters and the MessageAliasTypes collection change that state, and each Populate
 * call reads it to assemble a fresh BPDHeader from sender information, security and a domain
 * namespace. The reply variants also copy the requesting header's sender details into
 * RequestInformation and its publisher context into OriginalSourceContext. Settings persist across
 * calls, so one builder can stamp many headers, and each header still gets its own new document ID
 * and timestamp.
 */
using System;
using Belnelia.EnterpriseConnect.BPD.Common;


namespace Belnelia.EnterpriseConnect.BPD.Header {
    public class BPDHeaderBuilder {
        /// <summary>
        /// Stays in the alias and security fields until a setter replaces it, so a header built
        /// without those setters carries this text rather than null.
        /// </summary>
        public const string	UNDEF				= "UNDEFINED";

        private string						    mSender			= UNDEF;
        private string                          mAliasName      = UNDEF;
        private string                          mAliasCfgVer    = UNDEF;
        private IDReferenceTypeType             mAliasIDType;
        /// <summary>
        /// Starts true, so a header built before any SetAliasContext call marks IDReferenceType as
        /// specified and carries the enum's default value.
        /// </summary>
        private bool                            mAliasIDTypeSpecified = true;
        private string						    mSecContext		= UNDEF;

        /// <summary>
        /// Callers add entries here through MessageAliasTypes; the builder never clears it, so each
        /// entry is copied into every later header's DomainNamespace.
        /// </summary>
        private MessageAliasTypeCollection      mAliasTypes     = new MessageAliasTypeCollection();

        public BPDHeaderBuilder(string Sender) {
            mSender = Sender;
        }
        public void SetSecurityContext(string SecurityContext) {
            mSecContext = SecurityContext;
        }

        public void SetAliasContext(string AliasNamespace, string AliasConfigVersion, IDReferenceTypeType AliasIDType) {
            mAliasName      = AliasNamespace;
            mAliasCfgVer    = AliasConfigVersion;
            mAliasIDType    = AliasIDType;
            mAliasIDTypeSpecified = true;
        }

        /// <summary>
        /// Clears the specified flag so that PopulateDomainNamespace omits IDReferenceType; a type
        /// stored by an earlier three-argument call stays in mAliasIDType but is no longer emitted.
        /// </summary>
        public void SetAliasContext(string AliasNamespace, string AliasConfigVersion) {
            mAliasName      = AliasNamespace;
            mAliasCfgVer    = AliasConfigVersion;
            mAliasIDTypeSpecified = false;
        }

        public MessageAliasTypeCollection MessageAliasTypes{
            get {
                return mAliasTypes;
            }
        }

        public BPDHeader PopulateBPDHeader()        {
            BPDHeader	mHead = new BPDHeader();

            mHead.SenderInformation 	= PopulateSenderInformation();
            // Passing no requestor leaves OriginalSourceContext as an empty string.
            mHead.Security 				= PopulateSecurity(mSecContext, null);
           
            mHead.DomainNamespace       = PopulateDomainNamespace();

            return mHead;
        }

        /// <summary>
        /// Builds a reply with no request linkage: RequestInformation is not assigned, and the
        /// given context is used for this header only without changing mSecContext.
        /// </summary>
        public BPDHeader PopulateReplyBPDHeader(string SecurityContext) {
            BPDHeader	mHead = new BPDHeader();

            mHead.SenderInformation 	= PopulateSenderInformation();
            mHead.Security 				= PopulateSecurity(SecurityContext, null); 
            mHead.DomainNamespace       = PopulateDomainNamespace();

            return mHead;
        }

        /// <summary>
        /// Requestor must be non-null and have SenderInformation and Security set, because both
        /// helpers dereference them without checks.
        /// </summary>
        public BPDHeader PopulateReplyBPDHeader(BPDHeader Requestor) {
            BPDHeader	mHead = new BPDHeader();

            mHead.SenderInformation 	= PopulateSenderInformation();
            mHead.RequestInformation 	= PopulateRequestInformation(Requestor);
            mHead.Security 				= PopulateSecurity(mSecContext, Requestor);
           
            mHead.DomainNamespace       = PopulateDomainNamespace();

            return mHead;
        }
 
        public BPDHeader PopulateReplyBPDHeader(BPDHeader Requestor, string SecurityContext) {
            BPDHeader	mHead = new BPDHeader();

            mHead.SenderInformation 	= PopulateSenderInformation();
            mHead.RequestInformation 	= PopulateRequestInformation(Requestor);
            mHead.Security 				= PopulateSecurity(SecurityContext, Requestor);

            mHead.DomainNamespace       = PopulateDomainNamespace();

            return mHead;
        }
 
        private RequestInformation PopulateRequestInformation(BPDHeader Requestor) {
            RequestInformation			mRequest = new RequestInformation();

            // Links the reply to the request. For example, a request whose SenderDocumentID is the
            // GUID string made in PopulateSenderInformation gets that same string back as
            // RequestingDocumentID.
            mRequest.Requestor = Requestor.SenderInformation.Sender;
            mRequest.RequestingDocumentID = Requestor.SenderInformation.SenderDocumentID;
            mRequest.RequestingDocumentSentDateTime = Requestor.SenderInformation.SenderPublishDateTime;

            return mRequest;
        }

        private Security PopulateSecurity(string Context, BPDHeader Requestor) {
            Security	mSecurity		= new Security();

            mSecurity.PublisherContext = Context;
            // Starts as an empty string so it is never null, even with no requestor or with a
            // requestor whose publisher context is null.
            mSecurity.OriginalSourceContext = "";

            if (Requestor != null && Requestor.Security.PublisherContext != null) {
                mSecurity.OriginalSourceContext = Requestor.Security.PublisherContext;
            }

            return mSecurity;
        }

        private SenderInformation PopulateSenderInformation() {
            SenderInformation	mSenderInfo	= new SenderInformation();

            mSenderInfo.Sender = mSender;
            // A new GUID on every call gives each header its own document ID, which replies built
            // from it later echo as RequestingDocumentID.
            mSenderInfo.SenderDocumentID =  Guid.NewGuid().ToString();
            mSenderInfo.SenderPublishDateTime = new DateTimeType();
            // Uses local time from DateTime.Now, not UTC.
            mSenderInfo.SenderPublishDateTime.DateTime = DateTime.Now;


            return mSenderInfo;
        }

        private DomainNamespace PopulateDomainNamespace() {
            MessageAliasType        aliasType = null;
            DomainNamespace 	    ns = new DomainNamespace();
            ns.NamespaceID 			= mAliasName;
            ns.ConfigurationVersion = mAliasCfgVer; 
            if (mAliasIDTypeSpecified) {
                ns.IDReferenceType      = mAliasIDType;
                ns.IDReferenceTypeSpecified = true;
            }
            else {
                ns.IDReferenceTypeSpecified = false;
            }

            // Builds a new collection with new entries copied field by field, so later edits to
            // the builder's entries do not reach headers already built; with no entries,
            // MessageAliasTypes is not assigned here.
            if (MessageAliasTypes.Count > 0) {
                ns.MessageAliasTypes    = new MessageAliasTypeCollection();
                foreach(MessageAliasType mat in MessageAliasTypes) {
                    aliasType           = new MessageAliasType();
                    aliasType.Name      = mat.Name;

                    // Each optional value is copied only when its Specified flag is set, so the
                    // copy keeps the flag and the value consistent.
                    aliasType.IDReferenceTypeSpecified = mat.IDReferenceTypeSpecified;
                    if (aliasType.IDReferenceTypeSpecified) {
                        aliasType.IDReferenceType = mat.IDReferenceType;
                    }
                    aliasType.NamespaceIDSpecified = mat.NamespaceIDSpecified;
                    if (aliasType.NamespaceIDSpecified) {
                        aliasType.NamespaceID = mat.NamespaceID;
                    }

                    ns.MessageAliasTypes.Add(aliasType);
                }
            }
            return ns;
        }

 
    }
}
