using System;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Indicates that the configuration value corresponds to a Preferences case parameter
    /// </summary>
    internal sealed class PrefsCaseConfigurationAttribute : Attribute
    {
        public string Value { get; set; }

        /// <summary>
        /// Each attribute below only carries a string, or nothing at all. Its meaning comes from
        /// the code that reflects over the configuration sections.
        /// </summary>
        public PrefsCaseConfigurationAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates the NrDefsParameters string of the Default parameter
    /// </summary>
    internal sealed class PrefsDefaultValueAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsDefaultValueAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates that the corresponding configuration item maps to the member with the given name.
    /// </summary>
    /// <remarks>Use this only on properties if the member name does not match the configuration element's configuration property name.</remarks>
    internal sealed class PrefsMemberNameAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsMemberNameAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates that the property's value must be unique within the collection.
    /// </summary>
    /// <remarks>Only mark one property as a unique value property in the configuration element.</remarks>
    internal sealed class PrefsUniqueValueMemberAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsUniqueValueMemberAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates a member that can also be be used to uniquely identify an element within the collection.
    /// </summary>
    /// <remarks>You can mark any number of properties as 'alternate name' members in the configuration element.
    /// the unique value member is implicitly an alternate name member.</remarks>
    internal sealed class PrefsAlternateNameAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsAlternateNameAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates when the member is serialzed, it should be placed into an unnamed argument with the given position.
    /// </summary>
    /// <remarks>All used positions must form a contigous list starting from 0 (for example, 0, 1, 2, 3).</remarks>
    internal sealed class PrefsArgumentPositionAttribute : Attribute
    {
        public string Value { get; set; }

        /// <summary>
        /// Only the sign is checked here. A non-numeric string makes int.Parse throw
        /// FormatException, so positions must be written as integers, for example "0".
        /// </summary>
        public PrefsArgumentPositionAttribute(string value)
        {
            if (int.Parse(value) < 0)
            {
                throw new ArgumentOutOfRangeException("value");
            }

            Value = value;
        }
    }

    /// <summary>
    /// Indicates the configuration element is a recognized collection.
    /// </summary>
    /// <remarks>The name of the collection binds the configuration element to the PrefsCase case methods.</remarks>
    internal sealed class PrefsCollectionNameAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsCollectionNameAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates the method name that will clear the indicated collection.
    /// </summary>
    /// <remarks>The name of the collection binds the configuration element to the method to call.</remarks>
    internal sealed class PrefsClearCollectionMethodNameAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsClearCollectionMethodNameAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates the units in which the member value is stored.
    /// </summary>
    internal sealed class PrefsUnitsAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsUnitsAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates the configuration element should use the indicated enum translator to convert the string value to a proper enum member.
    /// </summary>
    /// <remarks>If not specified, the Enum.Parse for the case value should work directly.</remarks>
    internal sealed class PrefsUseEnumTranslatorAttribute : Attribute
    {
        public string Value { get; set; }

        public PrefsUseEnumTranslatorAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Indicates the property setter has an index parameter.
    /// </summary>
    /// <remarks>Do not put any value into this attribute.</remarks>
    internal sealed class PrefsIndexedPropertyAttribute : Attribute
    {
        public PrefsIndexedPropertyAttribute()
        { }
    }

    /// <summary>
    /// Indicates the member value is a percent and requires division by 100 when writing to named arguments.
    /// </summary>
    /// <remarks>Do not put any value into this attribute.</remarks>
    internal sealed class PrefsPercentAttribute : Attribute
    {
        /// <summary>
        /// For example, a stored value of 10 is written to a named argument as 0.1.
        /// </summary>
        public PrefsPercentAttribute()
        { }
    }

    /// <summary>
    /// Indicates the member value is a gauge pressure and requires addition of barometric pressure when writing to named arguments.
    /// </summary>
    /// <remarks>Do not put any value into this attribute.</remarks>
    internal sealed class PrefsGaugePressure : Attribute
    {
        /// <summary>
        /// For example, a gauge value of 2 bar with a barometric pressure of 1.01325 bar is written
        /// as 3.01325 bar.
        /// </summary>
        public PrefsGaugePressure()
        { }
    }

    /// <summary>
    /// Indicates the member value is an absolute pressure and requires subtraction of barometric pressure when writing to named arguments.
    /// </summary>
    /// <remarks>Do not put any value into this attribute.</remarks>
    internal sealed class PrefsAbsolutePressure : Attribute
    {
        /// <summary>
        /// For example, an absolute value of 1.01325 bar with a barometric pressure of 1.01325 bar
        /// is written as 0.
        /// </summary>
        public PrefsAbsolutePressure()
        { }
    }

    /// <summary>
    /// Indicates that a marker argument shoudl be set to true if the property has a value (serialized from .conf and NrDefs)
    /// </summary>
    /// <remarks>Call will be PrefsSetCaseValue("PropertyName", "True");</remarks>
    internal sealed class PrefsMarkerPropertyAttribute : Attribute
    {
        public PrefsMarkerPropertyAttribute()
        { }
    }
}
