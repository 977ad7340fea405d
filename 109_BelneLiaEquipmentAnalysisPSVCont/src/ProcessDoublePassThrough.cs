using System;
using System.Linq.Expressions;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// A double shown in a text box, formatted and parsed with the shared en-US FormatProvider; ConvertFrom and
    /// ConvertTo are overridden by the quantity pass-through to add unit conversion.
    /// </summary>
    public class ProcessDoublePassThrough<TVM> : TextBoxProcessVarPassThrough<TVM, double> where TVM : BaseViewModel
    {
        public ProcessDoublePassThrough(TVM vm, Expression<Func<TVM, double>> prop, SpecifierType specifierType = SpecifierType.User, params Func<string, bool>[] validations) : base(vm, prop, specifierType, validations)
        {
        }

        protected override double ConvertFrom(string v)
        {
            return double.Parse(v, FormatProvider);
        }

        protected override string ConvertTo(double uv)
        {
            return uv.ToString(FormatProvider);
        }
    }
}
