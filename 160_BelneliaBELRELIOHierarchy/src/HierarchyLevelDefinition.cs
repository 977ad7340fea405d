/*
 * Defines one time-sliced level of a hierarchy: which levels it hangs under (parent IDs), which
 * item categories it may hold (content types), whether it is complex or simple, and two image
 * names. Parents are resolved through the repository reached via QueryProcessor, and children are
 * found by scanning every level in that repository for this ID in its parent list. Content types
 * are converted once, cached and handed out as copies. Comparison, validation and lookup all build
 * on these two resolutions, and validation adds sibling-uniqueness, single-parent and
 * circular-parent checks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using CategoriesHolder = System.Collections.Generic.Dictionary<Belnelia.Enterprise.ICategory, object>;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Implementation;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.Enterprise.Repository.Query;

using log4net;
using log4net.Core; 
using System.Reflection; 
using System.Runtime.Serialization;
using System.Security.Permissions;
#pragma warning disable 1591
namespace Belnelia.BELRELIO.Hierarchy
{

	[Serializable]
	public class HierarchyLevelDefinition : AttributedItem, IHierarchyLevelDefinition
	{
		static ILog logger = LogManager.GetLogger(typeof(HierarchyLevelDefinition));
		/// <summary>
		/// Simple levels (false) are restricted by ValidateParentLevels to at most one parent, and
		/// VerifyParentsSameType requires every ancestor to share this value.
		/// </summary>
		private readonly bool isComplexLevel;
		/// <summary>
		/// An entry of 0 means no parent: Parents skips it, and a single 0 passes the single-parent
		/// check.
		/// </summary>
		private readonly int[] parentIDs;
		/// <summary>
		/// Holds the converted content types. GetObjectData serializes this field, not the cache.
		/// </summary>
		private readonly ICategory[] initialContentTypes;
		private readonly string imageName;
		private readonly string imageOpenName;

		/// <summary>
		/// Cache filled by ConvertContentType during construction and read by the ContentTypes
		/// getter. It is not readonly because it is assigned lazily.
		/// </summary>
		ICategory[] contentTypes;
		private readonly int fkParentIDs;
		private readonly int fkContentTypes;

		static ILog DiagnosticLog
		{
			get { return logger; }
		}

		/// <summary>
		/// The steps run in order: content types are converted into the cache, then
		/// CheckLocalContentTypes rejects duplicates within this level's own list. The casts
		/// require the concrete HierarchyLevelDefinitionBuilder; any other builder implementation
		/// throws InvalidCastException.
		/// </summary>
		public HierarchyLevelDefinition(Timespan timespan, IHierarchyLevelDefinitionBuilder builder)
: base(timespan, builder)

		{
			isComplexLevel = builder.IsComplexLevel;
			parentIDs = builder.ParentIDs;
			initialContentTypes = ConvertContentType(builder.ContentTypes);
			imageName = builder.ImageName;
			imageOpenName = builder.ImageOpenName;
			fkParentIDs = ((HierarchyLevelDefinitionBuilder)builder).fKeyParentIDs;
			fkContentTypes = ((HierarchyLevelDefinitionBuilder)builder).fKeyContentTypes;
			CheckLocalContentTypes();
		}
		/// <summary>
		/// Rebuilds the level from the same keys GetObjectData writes; renaming a key on one side
		/// breaks the other. Only the builder constructor runs the local duplicate check.
		/// </summary>
		public HierarchyLevelDefinition(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			isComplexLevel = info.GetBoolean("isComplexLevel");
			parentIDs = (int[])info.GetValue("parentIDs", typeof(int[]));
			initialContentTypes = ConvertContentType((ICategory[])info.GetValue("initialContentTypes", typeof(ICategory[])));
			imageName = info.GetString("imageName");
			imageOpenName = info.GetString("imageOpenName");
			fkParentIDs = info.GetInt32("fkParentIDs");
			fkContentTypes = info.GetInt32("fkContentTypes");
		}


		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("isComplexLevel", isComplexLevel);
			info.AddValue("parentIDs", parentIDs);
			info.AddValue("initialContentTypes", initialContentTypes);
			info.AddValue("imageName", imageName);
			info.AddValue("imageOpenName", imageOpenName);
			info.AddValue("fkParentIDs", fkParentIDs);
			info.AddValue("fkContentTypes", fkContentTypes);
		}

		/// <summary>
		/// Parents resolves each parent as it stood at the moment this slice begins.
		/// </summary>
		DateTime AtTime
		{
			get { return base.TimeBegin; }
		}

		/// <summary>
		/// Adds each level at most once, because the inner loop breaks on the first matching ID.
		/// Results follow the repository's Levels order. The cast assumes every level in the
		/// repository is a HierarchyLevelDefinition.
		/// </summary>
		void FindChildrenOfParent(IHierarchyLevelDefinition parent, ArrayList list)
		{
			foreach (HierarchyLevelDefinition childDef in ((IHierarchyRepository)QueryProcessor).Levels)
			{
				foreach (int currentID in childDef.ParentIDs)
				{
					if (currentID == parent.ID)
					{
						list.Add(childDef);
						break;
					}
				}
			}
		}
		protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

			if (crBuilder.ComparedItem.Item != null || crBuilder.ComparedItem.Item is IHierarchyLevelDefinition)
			{

				object otherSetting = null;
				IHierarchyLevelDefinition otherLevel =
					(IHierarchyLevelDefinition)crBuilder.ComparedItem.Item;

				if (otherLevel != null)
					otherSetting = otherLevel.ImageName;
				// otherSetting keeps its previous value when otherLevel is null, so each property
				// is compared against null in that case.
				this.ComparePropertyValue(crBuilder, null, "ImageName", imageName, otherSetting, baseItemIsNew, reportOnlyDifferences);
				if (otherLevel != null)
					otherSetting = otherLevel.ImageOpenName;
				this.ComparePropertyValue(crBuilder, null, "ImageOpenName", imageOpenName, otherSetting, baseItemIsNew, reportOnlyDifferences);
				if (otherLevel != null)
					otherSetting = otherLevel.IsComplexLevel;
				this.ComparePropertyValue(crBuilder, null, "IsComplexLevel", isComplexLevel, otherSetting, baseItemIsNew, reportOnlyDifferences);


				CompareContentTypes(crBuilder, otherLevel, baseItemIsNew, reportOnlyDifferences);

				CompareParents(crBuilder, otherLevel, baseItemIsNew, reportOnlyDifferences);
			}
		}

		/// <summary>
		/// Matches parents by ID. For example, with own parents {1,2} and the other's {2,3}: 1 is
		/// reported with a null counterpart, 2 is found and removed, and 3 is left over and
		/// reported with baseItemIsNew inverted. A parent ID repeated in the other level makes
		/// Dictionary.Add throw.
		/// </summary>
		void CompareParents(CompareResultsBuilder crBuilder, IHierarchyLevelDefinition otherLevel, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			System.Collections.Generic.Dictionary<int, IHierarchyLevelDefinition> compareList =
				new System.Collections.Generic.Dictionary<int, IHierarchyLevelDefinition>();
			string otherName;
			Belnelia.Enterprise.Repository.ItemDifference diffList;

			if (otherLevel != null)
			{
				foreach (IHierarchyLevelDefinition value in otherLevel.Parents)
				{
					compareList.Add(value.ID, value);
				}
			}
			diffList = new ItemDifference("Parents", null);

			foreach (IHierarchyLevelDefinition parent in Parents)
			{
				if (compareList.ContainsKey(parent.ID))
				{
					// A matched ID passes this level's own name on both sides.
					otherName = parent.Name;
					compareList.Remove(parent.ID);
				}
				else
				{
					otherName = null;
				}
				this.ComparePropertyValue(null, diffList, "Parent", parent.Name, otherName, baseItemIsNew, reportOnlyDifferences);
			}
			// Anything still in compareList exists only in the other level. Inverting
			// baseItemIsNew marks it as present on the opposite side.
			if (compareList.Count > 0)
			{
				foreach (IHierarchyLevelDefinition newParent in compareList.Values)
				{
					this.ComparePropertyValue(null, diffList, "Parent", newParent.Name, null, !baseItemIsNew, reportOnlyDifferences);
				}
			}
			// The grouped difference is added only when at least one entry produced data.
			if (diffList.HasData)
			{
				crBuilder.AddDifference(diffList);
			}
		}

		/// <summary>
		/// Works like CompareParents, but keys are the category objects themselves, so matching
		/// uses their Equals and GetHashCode rather than IsSameCategory. A category repeated in the
		/// other level makes Add throw.
		/// </summary>
		void CompareContentTypes(CompareResultsBuilder crBuilder, IHierarchyLevelDefinition otherLevel, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			CategoriesHolder compareList = new CategoriesHolder();
			object contentType;
			Belnelia.Enterprise.Repository.ItemDifference diffList;

			//Load ContentType list to remove from
			if (otherLevel != null)
			{
				foreach (ICategory categoryItem in otherLevel.ContentTypes)
				{
					compareList.Add(categoryItem, categoryItem);
				}
			}
			diffList = new ItemDifference("ContentTypes", null);
			//Now for this item
			foreach (ICategory categoryItem in ContentTypes)
			{
				if (compareList.ContainsKey(categoryItem))
				{
					contentType = categoryItem;
					compareList.Remove(categoryItem);
				}
				else
				{
					contentType = null;
				}
				this.ComparePropertyValue(null, diffList, "ContentType", categoryItem, contentType, baseItemIsNew, reportOnlyDifferences);
			}
			if (compareList.Count > 0)
			{
				foreach (ICategory categoryItem in compareList.Values)
				{
					this.ComparePropertyValue(null, diffList, "ContentType", categoryItem, null, !baseItemIsNew, reportOnlyDifferences);
				}
			}
			if (diffList.HasData)
			{
				crBuilder.AddDifference(diffList);
			}
		}


		/// <summary>
		/// Returns the key taken from the builder, or from the serialized data.
		/// </summary>
		public int fKeyParentIDs
		{
			get
			{
				return fkParentIDs;

			}
		}

		public int fKeyContentTypes
		{
			get
			{
				return fkContentTypes;

			}
		}
		#region IHierarchyLevelDefinition Members
		static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyLevelDefinition));

		/// <summary>
		/// Each nonzero ID is resolved to this instance when it is a self-reference, otherwise
		/// through the repository; the result is then narrowed to the slice valid at AtTime. Any ID
		/// that cannot be resolved at that time throws QueryEvaluationException rather than being
		/// skipped, so every reader of Parents can fail on a dangling parent ID.
		/// </summary>
		public IHierarchyLevelDefinition[] Parents
		{
			get
			{
				IHierarchyLevelDefinition lvlDef;
				ArrayList parents = new ArrayList();
				IHierarchyRepository levels = (IHierarchyRepository)this.QueryProcessor;

				foreach (int value in parentIDs)
				{
					if (value != 0)
					{
						if (value == this.ID)
							lvlDef = this;
						else
							lvlDef = (IHierarchyLevelDefinition)levels.Levels.Find(value);


						if (lvlDef != null)
							lvlDef = (IHierarchyLevelDefinition)((ITimespanElement)lvlDef).At(AtTime);
						if (lvlDef != null)
							parents.Add(lvlDef);
						else
							throw new QueryEvaluationException(
									new TimeTypeQualifiedIdentifier(typeof(IHierarchyLevelDefinition),
									value, AtTime));

					}
				}
				return (IHierarchyLevelDefinition[])parents.ToArray(typeof(IHierarchyLevelDefinition));
			}
		}

		/// <summary>
		/// Computed on every call by a full scan of the repository, not stored.
		/// </summary>
		public IHierarchyLevelDefinition[] Children
		{
			get
			{
				ArrayList children = new ArrayList();
				FindChildrenOfParent(this, children);
				return (IHierarchyLevelDefinition[])children.ToArray(typeof(IHierarchyLevelDefinition));
			}
		}

		public int[] ParentIDs
		{
			get { return parentIDs; }
		}
		/// <summary>
		/// Same scan as Children, projected to IDs in the same order.
		/// </summary>
		public int[] ChildrenIDs
		{
			get
			{
				int index = 0;
				int[] childIDs;
				ArrayList children = new ArrayList();
				FindChildrenOfParent(this, children);

				childIDs = new int[children.Count];
				foreach (IHierarchyLevelDefinition level in children)
					childIDs[index++] = level.ID;
				return childIDs;
			}
		}

		public bool IsComplexLevel
		{
			get { return isComplexLevel; }
		}

		/// <summary>
		/// On first use, reflected-property categories are replaced by the repository's converted
		/// form and the result is cached. The constructors already fill the cache through
		/// ConvertContentType. Returning a clone keeps callers from replacing entries in the cached
		/// array, though the category objects themselves are shared.
		/// </summary>
		public ICategory[] ContentTypes
		{
			get
			{
				if (contentTypes == null)
				{
					int i = 0;
					if (initialContentTypes != null)
					{
						ICategory[] copiedTypes = new ICategory[initialContentTypes.Length];
						//Convert ReflectedPropertyCategory to PropertyCategory
						foreach (ICategory value in initialContentTypes)
						{

							if (value is IReflectedPropertyCategory)
							{

								copiedTypes[i] =
									((HierarchyRepository)this.QueryProcessor)
									.ConvertReflectedPropertyCategory(
										(IReflectedPropertyCategory)value);
							}
							else
								copiedTypes[i] = value;
							i++;
						}
						contentTypes = copiedTypes;
					}
					else
						contentTypes = new ICategory[0];
				}
				return (ICategory[])contentTypes.Clone();
			}
		}

		/// <summary>
		/// Checks only this level's own list; sibling clashes are left to
		/// CheckForDuplicateContentTypes during validation. initialContentTypes is never null here,
		/// because ConvertContentType returns an empty array for null input.
		/// </summary>
		private void CheckLocalContentTypes()
		{
			Hashtable compareList = new Hashtable();
			string categoryName;
			foreach (ICategory categoryitem in initialContentTypes)
			{
				if (IsCategoryDefined(compareList, categoryitem))
				{
					if (categoryitem is ReflectedPropertyCategory)
						categoryName = string.Format("Refelected Category. Type: {0}. Property: {1} == '{2}'",
							categoryitem.CategorizedType,
							((ReflectedPropertyCategory)categoryitem).PropertyName,
							((ReflectedPropertyCategory)categoryitem).PropertyValue);
					else
						categoryName = categoryitem.ToString();
					throw new System.InvalidOperationException(
						string.Format("Duplicate Content Type '{0}' found in siblings of Level Definition {1}",
						  categoryName,
						  this.Name));

				}
				else
				{
					compareList.Add(categoryitem, categoryitem);
				}
			}
		}

		/// <summary>
		/// For each parent, gathers its children plus this level, deduplicated by ID, and requires
		/// every content type to appear only once across that sibling set. For example, if parent P
		/// has children A and B and both list the same category, the check throws
		/// InvalidOperationException. compareList is reset per parent, so a category may repeat
		/// under different parents.
		/// </summary>
		private void CheckForDuplicateContentTypes()
		{
			Hashtable compareList = new Hashtable();
			ArrayList children = new ArrayList();
			Hashtable brothers = new Hashtable();
			string categoryName;

			foreach (IHierarchyLevelDefinition parent in Parents)
			{
				brothers.Clear();
				children.Clear();

				compareList.Clear();

				FindChildrenOfParent(parent, children);

				foreach (IHierarchyLevelDefinition item in children)
				{
					if (!brothers.Contains(item.ID))
						brothers.Add(item.ID, item);
				}
				if (!brothers.Contains(ID))
					brothers.Add(ID, this);

				foreach (object brother in brothers.Values)
				{
					foreach (ICategory categoryitem in ((IHierarchyLevelDefinition)brother).ContentTypes)
					{
						if (IsCategoryDefined(compareList, categoryitem))
						{
							if (categoryitem is ReflectedPropertyCategory)
								categoryName = string.Format("Refelected Category. Type: {0}. Property: {1} == '{2}'",
									categoryitem.CategorizedType,
									((ReflectedPropertyCategory)categoryitem).PropertyName,
									((ReflectedPropertyCategory)categoryitem).PropertyValue);
							else
								categoryName = categoryitem.ToString();
							throw new System.InvalidOperationException(
								string.Format("Duplicate Content Type '{0}' found in siblings of Level Definition {1}",
								categoryName,
								this.Name));
						}
						else
						{
							compareList.Add(categoryitem, categoryitem);
						}
					}
				}
			}
		}
		/// <summary>
		/// When both categories are reflected, they match on type, property name and value. When
		/// only one is reflected, the overload below is used with the reflected one first. When
		/// neither is reflected, this falls back to reference equality, since == on the interface
		/// type compares references.
		/// </summary>
		private bool IsSameCategory(ICategory cat1, ICategory cat2)
		{
			ReflectedPropertyCategory reflected1 = cat1 as ReflectedPropertyCategory;
			ReflectedPropertyCategory reflected2 = cat2 as ReflectedPropertyCategory;
			if (reflected1 != null)
			{
				if (reflected2 != null)
					return reflected1.CategorizedType == reflected2.CategorizedType &&
						reflected1.PropertyName == reflected2.PropertyName &&
						reflected1.PropertyValue.Equals(reflected2.PropertyValue);
				return IsSameCategory(reflected1, cat2);
			}
			if (reflected2 == null)
				return cat1 == cat2;
			return IsSameCategory(reflected2, cat1);
		}
		/// <summary>
		/// When the reflected category targets cat2's own runtime type, the named property is read
		/// from cat2 through reflection and compared with the expected value. Otherwise the two
		/// match only on equal CategorizedType and CategoryName.
		/// </summary>
		private bool IsSameCategory(ReflectedPropertyCategory cat1, ICategory cat2)
		{
			if (cat1.CategorizedType == cat2.GetType())
			{
				PropertyInformation pInfo = ReflectedAccessUtils.GetPropertyInfo(cat2.CategorizedType,
						0, new string[] { cat1.PropertyName });

				if (pInfo != null)
				{
					PropertyInfo property = pInfo.GetPropertyInfo();
					if (property != null)
						if (property.GetValue(cat2, null).Equals(cat1.PropertyValue))

							return true;
				}
			}
			else
				if (cat1.CategorizedType == cat2.CategorizedType &&
				  cat1.CategoryName == cat2.CategoryName)

				return true;
			return false;
		}
		/// <summary>
		/// A key lookup catches equal objects first. The linear scan then catches categories that
		/// are equivalent under IsSameCategory but not equal, so each check costs time proportional
		/// to the table size.
		/// </summary>
		bool IsCategoryDefined(Hashtable lookupList, ICategory newCategory)
		{
			if (lookupList.Contains(newCategory))
				return true;

			foreach (ICategory category in lookupList.Values)
			{
				if (IsSameCategory(newCategory, category))
					return true;
			}
			return false;
		}
		#endregion


		/// <summary>
		/// Concatenates the content types of all direct children. Duplicates are kept.
		/// </summary>
		public ICategory[] ChildContentTypes
		{
			get
			{
				ArrayList types = new ArrayList();
				ArrayList children = new ArrayList();
				FindChildrenOfParent(this, children);

				foreach (IHierarchyLevelDefinition child in children)
				{
					types.AddRange(child.ContentTypes);
				}
				return (ICategory[])types.ToArray(typeof(ICategory));
			}
		}
		/// <summary>
		/// An empty type list yields false, so a level without content types accepts nothing.
		/// </summary>
		public bool IsValidContentType(IIdentity item)
		{
			ICategory[] typeList = this.ContentTypes;

			if (typeList != null && typeList.Length > 0)
			{
				foreach (ICategory aType in typeList)
				{
					if (aType.IsMatch(item))
						return true;
				}
			}
			return false;
		}

		#region IHierarchyLevelDefinition Members

		public string ImageName
		{
			get { return imageName; }
		}

		public string ImageOpenName
		{
			get { return imageOpenName; }
		}

		#endregion

		/// <summary>
		/// Searches only this level and its direct children, not deeper descendants. The first
		/// accepting child in repository order wins, and null is returned when none accepts.
		/// </summary>
		public IHierarchyLevelDefinition FindLevel(IIdentity item)
		{
			if (IsValidContentType(item) == false)
			{
				foreach (IHierarchyLevelDefinition child in Children)
				{
					if (child.IsValidContentType(item))
						return child;
				}
				return null;
			}
			return this;
		}


		#region Validate

		/// <summary>
		/// Walks up the ancestor graph depth-first. processedList holds only the current path: an
		/// ID is added before recursing and removed afterwards, so reaching an ID already on the
		/// path means a cycle. For example, A under B under A gives the sequence "A--&gt;B--&gt;A".
		/// A level listed as its own parent is still type-checked but is not recursed into.
		/// </summary>
		private void VerifyParentsSameType(IHierarchyLevelDefinition definition, bool currentType, string names,
							 Hashtable processedList)
		{
			StringBuilder message = new StringBuilder();
			foreach (IHierarchyLevelDefinition parentDef in definition.Parents)
			{
				if (parentDef.IsComplexLevel != currentType)
				{
					message.AppendFormat("Level Definition '{0}' has a parent '{1}' that does not have the same value for 'IsComplexLevel'.",
						definition.Name, parentDef.Name);
					throw LogHelper.Throwing(diagnosticLog, Level.Info,
												  null, "VerifyParentsSameType", new InvalidOperationException(message.ToString()));
				}
				else
					if (parentDef.ID != definition.ID)
				{
					//Check for duplicate verifications
					string newName = names + "-->" + parentDef.Name;
					if (processedList.Contains(parentDef.ID))
					{
						message = new StringBuilder();
						message.AppendFormat("Hierarchy Level '{0}': Parents have a circular reference. Parent Sequence: {1}", 
							this.Name, newName);
						throw LogHelper.Throwing(diagnosticLog, Level.Info,
														  null, "VerifyParentsSameType", new InvalidOperationException(message.ToString()));
					}
					processedList.Add(parentDef.ID, parentDef);
					VerifyParentsSameType(parentDef, currentType, newName, processedList);
					processedList.Remove(parentDef.ID);
				}
			}
		}

		/// <summary>
		/// Only simple levels are checked. No parents, or a single 0, passes. More than one parent
		/// fails. A single real parent fails if another simple level has a slice, lying within this
		/// slice's time range, whose sole parent is the same ID. Each error goes to the listener
		/// and sets the result to false, or is thrown when there is no listener.
		/// </summary>
		bool ValidateParentLevels(IHierarchyLevelDefinition levelDef,
							IQueryProcessor queryProcessor,
							IIdentifierFactory identifierFactory,
							IValidationEventListener listener)
		{
			bool result = true;
			IIdentifier item = null;

			if (!levelDef.IsComplexLevel)
			{
				ValidationException exception;
				int[] parents = levelDef.ParentIDs;

				if (parents != null && parents.Length > 0)
				{
					if (parents.Length == 1)
					{
						//This level defines only one parent
						if (parents[0] != 0)
						{
							// The parent ID is saved because parents is reassigned to other
							// levels' lists inside the loop.
							int searchedParentlvl = parents[0];
							//Now check for other levels in the hierarchy that have defined the same parent in their list first
							foreach (HierarchyLevelDefinition lvlDef in ((IHierarchyRepository)QueryProcessor).Levels)
							{
								if (lvlDef.ID != levelDef.ID &&
									!lvlDef.IsComplexLevel)
								{
									//Now verify if lvlDef is active at the same time as levelDef
									foreach (IHierarchyLevelDefinition lvlElement in lvlDef.Elements)
									{
										// Only slices lying entirely inside levelDef's time range
										// are compared; slices that overlap it only partly are
										// not.
										if (lvlElement.TimeBegin >= levelDef.TimeBegin &&
											lvlElement.TimeEnd <= levelDef.TimeEnd)
										{

											//only one parent is allowed. If there are others:
											parents = lvlElement.ParentIDs;
											if (parents != null && parents.Length > 0)
											{
												if (parents.Length == 1)
												{
													if (parents[0] == searchedParentlvl)
													{
														string errorMessage = string.Format("Hierarchy Level definitions '{0}' and '{1}' reference the same parent. This is invalid for simple level types.",

														levelDef.Name, lvlDef.Name);
														if (identifierFactory != null)
															item = identifierFactory.CreateIdentifier(levelDef);
														exception = new ValidationException(item,
															"Duplicate Parent Levels",
															errorMessage);

														result = false;

														if (listener != null)
															listener.RaiseEvent(exception, levelDef);
														else
															throw exception;
													}
												}
												else
												{
													//More than one parent
													string errorMessage = string.Format("A 'Simple' hierarchy level can only have one parent. '{0}' parent levels were found.", parents.Length);
													if (identifierFactory != null)
														item = identifierFactory.CreateIdentifier(lvlDef);
													exception = new ValidationException(item,

													"Invalid Parent Levels",
													errorMessage);

													result = false;

													if (listener != null)
														listener.RaiseEvent(exception, lvlDef);
													else
														throw exception;
												}
											}
										}
									}
								}
							}



						}
					}
					else
					{
						//This level has a non valid numer of parents
						string errorMessage = string.Format("A 'Simple' hierarchy level can only have one parent. '{0}' parent levels were found.", parents.Length);
						if (identifierFactory != null)
							item = identifierFactory.CreateIdentifier(levelDef);
						exception = new ValidationException(item,
						"Invalid Parent Levels",
						errorMessage);

						result = false;

						if (listener != null)
							listener.RaiseEvent(exception, levelDef);
						else
							throw exception;
					}

				}

			}
			return result;

		}
		/// <summary>
		/// Each time slice is first checked against property constraints and the parent-level
		/// rules. The ancestor-type, cycle and sibling checks run only when all of those passed.
		/// Unlike the earlier checks, these later ones throw instead of reporting through the
		/// listener.
		/// </summary>
		public override bool ValidateElement(IQueryProcessor queryProcessor,
			IIdentifierFactory identifierFactory,
			IValidationEventListener listener)
		{
			bool result = base.ValidateElement(queryProcessor, identifierFactory, listener);


			//Verify if this item elements obey all rules
			foreach (IHierarchyLevelDefinition item in Elements)
			{
				if (!PropertyConstraintAttribute.ValidateItem(queryProcessor,
					identifierFactory, item, item, listener))
					result = false;

				//Verify if the elelemtn obeys all ParentLeves rules
				if (!ValidateParentLevels(item,
										  queryProcessor, identifierFactory, listener))
					result = false;
			}
			if (result == true)
			{
				Hashtable processedItems = new Hashtable();
				// Seeding the path with this level's ID lets a cycle back to it be detected.
				processedItems.Add(ID, this);
				VerifyParentsSameType(this, IsComplexLevel, Name, processedItems);
				CheckForDuplicateContentTypes();
			}

			return result;
		}


		/// <summary>
		/// Rejects content types whose categorized type has the simple name IAliasDefinition or
		/// IClassedItem. Only Name is compared, so any type with such a name matches regardless of
		/// namespace. Without a listener, the error is shown only by the false result.
		/// </summary>
		public override bool Validate(IIdentifierFactory factory,
			IValidationEventListener listener)
		{
			bool result = base.Validate(factory, listener);


			if (ContentTypes.Length > 0)
			{
				foreach (ICategory category in ContentTypes)
				{
					if (category.CategorizedType.Name.Equals("IAliasDefinition") ||
						 category.CategorizedType.Name.Equals("IClassedItem"))
					{
						// Invalid restriction
						IIdentifier identifier = null;

						// Without a factory, the level builds its own identifier.
						if (factory != null)
							identifier = factory.CreateIdentifier(this);
						else
							identifier = CreateIdentifier();

						string errorMessage =
							string.Format("'{0}' is not a valid ContentType.", category.CategoryName);
						ValidationException error =
							new ValidationException(identifier, "Invalid ContentTypes",
													errorMessage);

						if (listener != null)
							listener.RaiseEvent(error, this);
						result = false;
					}
				}
			}
			return result;
		}
		#endregion

		#region IHierarchyLevelDefinition Members

		/// <summary>
		/// Converts reflected-property categories and fills the shared contentTypes cache. Once the
		/// cache is set, later calls return a copy of it without looking at conType.
		/// </summary>
		public ICategory[] ConvertContentType(ICategory[] conType)
		{
			if (contentTypes == null)
						{
							int i = 0;
							if (conType != null)
							{
								ICategory[] copiedTypes = new ICategory[conType.Length];
								//Convert ReflectedPropertyCategory to PropertyCategory
								foreach (ICategory value in conType)
								{

									if (value is IReflectedPropertyCategory)
									{

										copiedTypes[i] =
											((HierarchyRepository)this.QueryProcessor)
											.ConvertReflectedPropertyCategory(
												(IReflectedPropertyCategory)value);
									}
									else
										copiedTypes[i] = value;
									i++;
								}
								contentTypes = copiedTypes;
							}
							else
								contentTypes = new ICategory[0];
						}
						return (ICategory[])contentTypes.Clone();
		}

		#endregion
	}


}
#pragma warning restore 1591
