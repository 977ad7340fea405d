/*
 * Holds working data for items being published. ItemInfo keeps one item's identity, type, parent
 * link, hierarchy builder, child items keyed by name, name/value dictionaries, references and
 * errors. HierarchyInstance pairs a hierarchy definition with its builder and a parent count.
 * SearchResult carries one search hit with its type levels, file name and tags. The collection
 * properties on ItemInfo are created on first read, so callers can add to them without null
 * checks.
 */
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.Enterprise;
using System;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.VersionPublish
{
    public class ItemInfo
    {
        /// <summary>
        /// Only this constructor sets the sentinel ParentName $$NONE$$. The name overload leaves
        /// ParentName null, and IsHierarchyNode false by default.
        /// </summary>
        public ItemInfo()
        {
            this.IsHierarchyNode = false;
            this.ParentName = "$$NONE$$";
        }
        public ItemInfo(String name) { this.Name = name; }
        private Dictionary<String, ItemInfo> childList;
        private Dictionary<String, String> primaryRecordNames;
        private Dictionary<String, String> relatedRecordNames;
        private Dictionary<String, String> attributeValues;
        private List<String> references;
        private List<String> errorList;
        public String Description { get; set; }
        public IEquipmentDefinition EquipmentDef { get; set; }
        public String ExternalId { get; set; }
        /// <summary>
        /// Reading HasErrors goes through ErrorList, which creates an empty list on first access,
        /// so the null test is false from then on and only Count decides.
        /// </summary>
        public bool HasErrors { get { return ((this.ErrorList != null) && (this.ErrorList.Count > 0)); } }
        public String HierarchyName { get; set; }
        public IHierarchyNodeDefinitionBuilder HierarchyNodeBuilder { get; set; }
        public bool IsHierarchyNode { get; set; }
        public String ItemType { get; set; }
        public String ItemSubType { get; set; }
        public String ItemTypeSource { get; set; }
        public String ItemClassToAssign { get; set; }
        public String Name { get; set; }
        public bool NeedsSave { get; set; }
        public ItemInfo Parent { get; set; }
        public String ParentName { get; set; }
        /// <summary>
        /// Each collection property from here on creates its dictionary or list on first access and
        /// returns that same instance afterwards, so additions stay on the item.
        /// </summary>
        public Dictionary<String, String> PrimaryRecordNames { get { if (this.relatedRecordNames == null) { this.relatedRecordNames = new Dictionary<string, string>(); } return this.relatedRecordNames; } }
        public Dictionary<String, String> RelatedRecordNames { get { if (this.primaryRecordNames == null) { this.primaryRecordNames = new Dictionary<string, string>(); } return this.primaryRecordNames; } }
        public Dictionary<String, ItemInfo> ChildList { get { if (this.childList == null) { this.childList = new Dictionary<string, ItemInfo>(); } return this.childList; } }
        public Dictionary<String, String> AttributeValues { get { if (this.attributeValues == null) { this.attributeValues = new Dictionary<string, string>(); } return this.attributeValues; } }
        public List<String> References { get { if (this.references == null) { this.references = new List<String>(); } return this.references; } }
        public List<String> ErrorList { get { if (this.errorList == null) { this.errorList = new List<string>(); } return this.errorList; } }
    }

    public class HierarchyInstance
    {
        /// <summary>
        /// ParentCount starts at zero, and nothing in this class changes it.
        /// </summary>
        public HierarchyInstance() { this.ParentCount = 0; }

        public IHierarchyDefinition HierarchyDefinition { get; set; }
        public IHierarchyDefinitionBuilder HierarchyDefinitionBuilder { get; set; }
        public int ParentCount { get; set; }

    } // end hierarchy cache class

    public class SearchResult
    {
        public string Uri { get; set; }
        public string ItemType { get; set; }
        public string ItemSubType { get; set; }
        public string ItemSubSubType { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// This is a read-only property with an initializer, so each result owns its own list from
        /// construction and callers add tags rather than replace the list.
        /// </summary>
        public List<string> TagList { get; } = new List<string>();
    }
}
