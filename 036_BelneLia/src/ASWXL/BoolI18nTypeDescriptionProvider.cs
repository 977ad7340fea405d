/*
 * Makes bool values convert to and from localized text through the component model. Constructing
 * the provider registers it globally for bool on top of the provider already in place. Each
 * type-descriptor request for bool then gets a nested descriptor whose only override hands out a
 * BoolConverterForI18n. That converter reads the localized True/False words through
 * Global.GetString, also accepts the plain English words, and otherwise falls back to
 * BooleanConverter. Dispose unregisters the provider, so the localized conversion lasts from
 * construction until Dispose.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using BelneLia.ASWXL;

namespace BelneLia.ASWXL
{
    internal class BoolI18nTypeDescriptionProvider : TypeDescriptionProvider, IDisposable
    {
        /// <summary>
        /// Holds typeof(bool) for the IsAssignableFrom test; bool is a sealed value type, so only
        /// bool itself matches.
        /// </summary>
        private Type typeToConvert;

        private bool isCurrentlyDisposed;

        /// <summary>
        /// The base is the provider already registered for bool, so requests this class does not
        /// handle fall through to the previous behaviour.
        /// </summary>
        public BoolI18nTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(bool)))
        {
            this.typeToConvert = typeof(bool);

            // Registration is global, so every TypeDescriptor lookup for bool sees this provider
            // until Dispose removes it.
            TypeDescriptor.AddProvider(this, this.typeToConvert);
        }

        /// <summary>
        /// A finalizer run calls Dispose(false), which only sets the flag and skips RemoveProvider
        /// and SuppressFinalize.
        /// </summary>
        ~BoolI18nTypeDescriptionProvider()
        {
            if (!this.isCurrentlyDisposed)
            {
                this.Dispose(false);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag is set before any cleanup, so a later Dispose call or the finalizer does
            // nothing further.
            this.isCurrentlyDisposed = true;
            if (disposing)
            {
                TypeDescriptor.RemoveProvider(this, typeof(bool));

                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            if (!this.isCurrentlyDisposed)
            {
                this.Dispose(true);
            }
        }

        /// <summary>
        /// Both arguments are ignored, and a new converter is created on each call.
        /// </summary>
        protected TypeConverter GetCustomTypeConverter(Type objectType, object instance)
        {
            return new BoolConverterForI18n();
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            if (this.typeToConvert.IsAssignableFrom(objectType))
            {
                return new BaseTypeDescriptor(this, objectType, instance);
            }

            return base.GetTypeDescriptor(objectType, instance);
        }

        /// <summary>
        /// Only GetConverter is overridden. No parent descriptor is passed to the base constructor,
        /// so every other query gets CustomTypeDescriptor's defaults.
        /// </summary>
        private class BaseTypeDescriptor : CustomTypeDescriptor
        {
            private object instance;

            private Type kindOfObj;

            private BoolI18nTypeDescriptionProvider typeDescParent;

            public override TypeConverter GetConverter()
            {
                return this.typeDescParent.GetCustomTypeConverter(this.kindOfObj, this.instance);
            }

            public BaseTypeDescriptor(BoolI18nTypeDescriptionProvider parent, Type objKind, object instance)
            {
                this.typeDescParent = parent;
                this.kindOfObj = objKind;
                this.instance = instance;
            }
        }
    }

internal class BoolConverterForI18n : BooleanConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
        if (sourceType == typeof(string))
        {
            return true;
        }
        return base.CanConvertFrom(context, sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(string))
        {
            return true;
        }
        return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        // The match order is the localized true word, English "True", the localized false word,
        // then English "False". All comparisons are ordinal and case-insensitive; for example,
        // "TRUE" returns true through the English check. An empty or missing localized word is
        // skipped, so it can never match an empty input.
        if (value != null && value is string)
        {
            string myValString = value.ToString();
            string strTrueL = string.Empty;
            string strValue = (string)value;
            strTrueL = Global.GetString("True", Global.TgtResStr.misc, "ASWXLApp");
            if (!string.IsNullOrEmpty(strTrueL) && string.Compare(strTrueL, strValue, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            else if (string.Compare("True", strValue, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            string strFalseL = Global.GetString("False", Global.TgtResStr.misc, "ASWXLApp");
            if (!string.IsNullOrEmpty(strFalseL) && string.Compare(strFalseL, strValue, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }
            else if (string.Compare("False", strValue, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }
        }

        // Unmatched strings and all non-string values are passed to BooleanConverter, which parses
        // or rejects them.
        return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
        // Non-bool values and other target types go to the base converter. For a bool, the
        // localized word is returned when the lookup yields text, and the English word otherwise.
        if (destinationType == typeof(string) && value is bool)
        {
            string strTrueFalse = string.Empty;
            if ((bool)value == true)
            {
                strTrueFalse = Global.GetString("True", Global.TgtResStr.misc, "ASWXLApp");
                if (!string.IsNullOrEmpty(strTrueFalse))
                {
                    return strTrueFalse;
                }
                else
                {
                    return "True";
                }
            }
            else
            {
                strTrueFalse = Global.GetString("False", Global.TgtResStr.misc, "ASWXLApp");
                if (!string.IsNullOrEmpty(strTrueFalse))
                {
                    return strTrueFalse;
                }
                else
                {
                    return "False";
                }
            }
        }

        return base.ConvertTo(context, culture, value, destinationType);
    }
}
}
