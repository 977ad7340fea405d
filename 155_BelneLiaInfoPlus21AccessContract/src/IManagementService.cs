/*
 * Declares a WCF contract that requires a session-capable binding, for metadata. It looks up tag
 * and field ids and names, field definitions, references, definition records, selectors,
 * usability, read-only rights and history settings, and it creates tags and changes their
 * usability. Most operations use the collection contracts, while GetSelectors, AreTagsUsable,
 * AreFieldsReadOnly, GetHistoryInfo and GetDefinitionIDs take and return plain IDictionary and
 * IEnumerable types, which the serializer handles as generic collections. Every operation declares
 * ServiceException as its fault.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace BelneLia.InfoPlus21.Access.Contracts
{
    [ServiceContract(Name = "Management", Namespace = "BelneLia.InfoPlus21.Access.Contracts", SessionMode = SessionMode.Required)]
    public interface IManagementService
    {
        /// <summary>
        /// No Name is given, so the method name itself is the wire name, and renaming the method
        /// breaks existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        Fields GetDefinedFields();

        /// <summary>
        /// The wire name GetFieldDefinitionsByTagName differs from the method name, so renaming the
        /// method keeps clients working but changing Name does not.
        /// </summary>
        [OperationContract(Name = "GetFieldDefinitionsByTagName")]
        [FaultContract(typeof(ServiceException))]
        FieldDefinitionsByTagName GetFieldDefinitions(TagNames definitionTags);

        /// <summary>
        /// Gets the tag ID for the given tag name.
        /// </summary>
        /// <param name="tagName">tag name</param>
        /// <returns>tag id</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        int GetTagID(string tagName);

        /// <summary>
        /// Gets the field ID for the given field name.
        /// </summary>
        /// <param name="fieldName">field name</param>
        /// <returns>field id</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        int GetFieldID(string fieldName);

        /// <summary>
        /// Gets the tag name for the given tag id.
        /// </summary>
        /// <param name="tagId">tag id</param>
        /// <returns>tag name</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        string GetTagName(int tagId);

        /// <summary>
        /// Gets the field name for the given tag id and field id.
        /// </summary>
        /// <param name="tagId">tag id</param>
        /// <param name="fieldId">field id</param>
        /// <returns>field name</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        string GetFieldName(int tagId, int fieldId);

        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        TagReferences FindReferences(TagNames tagNames);

        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        TagReferences FindReferencesBySource(TagNames tagNames, ReferenceSourceTypeEnum source);

        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        TagNames FindNonexistingTags(TagNames tagNames);

        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        TagNames GetAllDefinitionTags();

        [OperationContract(Name = "GetTagNamesByDefinition")]
        [FaultContract(typeof(ServiceException))]
        TagNamesByDefinitionTag GetTagNamesByDefinition(TagNames definitonTags);

        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void MakeTagsUsable(TagNames tagNames, bool usable);

        [OperationContract(Name = "CreateTags")]
        [FaultContract(typeof(ServiceException))]
        TagNames CreateTags(TagNamesByDefinitionTag tagsByDefinition);

        [OperationContract(Name = "GetTagTypeByName")]
        [FaultContract(typeof(ServiceException))]
        TagTypeEnum GetTagTypeByName(string name);

        [OperationContract(Name = "GetTagIdentifiersByDefinition")]
        [FaultContract(typeof(ServiceException))]
        TagIdentifiersByDefinitionTag GetTagIdentifiersByDefinition(TagNames definitonTags);

        /// <summary>
        /// Returns System.Version, a serializable framework type rather than a data contract from
        /// this namespace.
        /// </summary>
        [OperationContract(Name = "GetServerVersion")]
        [FaultContract(typeof(ServiceException))]
        System.Version GetServerVersion();

        [OperationContract(Name = "GetProcessTagDefinitions")]
        [FaultContract(typeof(ServiceException))]
        TagIdentifiers GetProcessTagDefinitions();

        /// <summary>
        /// Both arguments are plain ints, and the contract sets no bounds on either.
        /// </summary>
        [OperationContract(Name = "GetTagIdentifiersWithSameDefinition")]
        [FaultContract(typeof(ServiceException))]
        TagIdentifiers GetTagIdentifiersWithSameDefinition(int startingRecordID, int maxReturn);

        [OperationContract(Name = "GetMapRecordsByDefinitionTags")]
        [FaultContract(typeof(ServiceException))]
        TagNamesByDefinitionTag GetMapRecordsByDefinitionTags(TagNames definitionRecords, bool defaultOrFirst);

        [OperationContract(Name = "GetDefinitionIdentifierByTagName")]
        [FaultContract(typeof(ServiceException))]
        DefinitionIdentifierByTagName GetDefinitionIdentifierByTagName(TagNames tagNames);

        /// <summary>
        /// Takes the same int-to-FieldIds shape as TagsById and returns SelectorsByIds under a
        /// further int key, so a lookup goes through three int levels.
        /// </summary>
        [OperationContract(Name = "GetSelectors")]
        [FaultContract(typeof(ServiceException))]
        IDictionary<int, SelectorsByIds> GetSelectors(IDictionary<int, FieldIds> tagsByIds);

        [OperationContract(Name = "AreTagsUsable")]
        [FaultContract(typeof(ServiceException))]
        IDictionary<int, bool> AreTagsUsable(IEnumerable<int> tagIds);

        /// <summary>
        /// Returns one FieldAccessRights, holding two bools, per pair of int keys.
        /// </summary>
        [OperationContract(Name = "AreFieldsReadOnly")]
        [FaultContract(typeof(ServiceException))]
        IDictionary<int, IDictionary<int, FieldAccessRights>> AreFieldsReadOnly(IDictionary<int, FieldIds> tagsByIds, bool ignoreOperatorChangeability);

        [OperationContract(Name = "GetHistoryInfo")]
        [FaultContract(typeof(ServiceException))]
        IDictionary<int, IDictionary<int, TagHistoryInfo>> GetHistoryInfo(IDictionary<int, FieldIds> tagsByIds);

        [OperationContract(Name = "GetDefinitionIDs")]
        [FaultContract(typeof(ServiceException))]
        IDictionary<int, int> GetDefinitionIDs(IEnumerable<int> tagIds);
    }
}
