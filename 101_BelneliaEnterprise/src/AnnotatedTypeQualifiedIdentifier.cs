using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// TypeQualifiedIdentifier plus Name and Description info
	/// </summary>
	[Serializable]
	public class AnnotatedTypeQualifiedIdentifier : TypeQualifiedIdentifier, IAnnotatedIdentifier, IAnnotatedTypeQualifiedIdentifier
	{
		/// <summary>
		/// Both fields are written by GetObjectData and read back by the serialization constructor
		/// under the keys "name" and "description".
		/// </summary>
		private readonly string name;
		private readonly string description;

		/// <summary>
		/// Construction with ItemType, InstanceID, Name and Description 
		/// </summary>
		/// <param name="itemType">ItemType</param>
		/// <param name="instanceID">InstanceID</param>
		/// <param name="name">Name</param>
		/// <param name="description">Description</param>
		public AnnotatedTypeQualifiedIdentifier(Type itemType, int instanceID, string name, string description) : base(itemType, instanceID)
		{
			this.name = name;
			this.description = description;
		}

		/// <summary>
		/// <c>AnnotatedTypeQualifiedIdentifier</c> specific Serialization Constructor
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Serialization context</param>
		protected AnnotatedTypeQualifiedIdentifier(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These keys must match the ones GetObjectData writes, or objects serialized earlier
			// can no longer be read back.
			name = info.GetString("name");
			description	= info.GetString("description");
		}

		/// <summary>
		/// Serialization support public method.
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>
		/// <para>
		/// <b>GetObjectData</b> is a public method that supports the ISerializable interface. It supplies
		/// all the required information to reconstruct this object from its serialized state. This information
		/// is added to the supplied SerializationInfo object.
		/// </para>
		/// <para>
		/// By making this method public, and having it available to all users we are exposing a security
		/// risk. A malicious user could possibly use this interface to acquire the internal data of this object.
		/// To make this more secure we could attach the SecurityPermission attribute to this method. For example
		/// in the above case we could make this method a SecurityAction.Demand of SerializationFormatter=true
		/// ensures the the caller has permission to access all the serializable data of this class.
		/// </para>
		/// </remarks>
		[SecurityPermissionAttribute(SecurityAction.Demand,SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base data is written first. SerializationInfo.AddValue throws on a repeated key,
			// so "name" and "description" must not be keys the base class also uses.
			base.GetObjectData(info, context);
			info.AddValue("name", name);
			info.AddValue("description", description);
		}

		/// <summary>
		/// Name of the Identity
		/// </summary>
		public string Name { get { return name; } }

		/// <summary>
		/// Description of the Identity
		/// </summary>
		public string Description { get { return description; } }

		/// <summary>
		/// TypeQualifiedIdentifier reference
		/// </summary>
		public ITypeQualifiedIdentifier TypeQualifiedIdentifier { get { return new TypeQualifiedIdentifier(ItemType, ID); } }

		/// <summary>
		/// TypeQualifiedName reference.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Is raised when the Name of the pointed to object hasn't been defined.</exception>
		public ITypeQualifiedName TypeQualifiedName
		{
			get
			{
				// An empty name is treated like null, so a TypeQualifiedName is never built from
				// an empty name.
				if(!string.IsNullOrEmpty(name))
				{
					return new TypeQualifiedName(ItemType, name);
				}
				else
				{
					throw new InvalidOperationException("The Name property on this 'AnnotatedTypeQualifiedIdentifier' is not defined.");
				}
			}
		}

		/// <summary>
		/// Determines if two AnnotatedTypeQualifiedIdentifiers are equal.
		/// </summary>
		/// <param name="other">AnnotatedTypeQualifiedIdentifier to compare against.</param>
		/// <returns>True if equal, otherwise false.</returns>
		public override bool Equals(object other)
		{
			if(base.Equals(other))
			{
				// The cast relies on base.Equals having returned true for this object's type.
				AnnotatedTypeQualifiedIdentifier o=(AnnotatedTypeQualifiedIdentifier)other;
				// The comparison treats nulls as equal to each other: two null descriptions match,
				// but null against a value does not.
				if( (description==o.Description || (description!=null && description.Equals(o.Description))) &&
					(name==o.Name || (name!=null && name.Equals(o.Name))))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Calculate a hashcode for this AnnotatedTypeQualifiedIdentifier
		/// </summary>
		/// <returns>Hashcode</returns>
		public override int GetHashCode()
		{
			// Combines the base hash with both fields; a null field adds 0. For example, base hash
			// 2 with both fields null gives 2*37*37 = 2738. Overflow wraps silently in unchecked
			// arithmetic.
			int retval=base.GetHashCode();
			retval*=37;
			if(description!=null)
				retval+=description.GetHashCode();
			retval*=37;
			if(name!=null)
				retval+=name.GetHashCode();
			return retval;
		}
	}
}
