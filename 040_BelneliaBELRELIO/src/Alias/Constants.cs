/*
 * Holds fixed identity values for the alias component and its three collections: alias
 * definitions, domain namespaces and domain namespace types. Each of these is exposed as a static
 * read-only GUID, name and integer ID. The GUIDs live in static readonly fields, while the
 * collection names and IDs are returned as literals.
 */
using System;

namespace Belnelia.BELRELIO.Alias
{

	//----------------------------------------------------------------------------
	/// <summary>
	/// This class contains a bunch of constants, the most important of which
	/// are the item guids.  Normally item ids, domain namespace ids, names, etc.
	/// can be used according to context, but the item guids must never change.
	/// </summary>
	public class Constants
	{

		#region Private constructor to avoid making this class instantiatable
		/// <summary>
		/// With only a private constructor, no outside code can create or derive from this class,
		/// so callers reach the values only through the static properties.
		/// </summary>
		private Constants ()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Built once from fixed parts when the type is first used, so every read of the property
		/// returns an equal Guid.
		/// </summary>
		static readonly Guid defaultComponentGuid =
			new Guid(0x202BC3E2, 0xE23B, 0x4DBC, 0x81, 0x7F, 0x1D, 0xED, 0x5C, 0xFE, 0x97, 0x15);
		public static Guid		DefaultComponentGuid		{ get { return defaultComponentGuid; } }

		static readonly string defaultComponentName = "Alias";
		public static string	DefaultComponentName		{ get { return defaultComponentName; } }

		static readonly int defaultComponentID = 10000;
		public static int		DefaultComponentID			{ get { return defaultComponentID; } }


		static readonly Guid aliasDefinitionCollectionGuid =
			new Guid(0xD8F9B030, 0x9820, 0x4ABA, 0x99, 0xB1, 0x68, 0xB9, 0x37, 0x41, 0x03, 0x7B);
		public static Guid		AliasDefinitionCollectionGuid	{ get { return aliasDefinitionCollectionGuid; } }
		public static string	AliasDefinitionCollectionName	{ get { return "Alias"; } }
		/// <summary>
		/// The collection IDs 1, 2 and 3 differ from each other and from the component ID of 10000.
		/// </summary>
		public static int		AliasDefinitionCollectionID		{ get { return 1; } }


		static readonly Guid aliasDomainCollectionGuid =
			new Guid(0xB97BDFA7, 0xEE6C, 0x491B, 0x8E, 0x6A, 0xAA, 0x57, 0x8D, 0x3E, 0x81, 0x7D);
		/// <summary>
		/// The field is named for the alias domain, but callers see it through the DomainNamespace
		/// property names.
		/// </summary>
		public static Guid		DomainNamespaceCollectionGuid	{ get { return aliasDomainCollectionGuid; } }
		public static string	DomainNamespaceCollectionName	{ get { return "Alias Domain"; } }
		public static int		DomainNamespaceCollectionID		{ get { return 2; } }


		static readonly Guid aliasDomainCollectionTypeGuid =
			new Guid(0xE83A76AC, 0xA76F, 0x4454, 0xA4, 0x88, 0x29, 0x69, 0xE0, 0x9C, 0xB6, 0x00);
		public static Guid		DomainNamespaceTypeCollectionGuid	{ get { return aliasDomainCollectionTypeGuid; } }
		public static string	DomainNamespaceTypeCollectionName	{ get { return "Alias Domain Type"; } }
		public static int		DomainNamespaceTypeCollectionID		{ get { return 3; } }


		/// <summary>
		/// Unlike the collection entries above, these names have no matching GUID or ID in this
		/// class.
		/// </summary>
		public static string	Alias2Name						{ get { return "Alias2"; } }
		
		
		public static string	DomainNamespaceTypeName			{ get { return "DomainNamespaceType"; } }
		public static string	DomainNamespaceName				{ get { return "DomainNamespace"; } }
		#endregion

	}

}
