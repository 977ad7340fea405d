using System.Collections;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// New interface design, given that Dictionaries can be lazily created there is an advantage for avoiding creation of
	/// dictionaries using query processors in conjunction with loading a large volume of business entities.  Also, although
	/// in many cases immutable dictionaries are returned, a builder can offer a type of potentially atomic transaction for
	/// multiple edits simultaneously.  Caution must be used that a builder does not lock a resource for long periods of time
	/// if it can possibly be avoided.
	/// </summary>
	public interface IAttributeDictionaryBuilder
	{
		// New attributes added
		IDictionary Attributes{ get; }
		/// <summary>
		/// This is a view of the same attributes as Attributes, typed for lookup by name.
		/// </summary>
		IAttributeDictionary AttributesDictionary{ get; }

		// Adding and Removing attributes
		void Clear();
		/// <summary>
		/// The overload without isRequired leaves the required flag to the implementation.
		/// </summary>
		void AddAttribute( string name, string attributeValue );
		void AddAttribute( string name, string attributeValue, bool isRequired );
		/// <summary>
		/// When addIfNotDefined is false, an unknown name is not added by this call.
		/// </summary>
		void ModifyAttribute( string name, string attributeValue, bool addIfNotDefined );
		void ModifyAttribute( string name, string attributeValue, bool isRequired, bool addIfNotDefined );
		/// <summary>
		/// IsRequired reports true only when the attribute is both defined and required, so
		/// removing an attribute makes it report false.
		/// </summary>
		void RemoveAttribute( string name );

		// Required

		/// <summary>
		/// Gets whether attribute is defined AND required for the object.
		///
		/// Return the bitsString indicating whether the attribute is required.
		/// The IsRequired is only set when the IAttribute names only one attribute
		/// and the values is set to isRequired.  For containers, it is set to
		/// false.  If the attribute is explicitly set to required or required is
		/// false, such as from using EditableAttributesItem then IsExplicit is true.
		///
		/// Only currently used by attribute editor.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		bool IsRequired( string name );

		/// <summary>
		/// Explicit Set value for whether attribute is required or not for the object
		///
		/// Update the IsRequired flag for an attribute.  This function should only be 
		/// used by customizable objects using the EditableAttributesItem to set the
		/// required flag.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="isRequired"></param>
		void UpdateRequiredFlag( string name, bool isRequired );
	}
}
