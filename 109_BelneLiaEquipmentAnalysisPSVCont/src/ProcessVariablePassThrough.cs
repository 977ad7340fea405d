/*
 * Exposes one property of a view model to the UI through a display type T, converting to and from
 * the type TU that the property stores. The constructor turns a property lambda into getter and
 * setter delegates bound to that property's accessors. DisplayValue reads through the getter and
 * ConvertTo, and writes through ConvertFrom and the setter. IsValid runs each validation against
 * the current display value. ProcessVarPassThrough is the case where both types match and the
 * conversions return their input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public abstract class ProcessVariablePassThrough<TVM, T, TU> : IProcessVarViewModel<T> where TVM : BaseViewModel
    {
        public static System.IFormatProvider FormatProvider = new CultureInfo("en-US");
        /// <summary>
        /// Backing field for the PropertyChanged event, updated by the add and remove accessors
        /// below without a lock.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        protected delegate TU GetDelegate(TVM obj);
        protected delegate void SetDelegate(TVM obj, TU value);

        protected GetDelegate Getter;
        protected SetDelegate Setter;
        protected List<Func<T, bool>> Validations = new List<Func<T, bool>>();
        protected SpecifierType SpecifierType;
        protected string PropertyName;
        protected TVM vm;

        protected abstract T ConvertTo(TU uv);
        protected abstract TU ConvertFrom(T v);

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                var handler = this.PropertyChangedEvent;
                // Retry loop: combine the handler with a snapshot, and publish only if the field
                // still holds that snapshot; otherwise retry against the newer value, so a
                // concurrent subscription is not lost.
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                var handler = this.PropertyChangedEvent;
                // Same compare-exchange retry as in add, using Delegate.Remove.
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public ProcessVariablePassThrough(TVM vm, Expression<Func<TVM, TU>> prop, SpecifierType specifierType = SpecifierType.Input, params Func<T, bool>[] validations)
        {
            this.vm = vm;
            var member = prop.Body as MemberExpression;
            // When the property's type differs from TU, the lambda body is a Convert node around
            // the member access, so unwrap it.
            if (member == null && prop.Body.NodeType == ExpressionType.Convert)
            {
                member = (prop.Body as UnaryExpression).Operand as MemberExpression;
            }
            if (member == null)
                throw new ArgumentException("Property expression is not a member access.", "prop");
            // Throws InvalidCastException if the lambda selects a field rather than a property.
            var propInfo = (PropertyInfo)member.Member;
            // These are open-instance delegates: the target object is passed on each call, which
            // is why vm is kept in its own field. CreateDelegate throws if the property has no
            // getter or setter.
            Getter = (GetDelegate)propInfo.GetMethod.CreateDelegate(typeof(GetDelegate));
            Setter = (SetDelegate)propInfo.SetMethod.CreateDelegate(typeof(SetDelegate));
            this.SpecifierType = specifierType;
            Validations.AddRange(validations);
        }

        public BelneLia.EquipmentAnalysis.Infrastructure.SpecifierType SpecifierTypeProperty
        {
            get
            {
                return SpecifierType;
            }
        }

        public SpecifierType VarSpecifierType
        {
            get { return SpecifierType; }
        }


        public virtual T DisplayValue
        {
            // Nothing is cached; each read calls the property getter and converts the result.
            get { return ConvertTo(UnderlyingValue); }
            set { Setter(vm, ConvertFrom(value)); }
        }

        public TU UnderlyingValue
        {
            get { return Getter(vm); }
        }

        public bool IsValid
        {
            get
            {
                // Returns true when there are no validations. It stops at the first failing check,
                // and DisplayValue is recomputed for each check.
                return Validations.All(val => val(DisplayValue));
            }
        }

        /// <summary>
        /// When the caller omits the name, CallerMemberName supplies it. With no subscribers the
        /// call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChangedEvent != null)
            {
                PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// For view-model properties shown unchanged, such as a double displayed as a double.
    /// </summary>
    public class ProcessVarPassThrough<TVM, T> : ProcessVariablePassThrough<TVM, T, T> where TVM : BaseViewModel
    {
        public ProcessVarPassThrough(TVM vm, Expression<Func<TVM, T>> prop, 
            SpecifierType specifierType = SpecifierType.Input, params Func<T, bool>[] validations)
            : base(vm, prop, specifierType, validations)
        {
        }

        protected override T ConvertFrom(T v)
        {
            return v;
        }

        protected override T ConvertTo(T uv)
        {
            return uv;
        }
    }
}
