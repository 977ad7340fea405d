/*
 * Stores an enum value in an int field as a nullable int. Valid values are limited to a list that
 * defaults to every member of T.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class ProcessEnum<T> : ProcessStoredInt<T?> where T : struct, IConvertible
    {
        public ProcessEnum(IBaseModel model, AcsSeProcessInt dataModel, Guid fieldIdent, IProcessVar<T?> defaultValueVar = null, IEnumerable<T> availableValues = null)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        {
            if (availableValues == null)
            {
                availableValues = Enum.GetValues(typeof(T)).Cast<T>();
            }
            this.AvailableValues = availableValues.Cast<T?>().ToList();
        }

        public override bool WouldBeValid(T? value)
        {
            // Null is valid only if the list holds null, and the default list does not.
            return this.AvailableValues.Contains(value);
        }

        protected override T? ConvertFromUnderlying(int? value)
        {
            if (value.HasValue)
            {
                try
                {
                    // If converting the stored int throws, the stored value is cleared and null is
                    // returned.
                    return (T)Enum.ToObject(typeof(T), value.Value);
                }
                catch (ArgumentException)
                {
                    this.StoredValue = null;
                }
            }

            return null;
        }

        protected override int? ConvertToUnderlying(T? value)
        {
            if (!value.HasValue)
                return null;

            // A null format provider is passed to ToInt32, which returns the enum's underlying
            // numeric value.
            return value.Value.ToInt32(null);
        }

        public IReadOnlyCollection<T?> AvailableValues { get; set; }
    }
}
