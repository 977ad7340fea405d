using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.Resources;
    using Microsoft.VisualBasic;

    /// <summary>
    /// A base class for line sizing models which provide common functionality and defines model notification mechanism.
    /// </summary>
    public abstract class LineSizingBaseModel<TModelObject> : BaseModel<TModelObject>
        where TModelObject : BaseModel
    {
        /// <summary>
        /// A helper function to represent double values as nullable values where values which are NaN are treated as null.
        /// </summary>
        /// <param name="d">value to wrap as nullable</param>
        protected static double? DoubleAsNullable(double d)
        {
            // Maps NaN to null so callers can use null checks; all other values, infinities
            // included, pass through.
            return double.IsNaN(d) ? null : (double?)d;
        }

        // Indicates whether we've registered the new objects in unity.
        static bool _IsUnityRegistered = false;

        // This lock is used to prevent two instances of linesizing application from registering the new objects at the same time.
        static object _UnityRegLock = new object();

        public LineSizingBaseModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        /// <summary>
        /// Gets current value of a process variable. If needed converts the value to given unit of measure.
        /// </summary>
        /// <typeparam name="TValue">return type of the function</typeparam>
        /// <param name="pv">process variable to get the value of</param>
        /// <param name="uom">if not null, the value of pv is converted to uom before returned, otherwise the value is returned as represented by pv</param>
        protected TValue GetPropertyDirect<TValue>(AbstractProcessVariable pv, IUnitOfMeasure uom = null)
        {
            // Deleted or missing variables read as the empty value for TValue instead of throwing.
            if (pv == null || pv.IsBeingDeleted)
            {
                return EmptyValueForType<TValue>();
            }
            var rawVal = pv.GetValue();
            if (rawVal is Pressure pres)
            {
                if (uom == null)
                {
                    // Pressures are read in their own reference, absolute or gauge, and in the
                    // innate pressure unit unless a unit is given.
                    uom = UnitTypes.Pressure.InnateUnit;
                }
                return Conversions.ToGenericParameter<TValue>(pres.ValueIn(uom, pres.Reference));
            }
            else if (rawVal is IQuantity valWithUnit)
            {
                if (uom == null)
                {
                    uom = valWithUnit.UnitType.InnateUnit;
                }
                return Conversions.ToGenericParameter<TValue>(valWithUnit.ValueIn(uom));
            }else if(rawVal is Fraction frac)
            {
                // Fractions ignore uom and return their raw number.
                return Conversions.ToGenericParameter<TValue>(frac.Number);
            }else
            {
                return Conversions.ToGenericParameter<TValue>(rawVal);
            }
        }

        double _GetQuantityValue(IProcessVariable pv, IUnitOfMeasure uom, PressureReference? pressureReference)
        {
            if(pressureReference != null)
            {
                // A reference is given only for pressures, so in that case pv must be a
                // ProcessPressure and uom a PressureUnit, or the casts throw.
                return ((ProcessPressure)pv).ValueIn((PressureUnit)uom, (PressureReference)pressureReference);
            }
            return ((IQuantity)pv.GetValue()).ValueIn(uom);
        }

        /// <summary>
        /// Updates a process variable and stores the new value with respect to the unit of measure specified.
        /// When needed fires a notification on value change.
        /// </summary>
        /// <param name="pv">process variable to update</param>
        /// <param name="value">new value</param>
        /// <param name="notify">whether to fire notification on change</param>
        /// <param name="notifyName">notification title to be fired on change</param>
        /// <param name="uom">unit of measure to store value with</param>
        /// <param name="byUser">whether the value was entered by user or program</param>
        protected bool SetPropertyDirect<TValue>(AbstractProcessVariable pv, TValue value, bool notify = true, string notifyName = null, IUnitOfMeasure uom = null, bool byUser = true, PressureReference? pressureReference = null)
        {
            if (pv == null)
            {
                return false;
            }

            bool changed = false;
            {
                // The old value is read in the same unit as the new one, so the comparison is made
                // in matching units.
                var oldval = GetPropertyDirect<TValue>(pv, uom);
                bool propertyValueChanged;

                if (oldval != null)
                {
                    // Equals is an exact comparison; a value that differs only through
                    // unit-conversion rounding still counts as a change and is written.
                    propertyValueChanged = !oldval.Equals(value);
                }
                else
                {
                    propertyValueChanged = value != null;
                }

                if (propertyValueChanged)
                {
                    changed = ForceSetProperty(pv, value, uom, byUser, pressureReference);

                    if (notify)
                    {
                        // No notification is sent when notifyName is null, even if notify is true
                        // and the value changed.
                        if (changed && notifyName != null)
                        {
                            NotifyPropertyChanged(notifyName);
                        }
                    }
                }
            }
            // Reports whether the store actually took the value, not merely whether it differed.
            return changed;
        }

    }
}
