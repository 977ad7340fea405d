/*
 * Exposes service operations over a record store: looking up tag and field IDs and names, listing
 * definition records and the tags built on them, creating tags, and finding where tag names are
 * mentioned in calculation lines and SQL query text. Every public operation runs under the
 * caller's impersonated identity. Each one turns any exception into a
 * FaultException<ServiceException> that carries the original message, so a failure midway returns
 * no partial result. The reference search runs in a fixed order. FindReferences(TagNames) calls
 * FindReferencesBySource once per source type, and each source fills the same TagReferences
 * dictionary, keyed by the tag searched for. Repeat-area text is read through
 * DataAccess.GetTagValues, while compressed queries are read from .sql files under the directory
 * that GetCompressedSqlQueryPath returns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text.RegularExpressions;
using BelneLia.InfoPlus21.Access.Contracts;


namespace BelneLia.InfoPlus21.Access
{
    public partial class Management: Session, IManagementService
    {
        /// <summary>
        /// Hands the callback flag unchanged to the Session base constructor; the U1 marshalling
        /// makes the bool cross interop as a single byte.
        /// </summary>
        public Management([MarshalAs(UnmanagedType.U1)]bool enableIP21Callback)
            : base(enableIP21Callback)
        {
        }

        /// <summary>
        /// Relies on the parameterless Session base constructor, so no callback setting is chosen
        /// here.
        /// </summary>
        public Management()
        {
        }

        /// <summary>
        /// Impersonation Required makes this operation, like every public one below, run under the
        /// calling client's Windows identity, so record access is checked against the caller rather
        /// than the service account.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual FieldDefinitionsByTagName GetFieldDefinitions(TagNames definitionTags)
        {
            int definitionID;
            string definitionTag;

            // Holds one entry per definition tag that resolved; a tag listed twice simply
            // overwrites its own entry.
            FieldDefinitionsByTagName fieldNamesByDef = new FieldDefinitionsByTagName();
            try
            {
                foreach (string iterDefTag in definitionTags)
                {
                    definitionTag = iterDefTag;
                    // Resolves the definition record of the given tag by name; only a positive ID
                    // is treated as found.
                    definitionID = GetDefinitionRecordID(iterDefTag);
                    // Tags whose definition lookup yields zero or a negative value are left out of
                    // the result silently rather than reported as errors.
                    if (definitionID > 0)
                    {
                        // Calls the overload that takes a definition ID, which returns the field
                        // definitions for that single definition.
                        fieldNamesByDef[definitionTag] = GetFieldDefinitions(definitionID);
                    }
                }
            }
            catch (Exception objException)
            {
                // Any failure from a lookup above aborts the whole batch; entries already
                // collected are discarded and the client receives a ServiceException detail with
                // the original message.
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return fieldNamesByDef;
        }


        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual int GetTagID(string tagName)
        {
            // The -1 default never reaches the caller: either GetRecordID assigns the result or
            // its exception leaves through the fault below.
            int tagId = -1; //invalid tag
            try
            {
                tagId = GetRecordID(tagName);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return tagId;
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual int GetFieldID(string fieldName)
        {
            // As with GetTagID, -1 is only a placeholder; the returned value is whatever
            // GetAttributeID reports for the name.
            int fieldId = -1; //invalid Field
            try
            {
                fieldId = GetAttributeID(fieldName);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return fieldId;
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual string GetTagName(int tagId)
        {
            // The exception is kept and rethrown after the try block, which has the same effect as
            // throwing from the catch: no empty name is returned on failure.
            Exception lastException = null;
            string recordName = null;

            // Resets the locals to known values before the lookup; the empty string is overwritten
            // on success and unused on failure.
            lastException = null;
            recordName = String.Empty;
            try
            {
                recordName = GetRecordName(tagId);
            }
            catch (Exception ex)
            {
                lastException = ex;
            }
            if (null != lastException)
            {
                throw new FaultException<ServiceException>(new ServiceException(lastException), lastException.Message);
            }
            return recordName;
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual string GetFieldName(int tagId, int fieldId)
        {
            // Same capture-then-throw pattern as GetTagName, with the field name resolved relative
            // to the given tag.
            Exception lastException = null;
            string attributeName = null;

            lastException = null;
            attributeName = String.Empty;
            try
            {
                attributeName = GetAttributeName(tagId, fieldId);
            }
            catch (Exception ex)
            {
                lastException = ex;
            }
            if (null != lastException)
            {
                throw new FaultException<ServiceException>(new ServiceException(lastException), lastException.Message);
            }
            return attributeName;
        }

        /// <summary>
        /// Searches repeat-area text for mentions of the tags of interest and records each hit. For
        /// every definition record, it loads the chosen repeat field of all tags built on that
        /// definition with a single GetTagValues call. It then scans each value line by line, once
        /// per tag of interest, and for each tag that matches it adds an entry keyed "tagName
        /// (repeatField)" to that tag's TagReference.
        /// </summary>
        private void FindReferences(ReferenceSourceTypeEnum sourceType, TagNames defintionNames, string repeatArea, TagNames tagNames, ref TagReferences tagReferences)
        {
            // A new DataAccess is created per search; nothing is cached between calls.
            DataAccess dbAccessor = new DataAccess();

            foreach (string definitionName in defintionNames)
            {
                // Calls the single-definition overload, which returns the names of tags defined by
                // this definition record.
                TagNames tagNamesByDef = GetTagNamesByDefinition(definitionName);

                // Skips definitions with no tags so that GetTagValues is never asked for an empty
                // set.
                if(tagNamesByDef.Count >0)
                {
                    Tags tags = new Tags();
                    // One FieldNames list holding only the repeat area is shared by every tag in
                    // the query, so each tag is asked for that single field.
                    FieldNames fieldNames = new FieldNames();
                    fieldNames.Add(repeatArea);
                    foreach (string tagNameByDef in tagNamesByDef)
                    {
                        tags[tagNameByDef] = fieldNames;
                    }
                    // The result is keyed by tag name, then by field name, giving the list of line
                    // values of that repeat area.
                    TagValuesByNames tagValuesByNames = dbAccessor.GetTagValues(tags);
                    foreach (string tagName in tagValuesByNames.Keys)
                    {
                        foreach (string repeatFieldName in tagValuesByNames[tagName].Keys)
                        {
                            foreach (string tagOfInterest in tagNames)
                            {

                                // Builds a case-insensitive pattern for the escaped tag name
                                // between word boundaries, optionally wrapped in a single quote,
                                // double quote or '|'. For example, a tag named TI101 matches the
                                // text 'ti101' but not TI1010. The regex is rebuilt for every
                                // field and tag pair.
                                Regex findMatch = new Regex(String.Format(@"\b+['|\""]?{0}['|\""]?\b+", EscapeMetaCharacter(tagOfInterest)),
                                                                                       RegexOptions.IgnoreCase);
                                // Line numbers count from 1 because the counter is incremented
                                // before each line is tested.
                                int lineNumber=0; 
                                bool hasMatch=false;
                                bool isFirstLine = true;
                                // Each report starts with the localized LineInfo text, and
                                // matching line numbers are appended to it.
                                string reference = GetResourceString("LineInfo");

                                foreach (TagValue lineVal in tagValuesByNames[tagName][repeatFieldName])
                                {
                                    ++lineNumber;

                                 
                                    bool foundRef = findMatch.IsMatch(lineVal.Value.ToString());
                                    // Lines before the first match are skipped; once a match is
                                    // seen, hasMatch stays true for the rest of the scan.
                                    if (!hasMatch && !foundRef)
                                    {
                                        hasMatch = false;
                                        continue;
                                    }
                                    hasMatch = true;
                                    
                                    // Only lines that actually match add their number, even after
                                    // hasMatch has become true.
                                    if (true == foundRef)
                                    {
                                        if (isFirstLine)
                                        {
                                            reference += String.Format(" {0}", lineNumber);
                                            isFirstLine = false;
                                        }
                                        else
                                        {
                                            reference += String.Format(", {0}", lineNumber);
                                        }
                                    }
                                }
                                // A reference is recorded only if at least one line matched this
                                // tag of interest.
                                if (true == hasMatch)
                                {
                                    ReferenceInfo referenceInfo = new ReferenceInfo();
                                    referenceInfo.Source = sourceType;
                                    referenceInfo.Info = reference;
                                    // Calculation sources get the localized SharedCalc text
                                    // appended to the definition name, for example "IP_CalcDef
                                    // (…)". Other sources use the plain definition name.
                                    if (ReferenceSourceTypeEnum.AspenCalc != sourceType)
                                    {
                                        referenceInfo.DefinitionRecord = definitionName;
                                    }
                                    else
                                    {
                                        referenceInfo.DefinitionRecord = String.Format("{0} ({1})", definitionName, GetResourceString("SharedCalc"));
                                    }
                                    TagReference tagRef;
                                    // Creates the TagReference for a tag of interest lazily, on
                                    // its first hit, so that tags with no references have no key
                                    // in the result.
                                    if (true == tagReferences.ContainsKey(tagOfInterest))
                                    {
                                        tagRef = tagReferences[tagOfInterest];
                                    }
                                    else
                                    {
                                        tagRef = new TagReference();
                                        tagReferences[tagOfInterest] = tagRef;
                                    }
                                    // Keys the hit by record and repeat field, for example "Calc7
                                    // (CALC_LINE)", so hits from different fields of the same
                                    // record stay separate.
                                    tagRef.Add(String.Format("{0} ({1})", tagName, repeatFieldName), referenceInfo);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches all sources in a fixed order: calculations, then tags, then SQL queries. All
        /// hits go into one result, and an exception from any source loses the results of all of
        /// them.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagReferences FindReferences(TagNames tagNames)
        {
            TagReferences tagReferences = null ;

            tagReferences = new TagReferences();
            try
            {
                FindReferencesBySource(tagNames, ReferenceSourceTypeEnum.AspenCalc, ref tagReferences);
                FindReferencesBySource(tagNames, ReferenceSourceTypeEnum.IP21Tag, ref tagReferences);
                FindReferencesBySource(tagNames, ReferenceSourceTypeEnum.SQLplusQuery, ref tagReferences);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return tagReferences;
        }

        /// <summary>
        /// Dispatches to the searcher for one source type. The SQLplusQuery case searches plain
        /// queries first and then compressed ones, so a compressed-query key can collide with one
        /// already added and be renamed.
        /// </summary>
        private void FindReferencesBySource(TagNames tagNames, ReferenceSourceTypeEnum source, ref TagReferences tagReferences)
        {
            switch(source)
            {
                case ReferenceSourceTypeEnum.AspenCalc:
                    {
                        FindReferencesAspenCalcOnly(tagNames, ref tagReferences);
                        break;
                    }
                case ReferenceSourceTypeEnum.IP21Tag:
                    {
                        FindReferencesIP21Only(tagNames, ref tagReferences);
                        break;
                    }
                case ReferenceSourceTypeEnum.SQLplusQuery:
                    {
                        FindReferencesFromPlainSqlQueries(tagNames, ref tagReferences);
                        FindReferencesFromCompressedSqlQueries(tagNames, ref tagReferences);
                        break;
                    }
                default:
                    {
                        // An enum value with no searcher is reported as a fault whose message
                        // names the unsupported source.
                        InvalidOperationException invalidOperException;
                        invalidOperException = new InvalidOperationException(string.Format(GetResourceString("UnknownReferenceSourceError"), source.ToString()));
                        throw new FaultException<ServiceException>(new ServiceException(invalidOperException), invalidOperException.Message);
                    }
            }
        }

        /// <summary>
        /// Public single-source variant; it starts from an empty result, so only hits from the
        /// requested source are returned.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagReferences FindReferencesBySource(TagNames tagNames, ReferenceSourceTypeEnum source)
        {
            TagReferences tagReferences = null;

            tagReferences = new TagReferences();
            try
            {
                FindReferencesBySource(tagNames, source, ref tagReferences);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return tagReferences;
        }

        /// <summary>
        /// Returns the input names for which IsRecordExist is false, in input order; a missing name
        /// listed twice appears twice.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagNames FindNonexistingTags(TagNames tagNames)
        {
            try
            {
                TagNames nonExistingTags = new TagNames();
                foreach(string tagName in tagNames)
                {
                    if(false == this.IsRecordExist(tagName))
                    {
                        nonExistingTags.Add(tagName);
                    }
                }
                return nonExistingTags;
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagNames GetAllDefinitionTags()
        {
            // The empty list is replaced by the result of GetAllDefinitionRecords; it is not
            // returned on failure because the fault is thrown instead.
            TagNames retValue = new TagNames();

            try
            {
                retValue = this.GetAllDefinitionRecords();
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Maps each definition tag to the tags built on it, calling the single-definition overload
        /// once per entry; duplicate inputs overwrite one entry.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        
        public virtual TagNamesByDefinitionTag GetTagNamesByDefinition(TagNames definitonTags)
        {
            TagNamesByDefinitionTag retValue = new TagNamesByDefinitionTag();
            string definitonTag;

            try
            {
                foreach (string iterDefTag in definitonTags)
                {
                    definitonTag = iterDefTag;
                    retValue[definitonTag] = this.GetTagNamesByDefinition(definitonTag);
                }
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Creates each tag under its definition record and returns only the names for which
        /// CreateRecord reported true. A name that was not created is left out rather than raising
        /// an error.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagNames CreateTags(TagNamesByDefinitionTag tagsByDefinition)
        {
            string definitonTag;
            string tagName;

            TagNames tagnames = new TagNames();

            try
            {
                foreach (string iterDefTag in tagsByDefinition.Keys)
                {
                    definitonTag = iterDefTag;
                    foreach( string iterTagName in tagsByDefinition[definitonTag])
                    {
                        tagName = iterTagName;
                        // Records are created one by one in dictionary order; if one throws, the
                        // names collected so far are not returned.
                        if (true == CreateRecord(definitonTag, tagName))
                        {
                            tagnames.Add(tagName);
                        }
                    }
                }

            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return tagnames;
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagTypeEnum GetTagTypeByName(string name)
        {
            // Unknown is only a placeholder; the type reported comes from GetIP21ItemTypeByName,
            // or the fault is thrown.
            TagTypeEnum retValue = TagTypeEnum.Unknown;
            try
            {
                retValue = GetIP21ItemTypeByName(name);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }

            return retValue;
        }

        /// <summary>
        /// Maps each definition tag to the identifiers (name and ID) of the tags built on it;
        /// duplicate inputs overwrite one entry.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagIdentifiersByDefinitionTag GetTagIdentifiersByDefinition(TagNames definitonTags)
        {
            string definitonTag;
            TagIdentifiersByDefinitionTag retValue = new TagIdentifiersByDefinitionTag();
            try
            {
                foreach (string iterDefTag in definitonTags)
                {
                    definitonTag = iterDefTag;
                    retValue[definitonTag] = this.GetTagIdentifiersByDefinition(definitonTag);
                }
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual Version GetServerVersion()
        {
            Version retValue = new Version(999, 999, 999, 999);
            try
            {
                retValue = Assembly.GetExecutingAssembly().GetName().Version;
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Reads the PE_Branch repeat area of the record IP_TagsBranch. Each value in it is treated
        /// as a record name, which is paired with its record ID.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagIdentifiers GetProcessTagDefinitions()
        {

            string branchInfo;
            TagValuesByNames tagValuesByName;
            Tags processTagDefQuery;
            FieldNames processTagDefQueryFields;
            TagIdentifiers retValue = new TagIdentifiers();
            try
            {
                DataAccess dataAccessor = new DataAccess();
                processTagDefQueryFields = new FieldNames();
                processTagDefQueryFields.Add("PE_Branch");

                processTagDefQuery = new Tags();
                // Queries the single record IP_TagsBranch for that one field.
                processTagDefQuery["IP_TagsBranch"] = processTagDefQueryFields;

                tagValuesByName = dataAccessor.GetTagValues(processTagDefQuery);
                // If the record is absent from the result, an empty list is returned instead of a
                // fault.
                if(true == tagValuesByName.ContainsKey("IP_TagsBranch"))
                {
                    foreach (List<TagValue> values in tagValuesByName["IP_TagsBranch"].Values)
                    {
                        foreach (TagValue val in values)
                        {
                            branchInfo = val.Value.ToString();
                            // GetRecordID is called once per branch entry; a name that fails to
                            // resolve aborts the whole call through the fault below.
                            retValue.Add(new TagIdentifier(branchInfo, GetRecordID(branchInfo)));
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }

            return retValue;
        }

        /// <summary>
        /// Thin wrapper that pages through tags sharing a definition, starting at startingRecordID
        /// and bounded by maxReturn, as implemented by GetTagIdsWithSameDefinition.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagIdentifiers GetTagIdentifiersWithSameDefinition(int startingRecordID, int maxReturn)
        {
            TagIdentifiers retValue = null;
            try
            {
                retValue = GetTagIdsWithSameDefinition(startingRecordID, maxReturn);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Thin wrapper around GetMapRecords. The defaultOrFirst flag is passed through unchanged
        /// and marshalled as one byte.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual TagNamesByDefinitionTag GetMapRecordsByDefinitionTags(TagNames definitionRecords, [MarshalAs(UnmanagedType.U1)] bool defaultOrFirst)
        {
            TagNamesByDefinitionTag retValue = null;
            try
            {
                retValue = GetMapRecords(definitionRecords, defaultOrFirst);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        /// <summary>
        /// For each tag name, returns the name and ID of its definition record; tags whose
        /// definition ID is not positive are left out.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual DefinitionIdentifierByTagName GetDefinitionIdentifierByTagName(TagNames tagNames)
        {
            int definitionID;
            string inTagName;

            DefinitionIdentifierByTagName retValue = new DefinitionIdentifierByTagName();
            try
            {
                foreach (string iterTagName in tagNames)
                {
                    inTagName = iterTagName;
                    definitionID = GetDefinitionRecordID(inTagName);
                    if (definitionID > 0)
                    {
                        // The definition's name is looked up again from its ID, so the identifier
                        // holds the record's stored name.
                        retValue[inTagName] = new TagIdentifier(GetRecordName(definitionID),definitionID);
                    }
                }
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Maps each tag ID to whether Module1.VALIDUSA returns a nonzero value for it. Duplicate
        /// IDs collapse to a single entry.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual IDictionary<int, bool> AreTagsUsable(IEnumerable<int> tagIds)
        {
            try
            {
                Dictionary<int, bool> usabilityResult = new Dictionary<int, bool>();

                foreach (var tagId in tagIds)
                {
                    bool isUsable = Module1.VALIDUSA(tagId) != 0 ? true : false;
                    usabilityResult[tagId] = isUsable;
                }

                return usabilityResult;
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
        }

        /// <summary>
        /// Maps each tag ID to the definition ID that GetDefinitionID reports; duplicate IDs
        /// collapse to one entry, keeping the last lookup.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Required)]
        public virtual IDictionary<int, int> GetDefinitionIDs(IEnumerable<int> tagIds)
        {
            try
            {
                Dictionary<int, int> definitionIDs = new Dictionary<int, int>();

                foreach (var tagId in tagIds)
                {
                    definitionIDs[tagId] = GetDefinitionID(tagId);
                }

                return definitionIDs;
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
        }

        /// <summary>
        /// Performs the same two searches, in the same order, as the SQLplusQuery case of
        /// FindReferencesBySource.
        /// </summary>
        private void FindReferencesSqlQueryOnly(TagNames tagNames, ref TagReferences tagReferences)
        {
            FindReferencesFromPlainSqlQueries(tagNames, ref tagReferences);
            FindReferencesFromCompressedSqlQueries(tagNames, ref tagReferences);
        }

        /// <summary>
        /// Searches query text stored as files rather than in repeat areas. For each record under
        /// CompQueryDef, ProcedureDef and ViewDef, it reads "&lt;directory&gt;\&lt;name&gt;.sql"
        /// and scans it line by line once per tag of interest. It builds the same line-number
        /// report as the repeat-area search.
        /// </summary>
        private void FindReferencesFromCompressedSqlQueries(TagNames tagNames, ref TagReferences tagReferences)
        {
            try
            {
                TagReference tagRef;
                ReferenceInfo referenceInfo;
                string reference;
                string definitionFilePath = GetCompressedSqlQueryPath();

                // With no directory configured (null or empty), this search adds nothing.
                if(true == !String.IsNullOrEmpty(definitionFilePath))
                {
                    TagNames definitionNames = new TagNames();
                    definitionNames.Add("CompQueryDef");
                    definitionNames.Add("ProcedureDef");
                    definitionNames.Add("ViewDef");
                    string currentQueryName;
                    string sqlQueryPath;
                    string sqlQueryDefinition;
                    string potentialTagOfInterestRef;

                    int lineNumber; 
                    bool hasMatch;
                    bool isFirstLine;

                    foreach(string definitionName in definitionNames)
                    {
                        // Every record of these definitions is treated as a query whose name is
                        // also its file name.
                        foreach(string queryName in GetTagNamesByDefinition(definitionName))
                        {
                            currentQueryName = queryName;
                            sqlQueryPath = definitionFilePath + "\\" + queryName + ".sql";
                            // Records without a matching .sql file are skipped silently.
                            if(true == System.IO.File.Exists(sqlQueryPath))
                            {
                                // One reader per file is reused across all tags of interest, so
                                // the file is opened only once.
                                using (System.IO.StreamReader sqlQueryDefinitionReader = new System.IO.StreamReader(sqlQueryPath))
                                {
                                    foreach (string tagOfInterest in tagNames)
                                    {
                                        // Rewinds the stream for the next tag. DiscardBufferedData
                                        // is needed because otherwise ReadLine would continue from
                                        // text the reader had already buffered.
                                        sqlQueryDefinitionReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                                        sqlQueryDefinitionReader.DiscardBufferedData();

                                        Regex findMatch = new Regex(String.Format(@"\b+['|\""]?{0}['|\""]?\b+", EscapeMetaCharacter(tagOfInterest)),
                                                                                               RegexOptions.IgnoreCase);
                                        lineNumber = 0;
                                        hasMatch = false;
                                        isFirstLine = true;
                                        reference = GetResourceString("LineInfo");
                                        sqlQueryDefinition = null;

                                        while((sqlQueryDefinition = sqlQueryDefinitionReader.ReadLine()) != null)
                                        {
                                            ++lineNumber;
                                            bool foundRef = findMatch.IsMatch(sqlQueryDefinition);
                                            if(!hasMatch && !foundRef)
                                            { 
                                                hasMatch = false;
                                                continue;
                                            }
                                            hasMatch = true;

                                            if (true == foundRef)
                                            {
                                                if (isFirstLine)
                                                {
                                                    reference += String.Format(" {0}", lineNumber);
                                                    isFirstLine = false;
                                                }
                                                else
                                                {
                                                    reference += String.Format(", {0}", lineNumber);
                                                }
                                            }
                                        }

                                        if(true == hasMatch)
                                        {
                                            referenceInfo = new ReferenceInfo();
                                            referenceInfo.Source = ReferenceSourceTypeEnum.SQLplusQuery;
                                            referenceInfo.Info = reference;
                                            // The definition name is recorded without any suffix,
                                            // and the source is always SQLplusQuery.
                                            referenceInfo.DefinitionRecord = definitionName;
                                            tagRef = null;
                                            if (true == tagReferences.ContainsKey(tagOfInterest))
                                            {
                                                tagRef = tagReferences[tagOfInterest];
                                            }
                                            else
                                            {
                                                tagRef= new TagReference();
                                                tagReferences[tagOfInterest] = tagRef;
                                            }
                                            
                                            // Keys by the bare query name, for example "Q1". If
                                            // that key is already taken, the hit is stored under
                                            // "Q1 (QUERY_LINE)" instead.
                                            if(true == tagRef.ContainsKey(currentQueryName))
                                            {
                                                potentialTagOfInterestRef = String.Format("{0} (QUERY_LINE)", currentQueryName);
                                                tagRef.Add(potentialTagOfInterestRef, referenceInfo);
                                            }
                                            else
                                            {
                                                tagRef.Add(currentQueryName, referenceInfo);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // The public operations that call this method catch this fault in turn and wrap it
                // in their own fault.
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
        }

        /// <summary>
        /// Plain SQL queries are held in the QUERY_LINE repeat area of QueryDef and TextViewDef
        /// records, so the shared repeat-area search handles them.
        /// </summary>
        private void FindReferencesFromPlainSqlQueries(TagNames tagNames, ref TagReferences tagReferences)
        {
            try
            {
                TagNames definitionNames = new TagNames();
                definitionNames.Add("QueryDef");
                definitionNames.Add("TextViewDef");
                FindReferences(ReferenceSourceTypeEnum.SQLplusQuery, definitionNames, "QUERY_LINE", tagNames, ref tagReferences);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
        }

        /// <summary>
        /// Calculations are held in the CALC_LINE repeat area of IP_CalcDef records; their hits
        /// carry the SharedCalc suffix.
        /// </summary>
        private void FindReferencesAspenCalcOnly(TagNames tagNames, ref TagReferences tagReferences)
        {
            try
            {
                TagNames definitionNames = new TagNames();
                definitionNames.Add("IP_CalcDef");
                FindReferences(ReferenceSourceTypeEnum.AspenCalc, definitionNames, "CALC_LINE", tagNames, ref tagReferences);
            }
            catch (Exception objException)
            {
                throw new FaultException<ServiceException>(new ServiceException(objException), objException.Message);
            }
        }

        /// <summary>
        /// Puts a backslash before each listed regex metacharacter so the tag name is matched
        /// literally. For example, "A.B" becomes "A\.B" and "X(1)" becomes "X\(1\)". Characters not
        /// in the list are left unchanged.
        /// </summary>
        private string EscapeMetaCharacter(string text)
        {
            int position;
            string retString = text;
            char[] metaChars = new char[]{'^','[',']','.','$','{','}','*','(',')','+','|','?','<','>','\\'};
            // The first search scans the original text; later searches scan the growing escaped
            // copy.
            position = text.IndexOfAny(metaChars, 0);
            if (position >= 0)
            {
                do
                {
                    retString = retString.Insert(position, "\\");
                    // Restarts two characters on, past the inserted backslash and the character it
                    // escapes. Because of this a backslash in the name is escaped only once: "a\b"
                    // becomes "a\\b" and the loop ends instead of finding its own inserted
                    // backslash again.
                    position = retString.IndexOfAny(metaChars, position + 2);
                } while (position >= 0);
            }
            return retString;
        }

   }
    
}
