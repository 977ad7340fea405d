#region USING DIRECTIVES
using System; 
using System.Collections.Generic;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Data;
#endregion

/* 
 *	FUNCTIONAL DESCRIPTION
 * 
 * This file contains two classes, CachedDocument and CachedDocumentRetriever.
 *
 * CachedDocument implements the ICachedDocument interface, which provides
 * functionality to look into the cache.
 *
 * CachedDocument class contains the information in the cache for one single
 * document.  It contains enough information that SCA can decide whether this
 * object will meet what the user is request.  If it does, then other calls
 * will be made to retrieve the actual cached content, and the interface
 * for that is implemented in the IEnterpriseDocument interface in Document.cs.
 *
 * CachedDocumentRetriever class implements all the functionality of searching
 * through the cache and returning the documents that match.
 *
 */



namespace Belnelia.BELRELIO.Document {

    public class CachedDocument : ICachedDocument {

        private IDocumentAdmin docAdmin;
        private int id;
        private string docKey;
        private int submittingHostID;
        private int serviceID;
        private DateTime submittedTime;
        private CachedDocumentStatus documentStatus;

        /*  FUNCTIONAL DESCRIPTION
         *
         * Constructor for the cached document.
         *
         * Parameters:
         *	docAdmin - The DocumentAdmin object that this cache relates to.
         *      The db information and the cache information will be retrieved
         *      from this object.
         *  id -  The ID of this document within the database.
         *  docKey - The DocKey that the user specified.
         *  submittingHostID - The ID of the host that submitted this object.
         *      a value of 0 means that this host is not defined in the
         *      systems database.
         *  serviceID - The ID of the service that this document was submitted
         *      under.  A value of 0 means that this service is not defined
         *      in the system's database.
         *  submittedTime - The UTC time that this document was requested to
         *      be cached.
         *  documentStatus - The status of the document and whether it has
         *      been processed.
         *
         */

