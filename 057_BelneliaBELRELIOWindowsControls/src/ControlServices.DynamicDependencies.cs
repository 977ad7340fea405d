/*
 * Scans the definition collections for live definitions that still refer to one repository item,
 * and reports each reference as a ValidationException that names the referring definition and how
 * it refers to the item. FindDynamicallyDependentItems first runs checks that apply only to
 * certain item types: parent classes, attribute types, calculations and units of measure in class
 * attributes, hierarchy branches, and domain namespaces inside alias definitions. It then runs
 * checks that apply to every item type. These look at hierarchy nodes and then, for each
 * definition collection in turn, at attached class attribute values, class instances and the
 * business process or locale IDs in display information. Each hit adds one entry to the
 * dependentItems member, which this code only appends to, and one message to a fresh list that the
 * method returns. Every check passes over definitions whose LifetimeEnd equals LifetimeBegin.
 */
using System;
using System.Collections;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Services;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Personnel; 
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Attribute; 
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.BusinessProcess;
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.Property;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// The services class for this object model.
	/// </summary>
	/// <include file='IntelliDocDocumentationSamples.xml'  
	/// path='ClassLibraryDocumentation/Classes/Class[@name="ControlServices"]/*' />
	public partial class ControlServices: System.ComponentModel.Component, IRepositoryProvider
	{
        /// <summary>
        /// Builds the list of reasons why other definitions depend on item. Every hit pairs one
        /// dependentItems.Add with one exceptions.Add, so both grow by the same count during a
        /// call. The returned ArrayList is new on each call, while dependentItems keeps whatever
        /// earlier calls put in it, because nothing here clears it. A null item, or one whose Guid
        /// is missing from the collection for its own RepositoryItemType, gives an empty list and
        /// leaves dependentItems unchanged.
        /// </summary>
        private System.Collections.ArrayList FindDynamicallyDependentItems(IRepositoryItem item)
        {
            // Holds the results. Each element is a ValidationException built from the referring
            // definition's identifier, the definition itself and a sentence naming both sides. The
            // exceptions are only created and stored, never thrown, so the caller decides what to
            // do with them.
            System.Collections.ArrayList exceptions = new System.Collections.ArrayList();
            // Gate for every check in the method: item must be non-null and still findable by Guid
            // in the collection registered for its RepositoryItemType. If either test fails,
            // control goes straight to the return with the empty list.
            if (item != null && GetCollection(item.RepositoryItemType).Find(item.Guid) != null)
            {
                // Shared by the blocks that follow. Each block assigns it from GetCollection
                // before reading it, so no block relies on what an earlier block left behind.
                IRepositoryItemCollection collection;
                // Runs only when item is a class definition, compared by exact Type equality.
                // Another live class depends on it if item is that class's parent, or if one of
                // that class's attribute definitions uses item as its type.
                if (item.RepositoryItemType.Equals(typeof(IClassDefinition)))
                {
                    // The class collection is the same one that holds item, so item itself is
                    // visited in this loop. The parent test matches it only if its own
                    // ParentClassID equals its ID.
                    collection = this.GetCollection(typeof(IClassDefinition));
                    if (collection != null)
                    {
                        foreach (IClassDefinition definition in (IEnumerable)collection)
                        {
                            // A zero-length lifetime, where LifetimeEnd equals LifetimeBegin,
                            // removes the definition from every test in this loop. The same rule
                            // guards every later scan in the method.
                            if (definition.LifetimeEnd.Equals(definition.LifetimeBegin))
                            {
                                continue;
                            }
                            // The match is by ID, not by Guid. The continue after a hit means that
                            // a subclass which also uses item as an attribute type is reported
                            // once, under the parent-class message, rather than twice.
                            if (definition.ParentClassID == item.ID)
                            {
                                dependentItems.Add(definition);
                                // Example: with item Vehicle and subclass Truck, the message reads
                                // "Vehicle is the parent class of Truck class definition."
                                exceptions.Add(new ValidationException(definition.CreateIdentifier(), definition, item.Name + " is the parent class of " + definition.Name + " class definition."));
                                continue;
                            }
                            // An empty attribute list cannot hold a type reference, so
                            // FindClassAttributeType is only called when there is at least one
                            // attribute definition.
                            if (definition.ClassAttributeDefinitions.Count > 0)
                            {
                                // FindClassAttributeType returns a single string, the name of the
                                // attribute whose type is item. A null or empty result means no
                                // match. Because only one name comes back, this test adds at most
                                // one entry per class definition.
                                string text = definition.ClassAttributeDefinitions.FindClassAttributeType((IClassDefinition)item);
                                if (!string.IsNullOrEmpty(text))
                                {
                                    dependentItems.Add(definition);
                                    // Example: item Address, class Customer and attribute Billing
                                    // give "Address is referenced as the type of Customer.Billing
                                    // class attribute definition."
                                    exceptions.Add(new ValidationException(definition.CreateIdentifier(), definition, item.Name + " is referenced as the type of " + definition.Name + "." + text + " class attribute definition."));
                                }
                            }
                        }
                    }
                }
                // For a calculation item, the class definitions are scanned again, this time for
                // attribute definitions that reference the calculation. There is no parent-class
                // test and no continue here.
                if (item.RepositoryItemType.Equals(typeof(ICalculationDefinition)))
                {
                    collection = this.GetCollection(typeof(IClassDefinition));
                    if (collection != null)
                    {
                        foreach (IClassDefinition definition2 in (IEnumerable)collection)
                        {
                            // The lifetime test and the empty-attribute test share one guard, and
                            // either one failing skips the definition.
                            if (!(definition2.LifetimeEnd.Equals(definition2.LifetimeBegin)) && definition2.ClassAttributeDefinitions.Count > 0)
                            {
                                // A non-empty result is the attribute name. Example: item Margin
                                // found on attribute Total of class Order gives "Margin is
                                // referenced by Order.Total class attribute definition."
                                string text2 = definition2.ClassAttributeDefinitions.FindCalculationClassAttribute((ICalculationDefinition)item);
                                if (!string.IsNullOrEmpty(text2))
                                {
                                    dependentItems.Add(definition2);
                                    exceptions.Add(new ValidationException(definition2.CreateIdentifier(), definition2, item.Name + " is referenced by " + definition2.Name + "." + text2 + " class attribute definition."));
                                }
                            }
                        }
                    }
                }
                // For a unit-of-measure item, class attribute definitions are searched for one
                // that names the unit as its default through FindClassAttributeUom.
                if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                {
                    collection = this.GetCollection(typeof(IClassDefinition));
                    if (collection != null)
                    {
                        foreach (IClassDefinition definition3 in (IEnumerable)collection)
                        {
                            if (!(definition3.LifetimeEnd.Equals(definition3.LifetimeBegin)) && definition3.ClassAttributeDefinitions.Count > 0)
                            {
                                // Example: item Kg as the default unit of attribute Weight on
                                // class Shipment gives "Kg is referenced as the default uom of
                                // Shipment.Weight class attribute definition."
                                string text3 = definition3.ClassAttributeDefinitions.FindClassAttributeUom((IUnitOfMeasureDefinition)item);
                                if (!string.IsNullOrEmpty(text3))
                                {
                                    dependentItems.Add(definition3);
                                    exceptions.Add(new ValidationException(definition3.CreateIdentifier(), definition3, item.Name + " is referenced as the default uom of " + definition3.Name + "." + text3 + " class attribute definition."));
                                }
                            }
                        }
                    }
                }
                // For a hierarchy item, other hierarchies depend on it when one of their nodes is
                // a reference node pointing at item's ID, which is reported as item being a branch
                // of that hierarchy.
                if (item.RepositoryItemType.Equals(typeof(IHierarchyDefinition)))
                {
                    collection = this.GetCollection(typeof(IHierarchyDefinition));
                    if (collection != null)
                    {
                        // The hierarchy collection also holds item, so item's own nodes are
                        // searched as well.
                        foreach (IHierarchyDefinition branch in (IEnumerable)collection)
                        {
                            // The lifetime test, a non-null AllNodes and a Length of at least one
                            // must all hold before the nodes are copied to a local array and
                            // walked.
                            if (!(branch.LifetimeEnd.Equals(branch.LifetimeBegin)) && branch.AllNodes != null && branch.AllNodes.Length >= 1)
                            {
                                IHierarchyNodeDefinition[] allNodes = branch.AllNodes;
                                foreach (IHierarchyNodeDefinition node in allNodes)
                                {
                                    // Five conditions short-circuit in order. ContentType must be
                                    // non-null and equal IHierarchyDefinition, the node must be an
                                    // IHierarchyReferenceNodeDefinition, its
                                    // ReferencedHierarchyIdentifier must be non-null, and that
                                    // identifier, cast to IdentifierID, must have an InstanceID
                                    // equal to item.ID. The casts run only after the type test on
                                    // the node has passed.
                                    if (node.ContentType != null && node.ContentType.Equals(typeof(IHierarchyDefinition)) && node is IHierarchyReferenceNodeDefinition && ((IHierarchyReferenceNodeDefinition)node).ReferencedHierarchyIdentifier != null && ((IdentifierID)((IHierarchyReferenceNodeDefinition)node).ReferencedHierarchyIdentifier).InstanceID == item.ID)
                                    {
                                        dependentItems.Add(branch);
                                        exceptions.Add(new ValidationException(branch.CreateIdentifier(), branch, item.Name + " is a branch of " + branch.Name + " hierarchy definition."));
                                        // Leaves the node loop at the first match, so a hierarchy
                                        // with several nodes that point at item still gives one
                                        // entry. Example: hierarchy Sales with nodes North and
                                        // South both referencing item Region yields the single
                                        // message "Region is a branch of Sales hierarchy
                                        // definition."
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // For a domain namespace item, alias definitions are searched. They are reached
                // through the repository that serves IAliasDefinition instead of through
                // GetCollection, because they may be spread over several collections.
                if (item.RepositoryItemType.Equals(typeof(IDomainNamespace)))
                {
                    // Takes the whole repository, so every collection it holds is a candidate, not
                    // just one collection keyed by type.
                    IRepository repository = this.GetRepository(typeof(IAliasDefinition));
                    // Any exception thrown inside this block is caught by the catch that follows
                    // and ends the alias scan. Entries already added to dependentItems and
                    // exceptions stay, and the method goes on with the checks for all item types.
                    try
                    {
                        // A null or empty Collections array gives no alias results.
                        if (repository.Collections != null && repository.Collections.Length >= 1)
                        {
                            IRepositoryItemCollection[] collections = repository.Collections;
                            foreach (IRepositoryItemCollection coll in collections)
                            {
                                // This is a direct cast, so a collection that is not an
                                // IAliasDefinitionCollection throws InvalidCastException here, and
                                // that exception ends the scan through the catch.
                                IAliasDefinitionCollection col = (IAliasDefinitionCollection)coll;
                                // Only collections whose Name contains the text Alias, matched
                                // case-sensitively by String.Contains, and which hold at least one
                                // item are walked.
                                if (col.Name.Contains("Alias") && col != null && col.Count > 0)
                                {
                                    foreach (IAliasDefinition definition7 in (IEnumerable)col)
                                    {
                                        // ContainsDomainNamespace decides the match by item.ID.
                                        // Each live alias that contains it gives one entry, for
                                        // example "Finance domain namespace is referenced by
                                        // CostCode alias definition."
                                        if (!(definition7.LifetimeEnd.Equals(definition7.LifetimeBegin)) && definition7.ContainsDomainNamespace(item.ID))
                                        {
                                            dependentItems.Add(definition7);
                                            exceptions.Add(new ValidationException(definition7.CreateIdentifier(), definition7, item.Name + " domain namespace is referenced by " + definition7.Name + " alias definition."));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }

                //Check hierarchy definition nodes
                collection = this.GetCollection(typeof(IHierarchyDefinition));
                // From here on the checks are not limited to one item type and run for whatever
                // kind of item was passed in. This scan looks for hierarchy nodes whose content is
                // item itself.
                if (collection != null && collection.Count > 0)
                {
                    // Walks every hierarchy, including item's own hierarchy when item is one. Such
                    // a hierarchy can still not match, because of the last condition of the node
                    // test.
                    foreach (IHierarchyDefinition definition8 in (IEnumerable)collection)
                    {
                        // Same guard as the branch scan: a live hierarchy with a non-null,
                        // non-empty AllNodes array.
                        if (!(definition8.LifetimeEnd.Equals(definition8.LifetimeBegin)) && definition8.AllNodes != null && definition8.AllNodes.Length >= 1)
                        {
                            IHierarchyNodeDefinition[] allNodes = definition8.AllNodes;
                            foreach (IHierarchyNodeDefinition node in allNodes)
                            {
                                // A node matches when its ContentType exactly equals item's
                                // RepositoryItemType, its ContentIdentifier is non-null and that
                                // identifier's InstanceID equals item.ID. Hierarchy items are
                                // excluded because their references were handled as branches
                                // above. There is no break, so a hierarchy produces one entry for
                                // each matching node.
                                if (node.ContentType != null && node.ContentType.Equals(item.RepositoryItemType) && node.ContentIdentifier != null && ((IdentifierID)node.ContentIdentifier).InstanceID == item.ID && !(item is IHierarchyDefinition))
                                {
                                    dependentItems.Add(definition8);

                                    // Example: item Pump referenced by nodes A and B of hierarchy
                                    // Plant gives two entries, "Pump is referenced by Plant
                                    // hierarchy A node." and the same sentence with B.
                                    exceptions.Add(new ValidationException(definition8.CreateIdentifier(), definition8, item.Name + " is referenced by " + definition8.Name + " hierarchy " + node.Name + " node."));
                                }
                            }
                        }
                    }
                }

                //Check allocation definition
                collection = this.GetCollection(typeof(IAllocationDefinition));
                // From here on, each block follows the same pattern for one definition type. First
                // it checks the attached class values for a value that refers to item. Then it
                // checks for class values whose class is item. Finally, it checks display
                // information for business process or locale references.
                if (collection != null && collection.Count >= 1)
                {
                    // Each allocation definition goes first through the class-value tests and then
                    // through whichever display-information test fits item's type.
                    foreach (IAllocationDefinition definition9 in (IEnumerable)collection)
                    {
                        // The lifetime test here guards only the class-value tests. The
                        // display-information tests further down repeat it in their own
                        // conditions, so a zero-length lifetime still skips them.
                        if (!(definition9.LifetimeEnd.Equals(definition9.LifetimeBegin)))
                        {
                            // ClassValues must be non-null and non-empty before
                            // FindClassValueAsItem is called or the list is walked.
                            if (definition9.ClassValues != null && definition9.ClassValues.Count > 0)
                            {
                                // FindClassValueAsItem gives back one IClassAttributeValue that
                                // refers to item, or null. Its ClassDefinition and
                                // ClassAttributeDefinition supply the class and attribute names
                                // for the message, so this step adds at most one entry per
                                // definition.
                                IClassAttributeValue val = definition9.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition9);
                                    // Only item's type chooses the wording: a unit of measure is
                                    // described as the UOM of the attribute value, and every other
                                    // type as its value. Example: Kg on Size.Length of allocation
                                    // Split gives "Kg is referenced as the UOM of Size.Length
                                    // class attribute value attached to Split allocation
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition9.CreateIdentifier(), definition9, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition9.Name + " allocation definition."));
                                    }
                                    else
                                    {
                                        // Example of the value form: item Steel held by attribute
                                        // Grade.Code on allocation Split gives "Steel is
                                        // referenced as the value of Grade.Code class attribute
                                        // attached to Split allocation definition."
                                        exceptions.Add(new ValidationException(definition9.CreateIdentifier(), definition9, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition9.Name + " allocation definition."));
                                    }

                                    if (definition9.ClassValues != null && definition9.ClassValues.Count >= 0)
                                    {
                                        // This walk runs only after a value match was found, and
                                        // it tests each class value for item being its class
                                        // definition.
                                        foreach (ClassValue value in (IEnumerable)definition9.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition9);
                                                exceptions.Add(new ValidationException(definition9.CreateIdentifier(), definition9, item.Name + " class has instance attached to " + definition9.Name + " allocation definition."));
                                            }
                                        }
                                    }
                                }

                                // A class value counts as an instance of item only when item is a
                                // class definition, item.ID equals the value's ClassDefinitionID
                                // and item.Name equals the value's class name. Both identifiers
                                // must agree, and each matching value adds one entry.
                                foreach (ClassValue classvalue in (IEnumerable)definition9.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition9);
                                        exceptions.Add(new ValidationException(definition9.CreateIdentifier(), definition9, item.Name + " class has instance attached to " + definition9.Name + " allocation definition."));
                                    }
                                }
                            }
                        }
                        // Exactly one of the two display-information branches can run, chosen by
                        // item's type: business process items are compared with BusinessProcessID,
                        // and locale items with LocaleID in the else branch. Items of any other
                        // type skip both, and an empty display array skips both as well.
                        if (!(definition9.LifetimeEnd.Equals(definition9.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition9.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis;
                            // GetAllDisplayInformation is called again in the loop condition on
                            // every pass, and its result is stored in ibis. The bound and the
                            // indexed array therefore always come from the same call.
                            for (int i = 0; i < (ibis = definition9.GetAllDisplayInformation()).Length; i++)
                            {
                                // The loop keeps going after a match, so each display entry
                                // carrying this business process ID adds its own pair of entries.
                                if (ibis[i].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition9);
                                    exceptions.Add(new ValidationException(definition9.CreateIdentifier(), definition9, item.Name + " business process is referenced by " + definition9.Name + " allocation definition display name."));
                                }

                            }
                        }
                        else if (!(definition9.LifetimeEnd.Equals(definition9.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition9.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis2;
                            for (int j = 0; j < (ibis2 = definition9.GetAllDisplayInformation()).Length; j++)
                            {
                                // Locale variant. Example: item French on a display entry of
                                // allocation Split gives "French locale is referenced by Split
                                // allocation definition display name."
                                if (ibis2[j].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition9);
                                    exceptions.Add(new ValidationException(definition9.CreateIdentifier(), definition9, item.Name + " locale is referenced by " + definition9.Name + " allocation definition display name."));
                                }
                            }
                        }

                    }
                }

                //Check business Process definition
                collection = this.GetCollection(typeof(IBusinessProcessDefinition));
                // Business process definitions are checked the same way. When item is itself a
                // business process, its own definition is in this collection, so display entries
                // on it that carry its own ID are reported as well.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IBusinessProcessDefinition definition10 in (IEnumerable)collection)
                    {
                        // Zero-length lifetimes skip the class-value tests, and the display tests
                        // below test the lifetime again on their own.
                        if (!(definition10.LifetimeEnd.Equals(definition10.LifetimeBegin)))
                        {
                            if (definition10.ClassValues != null && definition10.ClassValues.Count > 0)
                            {
                                // At most one referring attribute value per business process
                                // definition is reported by this lookup.
                                IClassAttributeValue val = definition10.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition10);
                                    // Example: item Litre as the UOM of Tank.Volume on business
                                    // process Fill gives "Litre is referenced as the UOM of
                                    // Tank.Volume class attribute value attached to Fill business
                                    // process definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition10.CreateIdentifier(), definition10, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition10.Name + " business process definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition10.CreateIdentifier(), definition10, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition10.Name + " business process definition."));
                                    }

                                    if (definition10.ClassValues != null && definition10.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition10.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition10);
                                                exceptions.Add(new ValidationException(definition10.CreateIdentifier(), definition10, item.Name + " class has instance attached to " + definition10.Name + " business process definition."));
                                            }
                                        }
                                    }
                                }

                                // Walks every class value of the definition and reports each one
                                // whose class ID and class name both equal item's, only when item
                                // is a class definition.
                                foreach (ClassValue classvalue in (IEnumerable)definition10.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition10);
                                        exceptions.Add(new ValidationException(definition10.CreateIdentifier(), definition10, item.Name + " class has instance attached to " + definition10.Name + " business process definition."));
                                    }
                                }
                            }
                        }
                        // Business process display check. A definition with an empty display array
                        // is skipped before the loop starts.
                        if (!(definition10.LifetimeEnd.Equals(definition10.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition10.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis3;
                            for (int k = 0; k < (ibis3 = definition10.GetAllDisplayInformation()).Length; k++)
                            {
                                // Compared by ID only. Example: item Review on display entries of
                                // process Approve gives "Review business process is referenced by
                                // Approve business process definition display name."
                                if (ibis3[k].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition10);
                                    exceptions.Add(new ValidationException(definition10.CreateIdentifier(), definition10, item.Name + " business process is referenced by " + definition10.Name + " business process definition display name."));
                                }
                            }
                        }
                        else if (!(definition10.LifetimeEnd.Equals(definition10.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition10.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis4;
                            for (int l = 0; l < (ibis4 = definition10.GetAllDisplayInformation()).Length; l++)
                            {
                                if (ibis4[l].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition10);
                                    exceptions.Add(new ValidationException(definition10.CreateIdentifier(), definition10, item.Name + " locale is referenced by " + definition10.Name + " business process definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Locale Definition
                collection = this.GetCollection(typeof(ILocaleDefinition));
                // Locale definitions follow the same pattern. When item is a locale, its own
                // definition is visited here, and display entries on it that carry its own
                // LocaleID are reported.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ILocaleDefinition definition11 in (IEnumerable)collection)
                    {
                        if (!(definition11.LifetimeEnd.Equals(definition11.LifetimeBegin)))
                        {
                            if (definition11.ClassValues != null && definition11.ClassValues.Count > 0)
                            {
                                // A locale whose class values hold a reference to item yields one
                                // entry naming the class and attribute of that value.
                                IClassAttributeValue val = definition11.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition11);
                                    // Example: item Metre on Region.Distance of locale German
                                    // gives "Metre is referenced as the UOM of Region.Distance
                                    // class attribute value attached to German locale definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition11.CreateIdentifier(), definition11, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition11.Name + " locale definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition11.CreateIdentifier(), definition11, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition11.Name + " locale definition."));
                                    }

                                    if (definition11.ClassValues != null && definition11.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition11.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition11);
                                                exceptions.Add(new ValidationException(definition11.CreateIdentifier(), definition11, item.Name + " class has instance attached to " + definition11.Name + " locale definition."));
                                            }
                                        }
                                    }
                                }

                                // Reports class instances attached to a locale: each class value
                                // whose class ID and name match a class-definition item.
                                foreach (ClassValue classvalue in (IEnumerable)definition11.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition11);
                                        exceptions.Add(new ValidationException(definition11.CreateIdentifier(), definition11, item.Name + " class has instance attached to " + definition11.Name + " locale definition."));
                                    }
                                }
                            }
                        }
                        // Only the first display branch whose type test passes runs, so a single
                        // item never goes through both the business process and the locale
                        // comparison.
                        if (!(definition11.LifetimeEnd.Equals(definition11.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition11.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis5;
                            for (int m = 0; m < (ibis5 = definition11.GetAllDisplayInformation()).Length; m++)
                            {
                                if (ibis5[m].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition11);
                                    exceptions.Add(new ValidationException(definition11.CreateIdentifier(), definition11, item.Name + " business process is referenced by " + definition11.Name + " locale definition display name."));
                                }
                            }
                        }
                        else if (!(definition11.LifetimeEnd.Equals(definition11.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition11.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis6;
                            for (int n = 0; n < (ibis6 = definition11.GetAllDisplayInformation()).Length; n++)
                            {
                                // Each display entry of the locale whose LocaleID equals item.ID
                                // adds one entry.
                                if (ibis6[n].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition11);
                                    exceptions.Add(new ValidationException(definition11.CreateIdentifier(), definition11, item.Name + " locale is referenced by " + definition11.Name + " local definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Calculation definition
                collection = this.GetCollection(typeof(ICalculationDefinition));
                // Calculation definitions are scanned for class attribute values, class instances
                // and display references to item, in the same three steps.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ICalculationDefinition definition12 in (IEnumerable)collection)
                    {
                        if (!(definition12.LifetimeEnd.Equals(definition12.LifetimeBegin)))
                        {
                            if (definition12.ClassValues != null && definition12.ClassValues.Count > 0)
                            {
                                // When item is the calculation itself, the lookup still runs over
                                // item's own class values, because this collection contains it.
                                IClassAttributeValue val = definition12.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition12);
                                    // Example: item Percent as the UOM of Rate.Value on
                                    // calculation Tax gives "Percent is referenced as the UOM of
                                    // Rate.Value class attribute value attached to Tax calculation
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition12.CreateIdentifier(), definition12, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition12.Name + " calculation definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition12.CreateIdentifier(), definition12, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition12.Name + " calculation definition."));
                                    }

                                    if (definition12.ClassValues != null && definition12.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition12.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition12);
                                                exceptions.Add(new ValidationException(definition12.CreateIdentifier(), definition12, item.Name + " class has instance attached to " + definition12.Name + " calculation definition."));
                                            }
                                        }
                                    }
                                }
                                // Class instances attached to a calculation are found by matching
                                // both the class ID and the class name against a class-definition
                                // item.
                                foreach (ClassValue classvalue in (IEnumerable)definition12.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition12);
                                        exceptions.Add(new ValidationException(definition12.CreateIdentifier(), definition12, item.Name + " class has instance attached to " + definition12.Name + " calculation definition."));
                                    }
                                }
                            }
                        }
                        // A business process item is compared against every display entry of each
                        // live calculation.
                        if (!(definition12.LifetimeEnd.Equals(definition12.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition12.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis7;
                            for (int num = 0; num < (ibis7 = definition12.GetAllDisplayInformation()).Length; num++)
                            {
                                if (ibis7[num].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition12);
                                    exceptions.Add(new ValidationException(definition12.CreateIdentifier(), definition12, item.Name + " business process is referenced by " + definition12.Name + " calculation definition display name."));
                                }
                            }
                        }
                        else if (!(definition12.LifetimeEnd.Equals(definition12.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition12.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis8;
                            for (int num2 = 0; num2 < (ibis8 = definition12.GetAllDisplayInformation()).Length; num2++)
                            {
                                // For a locale item, every display entry of the calculation is
                                // compared by LocaleID, with one entry per match.
                                if (ibis8[num2].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition12);
                                    exceptions.Add(new ValidationException(definition12.CreateIdentifier(), definition12, item.Name + " locale is referenced by " + definition12.Name + " calculation definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check class definition
                collection = this.GetCollection(typeof(IClassDefinition));
                // Class definitions carry their own class values and display information. Here
                // they are scanned as holders of references, separately from the parent and
                // attribute-type checks at the top of the method.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IClassDefinition definition13 in (IEnumerable)collection)
                    {
                        if (!(definition13.LifetimeEnd.Equals(definition13.LifetimeBegin)))
                        {
                            // Both the null and the empty ClassValues cases skip the value and
                            // instance tests for this class.
                            if (definition13.ClassValues != null && definition13.ClassValues.Count > 0)
                            {
                                // Skips the class that is item itself, compared by Guid through
                                // IIdentity, so a class is never reported as depending on its own
                                // attached values. The instance walk sits inside this test too.
                                if (!(((IIdentity)definition13).Guid.Equals(((IIdentity)item).Guid)))
                                {
                                    // For any other live class, at most one value referring to
                                    // item is reported from this lookup.
                                    IClassAttributeValue val = definition13.ClassValues.FindClassValueAsItem(item);
                                    if (val != null)
                                    {
                                        dependentItems.Add(definition13);
                                        // Example: item Kelvin as the UOM of Sensor.Reading
                                        // attached to class Probe gives "Kelvin is referenced as
                                        // the UOM of Sensor.Reading class attribute value attached
                                        // to Probe class definition."
                                        if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                        {
                                            exceptions.Add(new ValidationException(definition13.CreateIdentifier(), definition13, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition13.Name + " class definition."));
                                        }
                                        else
                                        {
                                            exceptions.Add(new ValidationException(definition13.CreateIdentifier(), definition13, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition13.Name + " class definition."));
                                        }

                                        if (definition13.ClassValues != null && definition13.ClassValues.Count >= 0)
                                        {
                                            foreach (ClassValue value in (IEnumerable)definition13.ClassValues)
                                            {
                                                if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                    item.Name == value.ClassDefinition.Name)
                                                {
                                                    dependentItems.Add(definition13);
                                                    exceptions.Add(new ValidationException(definition13.CreateIdentifier(), definition13, item.Name + " class has instance attached to " + definition13.Name + " class definition."));
                                                }
                                            }
                                        }
                                    }

                                    // Reports every class value on another class whose class
                                    // definition is item, matched by both ID and Name.
                                    foreach (ClassValue classvalue in (IEnumerable)definition13.ClassValues)
                                    {
                                        if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                        {
                                            dependentItems.Add(definition13);
                                            exceptions.Add(new ValidationException(definition13.CreateIdentifier(), definition13, item.Name + " class has instance attached to " + definition13.Name + " class definition."));
                                        }
                                    }
                                }
                            }
                        }
                        // A business process named in a class's display information makes that
                        // class a dependant. The lifetime test is repeated here because this test
                        // sits outside the class-value guard.
                        if (!(definition13.LifetimeEnd.Equals(definition13.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition13.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis9;
                            for (int num3 = 0; num3 < (ibis9 = definition13.GetAllDisplayInformation()).Length; num3++)
                            {
                                if (ibis9[num3].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition13);
                                    exceptions.Add(new ValidationException(definition13.CreateIdentifier(), definition13, item.Name + " business process is referenced by " + definition13.Name + " class definition display name."));
                                }
                            }
                        }
                        else if (!(definition13.LifetimeEnd.Equals(definition13.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition13.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis10;
                            for (int num4 = 0; num4 < (ibis10 = definition13.GetAllDisplayInformation()).Length; num4++)
                            {
                                // One entry per display entry whose LocaleID equals item.ID.
                                if (ibis10[num4].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition13);
                                    exceptions.Add(new ValidationException(definition13.CreateIdentifier(), definition13, item.Name + " locale is referenced by " + definition13.Name + " class definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check host definition
                collection = this.GetCollection(typeof(IHostDefinition));
                // Host definitions are checked with the same three steps. A null or empty host
                // collection skips the whole block.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IHostDefinition definition14 in (IEnumerable)collection)
                    {
                        if (!(definition14.LifetimeEnd.Equals(definition14.LifetimeBegin)))
                        {
                            if (definition14.ClassValues != null && definition14.ClassValues.Count > 0)
                            {
                                // Finds the host's class value that refers to item, if any.
                                IClassAttributeValue val = definition14.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition14);
                                    // Example: item Gigabyte as the UOM of Disk.Size on host Node1
                                    // gives "Gigabyte is referenced as the UOM of Disk.Size class
                                    // attribute value attached to Node1 host definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition14.CreateIdentifier(), definition14, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition14.Name + " host definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition14.CreateIdentifier(), definition14, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition14.Name + " host definition."));
                                    }

                                    if (definition14.ClassValues != null && definition14.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition14.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition14);
                                                exceptions.Add(new ValidationException(definition14.CreateIdentifier(), definition14, item.Name + " class has instance attached to " + definition14.Name + " host definition."));
                                            }
                                        }
                                    }
                                }
                                // Counts each host class value whose class is item as an attached
                                // instance.
                                foreach (ClassValue classvalue in (IEnumerable)definition14.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition14);
                                        exceptions.Add(new ValidationException(definition14.CreateIdentifier(), definition14, item.Name + " class has instance attached to " + definition14.Name + " host definition."));
                                    }
                                }
                            }
                        }
                        // The display-information tests for hosts mirror the ones above, with the
                        // host's name in the message.
                        if (!(definition14.LifetimeEnd.Equals(definition14.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition14.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis11;
                            for (int num5 = 0; num5 < (ibis11 = definition14.GetAllDisplayInformation()).Length; num5++)
                            {
                                if (ibis11[num5].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition14);
                                    exceptions.Add(new ValidationException(definition14.CreateIdentifier(), definition14, item.Name + " business process is referenced by " + definition14.Name + " host definition display name."));
                                }
                            }
                        }
                        else if (!(definition14.LifetimeEnd.Equals(definition14.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition14.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis12;
                            for (int num6 = 0; num6 < (ibis12 = definition14.GetAllDisplayInformation()).Length; num6++)
                            {
                                if (ibis12[num6].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition14);
                                    exceptions.Add(new ValidationException(definition14.CreateIdentifier(), definition14, item.Name + " locale is referenced by " + definition14.Name + " host definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check processor definition
                collection = this.GetCollection(typeof(IProcessorDefinition));
                // Processor definitions: each live processor is tested for references to item in
                // class values, class instances and display information.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IProcessorDefinition definition15 in (IEnumerable)collection)
                    {
                        if (!(definition15.LifetimeEnd.Equals(definition15.LifetimeBegin)))
                        {
                            if (definition15.ClassValues != null && definition15.ClassValues.Count > 0)
                            {
                                // One referring class value is enough to list the processor as a
                                // dependant.
                                IClassAttributeValue val = definition15.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition15);
                                    // Example: item Hertz as the UOM of Clock.Speed on processor
                                    // Main gives "Hertz is referenced as the UOM of Clock.Speed
                                    // class attribute value attached to Main processor
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition15.CreateIdentifier(), definition15, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition15.Name + " processor definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition15.CreateIdentifier(), definition15, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition15.Name + " processor definition."));
                                    }

                                    if (definition15.ClassValues != null && definition15.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition15.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition15);
                                                exceptions.Add(new ValidationException(definition15.CreateIdentifier(), definition15, item.Name + " class has instance attached to " + definition15.Name + " processor definition."));
                                            }
                                        }
                                    }
                                }
                                // Class-instance test for processors: class ID and class name must
                                // both match item, and item must be a class definition.
                                foreach (ClassValue classvalue in (IEnumerable)definition15.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition15);
                                        exceptions.Add(new ValidationException(definition15.CreateIdentifier(), definition15, item.Name + " class has instance attached to " + definition15.Name + " processor definition."));
                                    }
                                }
                            }
                        }
                        // The business process display test runs only for business process items
                        // and only when the processor has at least one display entry.
                        if (!(definition15.LifetimeEnd.Equals(definition15.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition15.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis13;
                            for (int num7 = 0; num7 < (ibis13 = definition15.GetAllDisplayInformation()).Length; num7++)
                            {
                                if (ibis13[num7].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition15);
                                    exceptions.Add(new ValidationException(definition15.CreateIdentifier(), definition15, item.Name + " business process is referenced by " + definition15.Name + " processor definition display name."));
                                }
                            }
                        }
                        else if (!(definition15.LifetimeEnd.Equals(definition15.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition15.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis14;
                            for (int num8 = 0; num8 < (ibis14 = definition15.GetAllDisplayInformation()).Length; num8++)
                            {
                                // The locale display test compares each entry's LocaleID with
                                // item.ID.
                                if (ibis14[num8].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition15);
                                    exceptions.Add(new ValidationException(definition15.CreateIdentifier(), definition15, item.Name + " locale is referenced by " + definition15.Name + " processor definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Service Definition
                collection = this.GetCollection(typeof(IServiceDefinition));
                // Service definitions are checked the same way as processors, with service wording
                // in the messages.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IServiceDefinition definition16 in (IEnumerable)collection)
                    {
                        if (!(definition16.LifetimeEnd.Equals(definition16.LifetimeBegin)))
                        {
                            if (definition16.ClassValues != null && definition16.ClassValues.Count > 0)
                            {
                                // Returns null when no attribute value on the service refers to
                                // item, and in that case nothing is added from this step.
                                IClassAttributeValue val = definition16.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition16);
                                    // Example: item Second as the UOM of Timeout.Limit on service
                                    // Quote gives "Second is referenced as the UOM of
                                    // Timeout.Limit class attribute value attached to Quote
                                    // service definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition16.CreateIdentifier(), definition16, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition16.Name + " service definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition16.CreateIdentifier(), definition16, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition16.Name + " service definition."));
                                    }

                                    if (definition16.ClassValues != null && definition16.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition16.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition16);
                                                exceptions.Add(new ValidationException(definition16.CreateIdentifier(), definition16, item.Name + " class has instance attached to " + definition16.Name + " service definition."));
                                            }
                                        }
                                    }
                                }
                                // Each class value on the service whose class is item adds an
                                // entry naming the service.
                                foreach (ClassValue classvalue in (IEnumerable)definition16.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition16);
                                        exceptions.Add(new ValidationException(definition16.CreateIdentifier(), definition16, item.Name + " class has instance attached to " + definition16.Name + " service definition."));
                                    }
                                }
                            }
                        }
                        // Display check for services. The array is fetched once for the Length
                        // test and again on every pass of the loop.
                        if (!(definition16.LifetimeEnd.Equals(definition16.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition16.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis15;
                            for (int num9 = 0; num9 < (ibis15 = definition16.GetAllDisplayInformation()).Length; num9++)
                            {
                                if (ibis15[num9].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition16);
                                    exceptions.Add(new ValidationException(definition16.CreateIdentifier(), definition16, item.Name + " business process is referenced by " + definition16.Name + " service definition display name."));
                                }
                            }
                        }
                        else if (!(definition16.LifetimeEnd.Equals(definition16.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition16.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis16;
                            for (int num10 = 0; num10 < (ibis16 = definition16.GetAllDisplayInformation()).Length; num10++)
                            {
                                if (ibis16[num10].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition16);
                                    exceptions.Add(new ValidationException(definition16.CreateIdentifier(), definition16, item.Name + " locale is referenced by " + definition16.Name + " service definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check DynamicData Source Definition
                collection = this.GetCollection(typeof(IDynamicDataSourceDefinition));
                // Dynamic data source definitions are scanned for references to item in the same
                // three ways.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IDynamicDataSourceDefinition definition17 in (IEnumerable)collection)
                    {
                        if (!(definition17.LifetimeEnd.Equals(definition17.LifetimeBegin)))
                        {
                            if (definition17.ClassValues != null && definition17.ClassValues.Count > 0)
                            {
                                // The class-value lookup for data sources is the same
                                // FindClassValueAsItem call used for every other definition type.
                                IClassAttributeValue val = definition17.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition17);
                                    // Example: item Row as the UOM of Batch.Count on source Feed
                                    // gives "Row is referenced as the UOM of Batch.Count class
                                    // attribute value attached to Feed dynamic data source
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition17.CreateIdentifier(), definition17, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition17.Name + " dynamic data source definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition17.CreateIdentifier(), definition17, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition17.Name + " dynamic data source definition."));
                                    }

                                    if (definition17.ClassValues != null && definition17.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition17.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition17);
                                                exceptions.Add(new ValidationException(definition17.CreateIdentifier(), definition17, item.Name + " class has instance attached to " + definition17.Name + " dynamic data source definition."));
                                            }
                                        }
                                    }
                                }
                                // Instance test for data sources: both the class ID and the class
                                // name must equal item's.
                                foreach (ClassValue classvalue in (IEnumerable)definition17.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition17);
                                        exceptions.Add(new ValidationException(definition17.CreateIdentifier(), definition17, item.Name + " class has instance attached to " + definition17.Name + " dynamic data source definition."));
                                    }
                                }
                            }
                        }
                        // Business process references in a data source's display information are
                        // compared by BusinessProcessID.
                        if (!(definition17.LifetimeEnd.Equals(definition17.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition17.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis17;
                            for (int num11 = 0; num11 < (ibis17 = definition17.GetAllDisplayInformation()).Length; num11++)
                            {
                                if (ibis17[num11].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition17);
                                    exceptions.Add(new ValidationException(definition17.CreateIdentifier(), definition17, item.Name + " business process is referenced by " + definition17.Name + " dynamic data source definition display name."));
                                }
                            }
                        }
                        else if (!(definition17.LifetimeEnd.Equals(definition17.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition17.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis18;
                            for (int num12 = 0; num12 < (ibis18 = definition17.GetAllDisplayInformation()).Length; num12++)
                            {
                                // Locale references in a data source's display information are
                                // compared by LocaleID.
                                if (ibis18[num12].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition17);
                                    exceptions.Add(new ValidationException(definition17.CreateIdentifier(), definition17, item.Name + " locale is referenced by " + definition17.Name + " dynamic data source definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check SqlQuery Source Definition
                collection = this.GetCollection(typeof(ISqlQueryDefinition));
                // SQL query definitions are scanned in the same three steps.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ISqlQueryDefinition definition18 in (IEnumerable)collection)
                    {
                        if (!(definition18.LifetimeEnd.Equals(definition18.LifetimeBegin)))
                        {
                            if (definition18.ClassValues != null && definition18.ClassValues.Count > 0)
                            {
                                // At most one referring value per query definition comes from this
                                // lookup.
                                IClassAttributeValue val = definition18.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition18);
                                    // Example: item Byte as the UOM of Result.Size on query Daily
                                    // gives "Byte is referenced as the UOM of Result.Size class
                                    // attribute value attached to Daily sql query definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition18.CreateIdentifier(), definition18, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition18.Name + " sql query definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition18.CreateIdentifier(), definition18, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition18.Name + " sql query definition."));
                                    }

                                    if (definition18.ClassValues != null && definition18.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition18.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition18);
                                                exceptions.Add(new ValidationException(definition18.CreateIdentifier(), definition18, item.Name + " class has instance attached to " + definition18.Name + " sql querty definition."));
                                            }
                                        }
                                    }
                                }
                                // Reports each class value on the query whose class definition is
                                // item.
                                foreach (ClassValue classvalue in (IEnumerable)definition18.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition18);
                                        exceptions.Add(new ValidationException(definition18.CreateIdentifier(), definition18, item.Name + " class has instance attached to " + definition18.Name + " sql querty definition."));
                                    }
                                }
                            }
                        }
                        // Only for business process items: each display entry of a live query with
                        // the same BusinessProcessID adds one entry.
                        if (!(definition18.LifetimeEnd.Equals(definition18.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition18.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis19;
                            for (int num13 = 0; num13 < (ibis19 = definition18.GetAllDisplayInformation()).Length; num13++)
                            {
                                if (ibis19[num13].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition18);
                                    exceptions.Add(new ValidationException(definition18.CreateIdentifier(), definition18, item.Name + " business process is referenced by " + definition18.Name + " sql query definition display name."));
                                }
                            }
                        }
                        else if (!(definition18.LifetimeEnd.Equals(definition18.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition18.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis20;
                            for (int num14 = 0; num14 < (ibis20 = definition18.GetAllDisplayInformation()).Length; num14++)
                            {
                                // Locale match on a query's display entries, one entry per
                                // matching entry.
                                if (ibis20[num14].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition18);
                                    exceptions.Add(new ValidationException(definition18.CreateIdentifier(), definition18, item.Name + " locale is referenced by " + definition18.Name + " sql query definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Hierarchy Definition
                collection = this.GetCollection(typeof(IHierarchyDefinition));
                // Hierarchy definitions are scanned here as holders of class values and display
                // information, separately from the node checks above. When item is a hierarchy,
                // its own definition is included.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IHierarchyDefinition definition19 in (IEnumerable)collection)
                    {
                        if (!(definition19.LifetimeEnd.Equals(definition19.LifetimeBegin)))
                        {
                            if (definition19.ClassValues != null && definition19.ClassValues.Count > 0)
                            {
                                // A hierarchy's class value that refers to item lists the
                                // hierarchy as a dependant.
                                IClassAttributeValue val = definition19.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition19);
                                    // Example: item Hour as the UOM of Shift.Length on hierarchy
                                    // Plant gives "Hour is referenced as the UOM of Shift.Length
                                    // class attribute value attached to Plant hierarchy
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition19.CreateIdentifier(), definition19, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition19.Name + " hierarchy definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition19.CreateIdentifier(), definition19, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition19.Name + " hierarchy definition."));
                                    }

                                    if (definition19.ClassValues != null && definition19.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition19.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition19);
                                                exceptions.Add(new ValidationException(definition19.CreateIdentifier(), definition19, item.Name + " class has instance attached to " + definition19.Name + " hierarchy definition."));
                                            }
                                        }
                                    }
                                }
                                // Instance test for hierarchies, reported with the hierarchy's
                                // name.
                                foreach (ClassValue classvalue in (IEnumerable)definition19.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition19);
                                        exceptions.Add(new ValidationException(definition19.CreateIdentifier(), definition19, item.Name + " class has instance attached to " + definition19.Name + " hierarchy definition."));
                                    }
                                }
                            }
                        }
                        // A business process named in a hierarchy's display information makes that
                        // hierarchy a dependant.
                        if (!(definition19.LifetimeEnd.Equals(definition19.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition19.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis21;
                            for (int num15 = 0; num15 < (ibis21 = definition19.GetAllDisplayInformation()).Length; num15++)
                            {
                                if (ibis21[num15].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition19);
                                    exceptions.Add(new ValidationException(definition19.CreateIdentifier(), definition19, item.Name + " business process is referenced by " + definition19.Name + " hierarchy definition display name."));
                                }
                            }
                        }
                        else if (!(definition19.LifetimeEnd.Equals(definition19.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition19.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis22;
                            for (int num16 = 0; num16 < (ibis22 = definition19.GetAllDisplayInformation()).Length; num16++)
                            {
                                // A locale named in a hierarchy's display information gives one
                                // entry per matching entry.
                                if (ibis22[num16].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition19);
                                    exceptions.Add(new ValidationException(definition19.CreateIdentifier(), definition19, item.Name + " locale is referenced by " + definition19.Name + " hierarchy definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check HierarchyLevel Definition
                collection = this.GetCollection(typeof(IHierarchyLevelDefinition));
                // Hierarchy level definitions use the same pattern and are reported with hierarchy
                // level wording.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IHierarchyLevelDefinition definition20 in (IEnumerable)collection)
                    {
                        if (!(definition20.LifetimeEnd.Equals(definition20.LifetimeBegin)))
                        {
                            if (definition20.ClassValues != null && definition20.ClassValues.Count > 0)
                            {
                                // Finds the level's class value that refers to item, if any.
                                IClassAttributeValue val = definition20.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition20);
                                    // Example: item Unit as the UOM of Capacity.Max on level Site
                                    // gives "Unit is referenced as the UOM of Capacity.Max class
                                    // attribute value attached to Site hierarchy level
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition20.CreateIdentifier(), definition20, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition20.Name + " hierarchy level definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition20.CreateIdentifier(), definition20, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition20.Name + " hierarchy level definition."));
                                    }

                                    if (definition20.ClassValues != null && definition20.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition20.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition20);
                                                exceptions.Add(new ValidationException(definition20.CreateIdentifier(), definition20, item.Name + " class has instance attached to " + definition20.Name + " hierarchy level definition."));
                                            }
                                        }
                                    }
                                }
                                // Reports class instances attached to a hierarchy level.
                                foreach (ClassValue classvalue in (IEnumerable)definition20.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition20);
                                        exceptions.Add(new ValidationException(definition20.CreateIdentifier(), definition20, item.Name + " class has instance attached to " + definition20.Name + " hierarchy level definition."));
                                    }
                                }
                            }
                        }
                        // The display-information tests for levels compare BusinessProcessID or
                        // LocaleID with item.ID.
                        if (!(definition20.LifetimeEnd.Equals(definition20.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition20.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis23;
                            for (int num17 = 0; num17 < (ibis23 = definition20.GetAllDisplayInformation()).Length; num17++)
                            {
                                if (ibis23[num17].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition20);
                                    exceptions.Add(new ValidationException(definition20.CreateIdentifier(), definition20, item.Name + " business process is referenced by " + definition20.Name + " hierarchy level definition display name."));
                                }
                            }
                        }
                        else if (!(definition20.LifetimeEnd.Equals(definition20.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition20.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis24;
                            for (int num18 = 0; num18 < (ibis24 = definition20.GetAllDisplayInformation()).Length; num18++)
                            {
                                if (ibis24[num18].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition20);
                                    exceptions.Add(new ValidationException(definition20.CreateIdentifier(), definition20, item.Name + " locale is referenced by " + definition20.Name + " hierarchy level definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Material Lot Definition
                collection = this.GetCollection(typeof(IMaterialLotDefinition));
                // Material lot definitions are checked in the same three steps.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IMaterialLotDefinition definition21 in (IEnumerable)collection)
                    {
                        if (!(definition21.LifetimeEnd.Equals(definition21.LifetimeBegin)))
                        {
                            if (definition21.ClassValues != null && definition21.ClassValues.Count > 0)
                            {
                                // A lot whose class values hold a reference to item is listed once
                                // from this lookup.
                                IClassAttributeValue val = definition21.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition21);
                                    // Example: item Tonne as the UOM of Lot.Weight on lot L42
                                    // gives "Tonne is referenced as the UOM of Lot.Weight class
                                    // attribute value attached to L42 material lot definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition21.CreateIdentifier(), definition21, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition21.Name + " material lot definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition21.CreateIdentifier(), definition21, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition21.Name + " material lot definition."));
                                    }

                                    if (definition21.ClassValues != null && definition21.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition21.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition21);
                                                exceptions.Add(new ValidationException(definition21.CreateIdentifier(), definition21, item.Name + " class has instance attached to " + definition21.Name + " material lot definition."));
                                            }
                                        }
                                    }
                                }
                                // Instance test for material lots: class ID and class name must
                                // both match.
                                foreach (ClassValue classvalue in (IEnumerable)definition21.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition21);
                                        exceptions.Add(new ValidationException(definition21.CreateIdentifier(), definition21, item.Name + " class has instance attached to " + definition21.Name + " material lot definition."));
                                    }
                                }
                            }
                        }
                        // A business process referenced by a lot's display information adds an
                        // entry naming the lot.
                        if (!(definition21.LifetimeEnd.Equals(definition21.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition21.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis25;
                            for (int num19 = 0; num19 < (ibis25 = definition21.GetAllDisplayInformation()).Length; num19++)
                            {
                                if (ibis25[num19].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition21);
                                    exceptions.Add(new ValidationException(definition21.CreateIdentifier(), definition21, item.Name + " business process is referenced by " + definition21.Name + " material lot definition display name."));
                                }
                            }
                        }
                        else if (!(definition21.LifetimeEnd.Equals(definition21.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition21.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis26;
                            for (int num20 = 0; num20 < (ibis26 = definition21.GetAllDisplayInformation()).Length; num20++)
                            {
                                // One entry per lot display entry whose LocaleID equals item.ID.
                                if (ibis26[num20].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition21);
                                    exceptions.Add(new ValidationException(definition21.CreateIdentifier(), definition21, item.Name + " locale is referenced by " + definition21.Name + " material lot definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Commodity Price Definition
                collection = this.GetCollection(typeof(ICommodityPriceDefinition));
                // Commodity price definitions are scanned for references to item.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ICommodityPriceDefinition definition22 in (IEnumerable)collection)
                    {
                        if (!(definition22.LifetimeEnd.Equals(definition22.LifetimeBegin)))
                        {
                            if (definition22.ClassValues != null && definition22.ClassValues.Count > 0)
                            {
                                // Looks up the price's class value that refers to item.
                                IClassAttributeValue val = definition22.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition22);
                                    // Example: item Barrel as the UOM of Quote.Volume on price
                                    // Spot gives "Barrel is referenced as the UOM of Quote.Volume
                                    // class attribute value attached to Spot commodity price
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition22.CreateIdentifier(), definition22, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition22.Name + " commodity price definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition22.CreateIdentifier(), definition22, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition22.Name + " commodity price definition."));
                                    }

                                    if (definition22.ClassValues != null && definition22.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition22.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition22);
                                                exceptions.Add(new ValidationException(definition22.CreateIdentifier(), definition22, item.Name + " class has instance attached to " + definition22.Name + " commodity price definition."));
                                            }
                                        }
                                    }
                                }
                                // Each price class value whose class is item is reported as an
                                // attached instance.
                                foreach (ClassValue classvalue in (IEnumerable)definition22.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition22);
                                        exceptions.Add(new ValidationException(definition22.CreateIdentifier(), definition22, item.Name + " class has instance attached to " + definition22.Name + " commodity price definition."));
                                    }
                                }
                            }
                        }
                        // Business process display test for commodity prices.
                        if (!(definition22.LifetimeEnd.Equals(definition22.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition22.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis27;
                            for (int num21 = 0; num21 < (ibis27 = definition22.GetAllDisplayInformation()).Length; num21++)
                            {
                                if (ibis27[num21].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition22);
                                    exceptions.Add(new ValidationException(definition22.CreateIdentifier(), definition22, item.Name + " business process is referenced by " + definition22.Name + " commodity price definition display name."));
                                }
                            }
                        }
                        else if (!(definition22.LifetimeEnd.Equals(definition22.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition22.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis28;
                            for (int num22 = 0; num22 < (ibis28 = definition22.GetAllDisplayInformation()).Length; num22++)
                            {
                                // Locale display test for commodity prices.
                                if (ibis28[num22].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition22);
                                    exceptions.Add(new ValidationException(definition22.CreateIdentifier(), definition22, item.Name + " locale is referenced by " + definition22.Name + " commodity price definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Commodity Type Definition
                collection = this.GetCollection(typeof(ICommodityType));
                // Commodity types are read from the ICommodityType collection and checked in the
                // same three steps.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ICommodityType definition23 in (IEnumerable)collection)
                    {
                        if (!(definition23.LifetimeEnd.Equals(definition23.LifetimeBegin)))
                        {
                            if (definition23.ClassValues != null && definition23.ClassValues.Count > 0)
                            {
                                // At most one referring value per commodity type comes from this
                                // lookup.
                                IClassAttributeValue val = definition23.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition23);
                                    // Example: item Ounce as the UOM of Grade.Weight on type Gold
                                    // gives "Ounce is referenced as the UOM of Grade.Weight class
                                    // attribute value attached to Gold commodity type definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition23.CreateIdentifier(), definition23, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition23.Name + " commodity type definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition23.CreateIdentifier(), definition23, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition23.Name + " commodity type definition."));
                                    }

                                    if (definition23.ClassValues != null && definition23.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition23.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition23);
                                                exceptions.Add(new ValidationException(definition23.CreateIdentifier(), definition23, item.Name + " class has instance attached to " + definition23.Name + " commodity type definition."));
                                            }
                                        }
                                    }
                                }
                                // Instance test for commodity types, reported with the type's
                                // name.
                                foreach (ClassValue classvalue in (IEnumerable)definition23.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition23);
                                        exceptions.Add(new ValidationException(definition23.CreateIdentifier(), definition23, item.Name + " class has instance attached to " + definition23.Name + " commodity type definition."));
                                    }
                                }
                            }
                        }
                        // Display information on commodity types is compared with item.ID by
                        // BusinessProcessID or LocaleID, depending on item's type.
                        if (!(definition23.LifetimeEnd.Equals(definition23.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition23.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis29;
                            for (int num23 = 0; num23 < (ibis29 = definition23.GetAllDisplayInformation()).Length; num23++)
                            {
                                if (ibis29[num23].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition23);
                                    exceptions.Add(new ValidationException(definition23.CreateIdentifier(), definition23, item.Name + " business process is referenced by " + definition23.Name + " commodity type definition display name."));
                                }
                            }
                        }
                        else if (!(definition23.LifetimeEnd.Equals(definition23.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition23.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis30;
                            for (int num24 = 0; num24 < (ibis30 = definition23.GetAllDisplayInformation()).Length; num24++)
                            {
                                if (ibis30[num24].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition23);
                                    exceptions.Add(new ValidationException(definition23.CreateIdentifier(), definition23, item.Name + " locale is referenced by " + definition23.Name + " commodity type definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Price Equation Definition
                collection = this.GetCollection(typeof(IPriceEquation));
                // Price equations from the IPriceEquation collection are scanned for references to
                // item.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IPriceEquation definition24 in (IEnumerable)collection)
                    {
                        if (!(definition24.LifetimeEnd.Equals(definition24.LifetimeBegin)))
                        {
                            if (definition24.ClassValues != null && definition24.ClassValues.Count > 0)
                            {
                                // Returns the equation's class value that refers to item, or null.
                                IClassAttributeValue val = definition24.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition24);
                                    // Example: item Euro as the UOM of Term.Amount on equation
                                    // Base gives "Euro is referenced as the UOM of Term.Amount
                                    // class attribute value attached to Base price equation
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition24.CreateIdentifier(), definition24, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition24.Name + " price equation definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition24.CreateIdentifier(), definition24, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition24.Name + " price equation definition."));
                                    }

                                    if (definition24.ClassValues != null && definition24.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition24.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition24);
                                                exceptions.Add(new ValidationException(definition24.CreateIdentifier(), definition24, item.Name + " class has instance attached to " + definition24.Name + " price equation definition."));
                                            }
                                        }
                                    }
                                }
                                // Reports class instances attached to a price equation.
                                foreach (ClassValue classvalue in (IEnumerable)definition24.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition24);
                                        exceptions.Add(new ValidationException(definition24.CreateIdentifier(), definition24, item.Name + " class has instance attached to " + definition24.Name + " price equation definition."));
                                    }
                                }
                            }
                        }
                        // A business process named in a price equation's display information makes
                        // that equation a dependant.
                        if (!(definition24.LifetimeEnd.Equals(definition24.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition24.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis31;
                            for (int num25 = 0; num25 < (ibis31 = definition24.GetAllDisplayInformation()).Length; num25++)
                            {
                                if (ibis31[num25].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition24);
                                    exceptions.Add(new ValidationException(definition24.CreateIdentifier(), definition24, item.Name + " business process is referenced by " + definition24.Name + " price equation definition display name."));
                                }
                            }
                        }
                        else if (!(definition24.LifetimeEnd.Equals(definition24.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition24.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis32;
                            for (int num26 = 0; num26 < (ibis32 = definition24.GetAllDisplayInformation()).Length; num26++)
                            {
                                if (ibis32[num26].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition24);
                                    exceptions.Add(new ValidationException(definition24.CreateIdentifier(), definition24, item.Name + " locale is referenced by " + definition24.Name + " price equation definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check TemporalType Definition
                collection = this.GetCollection(typeof(ITemporalType));
                // Temporal types from the ITemporalType collection go through the same three
                // steps.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ITemporalType definition25 in (IEnumerable)collection)
                    {
                        if (!(definition25.LifetimeEnd.Equals(definition25.LifetimeBegin)))
                        {
                            if (definition25.ClassValues != null && definition25.ClassValues.Count > 0)
                            {
                                // Finds the temporal type's class value that refers to item.
                                IClassAttributeValue val = definition25.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition25);
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition25.CreateIdentifier(), definition25, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition25.Name + " price equation definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition25.CreateIdentifier(), definition25, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition25.Name + " price equation definition."));
                                    }

                                    if (definition25.ClassValues != null && definition25.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition25.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition25);
                                                exceptions.Add(new ValidationException(definition25.CreateIdentifier(), definition25, item.Name + " class has instance attached to " + definition25.Name + " temporal type definition."));
                                            }
                                        }
                                    }
                                }
                                // Each class value on the temporal type whose class is item adds
                                // an entry naming the temporal type.
                                foreach (ClassValue classvalue in (IEnumerable)definition25.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition25);
                                        exceptions.Add(new ValidationException(definition25.CreateIdentifier(), definition25, item.Name + " class has instance attached to " + definition25.Name + " temporal type definition."));
                                    }
                                }
                            }
                        }
                        // Business process display test for temporal types, which repeats the
                        // lifetime test because it sits outside the class-value guard.
                        if (!(definition25.LifetimeEnd.Equals(definition25.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition25.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis33;
                            for (int num27 = 0; num27 < (ibis33 = definition25.GetAllDisplayInformation()).Length; num27++)
                            {
                                if (ibis33[num27].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition25);
                                    exceptions.Add(new ValidationException(definition25.CreateIdentifier(), definition25, item.Name + " business process is referenced by " + definition25.Name + " temporal type definition display name."));
                                }
                            }
                        }
                        else if (!(definition25.LifetimeEnd.Equals(definition25.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition25.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis34;
                            for (int num28 = 0; num28 < (ibis34 = definition25.GetAllDisplayInformation()).Length; num28++)
                            {
                                // Locale display test for temporal types, one entry per matching
                                // entry.
                                if (ibis34[num28].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition25);
                                    exceptions.Add(new ValidationException(definition25.CreateIdentifier(), definition25, item.Name + " locale is referenced by " + definition25.Name + " temporal type definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check Location Definition
                collection = this.GetCollection(typeof(ILocationDefinition));
                // Location definitions are checked in the same three steps.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (ILocationDefinition definition26 in (IEnumerable)collection)
                    {
                        if (!(definition26.LifetimeEnd.Equals(definition26.LifetimeBegin)))
                        {
                            if (definition26.ClassValues != null && definition26.ClassValues.Count > 0)
                            {
                                // A location holding a class value that refers to item is listed
                                // once from this lookup.
                                IClassAttributeValue val = definition26.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition26);
                                    // Example: item Metre as the UOM of Area.Width on location
                                    // Yard gives "Metre is referenced as the UOM of Area.Width
                                    // class attribute value attached to Yard location definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition26.CreateIdentifier(), definition26, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition26.Name + " location definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition26.CreateIdentifier(), definition26, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition26.Name + " location definition."));
                                    }

                                    if (definition26.ClassValues != null && definition26.ClassValues.Count >= 0)
                                    {
                                        foreach (ClassValue value in (IEnumerable)definition26.ClassValues)
                                        {
                                            if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID &&
                                                item.Name == value.ClassDefinition.Name)
                                            {
                                                dependentItems.Add(definition26);
                                                exceptions.Add(new ValidationException(definition26.CreateIdentifier(), definition26, item.Name + " class has instance attached to " + definition26.Name + " location definition."));
                                            }
                                        }
                                    }
                                }
                                // Instance test for locations: the class ID and class name must
                                // match item's.
                                foreach (ClassValue classvalue in (IEnumerable)definition26.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition26);
                                        exceptions.Add(new ValidationException(definition26.CreateIdentifier(), definition26, item.Name + " class has instance attached to " + definition26.Name + " location definition."));
                                    }
                                }
                            }
                        }
                        // Display-information tests for locations, chosen by item's type.
                        if (!(definition26.LifetimeEnd.Equals(definition26.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition26.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis35;
                            for (int num29 = 0; num29 < (ibis35 = definition26.GetAllDisplayInformation()).Length; num29++)
                            {
                                if (ibis35[num29].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(definition26);
                                    exceptions.Add(new ValidationException(definition26.CreateIdentifier(), definition26, item.Name + " business process is referenced by " + definition26.Name + " location definition display name."));
                                }
                            }
                        }
                        else if (!(definition26.LifetimeEnd.Equals(definition26.LifetimeBegin)) && item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition26.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis36;
                            for (int num30 = 0; num30 < (ibis36 = definition26.GetAllDisplayInformation()).Length; num30++)
                            {
                                if (ibis36[num30].LocaleID == item.ID)
                                {
                                    dependentItems.Add(definition26);
                                    exceptions.Add(new ValidationException(definition26.CreateIdentifier(), definition26, item.Name + " locale is referenced by " + definition26.Name + " location definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check equipment definition
                collection = this.GetCollection(typeof(IEquipmentDefinition));
                // Equipment definitions. From here on, the display-information tests sit inside
                // the lifetime test instead of repeating it, and the match branch has no inner
                // class-value walk.
                if (collection != null && collection.Count >= 1)
                {
                    foreach (IEquipmentDefinition definition27 in (IEnumerable)collection)
                    {
                        if (!(definition27.LifetimeEnd.Equals(definition27.LifetimeBegin)))
                        {
                            // Only an empty ClassValues skips the value and instance tests for
                            // equipment. There is no separate null test in this block.
                            if (definition27.ClassValues.Count > 0)
                            {
                                IClassAttributeValue val = definition27.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition27);
                                    // Example: item Bar as the UOM of Pressure.Max on equipment
                                    // Boiler gives "Bar is referenced as the UOM of Pressure.Max
                                    // class attribute value attached to Boiler equipment
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition27.CreateIdentifier(), definition27, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition27.Name + " equipment definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition27.CreateIdentifier(), definition27, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition27.Name + " equipment definition."));
                                    }
                                }
                                // Walks every class value on the equipment. Each one whose class
                                // ID and name equal a class-definition item adds one entry.
                                foreach (ClassValue classvalue in (IEnumerable)definition27.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == classvalue.ClassDefinitionID && item.Name == classvalue.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition27);
                                        exceptions.Add(new ValidationException(definition27.CreateIdentifier(), definition27, item.Name + " class has instance attached to " + definition27.Name + " equipment definition."));
                                    }
                                }
                            }
                            // Runs only for live equipment, because it is nested in the lifetime
                            // test. A business process item is compared with each display entry's
                            // BusinessProcessID.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition27.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis37;
                                for (int num31 = 0; num31 < (ibis37 = definition27.GetAllDisplayInformation()).Length; num31++)
                                {
                                    if (ibis37[num31].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(definition27);
                                        exceptions.Add(new ValidationException(definition27.CreateIdentifier(), definition27, item.Name + " business process is referenced by " + definition27.Name + " equipment definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition27.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis38;
                                for (int num32 = 0; num32 < (ibis38 = definition27.GetAllDisplayInformation()).Length; num32++)
                                {
                                    // Locale display test for equipment, one entry per matching
                                    // entry.
                                    if (ibis38[num32].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(definition27);
                                        exceptions.Add(new ValidationException(definition27.CreateIdentifier(), definition27, item.Name + " locale is referenced by " + definition27.Name + " equipment definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check equipment type
                collection = this.GetCollection(typeof(IEquipmentType));
                // Equipment types are checked with the same nested layout as equipment
                // definitions.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IEquipmentType equipmentType in (IEnumerable)collection)
                    {
                        if (!(equipmentType.LifetimeEnd.Equals(equipmentType.LifetimeBegin)))
                        {
                            if (equipmentType.ClassValues.Count > 0)
                            {
                                // Looks up the equipment type's class value that refers to item.
                                IClassAttributeValue val = equipmentType.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(equipmentType);
                                    // Example: item Volt as the UOM of Rating.Voltage on type
                                    // Motor gives "Volt is referenced as the UOM of Rating.Voltage
                                    // class attribute value attached to Motor equipment type
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(equipmentType.CreateIdentifier(), equipmentType, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + equipmentType.Name + " equipment type definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(equipmentType.CreateIdentifier(), equipmentType, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + equipmentType.Name + " equipment type definition."));
                                    }
                                }
                                // Reports each class value on the equipment type whose class is
                                // item.
                                foreach (ClassValue value in (IEnumerable)equipmentType.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(equipmentType);
                                        exceptions.Add(new ValidationException(equipmentType.CreateIdentifier(), equipmentType, item.Name + " class has instance attached to " + equipmentType.Name + " equipment type definition."));
                                    }
                                }
                            }
                            // The business process and locale display tests for equipment types,
                            // nested in the lifetime test.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && equipmentType.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis39;
                                for (int num33 = 0; num33 < (ibis39 = equipmentType.GetAllDisplayInformation()).Length; num33++)
                                {
                                    if (ibis39[num33].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(equipmentType);
                                        exceptions.Add(new ValidationException(equipmentType.CreateIdentifier(), equipmentType, item.Name + " business process is referenced by " + equipmentType.Name + " equipment type definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && equipmentType.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis40;
                                for (int num34 = 0; num34 < (ibis40 = equipmentType.GetAllDisplayInformation()).Length; num34++)
                                {
                                    if (ibis40[num34].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(equipmentType);
                                        exceptions.Add(new ValidationException(equipmentType.CreateIdentifier(), equipmentType, item.Name + " locale is referenced by " + equipmentType.Name + " equipment type definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check material type
                collection = this.GetCollection(typeof(IMaterialType));
                // Material types from the IMaterialType collection are enumerated with the same
                // nested layout.
                foreach (IMaterialType materialType in (IEnumerable)collection)
                {
                    // Zero-length lifetimes skip all three tests for a material type, because the
                    // display tests are nested inside this test.
                    if (!(materialType.LifetimeEnd.Equals(materialType.LifetimeBegin)))
                    {
                        if (materialType.ClassValues.Count > 0)
                        {
                            // A material type's class value that refers to item adds one entry.
                            IClassAttributeValue val = materialType.ClassValues.FindClassValueAsItem(item);
                            if (val != null)
                            {
                                dependentItems.Add(materialType);
                                // Example: item Kilogram as the UOM of Density.Value on type Resin
                                // gives "Kilogram is referenced as the UOM of Density.Value class
                                // attribute value attached to Resin material type definition."
                                if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                {
                                    exceptions.Add(new ValidationException(materialType.CreateIdentifier(), materialType, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + materialType.Name + " material type definition."));
                                }
                                else
                                {
                                    exceptions.Add(new ValidationException(materialType.CreateIdentifier(), materialType, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + materialType.Name + " material type definition."));
                                }
                            }
                            // Instance test for material types.
                            foreach (ClassValue value in (IEnumerable)materialType.ClassValues)
                            {
                                if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                {
                                    dependentItems.Add(materialType);
                                    exceptions.Add(new ValidationException(materialType.CreateIdentifier(), materialType, item.Name + " class has instance attached to " + materialType.Name + " material type definition."));
                                }
                            }
                        }
                        // Display-information tests for material types, chosen by item's type.
                        if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && materialType.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis41;
                            for (int num35 = 0; num35 < (ibis41 = materialType.GetAllDisplayInformation()).Length; num35++)
                            {
                                if (ibis41[num35].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(materialType);
                                    exceptions.Add(new ValidationException(materialType.CreateIdentifier(), materialType, item.Name + " business process is referenced by " + materialType.Name + " material type definition display name."));
                                }
                            }
                        }
                        else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && materialType.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis42;
                            for (int num36 = 0; num36 < (ibis42 = materialType.GetAllDisplayInformation()).Length; num36++)
                            {
                                if (ibis42[num36].LocaleID == item.ID)
                                {
                                    dependentItems.Add(materialType);
                                    exceptions.Add(new ValidationException(materialType.CreateIdentifier(), materialType, item.Name + " locale is referenced by " + materialType.Name + " material type definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check material
                collection = this.GetCollection(typeof(IMaterialDefinition));
                // Material definitions from the IMaterialDefinition collection are enumerated with
                // the same nested layout as material types.
                foreach (IMaterialDefinition material in (IEnumerable)collection)
                {
                    if (!(material.LifetimeEnd.Equals(material.LifetimeBegin)))
                    {
                        if (material.ClassValues.Count > 0)
                        {
                            // Finds the material's class value that refers to item, if there is
                            // one.
                            IClassAttributeValue val = material.ClassValues.FindClassValueAsItem(item);
                            if (val != null)
                            {
                                dependentItems.Add(material);
                                // Example: item Litre as the UOM of Pack.Volume on material Oil
                                // gives "Litre is referenced as the UOM of Pack.Volume class
                                // attribute value attached to Oil material definition."
                                if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                {
                                    exceptions.Add(new ValidationException(material.CreateIdentifier(), material, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + material.Name + " material definition."));
                                }
                                else
                                {
                                    exceptions.Add(new ValidationException(material.CreateIdentifier(), material, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + material.Name + " material definition."));
                                }
                            }
                            // Each class value on the material whose class is item adds an entry
                            // naming the material.
                            foreach (ClassValue value in (IEnumerable)material.ClassValues)
                            {
                                if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                {
                                    dependentItems.Add(material);
                                    exceptions.Add(new ValidationException(material.CreateIdentifier(), material, item.Name + " class has instance attached to " + material.Name + " material definition."));
                                }
                            }
                        }
                        // A business process named in a material's display information makes that
                        // material a dependant.
                        if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && material.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis43;
                            for (int num37 = 0; num37 < (ibis43 = material.GetAllDisplayInformation()).Length; num37++)
                            {
                                if (ibis43[num37].BusinessProcessID == item.ID)
                                {
                                    dependentItems.Add(material);
                                    exceptions.Add(new ValidationException(material.CreateIdentifier(), material, item.Name + " business process is referenced by " + material.Name + " material definition display name."));
                                }
                            }
                        }
                        else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && material.GetAllDisplayInformation().Length != 0)
                        {
                            IDisplayInformation[] ibis44;
                            for (int num38 = 0; num38 < (ibis44 = material.GetAllDisplayInformation()).Length; num38++)
                            {
                                // Locale match on a material's display entries.
                                if (ibis44[num38].LocaleID == item.ID)
                                {
                                    dependentItems.Add(material);
                                    exceptions.Add(new ValidationException(material.CreateIdentifier(), material, item.Name + " locale is referenced by " + material.Name + " material definition display name."));
                                }
                            }
                        }
                    }
                }

                //Check business party type
                collection = this.GetCollection(typeof(IBusinessPartyTypeDefinition));
                // Business party type definitions are checked with the nested layout, and an empty
                // or null collection skips the block.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IBusinessPartyTypeDefinition businessPartyTypeDefinition in (IEnumerable)collection)
                    {
                        if (!(businessPartyTypeDefinition.LifetimeEnd.Equals(businessPartyTypeDefinition.LifetimeBegin)))
                        {
                            if (businessPartyTypeDefinition.ClassValues.Count > 0)
                            {
                                // At most one referring value per party type comes from this
                                // lookup.
                                IClassAttributeValue val = businessPartyTypeDefinition.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(businessPartyTypeDefinition);
                                    // Example: item Day as the UOM of Terms.Period on type
                                    // Supplier gives "Day is referenced as the UOM of Terms.Period
                                    // class attribute value attached to Supplier business party
                                    // type definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(businessPartyTypeDefinition.CreateIdentifier(), businessPartyTypeDefinition, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + businessPartyTypeDefinition.Name + " business party type definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(businessPartyTypeDefinition.CreateIdentifier(), businessPartyTypeDefinition, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + businessPartyTypeDefinition.Name + " business party type definition."));
                                    }
                                }
                                // Instance test for business party types.
                                foreach (ClassValue value in (IEnumerable)businessPartyTypeDefinition.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(businessPartyTypeDefinition);
                                        exceptions.Add(new ValidationException(businessPartyTypeDefinition.CreateIdentifier(), businessPartyTypeDefinition, item.Name + " class has instance attached to " + businessPartyTypeDefinition.Name + " business party type definition."));
                                    }
                                }
                            }
                            // Display-information tests for business party types.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && businessPartyTypeDefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis45;
                                for (int num39 = 0; num39 < (ibis45 = businessPartyTypeDefinition.GetAllDisplayInformation()).Length; num39++)
                                {
                                    if (ibis45[num39].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(businessPartyTypeDefinition);
                                        exceptions.Add(new ValidationException(businessPartyTypeDefinition.CreateIdentifier(), businessPartyTypeDefinition, item.Name + " business process is referenced by " + businessPartyTypeDefinition.Name + " business party type definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && businessPartyTypeDefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis46;
                                for (int num40 = 0; num40 < (ibis46 = businessPartyTypeDefinition.GetAllDisplayInformation()).Length; num40++)
                                {
                                    if (ibis46[num40].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(businessPartyTypeDefinition);
                                        exceptions.Add(new ValidationException(businessPartyTypeDefinition.CreateIdentifier(), businessPartyTypeDefinition, item.Name + " locale is referenced by " + businessPartyTypeDefinition.Name + " business party type definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check businessparty
                collection = this.GetCollection(typeof(IBusinessPartyDefinition));
                // Business party definitions are checked the same way as their types, with
                // business party wording.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IBusinessPartyDefinition businessPartydefinition in (IEnumerable)collection)
                    {
                        if (!(businessPartydefinition.LifetimeEnd.Equals(businessPartydefinition.LifetimeBegin)))
                        {
                            if (businessPartydefinition.ClassValues.Count > 0)
                            {
                                // Looks up the party's class value that refers to item.
                                IClassAttributeValue val = businessPartydefinition.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(businessPartydefinition);
                                    // Example: item Month as the UOM of Credit.Term on party Acme
                                    // gives "Month is referenced as the UOM of Credit.Term class
                                    // attribute value attached to Acme business party definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(businessPartydefinition.CreateIdentifier(), businessPartydefinition, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + businessPartydefinition.Name + " business party definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(businessPartydefinition.CreateIdentifier(), businessPartydefinition, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + businessPartydefinition.Name + " business party definition."));
                                    }
                                }
                                // Reports class instances attached to a business party.
                                foreach (ClassValue value in (IEnumerable)businessPartydefinition.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(businessPartydefinition);
                                        exceptions.Add(new ValidationException(businessPartydefinition.CreateIdentifier(), businessPartydefinition, item.Name + " class has instance attached to " + businessPartydefinition.Name + " business party definition."));
                                    }
                                }
                            }
                            // Business process and locale display tests for business parties,
                            // nested in the lifetime test.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && businessPartydefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis47;
                                for (int num41 = 0; num41 < (ibis47 = businessPartydefinition.GetAllDisplayInformation()).Length; num41++)
                                {
                                    if (ibis47[num41].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(businessPartydefinition);
                                        exceptions.Add(new ValidationException(businessPartydefinition.CreateIdentifier(), businessPartydefinition, item.Name + " business process is referenced by " + businessPartydefinition.Name + " business party definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && businessPartydefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis48;
                                for (int num42 = 0; num42 < (ibis48 = businessPartydefinition.GetAllDisplayInformation()).Length; num42++)
                                {
                                    if (ibis48[num42].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(businessPartydefinition);
                                        exceptions.Add(new ValidationException(businessPartydefinition.CreateIdentifier(), businessPartydefinition, item.Name + " locale is referenced by " + businessPartydefinition.Name + " business party definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check generic Definition
                collection = this.GetCollection(typeof(IGenericItem));
                // Generic items from the IGenericItem collection are checked with the nested
                // layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IGenericItem definitionIGenericItem in (IEnumerable)collection)
                    {
                        if (!(definitionIGenericItem.LifetimeEnd.Equals(definitionIGenericItem.LifetimeBegin)))
                        {
                            if (definitionIGenericItem.ClassValues.Count > 0)
                            {
                                // A generic item holding a class value that refers to item adds
                                // one entry.
                                IClassAttributeValue val = definitionIGenericItem.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definitionIGenericItem);
                                    // Example: item Piece as the UOM of Stock.Count on generic
                                    // item Spare gives "Piece is referenced as the UOM of
                                    // Stock.Count class attribute value attached to Spare generic
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definitionIGenericItem.CreateIdentifier(), definitionIGenericItem, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definitionIGenericItem.Name + " generic definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definitionIGenericItem.CreateIdentifier(), definitionIGenericItem, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definitionIGenericItem.Name + " generic definition."));
                                    }
                                }
                                // Instance test for generic items.
                                foreach (ClassValue value in (IEnumerable)definitionIGenericItem.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definitionIGenericItem);
                                        exceptions.Add(new ValidationException(definitionIGenericItem.CreateIdentifier(), definitionIGenericItem, item.Name + " class has instance attached to " + definitionIGenericItem.Name + " generic definition."));
                                    }
                                }
                            }
                            // Display-information tests for generic items.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definitionIGenericItem.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis49;
                                for (int num43 = 0; num43 < (ibis49 = definitionIGenericItem.GetAllDisplayInformation()).Length; num43++)
                                {
                                    if (ibis49[num43].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(definitionIGenericItem);
                                        exceptions.Add(new ValidationException(definitionIGenericItem.CreateIdentifier(), definitionIGenericItem, item.Name + " business process is referenced by " + definitionIGenericItem.Name + " generic definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definitionIGenericItem.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis50;
                                for (int num44 = 0; num44 < (ibis50 = definitionIGenericItem.GetAllDisplayInformation()).Length; num44++)
                                {
                                    if (ibis50[num44].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(definitionIGenericItem);
                                        exceptions.Add(new ValidationException(definitionIGenericItem.CreateIdentifier(), definitionIGenericItem, item.Name + " locale is referenced by " + definitionIGenericItem.Name + " generic definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check personnel definition
                collection = this.GetCollection(typeof(IPersonnelDefinition));
                // Personnel definitions are checked with the nested layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IPersonnelDefinition personnelDefinition in (IEnumerable)collection)
                    {
                        if (!(personnelDefinition.LifetimeEnd.Equals(personnelDefinition.LifetimeBegin)))
                        {
                            if (personnelDefinition.ClassValues.Count > 0)
                            {
                                // Finds the personnel definition's class value that refers to
                                // item.
                                IClassAttributeValue val = personnelDefinition.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(personnelDefinition);
                                    // Example: item Hour as the UOM of Shift.Length on personnel
                                    // definition Operator gives "Hour is referenced as the UOM of
                                    // Shift.Length class attribute value attached to Operator
                                    // personnel definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(personnelDefinition.CreateIdentifier(), personnelDefinition, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + personnelDefinition.Name + " personnel definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(personnelDefinition.CreateIdentifier(), personnelDefinition, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + personnelDefinition.Name + " personnel definition."));
                                    }
                                }
                                // Reports each class value on the personnel definition whose class
                                // is item.
                                foreach (ClassValue value in (IEnumerable)personnelDefinition.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(personnelDefinition);
                                        exceptions.Add(new ValidationException(personnelDefinition.CreateIdentifier(), personnelDefinition, item.Name + " class has instance attached to " + personnelDefinition.Name + " personnel definition."));
                                    }
                                }
                            }
                            // Display-information tests for personnel definitions.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && personnelDefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis51;
                                for (int num45 = 0; num45 < (ibis51 = personnelDefinition.GetAllDisplayInformation()).Length; num45++)
                                {
                                    if (ibis51[num45].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(personnelDefinition);
                                        exceptions.Add(new ValidationException(personnelDefinition.CreateIdentifier(), personnelDefinition, item.Name + " business process is referenced by " + personnelDefinition.Name + " personnel definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && personnelDefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis52;
                                for (int num46 = 0; num46 < (ibis52 = personnelDefinition.GetAllDisplayInformation()).Length; num46++)
                                {
                                    if (ibis52[num46].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(personnelDefinition);
                                        exceptions.Add(new ValidationException(personnelDefinition.CreateIdentifier(), personnelDefinition, item.Name + " locale is referenced by " + personnelDefinition.Name + " personnel definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check property definition
                collection = this.GetCollection(typeof(IPropertyDefinition));
                // Property definitions are checked with the nested layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IPropertyDefinition propertyDefinition in (IEnumerable)collection)
                    {
                        if (!(propertyDefinition.LifetimeEnd.Equals(propertyDefinition.LifetimeBegin)))
                        {
                            if (propertyDefinition.ClassValues.Count > 0)
                            {
                                // At most one referring value per property definition comes from
                                // this lookup.
                                IClassAttributeValue val = propertyDefinition.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(propertyDefinition);
                                    // Example: item Percent as the UOM of Limit.Max on property
                                    // Humidity gives "Percent is referenced as the UOM of
                                    // Limit.Max class attribute value attached to Humidity
                                    // property definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(propertyDefinition.CreateIdentifier(), propertyDefinition, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + propertyDefinition.Name + " property definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(propertyDefinition.CreateIdentifier(), propertyDefinition, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + propertyDefinition.Name + " property definition."));
                                    }
                                }
                                // Instance test for property definitions.
                                foreach (ClassValue value in (IEnumerable)propertyDefinition.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(propertyDefinition);
                                        exceptions.Add(new ValidationException(propertyDefinition.CreateIdentifier(), propertyDefinition, item.Name + " class has instance attached to " + propertyDefinition.Name + " property definition."));
                                    }
                                }
                            }
                            // Display-information tests for property definitions.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && propertyDefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis53;
                                for (int num47 = 0; num47 < (ibis53 = propertyDefinition.GetAllDisplayInformation()).Length; num47++)
                                {
                                    if (ibis53[num47].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(propertyDefinition);
                                        exceptions.Add(new ValidationException(propertyDefinition.CreateIdentifier(), propertyDefinition, item.Name + " business process is referenced by " + propertyDefinition.Name + " property definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && propertyDefinition.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis54;
                                for (int num48 = 0; num48 < (ibis54 = propertyDefinition.GetAllDisplayInformation()).Length; num48++)
                                {
                                    if (ibis54[num48].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(propertyDefinition);
                                        exceptions.Add(new ValidationException(propertyDefinition.CreateIdentifier(), propertyDefinition, item.Name + " locale is referenced by " + propertyDefinition.Name + " property definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check location type
                collection = this.GetCollection(typeof(ILocationType));
                // Location types are checked with the nested layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (ILocationType locationType in (IEnumerable)collection)
                    {
                        if (!(locationType.LifetimeEnd.Equals(locationType.LifetimeBegin)))
                        {
                            if (locationType.ClassValues.Count > 0)
                            {
                                // Looks up the location type's class value that refers to item.
                                IClassAttributeValue val = locationType.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(locationType);
                                    // Example: item Square metre as the UOM of Space.Area on type
                                    // Warehouse gives "Square metre is referenced as the UOM of
                                    // Space.Area class attribute value attached to Warehouse
                                    // location type definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(locationType.CreateIdentifier(), locationType, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + locationType.Name + " location type definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(locationType.CreateIdentifier(), locationType, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + locationType.Name + " location type definition."));
                                    }
                                }
                                // Reports class instances attached to a location type.
                                foreach (ClassValue value in (IEnumerable)locationType.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(locationType);
                                        exceptions.Add(new ValidationException(locationType.CreateIdentifier(), locationType, item.Name + " class has instance attached to " + locationType.Name + " location type definition."));
                                    }
                                }
                            }
                            // Display-information tests for location types.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && locationType.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis55;
                                for (int num49 = 0; num49 < (ibis55 = locationType.GetAllDisplayInformation()).Length; num49++)
                                {
                                    if (ibis55[num49].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(locationType);
                                        exceptions.Add(new ValidationException(locationType.CreateIdentifier(), locationType, item.Name + " business process is referenced by " + locationType.Name + " location type definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && locationType.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis56;
                                for (int num50 = 0; num50 < (ibis56 = locationType.GetAllDisplayInformation()).Length; num50++)
                                {
                                    if (ibis56[num50].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(locationType);
                                        exceptions.Add(new ValidationException(locationType.CreateIdentifier(), locationType, item.Name + " locale is referenced by " + locationType.Name + " location type definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                // Domain namespace types, read from the IDomainNamespaceType collection, go
                // through the nested layout.
                collection = this.GetCollection(typeof(IDomainNamespaceType));
                // A null or empty collection skips the domain namespace type checks.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IDomainNamespaceType domainNamespaceType in (IEnumerable)collection)
                    {
                        if (!(domainNamespaceType.LifetimeEnd.Equals(domainNamespaceType.LifetimeBegin)))
                        {
                            if (domainNamespaceType.ClassValues.Count > 0)
                            {
                                // A namespace type holding a class value that refers to item adds
                                // one entry.
                                IClassAttributeValue val = domainNamespaceType.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(domainNamespaceType);
                                    // Example: item Code as the UOM of Key.Length on namespace
                                    // type Ledger gives "Code is referenced as the UOM of
                                    // Key.Length class attribute value attached to Ledger domain
                                    // namespace type definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(domainNamespaceType.CreateIdentifier(), domainNamespaceType, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + domainNamespaceType.Name + " domain namespace type definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(domainNamespaceType.CreateIdentifier(), domainNamespaceType, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + domainNamespaceType.Name + " domain namespace type definition."));
                                    }
                                }
                                // Instance test for domain namespace types.
                                foreach (ClassValue value in (IEnumerable)domainNamespaceType.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(domainNamespaceType);
                                        exceptions.Add(new ValidationException(domainNamespaceType.CreateIdentifier(), domainNamespaceType, item.Name + " class has instance attached to " + domainNamespaceType.Name + " domain namespace type definition."));
                                    }
                                }
                            }
                            // Display-information tests for domain namespace types.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && domainNamespaceType.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis57;
                                for (int num51 = 0; num51 < (ibis57 = domainNamespaceType.GetAllDisplayInformation()).Length; num51++)
                                {
                                    if (ibis57[num51].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(domainNamespaceType);
                                        exceptions.Add(new ValidationException(domainNamespaceType.CreateIdentifier(), domainNamespaceType, item.Name + " business process is referenced by " + domainNamespaceType.Name + " domain namespace type definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && domainNamespaceType.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis58;
                                for (int num52 = 0; num52 < (ibis58 = domainNamespaceType.GetAllDisplayInformation()).Length; num52++)
                                {
                                    if (ibis58[num52].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(domainNamespaceType);
                                        exceptions.Add(new ValidationException(domainNamespaceType.CreateIdentifier(), domainNamespaceType, item.Name + " locale is referenced by " + domainNamespaceType.Name + " domain namespace type definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }
                //Check DomainNamespace
                collection = this.GetCollection(typeof(IDomainNamespace));
                // Domain namespaces are scanned as holders of class values and display
                // information, apart from the alias search above. When item is a domain namespace,
                // its own entry is in this collection.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IDomainNamespace domainNS in (IEnumerable)collection)
                    {
                        if (!(domainNS.LifetimeEnd.Equals(domainNS.LifetimeBegin)))
                        {
                            if (domainNS.ClassValues.Count > 0)
                            {
                                // Finds the namespace's class value that refers to item.
                                IClassAttributeValue val = domainNS.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(domainNS);
                                    // Example: item Unit as the UOM of Scope.Size on namespace
                                    // Finance gives "Unit is referenced as the UOM of Scope.Size
                                    // class attribute value attached to Finance domain namespace
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(domainNS.CreateIdentifier(), domainNS, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + domainNS.Name + " domain namespace definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(domainNS.CreateIdentifier(), domainNS, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + domainNS.Name + " domain namspace definition."));
                                    }
                                }
                                // Reports class instances attached to a domain namespace.
                                foreach (ClassValue value in (IEnumerable)domainNS.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(domainNS);
                                        exceptions.Add(new ValidationException(domainNS.CreateIdentifier(), domainNS, item.Name + " class has instance attached to " + domainNS.Name + " domain namespace definition."));
                                    }
                                }
                            }
                            // Display-information tests for domain namespaces.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && domainNS.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis59;
                                for (int num53 = 0; num53 < (ibis59 = domainNS.GetAllDisplayInformation()).Length; num53++)
                                {
                                    if (ibis59[num53].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(domainNS);
                                        exceptions.Add(new ValidationException(domainNS.CreateIdentifier(), domainNS, item.Name + " business process is referenced by " + domainNS.Name + " domain namespace definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && domainNS.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis60;
                                for (int num54 = 0; num54 < (ibis60 = domainNS.GetAllDisplayInformation()).Length; num54++)
                                {
                                    if (ibis60[num54].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(domainNS);
                                        exceptions.Add(new ValidationException(domainNS.CreateIdentifier(), domainNS, item.Name + " locale is referenced by " + domainNS.Name + " domain namespace definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check Chain definition
                collection = this.GetCollection(typeof(IChainDefinition));
                // Chain definitions are checked with the nested layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IChainDefinition definition28 in (IEnumerable)collection)
                    {
                        if (!(definition28.LifetimeEnd.Equals(definition28.LifetimeBegin)))
                        {
                            if (definition28.ClassValues.Count > 0)
                            {
                                // At most one referring value per chain comes from this lookup.
                                IClassAttributeValue val = definition28.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition28);
                                    // Example: item Step as the UOM of Flow.Count on chain Supply
                                    // gives "Step is referenced as the UOM of Flow.Count class
                                    // attribute value attached to Supply chain definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition28.CreateIdentifier(), definition28, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition28.Name + " chain definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition28.CreateIdentifier(), definition28, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition28.Name + " chain definition."));
                                    }
                                }
                                // Instance test for chains.
                                foreach (ClassValue value in (IEnumerable)definition28.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition28);
                                        exceptions.Add(new ValidationException(definition28.CreateIdentifier(), definition28, item.Name + " class has instance attached to " + definition28.Name + " chain definition."));
                                    }
                                }
                            }
                            // Display-information tests for chains.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition28.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis61;
                                for (int num55 = 0; num55 < (ibis61 = definition28.GetAllDisplayInformation()).Length; num55++)
                                {
                                    if (ibis61[num55].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(definition28);
                                        exceptions.Add(new ValidationException(definition28.CreateIdentifier(), definition28, item.Name + " business process is referenced by " + definition28.Name + " chain definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition28.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis62;
                                for (int num56 = 0; num56 < (ibis62 = definition28.GetAllDisplayInformation()).Length; num56++)
                                {
                                    if (ibis62[num56].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(definition28);
                                        exceptions.Add(new ValidationException(definition28.CreateIdentifier(), definition28, item.Name + " locale is referenced by " + definition28.Name + " chain definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check book definition
                collection = this.GetCollection(typeof(IBookDefinition));
                // Book definitions are checked with the nested layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IBookDefinition definition29 in (IEnumerable)collection)
                    {
                        if (!(definition29.LifetimeEnd.Equals(definition29.LifetimeBegin)))
                        {
                            if (definition29.ClassValues.Count > 0)
                            {
                                // Looks up the book's class value that refers to item.
                                IClassAttributeValue val = definition29.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition29);
                                    // Example: item Dollar as the UOM of Limit.Amount on book
                                    // Trading gives "Dollar is referenced as the UOM of
                                    // Limit.Amount class attribute value attached to Trading book
                                    // definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition29.CreateIdentifier(), definition29, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition29.Name + " book definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition29.CreateIdentifier(), definition29, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition29.Name + " book definition."));
                                    }
                                }
                                // Reports class instances attached to a book.
                                foreach (ClassValue value in (IEnumerable)definition29.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition29);
                                        exceptions.Add(new ValidationException(definition29.CreateIdentifier(), definition29, item.Name + " class has instance attached to " + definition29.Name + " book definition."));
                                    }
                                }
                            }
                            // Display-information tests for books.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition29.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis63;
                                for (int num57 = 0; num57 < (ibis63 = definition29.GetAllDisplayInformation()).Length; num57++)
                                {
                                    if (ibis63[num57].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(definition29);
                                        exceptions.Add(new ValidationException(definition29.CreateIdentifier(), definition29, item.Name + " business process is referenced by " + definition29.Name + " book definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition29.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis64;
                                for (int num58 = 0; num58 < (ibis64 = definition29.GetAllDisplayInformation()).Length; num58++)
                                {
                                    if (ibis64[num58].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(definition29);
                                        exceptions.Add(new ValidationException(definition29.CreateIdentifier(), definition29, item.Name + " locale is referenced by " + definition29.Name + " book definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }

                //Check Bench Definition
                collection = this.GetCollection(typeof(IBenchDefinition));
                // Bench definitions are the last collection checked, with the same nested layout.
                if (collection != null && collection.Count > 0)
                {
                    foreach (IBenchDefinition definition30 in (IEnumerable)collection)
                    {
                        if (!(definition30.LifetimeEnd.Equals(definition30.LifetimeBegin)))
                        {
                            if (definition30.ClassValues.Count > 0)
                            {
                                // A bench holding a class value that refers to item adds one
                                // entry.
                                IClassAttributeValue val = definition30.ClassValues.FindClassValueAsItem(item);
                                if (val != null)
                                {
                                    dependentItems.Add(definition30);
                                    // Example: item Point as the UOM of Spread.Value on bench
                                    // Index gives "Point is referenced as the UOM of Spread.Value
                                    // class attribute value attached to Index bench definition."
                                    if (item.RepositoryItemType.Equals(typeof(IUnitOfMeasureDefinition)))
                                    {
                                        exceptions.Add(new ValidationException(definition30.CreateIdentifier(), definition30, item.Name + " is referenced as the UOM of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute value attached to " + definition30.Name + " bench definition."));
                                    }
                                    else
                                    {
                                        exceptions.Add(new ValidationException(definition30.CreateIdentifier(), definition30, item.Name + " is referenced as the value of " + val.ClassDefinition.Name + "." + val.ClassAttributeDefinition.Name + " class attribute attached to " + definition30.Name + " bench definition."));
                                    }
                                }
                                // Instance test for benches.
                                foreach (ClassValue value in (IEnumerable)definition30.ClassValues)
                                {
                                    if (item.RepositoryItemType.Equals(typeof(IClassDefinition)) && item.ID == value.ClassDefinitionID && item.Name == value.ClassDefinition.Name)
                                    {
                                        dependentItems.Add(definition30);
                                        exceptions.Add(new ValidationException(definition30.CreateIdentifier(), definition30, item.Name + " class has instance attached to " + definition30.Name + " bench definition."));
                                    }
                                }
                            }
                            // Display-information tests for benches. The business process branch
                            // runs for business process items, and the locale branch runs for
                            // locale items.
                            if (item.RepositoryItemType.Equals(typeof(IBusinessProcessDefinition)) && definition30.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis65;
                                for (int num59 = 0; num59 < (ibis65 = definition30.GetAllDisplayInformation()).Length; num59++)
                                {
                                    if (ibis65[num59].BusinessProcessID == item.ID)
                                    {
                                        dependentItems.Add(definition30);
                                        exceptions.Add(new ValidationException(definition30.CreateIdentifier(), definition30, item.Name + " business process is referenced by " + definition30.Name + " bench definition display name."));
                                    }
                                }
                            }
                            else if (item.RepositoryItemType.Equals(typeof(ILocaleDefinition)) && definition30.GetAllDisplayInformation().Length != 0)
                            {
                                IDisplayInformation[] ibis66;
                                for (int num60 = 0; num60 < (ibis66 = definition30.GetAllDisplayInformation()).Length; num60++)
                                {
                                    if (ibis66[num60].LocaleID == item.ID)
                                    {
                                        dependentItems.Add(definition30);
                                        exceptions.Add(new ValidationException(definition30.CreateIdentifier(), definition30, item.Name + " locale is referenced by " + definition30.Name + " bench definition display name."));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The list is returned even when nothing matched. An empty list means either that no
            // live definition referred to item or that item failed the gate at the top.
            return exceptions;
        }
	}
} 
