/*
 * Exposes a struct property of the view model as a nullable value of the same type, and lists
 * every member when that type is an enum.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Collections.ObjectModel;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class ProcessEnumPassThrough<TVM,T> : ProcessVariablePassThrough<TVM, T?, T>, IProcessEnumViewModel<T> 
        where TVM : BaseViewModel 
        where T : struct,IConvertible
    {
        protected T DefaultValue;

        public ProcessEnumPassThrough(TVM vm, 
            Expression<Func<TVM, T>> prop, 
            SpecifierType specifierType = SpecifierType.Input,
            T defaultValue = default(T),
            params Func<T?,bool>[] validations) :
                base(vm, prop, specifierType,validations)
        {
            this.DefaultValue = defaultValue;
        }

        public ObservableCollection<T?> AvailableValues
        {
            get
            {
                // T is constrained only to struct and IConvertible, so non-enum types such as int
                // also qualify; they get an empty list.
                if (!typeof(T).IsEnum)
                {
                    return new ObservableCollection<T?>();
                }
                // A new collection is built on every read, in the order that Enum.GetValues
                // returns the members.
                return new ObservableCollection<T?>(Enum.GetValues(typeof(T)).Cast<T>().Select(el => new T?(el)));
            }
        }
        protected override T? ConvertTo(T uv)
        {
            return uv;
        }
        protected override T ConvertFrom(T? v)
        {
            // Null falls back to the constructor's defaultValue. Unless another value is given,
            // that is default(T), the zero value.
            if (v == null)
            {
                return DefaultValue;
            }
            return v.Value;
        }
    }
}
