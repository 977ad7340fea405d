using System;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Registers view-model properties by name with a default value and the conversion rule used
    /// to present it, for the forms that declare their properties without data paths.
    /// </summary>
    public static class CxsPropertyRegistry
    {
        public static CxvPropertyDeclaration RegisterProperty(string name, Type ownerType)
        {
            return RegisterProperty(name, ownerType, null, CxeConversionRules.None);
        }

        public static CxvPropertyDeclaration RegisterProperty(string name, Type ownerType, object defaultValue, CxeConversionRules conversionRule)
        {
            return CxvPropertyDeclaration.Register(name, ownerType, new CxvRegisteredValueProperty { DefaultValue = defaultValue, ConversionRule = conversionRule });
        }

        /// <summary>
        /// A registered property's data: its default value, until the view model sets another.
        /// </summary>
        private class CxvRegisteredValueProperty : CxvPropertyBase
        {
            public object DefaultValue { get; set; }

            public CxeConversionRules ConversionRule { get; set; }

            protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
            {
                return DefaultValue;
            }
        }
    }
}
