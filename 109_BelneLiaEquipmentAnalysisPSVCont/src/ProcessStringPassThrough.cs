/*
 * String adapter whose conversions in both directions return their input unchanged, so null stays
 * null.
 */
using System;
using System.Linq.Expressions;

using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary 
{
   public class ProcessStringPassThrough<TVM> : TextBoxProcessVarPassThrough<TVM, string> 
        where TVM : BaseViewModel 
    {
        /// <summary>
        /// The validations are handed unchanged to the base constructor, together with the view
        /// model, the property expression and the specifier type.
        /// </summary>
        public ProcessStringPassThrough(TVM vm, 
            Expression<Func<TVM, string>> prop, 
            SpecifierType specifierType = SpecifierType.Input,
            params Func<string,bool>[] validations) :
                base(vm, prop, specifierType,validations)
        {
        }
        protected override string ConvertFrom(string v)
        {
            return v;
        }
        protected override string ConvertTo(string uv)
        {
            return uv;
        }
    }
}
