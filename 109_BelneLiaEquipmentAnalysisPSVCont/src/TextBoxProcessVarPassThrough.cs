/*
 * Specializes the process-variable pass-through for text boxes. It shows a placeholder string from
 * the form resources when the value is empty and maps that placeholder back to an empty string on
 * input.
 */
using System;
using System.Linq.Expressions;
using Res = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource;
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public abstract class TextBoxProcessVarPassThrough<TVM, TU> : ProcessVariablePassThrough<TVM, string, TU>, ITextBoxProcessVar where TVM : BaseViewModel
    {
        public TextBoxProcessVarPassThrough(TVM vm, Expression<Func<TVM, TU>> prop, SpecifierType specifierType, params Func<string, bool>[] validations) : base(vm, prop, specifierType, validations)
        {
        }

        public override string DisplayValue
        {
            get
            {
                if (!string.IsNullOrEmpty(base.DisplayValue))
                {
                    return base.DisplayValue;
                }
                else
                {
                    return Res.str_Empty;
                }
            }

            set
            {
                // CompareString with false is a binary, case-sensitive comparison, so only an
                // exact match of the placeholder text becomes an empty value.
                if (Operators.CompareString(value, Res.str_Empty, false) == 0)
                {
                    base.DisplayValue = string.Empty;
                    return;
                }

                base.DisplayValue = value;
            }
        }

        public virtual string ClipboardValue
        {
            get
            {
                // Returns the underlying value's ToString rather than DisplayValue.
                return UnderlyingValue.ToString();
            }
        }
    }
}
