/*
 * Adapter that exposes a view-model bool property as a nullable bool and converts it back.
 */
using System;
using System.Linq.Expressions;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary 
{
    public class ProcessBoolPassThrough<TVM> : ProcessVariablePassThrough<TVM, bool?, bool> where TVM : BaseViewModel
    {
        public ProcessBoolPassThrough(TVM vm,
            Expression<Func<TVM, bool>> prop,
            SpecifierType specifierType = SpecifierType.Input,
            params Func<bool?, bool>[] validations) :
                base(vm, prop, specifierType, validations)
        {
        }
        protected override bool ConvertFrom(bool? v)
        {
            // A null input keeps the current underlying value. For example, with UnderlyingValue
            // true, null converts to true.
            return v.GetValueOrDefault(this.UnderlyingValue);
        }
        protected override bool? ConvertTo(bool uv)
        {
            return uv;
        }
    }
}
