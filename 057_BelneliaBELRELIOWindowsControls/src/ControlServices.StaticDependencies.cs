/*
 * Finds the repository items that still point at a given item, so that each dependency can be
 * reported before that item is changed or removed. FindStaticallyDependentItems looks at the
 * item's RepositoryItemType and, for each kind of item that can refer to it, gets that collection
 * from GetCollection and scans it. A candidate counts only when its lifetime end differs from its
 * lifetime begin and one of its reference fields or its category name matches the item. Each match
 * has two effects: the dependent object is appended to the class member dependentItems, and a
 * ValidationException naming both items is added to the returned list. Because dependentItems is
 * shared across calls, it keeps whatever earlier calls added.
 */
namespace Belnelia.BELRELIO.Windows.Controls {
	using System;
	using System.Collections;
	using System.Resources;

	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.Alias;
	using Belnelia.BELRELIO.BusinessParty;
    using Infragistics.Win.UltraWinGrid;
	using Belnelia.BELRELIO.Class;
	using Belnelia.BELRELIO.DataDefinition;
    using Belnelia.BELRELIO.Document;
    using Belnelia.BELRELIO.DynamicData;
    using Belnelia.BELRELIO.Equipment;
	using Belnelia.BELRELIO.Generic;
	using Belnelia.BELRELIO.Hierarchy;
	using Belnelia.BELRELIO.Location;
	using Belnelia.BELRELIO.Material;
    using Belnelia.BELRELIO.Material.Lot;
	using Belnelia.BELRELIO.Personnel;
	using Belnelia.BELRELIO.Pricing;
	using Belnelia.BELRELIO.Portfolio;
	using Belnelia.BELRELIO.Property;
    using Belnelia.BELRELIO.Services;
    using Belnelia.BELRELIO.UnitOfMeasure;
    using Belnelia.BELRELIO.Version;
	using Belnelia.BELRELIO.DomainNamespace;
	using Belnelia.Enterprise.Workspace;
    using Belnelia.BELRELIO.WorkspaceAdmin;
	using Belnelia.BELRELIO.Attribute;
    using log4net;
	
	public partial class ControlServices : System.ComponentModel.Component, IRepositoryProvider {

