/*
 * Matches repository items by comparing their Name with a stored pattern under one of several
 * comparison modes, optionally ignoring case by upper-casing both sides. IsMatch decides per item,
 * and CanMatch tells callers whether a whole collection can hold matching items, judged by the
 * query's item type. All fields are set once, either by the checked constructor or by the
 * serialization constructor that reads back the keys GetObjectData writes, so an instance never
 * changes after it is built. The static CreateQuery overloads only forward to the public
 * constructors; the three-argument form defaults to BeginsWith without case sensitivity.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// NameQuery retrieves a single Name
	/// </summary>
	[Serializable]
	public class NameQuery : INameQuery, INameCompareQuery
	{
        /// <summary>
        /// Used only by the constructor, which logs a missing argument at Info level through
        /// LogHelper.Throwing before throwing it.
        /// </summary>
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(NameQuery));
				
        private readonly String queryDescription;
		private readonly String name;
		private readonly Type itemType;
		private readonly NameQueryComparisonEnum comparisonMode;
		private readonly bool caseSensitive;

		public static NameQuery CreateQuery( string name, Type itemType, string queryDescription )
		{
			return new NameQuery( name, itemType, queryDescription );
		}
		
		public static NameQuery CreateQuery( string name, Type itemType, string queryDescription, NameQueryComparisonEnum comparisonMode, bool caseSensitive)
		{
			return new NameQuery( name, itemType, queryDescription, comparisonMode, caseSensitive );
		}


        /// <summary>
        /// Fills in BeginsWith and case-insensitive matching, so passing "ab" matches items named
        /// "Abc" or "ABX".
        /// </summary>
        public NameQuery(string name, Type itemType, string queryDescription) : this(name, itemType, queryDescription, NameQueryComparisonEnum.BeginsWith, false)
        {
        }


        /// <summary>
        /// Name and item type are required and a null for either throws ArgumentNullException; the
        /// description may be null. The comparison mode is not checked here, and a value outside
        /// the enum reaches the default branch of IsMatch and matches nothing.
        /// </summary>
        public NameQuery(string name, Type itemType, string queryDescription, NameQueryComparisonEnum comparisonMode, bool caseSensitive)
		{
			if (name == null)
				throw LogHelper.Throwing(NameQuery.diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("name"));
			if ((object) itemType == null)
				throw LogHelper.Throwing(NameQuery.diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("itemType"));
			this.name = name;
			this.itemType = itemType;
            this.queryDescription = queryDescription;
			this.comparisonMode = comparisonMode;
			this.caseSensitive = caseSensitive;
		}
		
		/// <summary>
		/// Reads back the keys written by GetObjectData, so the two must keep the same key names.
		/// The comparison mode travels as its enum name, and Enum.Parse throws if that name is not
		/// a member of NameQueryComparisonEnum.
		/// </summary>
		protected NameQuery( SerializationInfo info, StreamingContext context ) 
		{
			name = info.GetString( "name" );
			// The type is stored by its ToString name and resolved with Type.GetType or, failing
			// that, from the loaded assemblies; it is null if neither resolves it.
			itemType = ResolveType( info.GetString( "itemType" ) );
            queryDescription = info.GetString("queryDescription");
			comparisonMode = (NameQueryComparisonEnum)Enum.Parse( typeof(NameQueryComparisonEnum), info.GetString( "comparisonMode" ) );
			caseSensitive = info.GetBoolean( "caseSensitive" );
		}

		/// <summary>
		/// Type.GetType finds a name that is not assembly-qualified only in the calling assembly or
		/// the core library, so the loop asks every loaded assembly in turn and keeps the first
		/// that knows the name.
		/// </summary>
		private static Type ResolveType( string typeName )
		{
			Type type = Type.GetType( typeName );
			if (type == null)
			{
				foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					type = assembly.GetType( typeName );
					if (type != null)
						break;
				}
			}
			return type;
		}
		// ISerializable members

		[ SecurityPermission(SecurityAction.Demand, SerializationFormatter=true) ]
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context ) 
		{
			// Only strings and a boolean are stored, so the item type is written as its name and
			// not as a Type object.
			info.AddValue( "name", name );
			info.AddValue( "itemType", itemType.ToString() );
			info.AddValue( "queryDescription", queryDescription );
			info.AddValue( "comparisonMode", comparisonMode.ToString() );
			info.AddValue( "caseSensitive", caseSensitive );
		}
		#region IQuery
        /// <summary>
        /// When matching ignores case, both the item name and the pattern are upper-cased before
        /// comparing. For example, pattern "ab" in Contains mode with item name "xAbz" compares
        /// "XABZ" with "AB" and matches. An item whose Name is null never matches in any mode.
        /// </summary>
        public bool IsMatch(IRepositoryItem item)
		{
			bool match = false;
			string itemName = item.Name;
			if (! caseSensitive && itemName != null)
				itemName = itemName.ToUpper();
			string qualName;
			if (caseSensitive)
				qualName = name;
			else
				qualName = name.ToUpper();

			switch ( comparisonMode )
			{
				case NameQueryComparisonEnum.BeginsWith :
					// A name shorter than the pattern is rejected before comparing; for example,
					// pattern "abc" against item "ab" gives no match.
					if ((itemName != null) && (itemName.Length >= qualName.Length))
						match = itemName.StartsWith( qualName );
					break;
				case NameQueryComparisonEnum.Contains :
					if ((itemName != null) && (itemName.Length >= qualName.Length))
						match = itemName.Contains( qualName );
					break;
				case NameQueryComparisonEnum.LessThan :
					// The ordering modes give no match for a null item name; CompareTo is
					// culture-sensitive.
					match = (itemName != null) && (itemName.CompareTo( qualName ) < 0);
					break;
				case NameQueryComparisonEnum.LessThanOrEqual :
					match = (itemName != null) && (itemName.CompareTo( qualName ) <= 0);
					break;
				case NameQueryComparisonEnum.Equal :
					match = (itemName != null) && (itemName.CompareTo( qualName ) == 0);
					break;
				case NameQueryComparisonEnum.GreaterThanOrEqual :
					match = (itemName != null) && (itemName.CompareTo( qualName ) >= 0);
					break;
				case NameQueryComparisonEnum.GreaterThan :
					match = (itemName != null) && (itemName.CompareTo( qualName ) > 0);
					break;
				// An undefined comparison mode leaves match false.
				default:
					break;
			}
			return match;
		}

        /// <summary>
        /// Returns true unless both an item type and a collection are present and the collection's
        /// ItemType cannot be assigned to the query's type. For example, a query for a base item
        /// type accepts a collection of a derived type, while a null collection, or an item type
        /// left null after deserialization, is always accepted.
        /// </summary>
        public bool CanMatch(IRepositoryItemCollection collection)
		{
			bool retVal = true;
			if ((itemType != null) && (collection != null))
				retVal = itemType.IsAssignableFrom(collection.ItemType);
			return retVal;
		}
		#endregion
		#region IDescribedQuery
		public String QueryDescription 
		{
			get { return queryDescription; }
		}
		#endregion
		#region INameQuery
		public String Name
		{
			get { return name; }
		}
		
		public Type ItemType
		{
			get { return itemType; }
		}
		#endregion

	
		#region INameCompareQuery
		public NameQueryComparisonEnum ComparisonMode
		{
			get { return comparisonMode; }
		}
		public bool CaseSensitive
		{
			get { return caseSensitive; }
		}
		#endregion
	}
}
