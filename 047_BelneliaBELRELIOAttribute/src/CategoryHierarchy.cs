/*
 * Indexes a fixed set of categories by name and arranges them into a tree by subset relation. The
 * constructor copies the input, then FillDictionaries sends each category in from the top level
 * through PlaceCategory. PlaceCategory pushes a category down beneath any child it is a subset of,
 * and pulls beneath it any children that are its subsets. The top-level list is stored with the
 * hierarchy object itself as key, since Hashtable rejects null keys. Name lookup and
 * GetSubcategories read these tables, while enumeration and CopyTo walk the flat array in input
 * order.
 */
namespace Belnelia.BELRELIO.Attribute
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using log4net;
	using log4net.Core;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository.Query;

	/// <summary>
	/// Contains a collection of Category objects with utility methods
	/// to find and navigate through them.
	/// </summary>
	public class CategoryHierarchy : ICategoryHierarchy
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CategoryHierarchy));
		/// <summary>
		/// Shared zero-length result for any category with no recorded children.
		/// </summary>
		private static readonly ICategory[] noSubcategories = new ICategory[0];

		private readonly ICategory[] categories;
		private readonly IDictionary categoryByName; // keys are string names of the category, values are ICategory
		private readonly IDictionary categoriesByParent; // keys are parent categories (this for the top level),
														 // values are arrays of child categories

		public CategoryHierarchy( ICollection categories )
		{
			if ( categories == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("categories"));
			}

			// Count and enumeration use this copy, so later changes to the input collection are
			// not seen.
			this.categories = new ICategory[categories.Count];
			categories.CopyTo( this.categories, 0 );

			this.categoryByName = new Hashtable( categories.Count );
			this.categoriesByParent = new Hashtable( categories.Count );

			FillDictionaries();
		}

		private void FillDictionaries()
		{
			foreach ( ICategory category in this.categories )
			{
				// Names come from ToString; when two categories share a name, only the first is
				// found by name.
				string name = category.ToString();
				if ( this.categoryByName[ name ] == null )
				{
					this.categoryByName.Add( name, category );
				}

				PlaceCategory( null, category );
			}
		}

		/// <summary>
		/// Without a children list, a category starts the top level, or starts a parent's list only
		/// if it is a subset of that parent; otherwise it is not placed at this level. With a list,
		/// each child is compared and the list is rebuilt.
		/// </summary>
		private void PlaceCategory( ICategory parent, ICategory possibleChild )
		{
			ICategory[] children;
			if ( parent == null )
			{
				children = (ICategory[]) this.categoriesByParent[ this ];
			}
			else
			{
				children = (ICategory[]) this.categoriesByParent[ parent ];
			}

			if ( children == null )
			{
				if ( parent == null )
				{
					this.categoriesByParent.Add( this, new ICategory[] { possibleChild } );
					return;
				}

				if ( possibleChild.IsSubsetOf( parent ) )
				{
					this.categoriesByParent.Add( parent, new ICategory[] { possibleChild } );
					return;
				}
			}
			else
			{
				bool dontAdd = false; // default false (add possibleChild)
				bool needSuperCategory = false; // default false, becomes true if needed

				IList newChildren = new ArrayList( children.Length + 1 );
				IList subsets = null; // lazy init

				foreach ( ICategory child in children )
				{
					if ( possibleChild.Equals( child ) )
					{
						return;
					}

					// The recursion runs for every superset child, so a category that is a subset
					// of two siblings is placed under both.
					if ( possibleChild.IsSubsetOf( child ) )
					{
						newChildren.Add( child );
						PlaceCategory( child, possibleChild );
						dontAdd = true;
					}
					else if ( child.IsSubsetOf( possibleChild ) )
					{
						needSuperCategory = true;
						if (subsets == null)
						{
							subsets = new ArrayList();
							// possibleChild takes the place of the first displaced child only.
							newChildren.Add( possibleChild );
						}
						subsets.Add( child );
					}
					else
					{
						newChildren.Add( child );
					}
				}

				// possibleChild wasn't a duplicate, or subset for any children
				// all non-subset new children will be added to the end
				if ( !(dontAdd | needSuperCategory ) )
				{
					newChildren.Add( possibleChild );
					needSuperCategory = true;
				}

				// Example: top level {A, B}, insert C with A a subset of C and B unrelated;
				// newChildren becomes {C, B} and A moves under C. When the category only went down
				// into children, the parent's list is left as it was.
				if ( needSuperCategory )
				{
					// we need to adjust the parent's category list

					ICategory[] cats;
					cats = new ICategory[newChildren.Count];
					newChildren.CopyTo(cats, 0);

					if ( parent == null )
					{
						this.categoriesByParent.Remove( this );
						this.categoriesByParent.Add( this, cats );
					}
					else
					{
						this.categoriesByParent.Remove( parent );
						this.categoriesByParent.Add( parent, cats );
					}

					if (subsets != null && subsets.Count > 0 )
					{
						// Children C already had are kept alongside the displaced ones, with no
						// repeats.
						ICategory[] existing = (ICategory[]) this.categoriesByParent[ possibleChild ];
						if ( existing != null )
						{
							foreach ( ICategory sub in existing )
							{
								if ( !subsets.Contains( sub ) )
								{
									subsets.Add( sub );
								}
							}
						}

						ICategory[] cats2;
						cats2 = new ICategory[subsets.Count];
						subsets.CopyTo(cats2, 0);

						// Any children possibleChild already had are kept alongside the new ones.
						this.categoriesByParent[ possibleChild ] = cats2;
					}
				}
			}
		}

		#region ICollection Members

		public void CopyTo( Array array, int index )
		{
			if ( array == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if ( index < 0 ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException( "index", index, "must be zero or greater" ));
			}
			if ( array.Rank != 1 ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException( "must be rank 1", "array" ));
			}
			if ( Count > 0 && index >= array.Length ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException( "must be less than the array length", "index" ));
			}
			if ( array.Length - index < Count ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException( "Not enough space to copy", "index" ));
			}

			// index is now used as a counter
			int[] i = new int[] { index };
			foreach ( object o in this )
			{
				array.SetValue( o, i );
				i[0]++;
			}
		}

		public bool IsSynchronized { get { return true; } }

		/// <summary>
		/// Counts every input category, including equal ones that PlaceCategory stopped on.
		/// </summary>
		public int Count { get { return categories.Length; } }

		public object SyncRoot { get { return this; } }

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return categories.GetEnumerator();
		}

		#endregion

		#region ICategoryHierarchy Members

		/// <summary>
		/// Exact match on the ToString name; an unknown name gives null, and a null name makes
		/// Hashtable throw ArgumentNullException.
		/// </summary>
		public ICategory Find( string val )
		{
			return (ICategory) categoryByName[val];
		}

		public ICategory Find( Type type )
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public ICategory Find( ICategory cat )
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// The caller may not modify the returned array.
		/// </summary>
		public ICategory[] GetSubcategories( ICategory parent )
		{
			// A null parent reads the top level; an unknown parent gets the shared empty array,
			// and a known one gets a copy of its list.
			ICategory[] subCategories;
			if ( parent == null )
			{
				subCategories = (ICategory[]) this.categoriesByParent[ this ];
			}
			else
			{
				subCategories = (ICategory[]) categoriesByParent[ parent ];
			}

			return subCategories == null
				? noSubcategories
				: (ICategory[]) subCategories.Clone();
		}
		#endregion
	}
}
