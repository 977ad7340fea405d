namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Collections;
    using log4net;
    using log4net.Core;
	
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	
	/// <summary>
	/// Represents a collection of categories that forms a hierarcy where
	/// some categories are subsets of others.
	/// </summary>
	public class CategoryHierarchy : ICategoryHierarchy
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CategoryHierarchy));
		
		// Cache categories in an array to enable us to
		// return an enumerator of type IEnumerator.
		private readonly ICategory[] categories;
		
		// Cache categories in a Hashtable for fast access when we 
		// search for a category by name.
		private readonly IDictionary categoryByName;
		
		// Cache categories in a Hashtable for fast access when we 
		// search for a category's sub-categories.
		private readonly IDictionary categoriesByParent;
		
		// Cache categories in a Hashtable for fast access when we 
		// search for a category by type.
		private readonly IDictionary categoryByType;
		
        /// <summary>
        /// The GetSubcategories method returns an array that is empty when there are
        /// no sub-categories of a given category.
        /// </summary>
        private static readonly ICategory[] noSubcategories = new ICategory[0];
        
		/// <summary>
		/// Constructor.
		/// </summary>
		public CategoryHierarchy(ICollection categories)
		{
			if(categories == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("categories"));

			this.categories = new ICategory[categories.Count];
			categories.CopyTo(this.categories, 0);

			// Keys are the category's ToString, the categorised type, and, for child lists, the
			// parent category. The hierarchy object itself is the key for the root list.
			this.categoryByName = new Hashtable(categories.Count);
			this.categoriesByParent = new Hashtable(categories.Count);
			this.categoryByType = new Hashtable(categories.Count);
			this.FillDictionaries();
		}
		
		private void FillDictionaries()
		{
			foreach(ICategory eachCategory in this.categories)
			{
				string eachName = eachCategory.ToString();
				// When two categories share a name or type, the first one in the input order wins,
				// and later duplicates are unreachable through Find.
				if(this.categoryByName[eachName] == null)
				{
					this.categoryByName.Add(eachName, eachCategory);
				}
				
				if(this.categoryByType[eachCategory.CategorizedType] == null)
				{
					this.categoryByType.Add(eachCategory.CategorizedType, eachCategory);
				}

				// Each category is inserted from the root downward. The final tree depends on the
				// input order and on IsSubsetOf being transitive.
				this.PlaceCategory(null, eachCategory);
			}
		}

		/// <summary>
		/// Place the specified child category in the category hierarchy so that it is 
		/// the descendant of its most immediate parent. Use the virutal root category
		/// as the parent of top-level categories.
		/// </summary>
		private void PlaceCategory(ICategory parent, ICategory possibleChild)
		{
            ICategory[] children;

			if(parent == null)
			{
				// The root level is stored under this hierarchy as the key, because a Hashtable
				// does not accept null keys.
				children = (ICategory[])this.categoriesByParent[this];
			}
			else
			{
				children = (ICategory[])this.categoriesByParent[parent];
			}

			if(children == null)
			{
				if(parent == null)
				{
					if(!this.categoriesByParent.Contains(this))
					{
						this.categoriesByParent.Add(this, new ICategory[] {possibleChild});
					}
				}
				else
				{
					// A category that is not a subset of the parent is not added under it. At the
					// root, every category is a valid child.
					if(possibleChild.IsSubsetOf(parent))
					{
						if(!this.categoriesByParent.Contains(parent))
						{
							this.categoriesByParent.Add(parent, new ICategory[] {possibleChild});
						}
					}
				}

				return;
			}
			else
			{
				bool childPlaced = false;
				IList newChildList = new ArrayList(children.Length+1);
                IList grandChildren = null;

				foreach(ICategory existingChild in children)
				{
					// Check if the child already exists; if so, no sense in processing anything else; 
					// we are done.
					if(possibleChild.Equals(existingChild))
					{
						// Duplicates are recognised by Equals only at the levels the insertion
						// walks through.
						return;
					}
                    
					if(possibleChild.IsSubsetOf(existingChild))
					{
                        childPlaced = true;
                        newChildList.Add(existingChild);
                        // The category is pushed down into every existing child it is a subset of,
                        // so with overlapping sets it can appear under several parents.
                        PlaceCategory(existingChild, possibleChild);
                    }
                    else if(existingChild.IsSubsetOf(possibleChild))
					{
						childPlaced = true;
                        if(grandChildren == null)
                        {
                            grandChildren = new ArrayList();
                        }

                        // The new category takes the place of each child it contains. When it
                        // contains several, it is added to the parent's list only once.
                        if(!newChildList.Contains(possibleChild))
                        {
                            newChildList.Add(possibleChild);
                        }
                        grandChildren.Add(existingChild);
					}
					else
					{
						newChildList.Add(existingChild);
					}
				}

				// If the child category wasn't placed, add it to the
				// children of the current parent.
				if(!childPlaced)
				{
					newChildList.Add(possibleChild);
					childPlaced = true;
				}

				if(childPlaced)
				{
					ICategory[] cachedChildren = new ICategory[newChildList.Count];
					newChildList.CopyTo(cachedChildren, 0); 

					if(parent == null)
					{
						this.categoriesByParent.Remove(this);
						this.categoriesByParent.Add(this, cachedChildren);
					}
					else
					{
						this.categoriesByParent.Remove(parent);
						this.categoriesByParent.Add(parent, cachedChildren);
					}

					if(grandChildren !=null && grandChildren.Count > 0)
					{
						// If the new category already has children, they are kept alongside the
						// displaced ones.
						ICategory[] existingGrandChildren = (ICategory[])this.categoriesByParent[possibleChild];
						if(existingGrandChildren != null)
						{
							foreach(ICategory existingGrandChild in existingGrandChildren)
							{
								if(!grandChildren.Contains(existingGrandChild))
								{
									grandChildren.Add(existingGrandChild);
								}
							}
						}

						ICategory[] cachedGrandChildren = new ICategory[grandChildren.Count];
						grandChildren.CopyTo(cachedGrandChildren, 0); 

						this.categoriesByParent[possibleChild] = cachedGrandChildren;
					}
				}
			}
		}

		#region ICollection Members

		/// <summary>
		/// Copies the members of this collection to an array.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			if(array == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			
			if(index < 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));

			if(array.Rank != 1)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));

			// The index must lie inside the array when there is anything to copy.
			if(Count > 0 && index >= array.Length)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			
			if(array.Length - index < this.Count)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			// SetValue takes an array of indices, so the int array is reused and advanced in
			// place.
			int[] arrayIndex = new int[] {index};
			foreach(object eachCategory in this)
			{
				array.SetValue(eachCategory, arrayIndex);
				arrayIndex[0]++;
			}
		}
		
		/// <summary>
		/// Returns true because collections of categories are synchronized.
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				// The categories are fixed at construction and the dictionaries never change
				// afterwards, so concurrent reads see a stable state.
				return true;
			}
		}
		
		public int Count
		{
			get
			{
				return this.categories.Length;
			}
		}
		
		/// <summary>
		/// Return this in order to implement SyncRoot and IsSynchronized.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IEnumerable Members

		/// <summary>
		/// Returns a structure through which one can enumerate all the members of 
		/// this collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return this.categories.GetEnumerator();
		}

		#endregion

		#region ICategoryHierarchy Members

		/// <summary>
		/// Uses the comparison operator on category names to find the category that
		/// matches the specified string.  Returns null if no such category exists.
		/// </summary>
		public ICategory Find(string val)
		{
			return (ICategory)this.categoryByName[val];
		}

		/// <summary>
		/// Returns the category that is associated with the specified type or null if no
		/// such category exists.
		/// </summary>
		public ICategory Find(Type type)
		{
			return (ICategory) this.categoryByType[type];
		}

		/// <summary>
		/// Searches for and returns a category in this hierarchy that is structurally
		/// the same as specified source category, or null if no such category exists.
		/// </summary>
		public ICategory Find(ICategory srcCat)
		{
			ICategory retVal = null;
			
			if(srcCat is IReflectedPropertyCategory)
			{
				IReflectedPropertyCategory catForComparison = srcCat as IReflectedPropertyCategory;

				// Only direct children of the category registered for that type are searched, so
				// deeper matches are not found.
				ICategory rPParent = Find(catForComparison.CategorizedType);
				if(rPParent !=null)
				{
					ICategory[] rPChildren = GetSubcategories(rPParent);
					foreach(ICategory possible in rPChildren)
					{
						if(possible is IReflectedPropertyCategory)
						{
							IReflectedPropertyCategory possibleCategory = possible as IReflectedPropertyCategory;
							if(possibleCategory.PropertyName == catForComparison.PropertyName &&
								(Int32)possibleCategory.PropertyValue == (Int32)catForComparison.PropertyValue)
							{
								retVal = possibleCategory;
								break;
							}
						}
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns an array of subcategories for the given parent category.  If parent is 
		/// null, returns the list of root categories; if no subcategories exist returns an
		/// empty array.
		/// </summary>
		/// <remarks>
		/// Note that the returned array is in arbitrary order.
		/// </remarks>
		public ICategory[] GetSubcategories(ICategory parent)
		{
			ICategory[] children;

			if(parent == null)
			{
				children = (ICategory[])this.categoriesByParent[this];
			}
			else
			{
				children = (ICategory[])this.categoriesByParent[parent];
			}

			if(children != null)
			{
				// A copy is returned so that callers cannot rearrange the cached child lists.
				return (ICategory[]) children.Clone();
			}

			return noSubcategories;
		}
		#endregion
	}
}
