/*
 * Builds a URI from a template string in which each backslash-delimited token is replaced by a
 * value looked up through a query processor. EvaluateBaseString finds pairs of backslashes and
 * hands each enclosed token to ProcessUriSubstitution. Tokens starting with "this." are read from
 * the item given to the constructor. Other tokens go through LookupItemValue, which uses
 * LookupItemType and CreateItemQuery to find the item before GetItemValue reads the rest of the
 * path. Format and lookup checks throw InvalidOperationException. ToString, GetUri and
 * EvaluatedResult repeat the whole evaluation on every call, while GetString returns the raw
 * template.
 */
using System;
using System.Globalization;
using System.Text;
using System.Reflection;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public class UriAttribute : IUriAttribute
	{
		/// <summary>
		/// Empty index-argument array passed to PropertyInfo.GetValue for non-indexed properties,
		/// shared by all instances.
		/// </summary>
		private static readonly object[] noArgs = new object[0];

		/// <summary>
		/// Finds items and attribute definitions; LookupItemType also casts it to RepositoryBase to
		/// reach its controller, so lookups by type name need that concrete type.
		/// </summary>
		private readonly IQueryProcessor queryProcessor;
		/// <summary>
		/// Item that "this." tokens are read from; only the three-argument constructor sets it, the
		/// other two leave it null.
		/// </summary>
		private readonly IRepositoryItem item;

		/// <summary>
		/// Template whose backslash-delimited tokens are substituted on evaluation; kept unchanged
		/// so every evaluation starts from it.
		/// </summary>
		private readonly string baseString;

		public UriAttribute( IQueryProcessor queryProcessor, string baseString )
		{
			this.queryProcessor = queryProcessor;
			this.item = null;
			this.baseString = baseString;
		}

		public UriAttribute( IQueryProcessor queryProcessor, Uri refUri )
		{
			this.queryProcessor = queryProcessor;
			this.item = null;
			this.baseString = refUri.AbsolutePath;
		}

		public UriAttribute( IQueryProcessor queryProcessor, IRepositoryItem item, string baseString )
		{
			this.queryProcessor = queryProcessor;
			this.item = item;
			this.baseString = baseString;
		}

		/// <summary>
		/// Expects text beginning at the parenthesis, e.g. "(10000).Weight": the first "(" and
		/// first ")" bound "10000", which becomes an ID query; a quoted value such as "(\"Steel\")"
		/// becomes a name query instead.
		/// </summary>
		private IQuery CreateItemQuery(  Type itemType, string identifierString  )
		{
			IQuery query = null;

			int parenttStart = identifierString.IndexOf( "(" );
			int parenttEnd = identifierString.IndexOf( ")" );
			// The opening parenthesis must come before the closing one; otherwise the text is a
			// format error.
			if ( parenttStart >= 0 && parenttEnd > 0 && parenttStart < parenttEnd )
			{
				string identifier = identifierString.Substring( parenttStart + 1, parenttEnd - parenttStart - 1 );
				if ( identifier.StartsWith( "\"" ) )
				{
					// Drops the first and last characters, so "\"Steel\"" becomes "Steel".
					identifier = identifier.Substring( 1, identifier.Length - 2 );
					query = new TypeQualifiedName( itemType, identifier );
				}
				else
				{
					// int.Parse throws FormatException for non-numeric text and OverflowException
					// for values outside the Int32 range.
					int itemID = int.Parse(identifier, CultureInfo.InvariantCulture);
					query = new TypeQualifiedIdentifier( itemType, itemID );
				}
			}
			else
			{
				StringBuilder buffer = new StringBuilder();
				buffer.AppendFormat( "UriAttribute. Format Error. Expected to find an Identifier. Example: 'Belnelia.BELRELIO.Material.Materials(10000)'. Error Processing {0}{1}", itemType.FullName, identifierString );
				throw new InvalidOperationException( buffer.ToString() );
			}
			return query;
		}

		/// <summary>
		/// Maps a lower-cased type name and collection name to the item type of a repository
		/// collection, failing with InvalidOperationException when nothing matches.
		/// </summary>
		private Type LookupItemType( string itemTypeName, string collectionTypeName )
		{
			Type itemType = null;
			var controllerBase = (RepositoryControllerBase)((RepositoryBase)queryProcessor).Controller;
			// "attribute" with any collection name other than "attributes" leaves itemType null
			// and reaches the not-found error below.
			if ( itemTypeName == "attribute" )
			{
				if ( collectionTypeName == "attributes" )
				{
					itemType = typeof(IAttributeDefinition);
				}
			}
			else if ( controllerBase.ComponentServices != null )
			{
				// Searches the component controllers for one whose type name, after prefix
				// removal, has a first segment equal to itemTypeName.
				var componetList = controllerBase.ComponentServices.GetComponentList();
				// Cleared so that it is non-null after the loop only when a component matched; the
				// first match wins.
				controllerBase = null;
				foreach ( RepositoryControllerBase component in componetList )
				{
					var localComponentTypeName = component.GetType().FullName.ToLower();
					if ( localComponentTypeName.StartsWith( "belnelia.belrelio." ) )
					{
						// 14 is the length of "belnelia.belrelio.", so "Belnelia.BELRELIO.Material.X"
						// compares as "material".
						localComponentTypeName = localComponentTypeName.Substring( 14 );
					}
					// Only the segment before the first dot is compared; a name without a dot is
					// compared whole.
					int dotPosition = localComponentTypeName.IndexOf( "." );
					string localTypeName;
					if ( dotPosition > 0 )
					{
						localTypeName = localComponentTypeName.Substring( 0, dotPosition );
					}
					else
					{
						localTypeName = localComponentTypeName;
					}
					if ( localTypeName == itemTypeName )
					{
						controllerBase = component;
						break;
					}
				}
				if ( controllerBase != null )
				{
					// A null query is enough to obtain the component's repository, which is needed
					// only to enumerate its collections.
					IQuery nullQuery = controllerBase.QueryFactory.CreateNullQuery();
					var repository = (RepositoryBase)controllerBase.GetRepository( nullQuery );
					var repositoryCollections = repository.Collections;
					foreach ( IRepositoryItemCollection repositoryCollection in repositoryCollections )
					{
						// The caller passes collectionTypeName already lower-cased, so collection
						// names match regardless of case.
						if (repositoryCollection.Name.ToLower() == collectionTypeName)
						{
							itemType = repositoryCollection.ItemType;
							break;
						}
					}
				}
			}
			else
			{
				StringBuilder buffer = new StringBuilder();
				buffer.AppendFormat( "UriAttribute. Item Type Lookup Error. Component Services Not Available." );
				throw new InvalidOperationException( buffer.ToString() );
			}

			// Reached when no component matched or the matched component has no collection of that
			// name.
			if ( itemType == null )
			{
				var buffer = new StringBuilder();
				buffer.AppendFormat( "UriAttribute. Item Type Lookup Error. '{0}.{1}' Not Found.", itemTypeName, collectionTypeName );
				throw new InvalidOperationException( buffer.ToString() );
			}

			return itemType;
		}

		private object ProcessItemFields( object item, string fieldIdentifier )
		{
			StringBuilder buffer = new StringBuilder();
			buffer.AppendFormat( "UriAttribute. ProcessItemFields Not Implemented. Field Name: {0}", fieldIdentifier );
			throw new NotImplementedException( buffer.ToString() );
		}

		/// <summary>
		/// Parses "Type.Collection(id).Field". The type prefix is lower-cased and the
		/// "belnelia.belrelio." prefix is removed, the item is found through the query processor, and
		/// the remaining field path is resolved on it.
		/// </summary>
		private object LookupItemValue( string itemIdentifier )
		{
			object objItem = null;

			// For "Material.Materials(10000).Weight" the part before "(" is lower-cased to
			// "material.materials", giving type "material" and collection "materials" (everything
			// after the first dot).
			var parenthesisPosition = itemIdentifier.IndexOf( "(" );
			if ( parenthesisPosition >= 0 )
			{
				var itemIdentifierBase = itemIdentifier.Substring(0, parenthesisPosition).ToLower();
				if (itemIdentifierBase.StartsWith("belnelia.belrelio."))
				{
					itemIdentifierBase = itemIdentifierBase.Substring(14);
				}

				var dotIndex = itemIdentifierBase.IndexOf( "." );
				if ( dotIndex >= 0 )
				{
					var endParenthesisIndex = itemIdentifier.IndexOf( "(" );
					if ( endParenthesisIndex >= 0 )
					{
						var typeOfItem = itemIdentifierBase.Substring( 0, dotIndex );
						var collectionTypeName = itemIdentifierBase.Substring( dotIndex + 1 );
						// idString starts at the opening parenthesis, e.g. "(10000).Weight", the
						// form CreateItemQuery expects.
						string idString = itemIdentifier.Substring(endParenthesisIndex);
						var itemType = LookupItemType( typeOfItem, collectionTypeName );
						var itemQuery = CreateItemQuery( itemType, idString );
						objItem = queryProcessor.Find(itemQuery);
						if ( objItem != null )
						{
							// Strips everything up to the first ")" and a following dot, so
							// "(10000).Weight" leaves "Weight" as the field path.
							endParenthesisIndex = idString.IndexOf( ")" );
							idString = idString.Substring(endParenthesisIndex+1);
							if ( idString.StartsWith( "." ) )
							{
								idString = idString.Substring( 1 );
							}
							return GetItemValue( objItem, idString );
						}

						StringBuilder buffer = new StringBuilder();
						buffer.AppendFormat( "UriAttribute. Item Not Found. '{0}'", itemIdentifier );
						throw new InvalidOperationException( buffer.ToString() );
					}

					StringBuilder errorBuffer = new StringBuilder();
					errorBuffer.AppendFormat( "UriAttribute: Format Error. Expected to find an Item Name, Collection Name and an Identifier. Example: 'Belnelia.BELRELIO.Material.Materials(10000)'. Found: '{0}'", itemIdentifier );
					throw new InvalidOperationException( errorBuffer.ToString() );
				}

				StringBuilder buffer2 = new StringBuilder();
				buffer2.AppendFormat( "UriAttribute: Format Error. Expected to find an Item Name and Collection Name. Example: 'Belnelia.BELRELIO.Material.Materials'. Found: '{0}'", itemIdentifier );
				throw new InvalidOperationException( buffer2.ToString() );
			}

			StringBuilder buffer3 = new StringBuilder();
			buffer3.AppendFormat( "UriAttribute: Format Error. Expected format 'ItemType(ident).property'. Found: '{0}'", itemIdentifier );
			throw new InvalidOperationException( buffer3.ToString() );
		}

		/// <summary>
		/// Resolves a field path on an item: "AttributeValues(id).rest" finds an attribute value on
		/// an IAttributedItem and recurses on rest; any other path names a public property read by
		/// reflection.
		/// </summary>
		private object GetItemValue( object item, string fieldIdentifier )
		{
			int identifierStart;
			int identifierEnd;

			// Prefix match is case-sensitive, so "attributeValues(...)" is treated as a property
			// name.
			if ( fieldIdentifier.StartsWith( "AttributeValues" ) )
			{
				if ( item is IAttributedItem )
				{
					identifierStart = fieldIdentifier.IndexOf("(");
					identifierEnd = fieldIdentifier.IndexOf(")");
					if (identifierStart >= 0 && identifierEnd > 0 && identifierStart < identifierEnd)
					{
						string attributeRowID = fieldIdentifier.Substring(identifierStart + 1, identifierEnd - identifierStart - 1);
						string restOfFields = fieldIdentifier.Substring(identifierEnd + 1);
						if (restOfFields.StartsWith(".") )
						{
							restOfFields = restOfFields.Substring(1);
						}
						int attributeID;
						// A quoted identifier is an attribute definition name, e.g.
						// "AttributeValues(\"Color\").Value" looks up the definition "Color" and
						// uses its ID.
						if (attributeRowID.StartsWith("\""))
						{
							attributeRowID = attributeRowID.Substring(1, attributeRowID.Length - 2);
							var attrDefQuery = new TypeQualifiedName( typeof(IAttributeDefinition), attributeRowID );
							var attrDef = (IAttributeDefinition)queryProcessor.Find( attrDefQuery );
							if ( attrDef != null )
							{
								attributeID = attrDef.ID;
							}
							else
							{
								StringBuilder notFoundBuffer = new StringBuilder();
								notFoundBuffer.AppendFormat( "UriAttribute. Format Error. Attribute Definition '{0}' not found. ({1})", attributeRowID, fieldIdentifier );
								throw new InvalidOperationException( notFoundBuffer.ToString() );
							}
						}
						else
						{
							attributeID = int.Parse(attributeRowID, CultureInfo.InvariantCulture);
						}
						// The found attribute value becomes the item for the remaining path, e.g.
						// "Value".
						var value = ((IAttributedItem)item).AttributeValues.Find(attributeID);
						return GetItemValue(value, restOfFields);
					}

					StringBuilder errorBuffer = new StringBuilder();
					errorBuffer.AppendFormat("UriAttribute. Format Error. Expected 'AttributeValues(10000)'. Found: {0}", fieldIdentifier);
					throw new InvalidOperationException(errorBuffer.ToString());
				}

				StringBuilder buffer = new StringBuilder();
				buffer.AppendFormat( "UriAttribute. Item is not an Attributed Item. Field Identifier: {0}", fieldIdentifier );
				throw new InvalidOperationException( buffer.ToString() );
			}

			// The property name runs to the first dot, or to the end when there is none.
			int dotIndex = fieldIdentifier.IndexOf(".");
			int fieldNameEnd;
			if (dotIndex >= 0)
			{
				fieldNameEnd = dotIndex;
			}
			else
			{
				fieldNameEnd = fieldIdentifier.Length;
			}

			var fieldName = fieldIdentifier.Substring(0, fieldNameEnd);
			// GetProperty matches public properties by exact, case-sensitive name.
			PropertyInfo propertyInfo = item.GetType().GetProperty( fieldName );
			if (propertyInfo != null)
			{
				if ( dotIndex >= 0 )
				{
					return ProcessItemFields( propertyInfo, fieldIdentifier.Substring(dotIndex+1) );
				}
				return propertyInfo.GetValue( item, noArgs );
			}

			StringBuilder buffer2 = new StringBuilder();
			buffer2.AppendFormat( "UriAttribute. Invalid Property Name: {0}", fieldName );
			throw new InvalidOperationException( buffer2.ToString() );
		}

		#region Uri Attribute Code

		/// <summary>
		/// Index of the next backslash at or after index, or -1 when none remains.
		/// </summary>
		private int FindEndingSlash( string uriString, int index )
		{
			return uriString.IndexOf( "\\", index );
		}
		/// <summary>
		/// Token text arrives without its backslashes; the resolved value is converted with
		/// ToString before insertion into the URI.
		/// </summary>
		private string ProcessUriSubstitution( string subString )
		{
			if ( subString.StartsWith( "this." ) )
			{
				return GetItemValue( item, subString.Substring(5) ).ToString();
			}
			return LookupItemValue( subString ).ToString();
		}

		private string EvaluateBaseString
		{
			get
			{
				int backSlashIndex = baseString.IndexOf( "\\" );
				if ( backSlashIndex >= 0 )
				{
					string resultString = baseString;
					while ( backSlashIndex >= 0 )
					{
						var endBackSlashIndex = FindEndingSlash( resultString, backSlashIndex+1 );
						if ( endBackSlashIndex >= 0 )
						{
							string urlReference = resultString.Substring(backSlashIndex, endBackSlashIndex - backSlashIndex + 1);
							// Removes the delimiting backslashes before resolving the token.
							string replacement = ProcessUriSubstitution(urlReference.Substring(1, urlReference.Length - 2));
							// Replace substitutes every occurrence of this token at once, and the
							// next search restarts from the beginning of the updated string.
							resultString = resultString.Replace(urlReference, replacement);
							backSlashIndex = resultString.IndexOf("\\");
						}
						else
						{
							// An opening backslash with no partner, such as an odd count of
							// backslashes, ends evaluation with this error.
							StringBuilder buffer = new StringBuilder();
							buffer.AppendFormat( "UriAttribute: Format Error. The matching backslash for the one at position {0} not found in URI base string: {1}", backSlashIndex, baseString );
							throw new InvalidOperationException( buffer.ToString() );
						}
					}

					return resultString;
				}

				// A template with no backslash is returned unchanged.
				return baseString;
			}
		}

		/// <summary>
		/// Each call re-runs every lookup, so results track the current repository state.
		/// </summary>
		public override string ToString()
		{
			return this.EvaluateBaseString;
		}

		/// <summary>
		/// Computed on every access through GetUri.
		/// </summary>
		[NotNullAttribute]
		public Uri EvaluatedResult { get { return GetUri(); } }

		public Uri GetUri()
		{
			// Uri(string) treats the text as absolute and throws UriFormatException otherwise, so
			// a path-only template such as one built from AbsolutePath fails here.
			return new Uri( EvaluateBaseString );
		}

		/// <summary>
		/// Returns the unevaluated template, unlike ToString.
		/// </summary>
		public string GetString()
		{
			return baseString;
		}

		#endregion
	}
}
