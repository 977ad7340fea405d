/*
 * Expands a caller-supplied list of repository items into the larger set of items they depend on,
 * so the set can be exported on its own. The constructor copies the list twice: one copy is
 * walked, and the other, partialItems, grows as dependencies are found. It also opens all-item
 * repositories for dynamic data, equipment, classes and hierarchies, which later lookups search.
 * ProcessPartialItems runs two passes. The first pass expands hierarchies, levels, properties,
 * material lots and materials, and the second re-walks the grown list to add categories,
 * locations, dynamic data sources and attached classes. The helpers add an item only when
 * partialItems does not already hold it, and that check, together with the two visited sets, is
 * what ends the recursive walks.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.User;
using Belnelia.BELRELIO.Version;
 using Belnelia.BELRELIO.Generic;
 using Belnelia.BELRELIO.UOM;
 using Belnelia.BELRELIO.DynamicData;
 using Belnelia.BELRELIO.Class;
 using Belnelia.BELRELIO.DataDefinition;
 using Belnelia.BELRELIO.Document;
 using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Personnel;
 using Belnelia.BELRELIO.Location;
 using Belnelia.BELRELIO.Material;
 using Belnelia.BELRELIO.Hierarchy;
  using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Pricing;


#region  PartialExporter class
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{


public class PartialExporter
{
	/// <summary>
	/// Holds the list the current pass enumerates. It is a separate copy because the helpers add to
	/// partialItems while a foreach is running, and a List cannot be changed while it is being
	/// enumerated.
	/// </summary>
	private List<IRepositoryItem> iterator;
	/// <summary>
	/// Holds the accumulating result. It starts as a copy of the input, so every input item is
	/// treated as already listed.
	/// </summary>
	private List<IRepositoryItem> partialItems;
	private  IWorkspace workSpace;
	private IRepositoryController dynDataController ;
	private IRepository dynRepo;
	private IRepositoryController equipController;
	private IRepository equipRepo;
	private IRepositoryController classController;
	private IRepository classRepo;
	private IRepositoryController hierController;
	private IRepository hierRepo;
	/// <summary>
	/// Records classes that GetRefClass has already walked. This is kept apart from partialItems
	/// because a class can already be listed and still need its references followed once.
	/// </summary>
	private HashSet<IClassDefinition> visitedRefClasses = new HashSet<IClassDefinition>();
	/// <summary>
	/// Records nested hierarchies that GetHierarchyNodes has entered, so a hierarchy that contains
	/// itself through configured nodes is expanded only once.
	/// </summary>
	private HashSet<IHierarchyDefinition> visitedHierarchies = new HashSet<IHierarchyDefinition>();

	/// <summary>
	/// Returns the live list rather than a copy, so it is complete only after ProcessPartialItems
	/// has run.
	/// </summary>
	public List<IRepositoryItem> PartialItems
	{
		get{return partialItems;}
	}

	/// <summary>
	/// Each controller is fetched from the workspace by its interface type and asked for a
	/// repository over all of its items. The item lookups in the helpers go through these
	/// repositories.
	/// </summary>
	public PartialExporter(List<IRepositoryItem> items,IWorkspace workspace )
	{
		iterator = new List<IRepositoryItem>(items);
		partialItems = new List<IRepositoryItem>(items);
		workSpace =  workspace;

		dynDataController = (IRepositoryController)(workSpace.Find(typeof(IDynamicDataRepositoryController)));
		IAllItemQuery dynQuery = dynDataController.QueryFactory.CreateAllItemQuery();
		dynRepo = dynDataController.GetRepository(dynQuery);

		equipController = (IRepositoryController)(workSpace.Find(typeof(IEquipmentRepositoryController)));
		IAllItemQuery importQuery = equipController.QueryFactory.CreateAllItemQuery();
		equipRepo = equipController.GetRepository(importQuery);

		classController = (IRepositoryController)(workSpace.Find(typeof(IClassRepositoryController)));
		IAllItemQuery classQuery = classController.QueryFactory.CreateAllItemQuery();
		classRepo = classController.GetRepository(dynQuery);

		hierController = (IRepositoryController)(workSpace.Find(typeof(IHierarchyController)));
		IAllItemQuery hierQuery =  hierController.QueryFactory.CreateAllItemQuery();
		hierRepo = hierController.GetRepository(hierQuery);
	}

	#region ProcessPartialItems
	/// <summary>
	/// Items added during the first pass are reached by the second pass through the fresh snapshot
	/// taken between the loops. Items added during the second pass are not enumerated by this loop,
	/// and are expanded only where a helper recurses into them.
	/// </summary>
	public void ProcessPartialItems()
	{
		//Find Hierarchies, Levels and Properties
		foreach (IRepositoryItem item in iterator)
		{
			// These are separate ifs rather than else-ifs, so an item that implements several of
			// these interfaces gets each matching expansion.
			if (item is IHierarchyDefinition)
				GetHierarchyNodes((IHierarchyDefinition)item);

			if (item is IPropertyDefinition)
				GetPhysicalPropertyRef(item);

			if (item is IHierarchyLevelDefinition)
				GetChildLevels(item);

			if (item is IMaterialLotDefinition)
				GetMaterialLotRef(item);

			if(item is IMaterialDefinition)
				GetMaterialRefInfo(item);
		}
		//Find Referenced Items
		iterator = new List<IRepositoryItem>(partialItems);

		// The snapshot includes the input items, plus everything the first pass found.
		foreach (IRepositoryItem item in iterator)
		{
			GetItemType(item);

			// Only classed items carry class values and applied classes, so only they go through
			// dynamic-source and class expansion.
			if (item is ClassedItem)
			{
				GetDynamicSource(item);
				GetAttachedClasses(item);
			}


		}
	}
	#endregion

	#region GetMaterialRefInfo
	/// <summary>
	/// For a material, each property value's definition is added and its quantity type and units
	/// are pulled in. A definition already listed is skipped, together with its units.
	/// </summary>
	private void GetMaterialRefInfo(IRepositoryItem item)
	{
		IMaterialDefinition materialObj = (IMaterialDefinition) item;
		System.Collections.IEnumerable propVals = ((IPropertiedItem)materialObj).PropertyValues;

		// for each property value
		foreach (IPropertyValue pval in propVals)
		{
			// Get the Property Definition
			IPropertyDefinition propDef = pval.PropertyDefinition;

			if (!partialItems.Contains(propDef) && propDef != null)
			{
				partialItems.Add(propDef);

				GetPhysicalPropertyRef(propDef);
			}
		}
	}
	#endregion

	#region GetMaterialLotRef
	/// <summary>
	/// Adds what a lot points at: its material, location equipment, quantity type and units, and
	/// every sublot together with that sublot's material, equipment and units. The lot itself is
	/// not added here, because it came from the item list.
	/// </summary>
	private void GetMaterialLotRef(IRepositoryItem item)
	{

		IMaterialLotDefinition materialLotObj = (IMaterialLotDefinition) item;
		IEquipmentDefinition equipObj = materialLotObj.LocationEquipment;
		IMaterialDefinition materialObj = materialLotObj.Material;
		IQuantityTypeDefinition qtyObj = materialLotObj.QuantityType;

		// GetReferencedUOMS ignores a null quantity type, so a lot without one adds nothing here.
		GetReferencedUOMS(qtyObj);

		if (!partialItems.Contains(materialObj) && materialObj != null)
			partialItems.Add(materialObj);

		if (!partialItems.Contains(equipObj) && equipObj != null)
			partialItems.Add(equipObj);

		IMaterialSubLotDefinition[]  subs  = materialLotObj.AllMaterialSubLots();

		foreach(IMaterialSubLotDefinition sub in subs)
		{
			IEquipmentDefinition subEquip = sub.LocationEquipment;
			IMaterialDefinition subMaterial = sub.Material;
			IQuantityTypeDefinition subQty  =  sub.QuantityType;

			GetReferencedUOMS(subQty);

			if (!partialItems.Contains(sub) && sub != null)
				partialItems.Add(sub);

			if (!partialItems.Contains(subMaterial) && subMaterial != null)
				partialItems.Add(subMaterial);

			if (!partialItems.Contains(subEquip) && subEquip != null)
				partialItems.Add(subEquip);
		}
	}
	#endregion

	#region GetPhysicalPropertyRef
	private void GetPhysicalPropertyRef(IRepositoryItem item)
	{
		// The property's quantity type is passed on cast to the definition type that the unit walk
		// expects.
		IQuantityType quant = ((IPropertyDefinition)item).QuantityType;

		GetReferencedUOMS((IQuantityTypeDefinition)quant);
	}
	#endregion

	#region GetChildLevels
	/// <summary>
	/// Walks child levels depth-first. A level is recursed into only when it is newly added, so a
	/// level reached by two paths is walked once.
	/// </summary>
	private void GetChildLevels(IRepositoryItem item)
	{

		IHierarchyLevelDefinition lvl = (IHierarchyLevelDefinition) item;

		if (lvl.Children != null)
		{
			foreach (IHierarchyLevelDefinition childLvl in lvl.Children)
			{
				if(!partialItems.Contains(childLvl) && childLvl != null)
				{
					partialItems.Add(childLvl);
					if(childLvl.Children != null)
						GetChildLevels(childLvl);
				}
			}
		}
	}
	#endregion

	#region GetAttachedClasses
	/// <summary>
	/// For an item with no applied classes, class info is gathered only when the item is itself a
	/// class definition. Otherwise each applied class is expanded, and every class attribute value
	/// that holds an identifier is resolved and pulled in.
	/// </summary>
	private void GetAttachedClasses(IRepositoryItem item)
	{
		//look for attached classes
		if (item is ClassedItem)
		{
			ClassedItem classItem = (ClassedItem)item;

			// Applied classes are held as integer IDs, which are resolved against classRepo below.
			int [] atches = classItem.AppliedClasses;


			//If there are no attached classes attached, check to see if it is a class.
			//if it is a class get the Class info. This also finds the Class specific info for class value objects
			//found in the section below.
			if(atches.Length == 0)
			{
				if (item is IClassDefinition)
				{
					GetClassInfo((IClassDefinition)item);
				}
			}
			else
			{
				//Itterate through the attached classses and get info
				foreach (int id in atches)
				{

					// For each applied class, the order is: its dynamic sources, its parent chain,
					// its own attributes and categories, the classes its attributes reference, and
					// finally the class itself with its applied classes.
					IClassDefinition cDef = (IClassDefinition) classRepo.Find(typeof(IClassDefinition), id);

					if (cDef.ContainsDynamicData()) GetDynamicSource(cDef);
					IClassDefinition parent = cDef.ParentClass;

					if (parent != null) GetParentClasses(parent);

					GetClassInfo(cDef);

					GetRefClass(cDef,  classRepo);

					GetSubClasses(cDef, classRepo);

				}
				//All classed items have class values
				foreach(IClassValue classValue in classItem.ClassValues)
				{
					foreach (IClassAttributeValue  cav in classValue.ClassAttributeValues)
					{
						//We don't need to export system calculated values.
						if (!(cav is IClassAttributeMethod))
						{
							//Handle class array attributes
							if( cav.ClassAttributeDefinition.IsArray && cav.Value != null  && cav.Value.ToString() != "")
							{
								// Array attribute values are treated as object arrays, and only
								// the elements that are identifiers are followed.
								foreach(object value in (object[])cav.Value)
								{
									if(value is IIdentifier)
									{
										IIdentifier id = (IIdentifier)value;

												GetRepoItemInClassValue(id);

									}
								}
							}

							//If the Class Value is a class , export it
							if(cav.Value is IIdentifier)
							{
								IIdentifier id = (IIdentifier)cav.Value;

									GetRepoItemInClassValue(id);
							}
						}
					}
				}
			}
		}
	}
	#endregion

	#region GetRepoItemInClassValue
	/// <summary>
	/// Resolves an identifier found in a class value through the workspace. A newly found item gets
	/// the same category, dynamic-source and class expansion as a second-pass item. Adding the item
	/// before expanding it stops a loop when class values refer back to one another.
	/// </summary>
	private void GetRepoItemInClassValue(IIdentifier id)
	{

		IRepositoryItem rItem = (IRepositoryItem)workSpace.Find(id);

		if (!partialItems.Contains(rItem) && rItem != null)
		{
			partialItems.Add(rItem);
			GetItemType(rItem);
			GetDynamicSource(rItem);
			GetAttachedClasses(rItem);
		}
	}
	#endregion

	#region GetClassInfo
	/// <summary>
	/// Adds the calculation definition behind each calculation-typed attribute, and the class
	/// behind each class-typed attribute, though it does not expand either. It then adds the parent
	/// class and the applicable categories. Categories are expanded through GetAttachedClasses only
	/// when they are new.
	/// </summary>
	private void GetClassInfo(IClassDefinition item)
	{
		IClassDefinition cd = (IClassDefinition)item;

		foreach (IClassAttributeDefinition cad in cd.AllClassAttributeDefinitions)
		{
			// IsAssignableFrom also matches attribute types derived from ICalculationDefinition,
			// while the class check below requires the exact type.
			if (typeof(ICalculationDefinition).IsAssignableFrom(cad.ValueType))
			{
				ICalculationDefinition inc = ((ICalculationMethodMetaData)cad.ClassAttributeMetaData).CalculationDefinition;

				if (!partialItems.Contains(inc) && inc != null)
					partialItems.Add((IRepositoryItem)inc);
			}

			if(cad.ValueType == typeof(IClassDefinition))
			{
				IRepositoryItem cItem = (IRepositoryItem)cad.ReferencedClass;

				if(!partialItems.Contains(cItem) && cItem != null)
					partialItems.Add(cItem);

			}

		}
		// Gets the Parent Info
		IClassDefinition parClass = cd.ParentClass;
		if (!partialItems.Contains(parClass) && parClass != null) partialItems.Add(parClass);

		foreach (ICategory cat in cd.ApplicableCategories)
		{
			if (cat is IRepositoryItem)
			{
				IRepositoryItem repoItem = (IRepositoryItem)cat;
				if (!partialItems.Contains(repoItem) && repoItem != null)
				{
					partialItems.Add(repoItem);

					GetAttachedClasses(repoItem);
				}

				// The generic base type is added even when the category itself was already listed.
				if (repoItem is IGenericItemType)
				{
					IGenericItemType gType = ((IGenericItemType)repoItem).BaseType;
					if (gType != null)
					{
						if (!partialItems.Contains(gType))
							partialItems.Add(gType);
					}
				}
			}
		}

	}
	#endregion

	#region GetRefClass
	/// <summary>
	/// Follows attributes whose values are classes and expands each target through its parents, its
	/// own referenced classes and its subclasses. Each class is walked here at most once.
	/// </summary>
	private void GetRefClass(IClassDefinition item, IRepository repo)
	{
		// HashSet.Add returns false for a class seen before, which ends the recursion on cyclic
		// references.
		if (!visitedRefClasses.Add(item)) return;

		foreach (IClassAttributeDefinition cad in item.AllClassAttributeDefinitions)
		{
			if (cad.ValueType == typeof(IClassDefinition))
			{
				IClassDefinition refClass = cad.ReferencedClass;

				// ParentClass is read only when a referenced class is set.
				IClassDefinition cDParent = refClass != null ? refClass.ParentClass : null;
				if (cDParent != null)
				{
					GetParentClasses(cDParent);
				}

				if (refClass != null)
				{
					GetClassInfo(refClass);
					GetRefClass(refClass, repo);
					GetSubClasses(refClass, repo);
				}


			}
		}
	}
	#endregion

	#region GetSubClasses
	/// <summary>
	/// Adds classDef and then expands each class it applies, recursing down through those classes.
	/// If classDef is already in partialItems, for instance because it came in with the item list
	/// or through GetClassInfo, nothing beneath it is walked here.
	/// </summary>
	private void GetSubClasses(IClassDefinition classDef, IRepository repo)
	{
		if (!partialItems.Contains(classDef) && classDef != null)
		{
			partialItems.Add(classDef);

			foreach (int applId in classDef.AppliedClasses)
			{
				//Get the class that the the class attirbute value from the repository. The applID is the SID of the boSClass object.
				//We Need to add this object, but we don't want to add the one that is stored on the boSClass.
				IClassDefinition applied = (IClassDefinition)repo.Find(typeof(IClassDefinition), applId);

				//Gets the Parent Info
				IClassDefinition cDParent = applied.ParentClass;
				if (cDParent != null)
				{
					GetParentClasses(cDParent);
				}

				GetClassInfo(applied);

				GetRefClass(applied, repo);

				GetSubClasses(applied, repo);
			}
		}
	}
	#endregion

	#region GetParentClasses
	/// <summary>
	/// Climbs the ParentClass chain and stops at the first class that is already listed. Because of
	/// that stop, a parent shared by two classes is climbed past only once.
	/// </summary>
	private void GetParentClasses(IClassDefinition classDef)
	{
		if (!partialItems.Contains(classDef) && classDef != null)
		{
			partialItems.Add(classDef);

			IClassDefinition parClassParClass = classDef.ParentClass;
			if (parClassParClass != null)
			{
				GetParentClasses(parClassParClass);
			}
		}
	}
	#endregion

	#region GetDynamicSource
	/// <summary>
	/// For each non-method attribute value, array values are searched element by element. A dynamic
	/// definition value is resolved to its data source definition in the dynamic data repository.
	/// The attribute's quantity type and units are then added.
	/// </summary>
	private void GetDynamicSource(IRepositoryItem item)
	{

		//All classed items have class values
		if (item is ClassedItem)
		{
			foreach(IClassValue classValue in ((ClassedItem)item).ClassValues)
			{
				foreach (IClassAttributeValue  cav in classValue.ClassAttributeValues)
				{
					//We Don't need to export System Calculated attibutes.
					if (!(cav is IClassAttributeMethod))
					{
						//Handle class array attributes
						if( cav.ClassAttributeDefinition.IsArray && cav.Value != null  && cav.Value.ToString() != "")
						{
							ClassArraySearch(cav);
						}

						//If the Class Value is a dynamic , export it
						if(cav.Value is IDynamicDefinition)
						{
							// The lookup key pairs the data-source definition type with the source
							// ID carried by the value itself.
							IIdentifier id = new TypeQualifiedIdentifier(typeof(IDynamicDataSourceDefinition), ((IDynamicDefinition)cav.Value).DynamicDataSourceDefinitionID) ;

							IRepositoryItem ddItem = (IRepositoryItem)dynRepo.Find(id);

							if (ddItem != null)
							{
								if (!partialItems.Contains(ddItem)) partialItems.Add(ddItem);
							}
						}

						//Get the UOM info
						 IQuantityTypeDefinition qtyType = cav.ClassAttributeDefinition.QuantityType;
						 if (qtyType != null) GetReferencedUOMS(qtyType);
					}
				}
			}
		}
	}
	#endregion

	#region GetReferencedUOMS
	/// <summary>
	/// Adds a quantity type, its member units, and then its derived quantity types in turn. For
	/// example, quantity type Q with units u1 and u2 and derived type Q2 with unit u3 yields Q, u1,
	/// u2, Q2, u3. A null or already-listed type stops the walk.
	/// </summary>
	private void GetReferencedUOMS(IQuantityTypeDefinition quant)
		{
			if (!partialItems.Contains(quant)&& quant != null)
			{
				partialItems.Add(quant);

				foreach (IUnitOfMeasureDefinition uom in quant.MemberUnitOfMeasures)
				{

					if (!partialItems.Contains(uom) && uom != null)
					{
						partialItems.Add(uom);
					}
				}

				foreach (IQuantityTypeDefinition qt in quant.DerivedQuantityTypes)
				{
					if (!partialItems.Contains(qt) && qt != null)
					{
						GetReferencedUOMS(qt);
					}
				}
			}
		}
	#endregion

	#region ClassArraySearch
	/// <summary>
	/// Applies the same per-attribute handling as GetDynamicSource to each element of an array
	/// value that is a class value, and recurses into nested arrays. Elements that are not class
	/// values are skipped.
	/// </summary>
	private void ClassArraySearch(IClassAttributeValue caValue)
	{
		foreach(Object ob in (object[])caValue.Value)
		{

					if(ob is IClassValue)
					{
						foreach(IClassAttributeValue cav in ((IClassValue)ob).ClassAttributeValues)
						{

							if (!(cav is IClassAttributeMethod))
							{

								if( cav.ClassAttributeDefinition.IsArray && cav.Value != null && cav.Value.ToString() != "")
								{
									ClassArraySearch(cav);
								}

									//If the Class Value is a dynamic , export it
								if(cav.Value is IDynamicDefinition)
								{
									IIdentifier id = new TypeQualifiedIdentifier(typeof(IDynamicDataSourceDefinition), ((IDynamicDefinition)cav.Value).DynamicDataSourceDefinitionID) ;

									IRepositoryItem ddItem = (IRepositoryItem)dynRepo.Find(id);

									if (ddItem != null)
									{
										if (!partialItems.Contains(ddItem)) partialItems.Add(ddItem);
									}
								}

									//Get the UOM info
								 IQuantityTypeDefinition qtyType = cav.ClassAttributeDefinition.QuantityType;
								 if (qtyType != null) GetReferencedUOMS(qtyType);
							}
						}
					}
				}
	}
	#endregion

	#region GetItemType

	/// <summary>
	/// A category that is a repository item is added and expanded when new, which leads to location
	/// lookup for equipment types or to the base type for generic types. An equipment definition
	/// whose category is not a repository item still gets its location. An item with a null
	/// category gets none of this.
	/// </summary>
	private void GetItemType(IRepositoryItem item)
	{

		// Gets the item category if not null and characteristically an IRepositoryItem
		ICategory itemCategory = item.ItemCategory;

		if (itemCategory != null)
		{
			if (itemCategory is IRepositoryItem)
			{
				IRepositoryItem repoCategory = (IRepositoryItem)itemCategory;

				if (!partialItems.Contains(repoCategory) && repoCategory != null)
				{
					partialItems.Add(repoCategory);

					GetAttachedClasses(repoCategory);
				}

				if (repoCategory is IEquipmentType)
				{
					// GetEquipmentLocation casts to IEquipmentDefinition, so an item whose
					// category is an equipment type must be an equipment definition.
					GetEquipmentLocation(item);
				}

				if (repoCategory is IGenericItemType)
				{
					IGenericItemType gType = ((IGenericItemType)repoCategory).BaseType;
					if (gType != null)
					{
						if (!partialItems.Contains(gType))
						{
							partialItems.Add(gType);
							return; // a Base type can't be an equipment or item type, so return
						}
					}
				}
			}
			else
			{
				if (item is IEquipmentDefinition)
				{
					GetEquipmentLocation(item);
				}
			}
		}
	}
	#endregion

	#region GetEquipmentLocation
	/// <summary>
	/// Adds the equipment's location and the location's category, and expands the attached classes
	/// of each one that is newly added.
	/// </summary>
	private void GetEquipmentLocation(IRepositoryItem item)
	{
		ILocationDefinition loc = ((IEquipmentDefinition)item).Location;

		// Gets the Location and then the Equipment Type
		if (loc != null)
		{
			// The category is read before the location is added, and may be null. The null check
			// below covers that case.
			IRepositoryItem locationType = (IRepositoryItem)((IRepositoryItem)loc).ItemCategory;

			if (!partialItems.Contains(loc) && loc != null)
			{
				partialItems.Add(loc);

				GetAttachedClasses(loc);
			}

			if (!partialItems.Contains(locationType) && locationType != null)
			{
				partialItems.Add(locationType);

				GetAttachedClasses(locationType);
			}
		}
	}
	#endregion


	#region GetHierarchyNodes

	/// <summary>
	/// For each node, the node's level and its descendant levels are added. Content is handled by
	/// node type: a configured node resolves its raw content identifier in the hierarchy repository
	/// as a nested hierarchy, and any other node resolves its content identifier through the
	/// workspace.
	/// </summary>
	private void GetHierarchyNodes(IHierarchyDefinition item)
	{
		foreach (IHierarchyNodeDefinition node in item.AllNodes)
		{
			if(node.Level != null)
			{
				IHierarchyLevelDefinition lvl= node.Level;

					if (!partialItems.Contains(lvl) && lvl != null)
					{
						partialItems.Add(lvl);
					}

					// Child levels are walked even when the level was already listed, and
					// GetChildLevels skips the ones that are already present.
					if(lvl.Children != null)
						GetChildLevels(lvl);
			}

			if(node.ContentType != null )
				{
					if (node.NodeType == HierarchyNodeType.Configured)
					{
						IHierarchyConfiguredNode hcn = node as IHierarchyConfiguredNode;
						if (hcn != null)
						{
							IIdentifier id = hcn.RawContentIdentifier;
							Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition dep = hierRepo.Find(id) as Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition;
									// Nested hierarchies are expanded before being added. A
									// hierarchy reachable through itself is walked only once.
									if (dep != null && !partialItems.Contains(dep) && visitedHierarchies.Add(dep))
									{
										GetHierarchyNodes(dep);
										partialItems.Add(dep);
									}
						}
					}
					else
					{
						// Plain node content is added without further expansion here. Because this
						// runs in the first pass, the second pass of ProcessPartialItems expands
						// it later.
						IRepositoryItem rItem = workSpace.Find(node.ContentIdentifier) as IRepositoryItem;

											if (rItem != null && !partialItems.Contains(rItem))
										partialItems.Add(rItem);
					}
				}
		}
	}
	#endregion
}
#endregion
}