        public CachedDocument(IDocumentAdmin docAdmin, int id,
            string docKey, int submittingHostID,
            int serviceID, DateTime submittedTime,
            CachedDocumentStatus documentStatus) {
            this.docAdmin = docAdmin;
            this.id = id;
            this.docKey = docKey;
            this.submittingHostID = submittingHostID;
            this.serviceID = serviceID;
            this.submittedTime = submittedTime;
            this.documentStatus = documentStatus;
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Returns the DocKey for the document.  The DocKey is a string whose
         * value was supplied when the document was cached.
         *
         */

        public string DocKey {
            get {
                return docKey;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         *	Return the service type of the service that submitted the 
         *	document.
         *
         */

        public ServiceType DocumentServiceType {
            // Falls back to Receiver when the service ID is 0 or no definition is found.
            get {
                IServiceDefinition service = Service;
                if (service != null) {
                    return service.ServiceType;
                }
                // We didn't find the service definition.
                return ServiceType.Receiver;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Attempts to resolve the host that submitted the document.  TO
         * do that, the SubmittingHostID is used to query the loaded host
         * definition to see if the host ID matches.  If not, then a null
         * will be returned, since it cannot determine which host submitted.
         *
         */


        public IHostDefinition SubmittingHost {
            get {
                IHostDefinition host = null;
                // 0 means the host is not in the systems database, so no lookup is made and the
                // result is null.
                if (submittingHostID != 0) {
                    host = (IHostDefinition)
                        docAdmin.Repository.HostDefinitions.Find(submittingHostID);
                }
                return host;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Return the ID of the host that submitted the document.  A value
         * of 0 will be returned if the document had been submitted by a 
         * host that does not exist in the Systems database.
         *
         */

        public int SubmittingHostID {
            get {
                return submittingHostID;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Property to return the ID of this document.  This ID can be used 
         * to compare it against other documents that may have been queried
         * by SCA.
         * 
         */

        public int ID {
            get {
                return id;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Returns the zulu/UTC time that this document was requested to be
         * cached.
         *
         */

        public DateTime SubmittedTime {
            get {
                return submittedTime;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Attempts to resolve the service that was used to submit the
         * document.  To do that, the ServiceID is used to query the loaded
         * service definition to see if the service ID matches.  If not, then
         * null will be returned, as it cannot determine which service 
         * submitted
         *
         */

        public IServiceDefinition Service {
            get {
                IServiceDefinition service = null;
                // 0 means the service is not in the systems database, so no lookup is made and the
                // result is null.
                if (serviceID != 0) {
                    service = (IServiceDefinition)
                        docAdmin.Repository.ServiceDefinitions.Find(serviceID);
                }
                return service;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Returns the ID of the service that submitted the document.  The
         * the value of 0 will be returned if the service that submitted
         * the document does not exist in the Sysetms database.
         *
         */

        public int ServiceID {
            get {
                return serviceID;
            }
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Returns the processed status of the document.  This property
         * specifies whether the document has ever been processed.
         *
         */

        public CachedDocumentStatus DocumentStatus {
            get {
                return documentStatus;
            }
        }
    }

	/* FUNCTIONAL DESCRIPTION
	 *
	 *	The class that performs the searching and retrieving of 
	 *	documents from the cache
	 *
	 */

    public class CachedDocumentRetriever {
        private IDocumentAdmin docAdmin;
        private AdoUtilities adoUtil;

		/* FUNCTIONAL DESCRIPTION
		 *
		 *	Constructor
		 */
        public CachedDocumentRetriever(IDocumentAdmin docAdmin) {
            this.docAdmin = docAdmin;
            // The utility is picked from the connection string. It supplies the parameter prefix
            // and the typed column readers used below.
            this.adoUtil = AdoUtilities.GetAdoUtility(docAdmin.DbConnectionString);
        }

        /* FUNCTIONAL DESCRIPTION
         *
         * Performs a search through the cache and returns documents that
         * match the query.
         *
         */
        public ICachedDocument[] CachedDocuments(IDocumentCacheQuery query) {
            IDbConnection docMdConn = adoUtil.OpenDbConnection();
            IDbCommand docMdCmd = docMdConn.CreateCommand();
            // A second connection is opened so the status lookups in GetDocumentStatus can run
            // while the document reader is still open.
            IDbConnection statusConn = adoUtil.OpenDbConnection();
            IDbCommand statusCmd = statusConn.CreateCommand();
            IDataReader reader = null;
            int id;
            string key;
            int hostid;
            int serviceid;
            DateTime time;
            CachedDocumentStatus status;

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("select t1.ID, t1.DocKey, t2.fkSubmittingComputerID, " +
                "t2.fkServiceID, t2.SubmittedDateTime " +
                "from AtBelrelioDocument t1, AtBelrelioDocSubmissionLog t2 " +
                "where t1.ID = t2.fkDocumentID");
            AddWhereClause(query, sb, docMdCmd, "t2");
            docMdCmd.CommandText = sb.ToString();
            ICachedDocument doc;

            List<ICachedDocument> docs = new List<ICachedDocument>();
            try {
                reader = docMdCmd.ExecuteReader();
                while (reader.Read()) {
                    id = adoUtil.ReadInt32(reader, 0);
                    key = adoUtil.ReadString(reader, 1);
                    hostid = adoUtil.ReadInt32(reader, 2);
                    serviceid = adoUtil.ReadInt32(reader, 3);
                    time = adoUtil.ReadDateTime(reader, 4);
                    // Runs a separate query for each document row on statusCmd's own connection,
                    // because docMdCmd's reader stays open on the first connection while rows are
                    // read.
                    status = GetDocumentStatus(statusCmd, id);
                    doc = new CachedDocument(docAdmin, id, key, hostid, serviceid,
                        time, status);
                    docs.Add(doc);
                }
            } finally {
                if (reader != null)
                    reader.Close();
                reader = null;
            }

            // Rejected documents are in a separate table that has its own host, service and time
            // columns. The same filters are rebuilt against alias t1, and the old parameters are
            // cleared so each name is added only once.
            sb.Length = 0;
            sb.AppendFormat("select t1.ID, t1.DocKey, t1.fkSubmittingComputerID, " +
                "t1.fkServiceID, t1.SubmittedDateTime " +
                "from AtBelrelioDocRejectedDocument t1 where t1.ID > 0");
            docMdCmd.Parameters.Clear();
            AddWhereClause(query, sb, docMdCmd, "t1");
            docMdCmd.CommandText = sb.ToString();
            try {
                // Every row from the rejected table gets Rejected with no work order lookup, so
                // GetDocumentStatus is never called for it.
                status = CachedDocumentStatus.Rejected;
                reader = docMdCmd.ExecuteReader();
                while (reader.Read()) {
                    id = adoUtil.ReadInt32(reader, 0);
                    key = adoUtil.ReadString(reader, 1);
                    hostid = adoUtil.ReadInt32(reader, 2);
                    serviceid = adoUtil.ReadInt32(reader, 3);
                    time = adoUtil.ReadDateTime(reader, 4);
                    doc = new CachedDocument(docAdmin, id, key, hostid, serviceid,
                        time, status);
                    docs.Add(doc);
                }
            } finally {
                if (reader != null)
                    reader.Close();
                reader = null;
            }

            // The connections are closed only after both readers are done. These closes are
            // reached only when neither query throws.
            docMdConn.Close();
            statusConn.Close();

            return docs.ToArray();
        }

		/* FUNCTIONAL DESCRIPTION
		 *
		 *	Build where clause SQL to overlay the given SQL string builder.
		 *
		 * NOTE:  the SQL given must already hold a where clause, so that
		 * every condition added here can start with "and".  The given alias
		 * names the table that holds the submission time, service and
		 * submitting host columns.
		 *
		 */

        private void AddWhereClause(IDocumentCacheQuery query, StringBuilder sb,
            IDbCommand cmd, string alias) {
            int[] ids = null;

            if ((query.DocKeyFilterMode != StringFilterMode.DoNotFilter) &&
                (!String.IsNullOrEmpty(query.DocKeyFilter))) {
                // DoNotFilter and exact matching both leave the key as given; only the wildcard
                // modes add "%". For example, "ABC" with a middle match becomes "%ABC%". Wildcard
                // characters already inside the key are passed on unchanged.
                string format = "{0}";
                if (query.DocKeyFilterMode ==
                StringFilterMode.MatchTextBeginningsWithWildcardChars) {
                    format = "{0}" + "%";
                } else if (query.DocKeyFilterMode ==
                    StringFilterMode.MatchTextMiddlesWithWildcardChars) {
                    format = "%" + "{0}" + "%";
                } else if (query.DocKeyFilterMode ==
                    StringFilterMode.MatchTextEndingsWithWildcardChars) {
                    format = "%" + "{0}";
                }

                string filter = String.Format(format, query.DocKeyFilter);
                // The key filter always names t1.DocKey. Both queries call their document table
                // t1, so this holds for either alias.
                sb.AppendFormat(" and t1.DocKey like {0}DocKeyFilter",
                    adoUtil.ParameterNamePrefix);

                IDbDataParameter keyParam = cmd.CreateParameter();
                // The parameter name has no prefix, while the SQL text puts
                // adoUtil.ParameterNamePrefix in front of it. FromTime and ToTime below follow the
                // same rule.
                keyParam.ParameterName = "DocKeyFilter";
                keyParam.Value = filter;
                cmd.Parameters.Add(keyParam);
            }

            if (query.UseDocumentIdRange) {
                // Both bounds are inclusive.
                sb.AppendFormat(" and t1.ID >= '{0}' and t1.ID <= '{1}'",
                    query.FromID, query.ToID);
            }

            if (query.UseProcessedTimes) {
                // Both times are inclusive bounds on the submission time column of the given
                // alias.
                sb.AppendFormat(" and {1}.SubmittedDateTime >= " +
                    "{0}FromTime and {1}.SubmittedDateTime <= {0}ToTime",
                    adoUtil.ParameterNamePrefix, alias);

                IDbDataParameter param = cmd.CreateParameter();
                param.ParameterName = "FromTime";
                param.Value = query.FromTime;
                cmd.Parameters.Add(param);

                param = cmd.CreateParameter();
                param.ParameterName = "ToTime";
                param.Value = query.ToTime;
                cmd.Parameters.Add(param);
            }

            // An empty list adds no service condition, so every service matches.
            ids = GetServiceIdList(query);
            if (ids.Length > 0) {
                int paramLimit = 30;
                string prefix = "";
                // Lists shorter than paramLimit go into one "in" list. From 30 IDs up the list is
                // split into "or"-joined groups inside one parenthesis, which keeps the "and"
                // binding to the whole set.
                if (ids.Length < paramLimit) {
                    sb.AppendFormat(" and {0}.fkServiceID in ( ", alias);
                    foreach (int id in ids) {
                        sb.AppendFormat("{0}'{1}'", prefix, id);
                        prefix = ", ";
                    }
                    sb.Append(" )");
                } else {

                    // SQL has a limitation of 254 parameters used in a "where
                    // in (....)" clause.  Because of this we have to split up
                    // the where clauses so that we are under the limit of
                    // parameters in a "where in" statement

                    string orPrefix = "";
                    int index = 0;
                    int counter = paramLimit;

                    sb.Append(" and (");
                    while (index < ids.Length) {
                        // Each group opens with counter at paramLimit: that pass only writes the
                        // "in (" header and resets counter to 0, so each group gets 30 IDs. With
                        // 65 IDs that gives groups of 30, 30 and 5 joined by "or".
                        if (counter++ < paramLimit) {
                            sb.AppendFormat("{0}'{1}'", prefix, ids[index++]);
                            prefix = ", ";
                        } else {
                            counter = 0;
                            // The first group gets an empty orPrefix; every later group closes the
                            // previous list with ")" before its "or". The closing " ) )" ends the
                            // last list and the outer parenthesis.
                            sb.AppendFormat("{0} {1}.fkServiceID in (", orPrefix,
                                alias);
                            orPrefix = ") or ";
                            prefix = "";
                        }
                    }
                    sb.Append(" ) )");
                }
            }

            ids = query.HostIDs;
            // An empty HostIDs array adds no host condition. This list is never split, whatever
            // its size.
            if (ids.Length > 0) {
                string prefix = "";
                sb.AppendFormat(" and {0}.fkSubmittingComputerID in ( ", alias);
                foreach (int id in ids) {
                    sb.AppendFormat("{0}'{1}'", prefix, id);
                    prefix = ", ";
                }
                sb.Append(" )");
            }
        }

		/* FUNCTIONAL DESCRIPTION
		 *
		 *	For a specific document, determine its overall status.
		 *
		 */

        private CachedDocumentStatus GetDocumentStatus(IDbCommand statusCmd, 
            int id) {
            bool hasStatusBeenProcessed = false;
            bool hasStatusError = false;
            bool hasStatusPending = false;
            bool hasStatusRejected = false;
            // Stays Undetermined when the document has no work order rows or every row has status
            // 0 or an unlisted code.
            CachedDocumentStatus status = CachedDocumentStatus.Undetermined;
            IDataReader reader = null;

            statusCmd.CommandText = String.Format("select Status " +
                    "from ATBPCDocWorkOrder t0 where " +
                    "t0.fkDocumentID = '{0}'", id);
            reader = statusCmd.ExecuteReader();
            try {
                while (reader.Read()) {
                    byte st = adoUtil.ReadByte(reader, 0);
                    switch (st) {
                        case 1:
                            hasStatusBeenProcessed = true;
                            break;
                        case 2:
                            hasStatusError = true;
                            break;
                        case 3:
                            hasStatusPending = true;
                            break;
                        case 4:
                            hasStatusBeenProcessed = true;
                            break;
                        case 5: 
                            // Loading
                            hasStatusBeenProcessed = true;
                            break;
                        case 6:
                            // Cancelled
                            hasStatusBeenProcessed = true;
                            break;
                        case 7:
                            // Cancelled with error
                            hasStatusRejected = true;
                            break;
                        case 0:
                            break;
                    }
                }
            } finally {
                if (reader != null)
                    reader.Close();
            }

            // A document can have several work orders, so the flags are ranked: code 7 wins over
            // any error, an error wins over processed, and processed wins over pending. Codes 1,
            // 4, 5 and 6 all count as succeeded.
            if (hasStatusRejected) {
                status = CachedDocumentStatus.Cancelled;
            } else if (hasStatusError) {
                status = CachedDocumentStatus.Error;
            } else if (hasStatusBeenProcessed) {
                status = CachedDocumentStatus.Succeeded;
            } else if (hasStatusPending) {
                status = CachedDocumentStatus.Pending;
            }

            return status;
        }
        
		/* FUNCTIONAL DESCRIPTION
		 *
		 *	Given a service id list in the document cache query,
		 * determine what services we will query against.
		 *
		 */

        private int[] GetServiceIdList(IDocumentCacheQuery query) {
            List<int> ids = new List<int>();

            ids.AddRange(query.ServiceIDs);

            // Explicit ServiceIDs take precedence. Service types only apply when no IDs are given.
            // If no types are listed, every service in docAdmin.Services is included, and
            // duplicate IDs are skipped.
            if (ids.Count == 0 && query.UseDocumentServiceType) {
                foreach (IServiceDefinition service in docAdmin.Services) {
                    bool doInclude = true;
                    if (query.DocumentServiceTypes != null && 
                        query.DocumentServiceTypes.Length > 0) {
                        doInclude = false;
                        foreach (ServiceType type in query.DocumentServiceTypes) {
                            if (service.ServiceType == type) {
                                doInclude = true;
                                break;
                            }
                        }
                    }
                    if (doInclude && 
                            !ids.Contains(service.ID)) {
                        ids.Add(service.ID);
                    }
                }
            }

            return ids.ToArray();
        }
    }
}
