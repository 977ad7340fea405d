/*
 * Maps an int view-model property to a value by its position in a list built from strings.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
   public class ProcessEnumFromListPassThrough<TVM,T> : ProcessVariablePassThrough<TVM, T?, int>, IProcessEnumViewModel<T> 
        where TVM : BaseViewModel 
        where T : struct,IConvertible
    {
        protected List<T> List;

        public ProcessEnumFromListPassThrough(TVM vm, 
            Expression<Func<TVM, int>> prop, 
            SpecifierType specifierType,
            List<string> list,
            Func<string,T?> converter,
            T defaultValue = default(T),
            params Func<T?,bool>[] validations) :
                base(vm, prop, specifierType,validations)
        {
            // Each string is converted once, and a null result is replaced by defaultValue, so
            // several strings can map to the same value. Example: ["A","?","B"] with "?"
            // unconvertible and default X gives [A, X, B].
            this.List = list.ConvertAll<T>(s => converter(s).GetValueOrDefault(defaultValue));
        }

        protected override T? ConvertTo(int uv)
        {
            return List[uv];
        }
        protected override int ConvertFrom(T? v)
        {
            // Null, or a value not in the list, gives -1. With duplicates, IndexOf returns the
            // first position.
            return v.HasValue ? List.IndexOf(v.Value) : -1;
        }
        public ObservableCollection<T?> AvailableValues 
        { 
            get 
            { 
                // A fresh collection is built on each read.
                return new ObservableCollection<T?>(List.Select(el => new T?(el)).Select(el => el));
            } 
        }
    }
}
