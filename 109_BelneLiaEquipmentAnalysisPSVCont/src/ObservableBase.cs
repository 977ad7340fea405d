/*
 * Base for view-model objects that adds input checking to property-change notification: a value is
 * converted if needed, optionally tested against a predicate, and then stored through the
 * inherited SetProperty. The object overloads convert with Convert.ChangeType in the current
 * culture. The rule overloads report rejected or unconvertible input through InvalidValueEntered
 * instead of throwing. Every SetValue overload ends in the first one, so each successful store
 * goes through base.SetProperty, and its result is passed back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Permissions;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;


namespace BelneLia.EquipmentAnalysis.PSVControlLibrary 
{
   public abstract class ObservableBase : BindableBase, INotifyInvalidValueEntered 
    {
        /// <summary>
        /// Backing multicast delegate for InvalidValueEntered; it is null until a handler is added.
        /// </summary>
        private EventHandler<InvalidValueEnteredEventArgs> InvalidValueEnteredEvent;

        protected ObservableBase()
        {
        }

        public event EventHandler<InvalidValueEnteredEventArgs> InvalidValueEntered
        {
            add
            {
                InvalidValueEnteredEvent = (EventHandler<InvalidValueEnteredEventArgs>)Delegate.Combine(InvalidValueEnteredEvent, value);
            }
            remove
            {
                InvalidValueEnteredEvent = (EventHandler<InvalidValueEnteredEventArgs>)Delegate.Remove(InvalidValueEnteredEvent, value);
            }
        }

        /// <summary>
        /// Raises a change notification without storing anything. CallerMemberName fills in the
        /// calling property's name when none is passed.
        /// </summary>
        public virtual void NotifyOnlyPropertyChanged([CallerMemberName]string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnInvalidValueEntered(InvalidValueEnteredEventArgs e)
        {
            // Copied to a local so the null check and the call see the same delegate, even if
            // handlers are removed in between.
            var handler = InvalidValueEnteredEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual bool SetValue<T>(ref T storage, T value, [CallerMemberName]string propertyName = null)
        {
            return base.SetProperty(ref storage, value, propertyName);
        }

        /// <summary>
        /// Every conversion failure is swallowed here: storage stays unchanged and false is
        /// returned. Unlike the rule overload, this one raises no InvalidValueEntered event.
        /// Example: "2,5" becomes 2.5 for a double under a culture that uses a comma as its decimal
        /// separator.
        /// </summary>
        protected virtual bool SetValue<T>(ref T storage, object value, [CallerMemberName]string propertyName = null)
        {
            try
            {
                T val = (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
                return this.SetValue(ref storage, val, propertyName);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        protected virtual bool SetValue<T>(ref T storage, T value, Predicate<T> rule, [CallerMemberName]string propertyName = null)
        {
            // A null rule accepts every value. A rule that returns false leaves storage untouched,
            // raises InvalidValueEntered with RuleValidation and returns false.
            if (rule == null || (rule != null && rule(value)))
            {
                return this.SetValue(ref storage, value, propertyName);
            }
            else
            {
                this.OnInvalidValueEntered(new InvalidValueEnteredEventArgs(InvalidValueErrorType.RuleValidation, typeof(T), value, propertyName));
                return false;
            }
        }

        protected virtual bool SetValue<T>(ref T storage, object value, Predicate<T> rule, [CallerMemberName]string propertyName = null)
        {
            try
            {
                T val = (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
                return this.SetValue(ref storage, val, rule, propertyName);
            }
            catch (Exception ex)
            {
                InvalidValueErrorType errorType = InvalidValueErrorType.UnknownError;
                // The exception type picks the error category. Cast and format failures become
                // InvalidCast, overflow and null-argument failures are reported as RuleValidation,
                // and anything else is UnknownError.
                if (ex is InvalidCastException || ex is FormatException)
                {
                    errorType = InvalidValueErrorType.InvalidCast;
                }
                else if (ex is OverflowException || ex is ArgumentNullException)
                {
                    errorType = InvalidValueErrorType.RuleValidation;
                }

                this.OnInvalidValueEntered(new InvalidValueEnteredEventArgs(errorType, typeof(T), value, propertyName));
                return false;
            }
        }
    }
}