        /// <summary>
        /// Returns one ValidationException per match and never throws one. A null item gives an
        /// empty list, and a type with no branch below also gives an empty list. A single dependent
        /// can give more than one entry: a hierarchy gets one entry for each direct child level
        /// whose ID matches.
        /// </summary>
        private ArrayList FindStaticallyDependentItems(IRepositoryItem item)
        {
            // The exceptions are stored as plain objects in the list, so the caller reads them
            // back as ValidationException instances. Every match also adds to dependentItems, so
            // that member and this list grow together.
            ArrayList relatedItems = new ArrayList();
            if (item != null)
            {
                // The first five type tests are separate ifs, not an else-if chain, so one item
                // can pass several of them. A location definition is scanned against equipment
                // here and then against price definitions. A material definition is scanned
                // against price definitions and then against material lots.
                if (item.RepositoryItemType == typeof(ILocationDefinition))
                {
                    // If GetCollection returns null for a type, that scan is skipped and no
                    // matches are reported from it.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IEquipmentDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IEquipmentDefinition e = (IEquipmentDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            // A candidate whose LifetimeEnd equals its LifetimeBegin is ignored.
                            // Every scan below applies the same test before looking at any
                            // reference field.
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // Equipment is matched through its Location object's ID. Equipment
                                // with no Location is never reported here.
                                if (e.Location != null && e.Location.ID == item.ID)
                                {
                                    // The dependent object goes to dependentItems before its
                                    // message is built, so both collections stay in step for every
                                    // match.
                                    dependentItems.Add(e);
                                    // The message joins the two names, for example "Plant A is
                                    // referenced by Pump 7 equipment definition."
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " equipment definition."));
                                }
                            }
                        }
                    }
                }
                // Each of these five types compares a different field of the price definition, and
                // each field check below is paired with the matching item type. This pairing
                // prevents a numeric ID from one kind of item from matching an unrelated field
                // that happens to hold the same number.
                if (item.RepositoryItemType == typeof(ILocationDefinition) || item.RepositoryItemType == typeof(IMaterialDefinition) || item.RepositoryItemType == typeof(ITemporalType) || item.RepositoryItemType == typeof(IPriceEquation) || item.RepositoryItemType == typeof(IMaterialType))
                {
                    IRepositoryItemCollection c = GetCollection(typeof(IPriceDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            // Every element of the price-definition collection must cast to
                            // ICommodityPriceDefinition. An element that cannot be cast raises
                            // InvalidCastException and stops the whole search.
                            ICommodityPriceDefinition cp = (ICommodityPriceDefinition)relatedItem;
                            DateTime endDate = cp.LifetimeEnd;
                            if (!endDate.Equals(cp.LifetimeBegin))
                            {
                                // For a location, the price definition must have a non-null
                                // Location and a LocationID equal to the item's ID. The other four
                                // types are compared by ID alone.
                                if ((cp.Location != null && cp.LocationID == item.ID && item.RepositoryItemType == typeof(ILocationDefinition))
                                    || (cp.CommodityID == item.ID && item.RepositoryItemType == typeof(IMaterialDefinition))
                                    || (cp.TemporalTypeID == item.ID && item.RepositoryItemType == typeof(ITemporalType))
                                    || (cp.CommodityTypeID == item.ID && item.RepositoryItemType == typeof(IMaterialType))
                                    || (cp.PriceEquationID == item.ID && item.RepositoryItemType == typeof(IPriceEquation)))
                                {
                                    dependentItems.Add(cp);
                                    relatedItems.Add(new ValidationException(cp.CreateIdentifier(), cp, item.Name + " is referenced by " + cp.Name + " price definition."));
                                }
                            }
                        }
                    }
                }
                // For material lots, the inner test only compares LocationEquipmentID for
                // equipment and MaterialID for material definitions. A material type that passes
                // this guard still has its dependents found by the price scan above and the
                // category scan further down.
                if (item.RepositoryItemType == typeof(IEquipmentDefinition) || item.RepositoryItemType == typeof(IMaterialDefinition) || item.RepositoryItemType == typeof(IMaterialType))
                {
                    IRepositoryItemCollection c = this.GetCollection(typeof(IMaterialLotDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IMaterialLotDefinition e = (IMaterialLotDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // With an equipment definition of ID 12, a lot with
                                // LocationEquipmentID 12 matches. A lot whose MaterialID is 12
                                // does not match, because that field is only checked when the item
                                // is a material definition.
                                if ((e.LocationEquipmentID == item.ID && item.RepositoryItemType == typeof(IEquipmentDefinition)) || (e.MaterialID == item.ID && item.RepositoryItemType == typeof(IMaterialDefinition)))
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " material lot definition."));
                                }
                            }
                        }
                    }
                }

                // The item itself is cast to IPropertyDefinition so that both the object and its
                // ID can be used in the lookups below.
                if (item.RepositoryItemType == typeof(IPropertyDefinition))
                {
                    IPropertyDefinition propItem = (IPropertyDefinition)item;
                    IRepositoryItemCollection c = GetCollection(typeof(IMaterialDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IMaterialDefinition e = (IMaterialDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // A material definition matches when its PropertyValues contains
                                // the property, found either as an object or by its ID. The Count
                                // > 0 test comes first in both halves, so an empty PropertyValues
                                // collection never reaches Find.
                                if ((e.PropertyValues.Count > 0 && e.PropertyValues.Find(propItem) != null) || (e.PropertyValues.Count > 0 && e.PropertyValues.Find(propItem.ID) != null))
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " material definition."));
                                }
                            }
                        }
                    }
                }
                // Benches are referenced by book definitions through BenchID. Books, in turn, are
                // referenced by chain definitions in the next block.
                if (item.RepositoryItemType == typeof(IBenchDefinition))
                {
                    IRepositoryItemCollection c = GetCollection(typeof(IBookDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IBookDefinition bd = (IBookDefinition)relatedItem;
                            DateTime endDate = bd.LifetimeEnd;
                            if (!endDate.Equals(bd.LifetimeBegin))
                            {
                                // The match is a plain ID comparison, so every live book with this
                                // bench's ID is reported.
                                if (bd.BenchID == item.ID)
                                {
                                    dependentItems.Add(bd);
                                    relatedItems.Add(new ValidationException(bd.CreateIdentifier(), bd, item.Name + " is referenced by " + bd.Name + " book definition."));
                                }
                            }
                        }
                    }
                }
                // The else-if chain that follows is attached to this if, so its branches are
                // tested only when the item is not a book definition.
                if (item.RepositoryItemType == typeof(IBookDefinition))
                {
                    IRepositoryItemCollection c = GetCollection(typeof(IChainDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IChainDefinition bd = (IChainDefinition)relatedItem;
                            DateTime endDate = bd.LifetimeEnd;

                            if (!endDate.Equals(bd.LifetimeBegin))
                            {
                                if (bd.BookID == item.ID)
                                {
                                    dependentItems.Add(bd);
                                    relatedItems.Add(new ValidationException(bd.CreateIdentifier(), bd, item.Name + " is referenced by " + bd.Name + " chain definition."));
                                }
                            }
                        }
                    }
                }

                else if (item.RepositoryItemType == typeof(ILocationType))
                {
                    // From here on, each branch handles a type that is only matched by name. A
                    // definition matches when its ItemCategory's CategoryName equals the item's
                    // Name, using exact, case-sensitive string equality. As a result, a definition
                    // whose category name differs only in letter case is not reported.
                    IRepositoryItemCollection c = this.GetCollection(typeof(ILocationDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            ILocationDefinition e = (ILocationDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // A definition with a null ItemCategory is skipped before the name
                                // comparison is made.
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " location definition."));
                                }
                            }
                        }
                    }
                }

                else if (item.RepositoryItemType == typeof(IEquipmentType))
                {
                    IRepositoryItemCollection c = this.GetCollection(typeof(IEquipmentDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IEquipmentDefinition e = (IEquipmentDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " equipment definition."));
                                }
                            }
                        }
                    }
                }

                else if (item.RepositoryItemType == typeof(IMaterialType))
                {
                    // A material type can reach this branch after already collecting
                    // price-definition matches in the independent block above. Its entries from
                    // both scans end up in the same returned list.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IMaterialDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IMaterialDefinition e = (IMaterialDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " material definition."));
                                }
                            }
                        }
                    }
                }

                else if (item.RepositoryItemType == typeof(IBusinessPartyTypeDefinition))
                {
                    IRepositoryItemCollection c = this.GetCollection(typeof(IBusinessPartyDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IBusinessPartyDefinition e = (IBusinessPartyDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " business party definition."));
                                }
                            }
                        }
                    }
                }

                else if (item.RepositoryItemType == typeof(IGenericItemType))
                {
                    // Generic items follow the same category-name rule as the other type branches,
                    // scanning IGenericItem against the item's name.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IGenericItem));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IGenericItem e = (IGenericItem)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " generic definition."));
                                }
                            }
                        }
                    }
                }
                else if (item.RepositoryItemType == typeof(IQuantityTypeDefinition))
                {
                    // A quantity type is matched against units of measure whose category name
                    // equals the quantity type's name.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IUnitOfMeasureDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IUnitOfMeasureDefinition e = (IUnitOfMeasureDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " unit of measure definition."));
                                }
                            }
                        }
                    }
                }
                else if (item.RepositoryItemType == typeof(IDomainNamespaceType))
                {
                    // A domain namespace type is matched against domain namespaces by the same
                    // category-name rule.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IDomainNamespace));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IDomainNamespace e = (IDomainNamespace)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                if (e.ItemCategory != null && e.ItemCategory.CategoryName == item.Name)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " domain namespace."));
                                }
                            }
                        }
                    }
                }
                else if (item.RepositoryItemType == typeof(IHierarchyLevelDefinition))
                {
                    // Hierarchy levels are found by looking at each live hierarchy's root level
                    // and its direct children. Levels below the first layer of children are not
                    // visited.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IHierarchyDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IHierarchyDefinition e = (IHierarchyDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // A hierarchy with no RootLevel is skipped entirely.
                                if (e.RootLevel != null)
                                {
                                    // The root level is compared by Name, not by ID. When the root
                                    // matches, its children are not examined, so that hierarchy
                                    // gets exactly one entry.
                                    if (e.RootLevel.Name == item.Name)
                                    {
                                        dependentItems.Add(e);
                                        relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " hierarchy definition."));
                                    }
                                    else if (e.RootLevel.Children.Length > 0)
                                    {
                                        // Children are only scanned when the root's name does not
                                        // match. Each child whose ID equals the item's ID adds its
                                        // own entry, and the same hierarchy object is added to
                                        // dependentItems once per matching child.
                                        foreach (IHierarchyLevelDefinition child in e.RootLevel.Children)
                                        {
                                            if (child.ID == item.ID)
                                            {
                                                dependentItems.Add(e);
                                                // This message names the matching child level as
                                                // well as the hierarchy, rather than only the
                                                // dependent item.
                                                relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by  the " + child.Name + " level of " + e.Name + " hierarchy."));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (item.RepositoryItemType == typeof(IUnitOfMeasureDefinition))
                {
                    // A unit of measure is checked against two collections in turn, first property
                    // definitions and then price definitions. Matches from both scans are added to
                    // the one list.
                    IRepositoryItemCollection c = this.GetCollection(typeof(IPropertyDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            IPropertyDefinition e = (IPropertyDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // A DefaultUOMID of zero never matches. For example, if the item's
                                // ID is 0, no property definition is reported through this test.
                                if (e.DefaultUOMID != 0 && e.DefaultUOMID == item.ID)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " property definition."));
                                }
                            }
                        }
                    }
                    // The variable c is reused for the second scan. The result of the earlier
                    // GetCollection call is no longer needed once the property loop has finished.
                    c = this.GetCollection(typeof(IPriceDefinition));
                    if (c != null)
                    {
                        foreach (IRepositoryItem relatedItem in c)
                        {
                            // Unlike the price block near the top, this cast is only to
                            // IPriceDefinition, because UOMID is the only field read here.
                            IPriceDefinition e = (IPriceDefinition)relatedItem;
                            DateTime endDate = e.LifetimeEnd;
                            if (!endDate.Equals(e.LifetimeBegin))
                            {
                                // As with the property check, a UOMID of zero is never treated as
                                // a reference to the item.
                                if (e.UOMID != 0 && e.UOMID == item.ID)
                                {
                                    dependentItems.Add(e);
                                    relatedItems.Add(new ValidationException(e.CreateIdentifier(), e, item.Name + " is referenced by " + e.Name + " price definition."));
                                }
                            }
                        }
                    }
                }
            }
            // The list is returned even when it is empty. Callers learn whether the item is still
            // referenced from the Count of this list.
            return relatedItems;
        }
	}
}
