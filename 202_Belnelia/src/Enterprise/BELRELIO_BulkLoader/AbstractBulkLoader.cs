/*
 * Base class for loaders that export one kind of repository item as a section of the bulk-load XML
 * format. ExportXml drives the flow: GetItemCollection picks each item's version at the export
 * time and orders the items by ID. Then, for each item that passes ExportDataAvailable, it writes
 * attributes through WriteXmlOutput, an optional Audit child through WriteAuditData, and then
 * WriteRelatedData, all inside the section and item elements whose names the constructor fixed.
 * Static helpers build an item's human-readable key, map repository interfaces to XML type names
 * and turn values into XML text. Subclasses change the export by overriding the virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DynamicData;
using System.Xml;
using Alias = Belnelia.BELRELIO.Alias;
using DomainNamespace = Belnelia.BELRELIO.DomainNamespace;
using Attribute = Belnelia.BELRELIO.Attribute;
using Equipment = Belnelia.BELRELIO.Equipment;
using Generic = Belnelia.BELRELIO.Generic;
using Hierarchy = Belnelia.BELRELIO.Hierarchy;
using Location = Belnelia.BELRELIO.Location;
using Material = Belnelia.BELRELIO.Material;
using Property = Belnelia.BELRELIO.Property;
using Pricing = Belnelia.BELRELIO.Pricing;
using UOM = Belnelia.BELRELIO.UOM;
using UnitOfMeasure = Belnelia.BELRELIO.UnitOfMeasure;
using Calculation = Belnelia.BELRELIO.Calculation;
using Class = Belnelia.BELRELIO.Class;
using Allocation = Belnelia.BELRELIO.Allocation;
using DynamicData = Belnelia.BELRELIO.DynamicData;
using Personnel = Belnelia.BELRELIO.Personnel;
using BusinessParty = Belnelia.BELRELIO.BusinessParty;
using Portfolio = Belnelia.BELRELIO.Portfolio;
using Document = Belnelia.BELRELIO.Document;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    /// <summary>
    /// Subclasses must supply ItemType and may override the virtual hooks. The four fields are set
    /// once in the constructor and read by every export step.
    /// </summary>
    public abstract class AbstractBulkLoader : IBulkLoader
    {      
        /// <summary>
        /// Name of the wrapper element that ExportXml opens once around all items of this section.
        /// </summary>
        protected readonly string defSectionName;
        /// <summary>
        /// Name of the element written around each item. An empty string makes ExportXml write the
        /// item's attributes and children with no per-item element.
        /// </summary>
        protected readonly string itmSectionName;
        /// <summary>
        /// Repository queried to test whether an item's name is unique when its key is built.
        /// </summary>
        protected readonly IRepository repo;
        /// <summary>
        /// Source items enumerated by GetItemCollection; nothing here adds to or removes from it.
        /// </summary>
        protected readonly IRepositoryItemCollection itemCollection;

        /// <summary>
        /// Type used in the name-uniqueness query that WriteXmlOutput runs for each item's key.
        /// </summary>
        protected abstract System.Type ItemType { get; }

        /// <summary>
        /// Stores the arguments as given, with no null checks, so a null itemCollection fails only
        /// later, when GetItemCollection enumerates it.
        /// </summary>
        public AbstractBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection)
        {
            this.defSectionName = definitionSectionName;
            this.itmSectionName = itemSectionName;
            this.repo = repo;
            this.itemCollection = itemCollection;
        }

        #region IBulkloder
        public virtual string DefinitionSectionName
        {
            get { return this.defSectionName; }
        }

        public virtual string ItemSectionName
        {
            get { return this.itmSectionName; }
        }

        /// <summary>
        /// Returns the items in ascending ID order, with each timed item replaced by its version at
        /// exportTime when At returns one. A timed item with no version at that time is exported as
        /// stored rather than dropped. Two items with the same ID make SortedList.Add throw
        /// ArgumentException.
        /// </summary>
        public virtual IList<IRepositoryItem> GetItemCollection(DateTime exportTime)
        {
            SortedList<int, IRepositoryItem> sortedItems = new SortedList<int, IRepositoryItem>();
            foreach (IRepositoryItem item in this.itemCollection)
            {
                IRepositoryItem exportItem = item;
                ITimespanElement timedItem = item as ITimespanElement;
                if (timedItem != null)
                {
                    IRepositoryItem at = timedItem.At(exportTime);
                    if (at != null)
                    {
                        exportItem = at;
                    }
                }
                // exportItem is null only when the collection entry itself was null, so null
                // entries are skipped rather than added.
                if (exportItem != null)
                {
                    sortedItems.Add(exportItem.ID, exportItem);
                }
            }
            // Values is the sorted list's value view in key order, so IDs 7, 3 and 12 come back as
            // 3, 7, 12.
            return sortedItems.Values;
        }

        public virtual string NameSpace
        {
            get { return "http://www.belnelia.com/namespace/belrelio/bulkload"; }
        }

        /// <summary>
        /// Formats with the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss, no fraction or offset) and
        /// then appends a literal Z without converting the value.
        /// </summary>
        public static string GetXmlDateTimeString(System.DateTime dateTime)
        {
            return XmlConvert.ToString(dateTime, "s") + "Z";
        }

        /// <summary>
        /// Tests the runtime type in order. Strings pass through; int, double and bool use
        /// XmlConvert's culture-invariant forms (true becomes "true"); DateTime goes through
        /// GetXmlDateTimeString; null becomes an empty string; any other type falls back to
        /// ToString().
        /// </summary>
        public static string XmlConvertToString(object val)
        {
            if (val is string)
            {
                return (string)val;
            }
            else if (val is int)
            {
                return System.Xml.XmlConvert.ToString((int)val);
            }
            else if (val is double)
            {
                return System.Xml.XmlConvert.ToString((double)val);
            }
            else if (val is bool)
            {
                return System.Xml.XmlConvert.ToString((bool)val);
            }
            else if (val is System.DateTime)
            {
                return GetXmlDateTimeString((System.DateTime)val);
            }
            else if (val is null)
            { return string.Empty; }
            // Reached only by a non-null value of a type not listed above, such as decimal, whose
            // ToString() follows the current culture, unlike the XmlConvert branches.
            return val.ToString();

        }

        #endregion
        /// <summary>
        /// Gets the formated name of an item following the convention for it's type.  This is the
        /// "unique human readable" key for the item and is used internally by the BulkLoad and
        /// UI tool set.
        /// </summary>
        /// <param name="repo">repoistory that contains item</param>
        /// <param name="itemType">database itemType</param>
        /// <param name="item">itemInstance</param>
        /// <returns>the formated item name</returns>
        public static string FormatedItemName(IRepository repo, Type itemType, IRepositoryItem item)
        {
            string formatedName = "";
            // The fallback flag is discarded; only the built name is returned.
            FormatItemName(repo, itemType, item, ref formatedName);
            return formatedName;
        }

        /// <summary>
        /// Formats the item name following the convention used in bulkloading.
        /// </summary>
        /// <param name="repo">repoistory that contains item</param>
        /// <param name="itemType">database itemType</param>
        /// <param name="item">itemInstance</param>
        /// <param name="formatedName">formator string</param>
        /// <returns>returns true if the name needed to fall back to the name:ID format, false if the plain name was used.</returns>
        public static bool FormatItemName(IRepository repo, Type itemType, IRepositoryItem item, ref string formatedName)
        {
            // Set to true whenever the key carries the item's ID, either because the name is
            // shared or because there is no name.
            var isIdBasedName = false;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (!string.IsNullOrEmpty(item.Name))
            {
                ITypeQualifiedName query = new TypeQualifiedName(itemType, item.Name);
                try
                {
                    // Find is called only for its exception: its return value is ignored. A
                    // MultipleMatchException means several items of itemType share this name, so
                    // the ID is added to keep the key unique. Any other exception from Find
                    // reaches the caller.
                    repo.Find(query);
                    sb.AppendFormat("{0}", item.Name);
                }
                catch (MultipleMatchException)
                {
                    // For example, two items of the same type named Pump, this one with ID 42,
                    // give the key Pump:42.
                    sb.AppendFormat("{0}:{1}", item.Name, item.ID);
                    isIdBasedName = true;
                }
            }
            else
            {
                // A null or empty name gives only a colon and the ID, e.g. :42, so such keys
                // always start with a colon.
                sb.AppendFormat(":{0}", item.ID);
                isIdBasedName = true;
            }

            formatedName = sb.ToString();
            return isIdBasedName;
        }

        /// <summary>
        /// Writes value as an attribute named itemName on the element currently open in writer.
        /// Callers must therefore not yet have written child content to that element.
        /// </summary>
        public static void WriteItemValue(System.Xml.XmlWriter writer, string itemName, string nameSpace, string value)
        {
            writer.WriteAttributeString(itemName, value);
        }

        /// <summary>
        /// Instance shortcut that uses this loader's repository for the uniqueness query.
        /// </summary>
        protected string FormatedItemName(System.Type itemType, IRepositoryItem item)
        {
            string formatedName = "";
            FormatItemName(itemType, item, ref formatedName);
            return formatedName;
        }

        /// <summary>
        /// Delegates to the static overload with this.repo, so the key depends on the repository
        /// this loader was built with.
        /// </summary>
        protected bool FormatItemName(System.Type itemType, IRepositoryItem item, ref string formatedName)
        {
            return FormatItemName(this.repo, itemType, item, ref formatedName);
        }

        /// <summary>
        /// Maps an item's concrete repository type to the first interface in the list below that it
        /// implements. For example, an item whose type implements IMaterialDefinition yields
        /// typeof(IMaterialDefinition). When nothing matches, RepositoryItemType is returned
        /// unchanged.
        /// </summary>
        public static Type ObjectItemTypeLookup(IRepositoryItem item)
        {
            Type[] lookups = new Type[] {
                typeof(Alias.IAliasDefinition)
                , typeof(DomainNamespace.IDomainNamespace)
                , typeof(Attribute.IAttributeDefinition)
                , typeof(Equipment.IEquipmentDefinition)
                , typeof(Generic.IGenericItemType)
                , typeof(Generic.IGenericItem)
                , typeof(Hierarchy.IHierarchyLevelDefinition)
                , typeof(Hierarchy.IHierarchyDefinition)
                , typeof(Location.ILocationDefinition)
                , typeof(Material.IMaterialDefinition)
                , typeof(Property.IPropertyDefinition)
                , typeof(Pricing.IPriceEquation)
                , typeof(Pricing.ICommodityPriceDefinition)
                , typeof(UOM.IQuantityType)
                , typeof(UOM.IUOM)
                , typeof(Enterprise.IUserDefinition)
                , typeof(UnitOfMeasure.IUnitOfMeasureDefinition)
                , typeof(UnitOfMeasure.IQuantityTypeDefinition)
                , typeof(UnitOfMeasure.IUnitOfMeasureSetDefinition)
                , typeof(Calculation.ICalculationDefinition)
                , typeof(Class.IClassDefinition)
                , typeof(Material.Lot.IMaterialLotDefinition)
                , typeof(Material.Lot.IMaterialSubLotDefinition)
                , typeof(Material.Lot.IMaterialLotStatusDefinition)
                , typeof(Allocation.IAllocationDefinition)
                , typeof(DynamicData.IDynamicDataSourceDefinition)
                , typeof(Personnel.IPersonnelDefinition)
                , typeof(BusinessParty.IBusinessPartyDefinition)
                , typeof(BusinessParty.IBusinessPartyTypeDefinition)
                , typeof(Portfolio.IBenchDefinition)
                , typeof(Portfolio.IBookDefinition)
                , typeof(Portfolio.IChainDefinition)
                , typeof(Document.IHostDefinition)
                , typeof(Document.IServiceDefinition)
                , typeof(Document.IProcessorDefinition)
                };

            Type lookupType = item.RepositoryItemType;
            // Array order settles overlaps: a type implementing several listed interfaces maps to
            // the earliest one. IGenericItemType, for instance, is checked before IGenericItem, so
            // reordering the list can change results for such types.
            for (int i = 0; i < lookups.Length; i++)
            {
                if (lookups[i].IsAssignableFrom(lookupType))
                {
                    lookupType = lookups[i];
                    break;
                }
            }
            return lookupType;
        }

        /// <summary>
        /// Tests assignability against each interface in order, so a subtype of a listed interface
        /// gets that interface's name and the first match wins. Both UOM.IUOM and
        /// UnitOfMeasure.IUnitOfMeasureDefinition give "UOM", and both quantity-type interfaces
        /// give "QuantityType".
        /// </summary>
        protected string ItemTypeLookup(Type objectType)
        {
            if (typeof(Attribute.IAttributeDefinition).IsAssignableFrom(objectType))
            {
                return "AttributeDefinition";
            }
            else if (typeof(Equipment.IEquipmentDefinition).IsAssignableFrom(objectType))
            {
                return "EquipmentDefinition";
            }
            else if (typeof(Equipment.IEquipmentType).IsAssignableFrom(objectType))
            {
                return "EquipmentType";
            }
            else if (typeof(Generic.IGenericItem).IsAssignableFrom(objectType))
            {
                return "GenericItem";
            }
            else if (typeof(Generic.IGenericItemType).IsAssignableFrom(objectType))
            {
                return "GenericType";
            }
            else if (typeof(Hierarchy.IHierarchyDefinition).IsAssignableFrom(objectType))
            {
                return "HierarchyDefinition";
            }
            else if (typeof(Hierarchy.IHierarchyLevelDefinition).IsAssignableFrom(objectType))
            {
                return "HierarchyLevelDefinition";
            }
            else if (typeof(Location.ILocationDefinition).IsAssignableFrom(objectType))
            {
                return "LocationDefinition";
            }
            else if (typeof(Location.ILocationType).IsAssignableFrom(objectType))
            {
                return "LocationType";
            }
            else if (typeof(Material.IMaterialDefinition).IsAssignableFrom(objectType))
            {
                return "MaterialDefinition";
            }
            else if (typeof(Material.IMaterialType).IsAssignableFrom(objectType))
            {
                return "MaterialType";
            }
            else if (typeof(Pricing.IPriceEquation).IsAssignableFrom(objectType))
            {
                return "PriceEquation";
            }
            else if (typeof(Pricing.ICommodityType).IsAssignableFrom(objectType))
            {
                return "CommodityType";
            }
            else if (typeof(Pricing.IMarketType).IsAssignableFrom(objectType))
            {
                return "MarketType";
            }
            else if (typeof(Pricing.IDeliveryType).IsAssignableFrom(objectType))
            {
                return "DeliveryType";
            }
            else if (typeof(Pricing.ITemporalType).IsAssignableFrom(objectType))
            {
                return "TemporalType";
            }
            else if (typeof(Pricing.IExternalSourceType).IsAssignableFrom(objectType))
            {
                return "ExternalSourceType";
            }
            else if (typeof(Pricing.ICalculationType).IsAssignableFrom(objectType))
            {
                return "CalculationType";
            }
            else if (typeof(Pricing.IPriceType).IsAssignableFrom(objectType))
            {
                return "PriceType";
            }
            else if (typeof(Pricing.IQualityType).IsAssignableFrom(objectType))
            {
                return "QualityType";
            }
            else if (typeof(Pricing.IRangeType).IsAssignableFrom(objectType))
            {
                return "RangeType";
            }
            else if (typeof(Pricing.IInputType).IsAssignableFrom(objectType))
            {
                return "InputType";
            }
            else if (typeof(Pricing.ICommodityPriceDefinition).IsAssignableFrom(objectType))
            {
                return "CommodityPriceDefinition";
            }
            else if (typeof(Property.IPropertyDefinition).IsAssignableFrom(objectType))
            {
                return "PropertyDefinition";
            }
            else if (typeof(Alias.IAliasDefinition).IsAssignableFrom(objectType))
            {
                return "AliasDefinition";
            }
            else if (typeof(DomainNamespace.IDomainNamespace).IsAssignableFrom(objectType))
            {
                return "DomainNamespace";
            }
            else if (typeof(Enterprise.IUserDefinition).IsAssignableFrom(objectType))
            {
                return "UserDefinition";
            }
            else if (typeof(UOM.IUOM).IsAssignableFrom(objectType))
            {
                return "UOM";
            }
            else if (typeof(UnitOfMeasure.IUnitOfMeasureDefinition).IsAssignableFrom(objectType))
            {
                return "UOM";
            }
            else if (typeof(UOM.IQuantityType).IsAssignableFrom(objectType))
            {
                return "QuantityType";
            }
            else if (typeof(UnitOfMeasure.IQuantityTypeDefinition).IsAssignableFrom(objectType))
            {
                return "QuantityType";
            }
            else if (typeof(Calculation.ICalculationDefinition).IsAssignableFrom(objectType))
            {
                return "CalculationDefinition";
            }
            else if (typeof(Class.IClassDefinition).IsAssignableFrom(objectType))
            {
                return "ClassDefinition";
            }
            else if (typeof(Material.Lot.IMaterialLotDefinition).IsAssignableFrom(objectType))
            {
                return "MaterialLotDefinition";
            }
            else if (typeof(Material.Lot.IMaterialSubLotDefinition).IsAssignableFrom(objectType))
            {
                return "MaterialSubLotDefinition";
            }
            else if (typeof(Material.Lot.IMaterialLotStatusDefinition).IsAssignableFrom(objectType))
            {
                return "MaterialLotStatusDefinition";
            }
            else if (typeof(Allocation.IAllocationDefinition).IsAssignableFrom(objectType))
            {
                return "AllocationDefinition";
            }
            else if (typeof(DynamicData.IDynamicDataSourceDefinition).IsAssignableFrom(objectType))
            {
                return "DynamicDataSourceDefinition";
            }
            else if (typeof(Personnel.IPersonnelDefinition).IsAssignableFrom(objectType))
            {
                return "PersonnelDefinition";
            }
            else if (typeof(BusinessParty.IBusinessPartyDefinition).IsAssignableFrom(objectType))
            {
                return "BusinessPartyDefinition";
            }
            else if (typeof(BusinessParty.IBusinessPartyTypeDefinition).IsAssignableFrom(objectType))
            {
                return "BusinessPartyTypeDefinition";
            }
            else if (typeof(Portfolio.IBenchDefinition).IsAssignableFrom(objectType))
            {
                return "BenchDefinition";
            }
            else if (typeof(Portfolio.IBookDefinition).IsAssignableFrom(objectType))
            {
                return "BookDefinition";
            }
            else if (typeof(Portfolio.IChainDefinition).IsAssignableFrom(objectType))
            {
                return "ChainDefinition";
            }
            else if (typeof(Document.IHostDefinition).IsAssignableFrom(objectType))
            {
                return "HostDefinition";
            }
            else if (typeof(Document.IServiceDefinition).IsAssignableFrom(objectType))
            {
                return "ServiceDefinition";
            }
            else if (typeof(Document.IProcessorDefinition).IsAssignableFrom(objectType))
            {
                return "ProcessorDefinition";
            }
            else
            {
                string candidate = objectType.Name;
                if (candidate.StartsWith("I"))
                {
                    return candidate.Substring(1);
                }
                throw new System.InvalidOperationException("'" + objectType.ToString() + "' is an unsupported ItemType for the Bulk Load XML File Format.");
            }
        }

        /// <summary>
        /// Same idea as ItemTypeLookup but with exact type equality, so an interface derived from a
        /// listed one gets no branch and goes to the name fallback. It also maps
        /// IUnitOfMeasureSetDefinition to "UOMSet" and has no branches for the equipment, location,
        /// material and pricing type interfaces.
        /// </summary>
        protected string DefinitionTypeLookup(Type objectType)
        {
            if (objectType.Equals(typeof(Attribute.IAttributeDefinition)))
            {
                return "AttributeDefinition";
            }
            else if (objectType.Equals(typeof(Equipment.IEquipmentDefinition)))
            {
                return "EquipmentDefinition";
            }
            else if (objectType.Equals(typeof(Generic.IGenericItem)))
            {
                return "GenericItem";
            }
            else if (objectType.Equals(typeof(Generic.IGenericItemType)))
            {
                return "GenericType";
            }
            else if (objectType.Equals(typeof(Hierarchy.IHierarchyDefinition)))
            {
                return "HierarchyDefinition";
            }
            else if (objectType.Equals(typeof(Hierarchy.IHierarchyLevelDefinition)))
            {
                return "HierarchyLevelDefinition";
            }
            else if (objectType.Equals(typeof(Location.ILocationDefinition)))
            {
                return "LocationDefinition";
            }
            else if (objectType.Equals(typeof(Material.IMaterialDefinition)))
            {
                return "MaterialDefinition";
            }
            else if (objectType.Equals(typeof(Pricing.IPriceEquation)))
            {
                return "PriceEquation";
            }
            else if (objectType.Equals(typeof(Pricing.ICommodityPriceDefinition)))
            {
                return "CommodityPriceDefinition";
            }
            else if (objectType.Equals(typeof(Property.IPropertyDefinition)))
            {
                return "PropertyDefinition";
            }
            else if (objectType.Equals(typeof(Alias.IAliasDefinition)))
            {
                return "AliasDefinition";
            }
            else if (objectType.Equals(typeof(Enterprise.IUserDefinition)))
            {
                return "UserDefinition";
            }
            else if (objectType.Equals(typeof(UOM.IUOM)))
            {
                return "UOM";
            }
            else if (objectType.Equals(typeof(UnitOfMeasure.IUnitOfMeasureDefinition)))
            {
                return "UOM";
            }
            else if (objectType.Equals(typeof(UOM.IQuantityType)))
            {
                return "QuantityType";
            }
            else if (objectType.Equals(typeof(UnitOfMeasure.IQuantityTypeDefinition)))
            {
                return "QuantityType";
            }
            else if (objectType.Equals(typeof(UnitOfMeasure.IUnitOfMeasureSetDefinition)))
            {
                return "UOMSet";
            }
            else if (objectType.Equals(typeof(Calculation.ICalculationDefinition)))
            {
                return "CalculationDefinition";
            }
            else if (objectType.Equals(typeof(Class.IClassDefinition)))
            {
                return "ClassDefinition";
            }
            else if (objectType.Equals(typeof(Material.Lot.IMaterialLotDefinition)))
            {
                return "MaterialLotDefinition";
            }
            else if (objectType.Equals(typeof(Material.Lot.IMaterialSubLotDefinition)))
            {
                return "MaterialSubLotDefinition";
            }
            else if (objectType.Equals(typeof(Material.Lot.IMaterialLotStatusDefinition)))
            {
                return "MaterialLotStatusDefinition";
            }
            else if (objectType.Equals(typeof(Allocation.IAllocationDefinition)))
            {
                return "AllocationDefinition";
            }
            else if (objectType.Equals(typeof(DynamicData.IDynamicDataSourceDefinition)))
            {
                return "DynamicDataSourceDefinition";
            }
            else if (objectType.Equals(typeof(Personnel.IPersonnelDefinition)))
            {
                return "PersonnelDefinition";
            }
            else if (objectType.Equals(typeof(BusinessParty.IBusinessPartyDefinition)))
            {
                return "BusinessPartyDefinition";
            }
            else if (objectType.Equals(typeof(BusinessParty.IBusinessPartyTypeDefinition)))
            {
                return "BusinessPartyTypeDefinition";
            }
            else if (objectType.Equals(typeof(Portfolio.IBenchDefinition)))
            {
                return "BenchDefinition";
            }
            else if (objectType.Equals(typeof(Portfolio.IBookDefinition)))
            {
                return "BookDefinition";
            }
            else if (objectType.Equals(typeof(Portfolio.IChainDefinition)))
            {
                return "ChainDefinition";
            }
            else if (objectType.Equals(typeof(Document.IHostDefinition)))
            {
                return "HostDefinition";
            }
            else if (objectType.Equals(typeof(Document.IServiceDefinition)))
            {
                return "ServiceDefinition";
            }
            else if (objectType.Equals(typeof(Document.IProcessorDefinition)))
            {
                return "ProcessorDefinition";
            }
            else
            {
                // For example, typeof(IDomainNamespace) has no branch here, so it falls through
                // and yields DomainNamespace from its name.
                string candidate = objectType.Name;
                if (candidate.StartsWith("I"))
                {
                    return candidate.Substring(1);
                }
                throw new System.InvalidOperationException("'" + objectType.ToString() + "' is an unsupported ContentType for the Bulk Load XML File Format.");
            }
        }

        /// <summary>
        /// Default reports no associated data; subclasses override it to report their own.
        /// </summary>
        protected virtual bool HasAssociatedData(IRepositoryItem item)
        {
            return false;
        }

        /// <summary>
        /// When a subclass returns false, WriteXmlOutput leaves out AssignedID, AssignedGuid and
        /// the TimeBegin/TimeEnd pair, writing only the key, the name where needed and the
        /// description.
        /// </summary>
        protected virtual bool WriteAssignedIDs
        {
            get { return true; }
        }

        /// <summary>
        /// Writes only attributes, onto the element already open in writer, so it must run before
        /// any child element is written. This is why ExportXml calls it before WriteAuditData.
        /// </summary>
        public virtual void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
        {
            string formatedItemName = "";
            // The flag is true when the key fell back to the Name:ID or :ID form. The raw Name is
            // then written on its own, e.g. key Pump:42 with Name Pump.
            bool hasNoName = FormatItemName(this.ItemType, item, ref formatedItemName);
            WriteItemValue(writer, "Key", this.NameSpace, formatedItemName);

            if (hasNoName)
            {
                WriteItemValue(writer, "Name", this.NameSpace, item.Name);
            }

            IDescribedItem describedItem = item as IDescribedItem;
            if (describedItem != null)
            {
                // Description is written only when non-empty, so an empty description and a
                // missing one produce the same output.
                if (describedItem.Description != null && describedItem.Description.Length > 0)
                    WriteItemValue(writer, "Description", this.NameSpace, describedItem.Description);
            }

            if (this.WriteAssignedIDs)
            {
                WriteItemValue(writer, "AssignedID", this.NameSpace, item.ID.ToString());
                WriteItemValue(writer, "AssignedGuid", this.NameSpace, item.Guid.ToString());

                // Only instances of the TimespanElement class or its subclasses get TimeBegin and
                // TimeEnd here; the interface cast then reads those two values.
                TimespanElement timedItem2 = item as TimespanElement;
                if (timedItem2 != null)
                {
                    ITimespanElement timedItem = (ITimespanElement)timedItem2;
                    WriteItemValue(writer, "TimeBegin", this.NameSpace, GetXmlDateTimeString(timedItem.TimeBegin));
                    WriteItemValue(writer, "TimeEnd", this.NameSpace, GetXmlDateTimeString(timedItem.TimeEnd));
                }
            }
        } // WriteXmlOutput

        /// <summary>
        /// Writes the identity, lifetime and time attributes for timed items; other items produce
        /// nothing. It writes attributes only, so the caller must have the target element open, as
        /// WriteAuditData does with Audit.
        /// </summary>
        public virtual void OutputAuditData(IRepositoryItem item, XmlWriter writer)
        {
            // The test uses the runtime type, so the declared IRepositoryItem type does not limit
            // which items count as timed.
            if (typeof(ITimespanElement).IsAssignableFrom(item.GetType()))
            {
                ITimespanElement timeItem = (ITimespanElement)item;
                WriteItemValue(writer, "BPCID", this.NameSpace, System.Xml.XmlConvert.ToString(timeItem.ID));
                WriteItemValue(writer, "Guid", this.NameSpace, timeItem.Guid.ToString());
                WriteItemValue(writer, "LifetimeBegin", this.NameSpace, GetXmlDateTimeString(timeItem.LifetimeBegin));
                WriteItemValue(writer, "LifetimeEnd", this.NameSpace, GetXmlDateTimeString(timeItem.LifetimeEnd));
                WriteItemValue(writer, "TimeBegin", this.NameSpace, GetXmlDateTimeString(timeItem.TimeBegin));
                WriteItemValue(writer, "TimeCreated", this.NameSpace, GetXmlDateTimeString(timeItem.TimeCreated));
                WriteItemValue(writer, "TimeEnd", this.NameSpace, GetXmlDateTimeString(timeItem.TimeEnd));
            }
        }

        /// <summary>
        /// Wraps the audit attributes in an Audit child element. Items that are not
        /// ITimespanElement get nothing at all, so no empty Audit element appears.
        /// </summary>
        public virtual void WriteAuditData(IRepositoryItem item, XmlWriter writer)
        {
            if (typeof(ITimespanElement).IsAssignableFrom(item.GetType()))
            {
                writer.WriteStartElement("Audit");
                OutputAuditData(item, writer);
                writer.WriteEndElement();

            }
        }

        /// <summary>
        /// Hook for subclasses to write child content after the Audit element; the default writes
        /// nothing.
        /// </summary>
        public virtual void WriteRelatedData(IRepositoryItem item, XmlWriter writer)
        {
        }

        /// <summary>
        /// Filter hook: returning false skips the item entirely, with no item element written for
        /// it.
        /// </summary>
        protected virtual bool ExportDataAvailable(IRepositoryItem item)
        {
            return true;
        }

        public void ImportXml(System.Xml.XmlReader reader, System.Xml.XmlWriter errorWriter)
        {

        }

        /// <summary>
        /// Writes one DefinitionSectionName element holding the exported items in ascending ID
        /// order; an empty collection still gives the empty section element. With partialExport
        /// set, only items whose Guid matches an entry in partialItems are written. For each item
        /// the order is attributes, the optional Audit child, then related data, which keeps
        /// attribute writes ahead of child content as XmlWriter requires.
        /// </summary>
        public void ExportXml(System.Xml.XmlWriter writer, System.DateTime exportTime, bool excludeAuditInfo, bool partialExport = false, List<IRepositoryItem> partialItems = null)
        {
            writer.WriteStartElement(this.DefinitionSectionName);

            IList<IRepositoryItem> items = this.GetItemCollection(exportTime);
            foreach (IRepositoryItem item in items)
            {
                if (partialExport)
                {
                    // Matching is by Guid, not by reference or ID, so a partialItems entry can be
                    // any object carrying the item's Guid, and repeated entries have no extra
                    // effect.
                    if (partialItems.Any(x => x.Guid == item.Guid))
                    {
                        if (ExportDataAvailable(item))
                        {
                            string nodeName = this.ItemSectionName;
                            // An empty ItemSectionName means no per-item element. The start and
                            // the matching end are skipped together so the nesting stays balanced.
                            if (nodeName.Length > 0)
                            {
                                writer.WriteStartElement(this.ItemSectionName);
                            }
                            WriteXmlOutput(item, writer);
                            if (!excludeAuditInfo)
                            {
                                WriteAuditData(item, writer);
                            }
                            WriteRelatedData(item, writer);
                            if (nodeName.Length > 0)
                            {
                                writer.WriteEndElement();
                            }
                        }
                    }
                }

                else
                {
                    // Full export: the same per-item steps as above, applied to every item that
                    // passes ExportDataAvailable.
                    if (ExportDataAvailable(item))
                    {
                        string nodeName = this.ItemSectionName;
                        if (nodeName.Length > 0)
                        {
                            writer.WriteStartElement(this.ItemSectionName);
                        }
                        WriteXmlOutput(item, writer);
                        if (!excludeAuditInfo)
                        {
                            WriteAuditData(item, writer);
                        }
                        WriteRelatedData(item, writer);
                        if (nodeName.Length > 0)
                        {
                            writer.WriteEndElement();
                        }
                    }
                }
            }
            // Closes the section element opened at the start.
            writer.WriteEndElement();
        }

        public string Status()
        {
            return null;
        }

    }
}
