/*
 * Maps repository item types to canonical interface types and to the names the "BulkLoad XML File
 * Format" messages refer to. ObjectItemTypeLookup narrows an item's runtime type to the first
 * known interface it implements. ItemTypeLookup and DefinitionTypeLookup turn a type into a name
 * string: the first matches by assignability, the second only by exact type equality. When neither
 * finds a match, a type name starting with "I" is returned minus that letter, and any other name
 * raises InvalidOperationException. The class keeps no state, so the methods can be called in any
 * order.
 */
using System;
using System.Windows.Forms;
using DomainNamespace = Belnelia.BELRELIO.DomainNamespace;

using BELRELIO = Belnelia.BELRELIO;
using Enterprise = Belnelia.Enterprise;
using Repository = Belnelia.Enterprise.Repository;

using Alias = Belnelia.BELRELIO.Alias;
using Attribute = Belnelia.BELRELIO.Attribute;
using Class = Belnelia.BELRELIO.Class;
using Equipment = Belnelia.BELRELIO.Equipment;
using Generic = Belnelia.BELRELIO.Generic;
using Hierarchy = Belnelia.BELRELIO.Hierarchy;
using Location = Belnelia.BELRELIO.Location;
using Material = Belnelia.BELRELIO.Material;
using UnitOfMeasure = Belnelia.BELRELIO.UnitOfMeasure;
using UOM = Belnelia.BELRELIO.UOM;
using Version = Belnelia.BELRELIO.Version;
using Property = Belnelia.BELRELIO.Property;
using Workspace = Belnelia.Enterprise.Workspace;
using Allocation = Belnelia.BELRELIO.Allocation;
using Pricing = Belnelia.BELRELIO.Pricing;
using DynamicData         = Belnelia.BELRELIO.DynamicData;
using System.IO;
using Personnel = Belnelia.BELRELIO.Personnel;
namespace Belnelia.BELRELIO.WorkspaceForms {
   /// <summary>
   /// Has no fields. ObjectItemTypeLookup is static, while the two name lookups are protected
   /// instance methods and can only be reached from this class or a subclass.
   /// </summary>
   public class WorkspaceFormsHelper
    {
        /// <summary>
        /// Returns the first interface in the list that the item's RepositoryItemType implements,
        /// or that runtime type itself when none matches. A null item fails with
        /// NullReferenceException when RepositoryItemType is read.
        /// </summary>
        public static Type ObjectItemTypeLookup(Repository.IRepositoryItem item)
        {
            // Order in this array decides ties because the first match wins. A type implementing
            // both IGenericItemType and IGenericItem comes back as IGenericItemType, since that
            // entry sits earlier. The Pricing type interfaces such as ICommodityType are not
            // listed here, so such items keep their own runtime type.
            Type[] itemTypeIntList = new Type[]{                 
                typeof(Alias.IAliasDefinition),
                typeof(DomainNamespace.IDomainNamespace),
                typeof(Attribute.IAttributeDefinition),
                typeof(Equipment.IEquipmentDefinition),
                typeof(Equipment.IEquipmentType),
                typeof(Generic.IGenericItemType),
                typeof(Generic.IGenericItem),
                typeof(Hierarchy.IHierarchyLevelDefinition),
                typeof(Hierarchy.IHierarchyDefinition),
                typeof(Location.ILocationDefinition),
                typeof(Location.ILocationType),
                typeof(Material.IMaterialDefinition),
                typeof(Material.IMaterialType),
                typeof(Property.IPropertyDefinition),
                typeof(Pricing.IPriceEquation),
                typeof(Pricing.ICommodityPriceDefinition),
                typeof(UOM.IQuantityType),
                typeof(UOM.IUOM),
                typeof(UOM.IUOMSet),
                typeof(Enterprise.IUserDefinition),
                typeof(UnitOfMeasure.IUnitOfMeasureDefinition),
                typeof(UnitOfMeasure.IQuantityTypeDefinition),
                typeof(UnitOfMeasure.IUnitOfMeasureSetDefinition),
                typeof(Class.IClassDefinition),
                typeof(Material.Lot.IMaterialLotDefinition),
                typeof(Material.Lot.IMaterialSubLotDefinition),
                typeof(Material.Lot.IMaterialLotStatusDefinition),
                typeof(Allocation.IAllocationDefinition),
                typeof(DynamicData.IDynamicDataSourceDefinition),
                typeof(Personnel.IPersonnelDefinition)
            };

            // Starts as the item's own type, which is returned unchanged if no listed interface is
            // assignable from it.
            Type retVal = item.RepositoryItemType;

            for(int idx = 0; idx < itemTypeIntList.Length; idx++)
            {
                // IsAssignableFrom is true when retVal is the listed interface itself or
                // implements it, so a concrete class resolves to its interface.
                if(itemTypeIntList[idx].IsAssignableFrom(retVal))
                {
                    retVal = itemTypeIntList[idx];
                    // Stops at the first match so later, possibly also matching, entries cannot
                    // override the choice.
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Tests assignability in this fixed order and returns the name for the first interface
        /// objectType implements. IGenericItem is tested before IGenericItemType, the reverse of
        /// the array above, so a type implementing both gives "GenericItem" here. The UOM and
        /// UnitOfMeasure families share the names "UOM", "QuantityType" and "UOMSet", so the string
        /// cannot tell the two apart. Example: a class implementing only Equipment.IEquipmentType
        /// passes every earlier test as false and returns "EquipmentType".
        /// </summary>
        protected string ItemTypeLookup(Type objectType)
        {
            if(typeof(Attribute.IAttributeDefinition).IsAssignableFrom(objectType))
                return "AttributeDefinition";
            else if(typeof(Equipment.IEquipmentDefinition).IsAssignableFrom(objectType))
                return "EquipmentDefinition";
            else if(typeof(Equipment.IEquipmentType).IsAssignableFrom(objectType))
                return "EquipmentType";
            else if(typeof(Generic.IGenericItem).IsAssignableFrom(objectType))
                return "GenericItem";
            else if(typeof(Generic.IGenericItemType).IsAssignableFrom(objectType))
                return "GenericType";
            else if(typeof(Hierarchy.IHierarchyDefinition).IsAssignableFrom(objectType))
                return "HierarchyDefinition";
            else if(typeof(Hierarchy.IHierarchyLevelDefinition).IsAssignableFrom(objectType))
                return "HierarchyLevelDefinition";
            else if(typeof(Location.ILocationDefinition).IsAssignableFrom(objectType))
                return "LocationDefinition";
            else if(typeof(Location.ILocationType).IsAssignableFrom(objectType))
                return "LocationType";
            else if(typeof(Material.IMaterialDefinition).IsAssignableFrom(objectType))
                return "MaterialDefinition";
            else if(typeof(Material.IMaterialType).IsAssignableFrom(objectType))
                return "MaterialType";
            else if(typeof(Pricing.IPriceEquation).IsAssignableFrom(objectType))
                return "PriceEquation";
            else if (typeof(Pricing.ICommodityType).IsAssignableFrom(objectType))
                return "CommodityType";
            else if (typeof(Pricing.IMarketType).IsAssignableFrom(objectType))
                return "MarketType";
            else if (typeof(Pricing.IDeliveryType).IsAssignableFrom(objectType))
                return "DeliveryType";
            else if (typeof(Pricing.ITemporalType).IsAssignableFrom(objectType))
                return "TemporalType";
            else if (typeof(Pricing.IExternalSourceType).IsAssignableFrom(objectType))
                return "ExternalSourceType";
            else if (typeof(Pricing.ICalculationType).IsAssignableFrom(objectType))
                return "CalculationType";
            else if (typeof(Pricing.IPriceType).IsAssignableFrom(objectType))
                return "PriceType";
            else if (typeof(Pricing.IQualityType).IsAssignableFrom(objectType))
                return "QualityType";
            else if (typeof(Pricing.IRangeType).IsAssignableFrom(objectType))
                return "RangeType";
            else if (typeof(Pricing.IInputType).IsAssignableFrom(objectType))
                return "InputType";
            else if(typeof(Pricing.ICommodityPriceDefinition).IsAssignableFrom(objectType))
                return "CommodityPriceDefinition";
            else if(typeof(Property.IPropertyDefinition).IsAssignableFrom(objectType))
                return "PropertyDefinition";
            else if(typeof(Alias.IAliasDefinition).IsAssignableFrom(objectType))
                return "AliasDefinition";
            else if(typeof(Enterprise.IUserDefinition).IsAssignableFrom(objectType))
                return "UserDefinition";
            else if(typeof(UOM.IUOM).IsAssignableFrom(objectType))
                return "UOM";
            else if(typeof(UnitOfMeasure.IUnitOfMeasureDefinition).IsAssignableFrom(objectType))
                return "UOM";
            else if(typeof(UOM.IQuantityType).IsAssignableFrom(objectType))
                return "QuantityType";
            else if(typeof(UnitOfMeasure.IQuantityTypeDefinition).IsAssignableFrom(objectType))
                return "QuantityType";
            else if(typeof(UOM.IUOMSet).IsAssignableFrom(objectType))
                return "UOMSet";
            else if(typeof(UnitOfMeasure.IUnitOfMeasureSetDefinition).IsAssignableFrom(objectType))
                return "UOMSet";
            else if(typeof(Class.IClassDefinition).IsAssignableFrom(objectType))
                return "ClassDefinition";
            else if(typeof(Material.Lot.IMaterialLotDefinition).IsAssignableFrom(objectType))
                return "MaterialLotDefinition";
            else if(typeof(Material.Lot.IMaterialSubLotDefinition).IsAssignableFrom(objectType))
                return "MaterialSubLotDefinition";
            else if(typeof(Material.Lot.IMaterialLotStatusDefinition).IsAssignableFrom(objectType))
                return "MaterialLotStatusDefinition";
            else if(typeof(Allocation.IAllocationDefinition).IsAssignableFrom(objectType))
                return "AllocationDefinition";
            else if(typeof(DynamicData.IDynamicDataSourceDefinition).IsAssignableFrom(objectType))
                return "DynamicDataSourceDefinition";
            else if (typeof(Personnel.IPersonnelDefinition).IsAssignableFrom(objectType))
                return "PersonnelDefinition";
            else            
            {
                // Reached only when no listed interface is assignable. Example: an interface named
                // IWidgetDefinition yields "WidgetDefinition", while a class named
                // WidgetDefinition throws.
                string objectName = objectType.Name;
                if (objectName.StartsWith("I") == true)
                {
                    objectName = objectName.Substring(1);
                    return objectName;
                } else
                {
                    // The message embeds the type's full name so the caller can see which type had
                    // no mapping.
                    throw new InvalidOperationException("'" + objectType.ToString() + "' is an unsupported ItemType for the BulkLoad XML File Format.");
                }
            }
        }

        /// <summary>
        /// Compares with Equals, so only the exact interface types listed match. A concrete class
        /// implementing one of them does not match and falls through to the name fallback. This
        /// suits the interface types ObjectItemTypeLookup returns. Example:
        /// typeof(Attribute.IAttributeDefinition) gives "AttributeDefinition", but a class named
        /// AttributeDefinitionImpl reaches the fallback and throws, because its name does not start
        /// with I.
        /// </summary>
        protected string DefinitionTypeLookup(Type objectType)
        {
            // Covers fewer types than ItemTypeLookup. IEquipmentType, ILocationType,
            // IMaterialType, IDomainNamespace and the Pricing type interfaces have no entry and
            // reach the fallback. For example, Equipment.IEquipmentType becomes "EquipmentType"
            // and DomainNamespace.IDomainNamespace becomes "DomainNamespace".
            if(objectType.Equals(typeof(Attribute.IAttributeDefinition)))
                return "AttributeDefinition";
            else if(objectType.Equals(typeof(Equipment.IEquipmentDefinition)))
                return "EquipmentDefinition";
            else if(objectType.Equals(typeof(Generic.IGenericItem)))
                return "GenericItem";
            else if(objectType.Equals(typeof(Generic.IGenericItemType)))
                return "GenericType";
            else if(objectType.Equals(typeof(Hierarchy.IHierarchyDefinition)))
                return "HierarchyDefinition";
            else if(objectType.Equals(typeof(Hierarchy.IHierarchyLevelDefinition)))
                return "HierarchyLevelDefinition";
            else if(objectType.Equals(typeof(Location.ILocationDefinition)))
                return "LocationDefinition";
            else if(objectType.Equals(typeof(Material.IMaterialDefinition)))
                return "MaterialDefinition";
            else if(objectType.Equals(typeof(Pricing.IPriceEquation)))
                return "PriceEquation";
            else if(objectType.Equals(typeof(Pricing.ICommodityPriceDefinition)))
                return "CommodityPriceDefinition";
            else if(objectType.Equals(typeof(Property.IPropertyDefinition)))
                return "PropertyDefinition";
            else if(objectType.Equals(typeof(Alias.IAliasDefinition)))
                return "AliasDefinition";
            else if(objectType.Equals(typeof(Enterprise.IUserDefinition)))
                return "UserDefinition";
            else if(objectType.Equals(typeof(UOM.IUOM)))
                return "UOM";
            else if(objectType.Equals(typeof(UnitOfMeasure.IUnitOfMeasureDefinition)))
                return "UOM";
            else if(objectType.Equals(typeof(UOM.IQuantityType)))
                return "QuantityType";
            else if(objectType.Equals(typeof(UnitOfMeasure.IQuantityTypeDefinition)))
                return "QuantityType";
            else if(objectType.Equals(typeof(UnitOfMeasure.IUnitOfMeasureSetDefinition)))
                return "UOMSet";
            else if(objectType.Equals(typeof(UOM.IUOMSet)))
                return "UOMSet";
            else if(objectType.Equals(typeof(Class.IClassDefinition)))
                return "ClassDefinition";
            else if(objectType.Equals(typeof(Material.Lot.IMaterialLotDefinition)))
                return "MaterialLotDefinition";
            else if(objectType.Equals(typeof(Material.Lot.IMaterialSubLotDefinition)))
                return "MaterialSubLotDefinition";
            else if(objectType.Equals(typeof(Material.Lot.IMaterialLotStatusDefinition)))
                return "MaterialLotStatusDefinition";
            else if(objectType.Equals(typeof(Allocation.IAllocationDefinition)))
                return "AllocationDefinition";
            else if(objectType.Equals(typeof(DynamicData.IDynamicDataSourceDefinition)))
                return "DynamicDataSourceDefinition";
            else if (objectType.Equals(typeof(Personnel.IPersonnelDefinition)))
                return "PersonnelDefinition";
            else
            {
                // Derives the name from the type itself when no equality test matched. Exact
                // interface types normally start with I, so they return their name without the
                // first letter.
                string objectName = objectType.Name;
                if (objectName.StartsWith("I") == true)
                {
                    objectName = objectName.Substring(1);
                    return objectName;
                }
                else
                {
                    // Same rule as ItemTypeLookup, but the message says ContentType rather than
                    // ItemType, which shows which lookup rejected the type.
                    throw new InvalidOperationException("'" + objectType.ToString() + "' is an unsupported ContentType for the BulkLoad XML File Format.");
                }
            }
        }
    }
}
