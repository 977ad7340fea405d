/*
 * Holds a named data-field attribute with a configured raw value and an optional resolved value,
 * all read-only after construction. The short constructor stores only the raw value and leaves the
 * other fields at their defaults. The full constructor also passes a TypeCode to the base and sets
 * every field.
 */
using System;

using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class {
    /// <summary>
    /// Represents a DataFieldAttribute that carries a raw configured value and, optionally, its resolved value.
    /// </summary>
	public class DataFieldAttributeValue : DataFieldAttribute, IDataFieldAttributeValue {
		private readonly object rawValue;
	    private readonly object resolvedValue;
	    /// <summary>
	    /// This initializer only takes effect for the four-argument constructor, because the longer
	    /// one always overwrites it.
	    /// </summary>
	    private readonly bool canOverride = true;
	    private readonly bool reflectedProperty;
	    /// <summary>
	    /// Stays null under the short constructor, so AutoFormatEnabled is false there.
	    /// </summary>
	    private readonly string separatorToken;
        
        /// <summary>
        /// Unlike the longer constructor, this passes no data type to the base.
        /// </summary>
        public DataFieldAttributeValue(string name, string description, bool required, object configValue) : base(name, description, required) {
			rawValue = configValue;  
        }
        
	    public DataFieldAttributeValue(string name, string description, bool required, object rawValue,
            object resolvedValue, TypeCode dataType, bool canOverride, bool reflectedProperty,
            string separatorToken) : base(name, description, required, dataType) {
	        this.rawValue = rawValue;
	        this.resolvedValue = resolvedValue;
	        this.canOverride = canOverride;
	        this.reflectedProperty = reflectedProperty;
	        this.separatorToken = separatorToken;
	    }

        /// <summary>Returns resolved value if not null; otherwise raw value.</summary>
	    public String Value {
		    get {
                // For example, raw "abc" with resolved 5 gives "5", and both null gives null
                // rather than an empty string.
                if (resolvedValue != null) return resolvedValue.ToString();
                return rawValue == null ? null : rawValue.ToString();
            }
        }

		public object RawValue { get { return rawValue; } }

		public bool CanOverride { get { return canOverride; } }

	    public bool ReflectedProperty { get { return reflectedProperty; } }

	    /// <summary>True when a non-empty separator token is set.</summary>
	    public bool AutoFormatEnabled { get { return separatorToken != null && separatorToken.Length > 0; } }

	    public String SeparatorToken { get { return separatorToken; } }
	}
}
