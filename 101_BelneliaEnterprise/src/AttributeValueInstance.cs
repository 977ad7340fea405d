/*
 * Holds one attribute's name, value and required flag as an immutable record, built by
 * AttributeDictionaryBuilder from parsed or added attributes and stored by AttributeDictionary
 * keyed by name.
 */
namespace Belnelia.Enterprise
{
	/// <summary>
	/// Attribute value instance.
	/// </summary>
	public class AttributeValueInstance : IAttributeValueInstance
	{
		private readonly string name;
		private readonly string value;
		/// <summary>
		/// When parsed from XML, true whenever the element carries a nonempty r attribute.
		/// </summary>
		private readonly bool required;

		public AttributeValueInstance(string name, string value, bool required)
		{
			this.name = name;
			this.value = value;
			this.required = required;
		}

		public bool IsRequired { get { return required; } }
		public string Name { get { return name; } }
		public string Value { get { return value; } }
	}
}
