using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A process variable of value type T, stored in its data model as a TU. The value falls back to the default
    /// value variable on Reset; who set it is kept as its specifier type.
    /// </summary>
    public abstract class ProcessVar<T, TU> : ProcessVariable, IProcessVar<T>
    {
        private IProcessVar<T> _defaultValueVar;

        protected ProcessVar(IBaseModel model, AcsSeProcessVar dataModel, Guid fieldIdent, IProcessVar<T> defaultValueVar)
            : base(model, dataModel, fieldIdent)
        {
            _defaultValueVar = defaultValueVar;
        }

        /// <summary>The raw stored value; null (where TU allows it) means no stored value.</summary>
        protected abstract TU StoredValue { get; set; }

        protected abstract T ConvertFromUnderlying(TU value);

        protected abstract TU ConvertToUnderlying(T value);

        /// <summary>The value that stands for "no value".</summary>
        protected virtual T EmptyValue => default(T);

        public T Value => ConvertFromUnderlying(StoredValue);

        public override bool IsValid => WouldBeValid(Value);

        public override bool IsEmpty => WouldBeEmpty(Value);

        public virtual bool WouldBeValid(T value) => !WouldBeEmpty(value);

        public virtual bool WouldBeEmpty(T value) => Equals(value, EmptyValue);

        protected virtual bool ValueWillChange(T newValue) => !Equals(Value, newValue);

        /// <summary>
        /// Stores the value and who set it (no specifier: the program's default); listeners and the affected
        /// process actions hear of it when the value changed. Returns whether the value changed.
        /// </summary>
        public bool Specify(T value, IVariableSpecifier specifier = null)
        {
            return Store(value, specifier, specifier?.SpecifierType ?? SpecifierType.Default);
        }

        /// <summary>Back to the default value variable's value, or to empty when there is none.</summary>
        public override void Reset(IVariableSpecifier specifier = null)
        {
            Store(_defaultValueVar != null ? _defaultValueVar.Value : EmptyValue, specifier, SpecifierType.Default);
        }

        public override void Clear(IVariableSpecifier specifier = null)
        {
            Store(EmptyValue, specifier, SpecifierType.None);
        }

        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            if (!(processVariable.GetValue() is T value))
                return false;
            Specify(value, processVariable);
            return true;
        }

        public override object GetValue() => Value;

        /// <summary>
        /// Takes another default value variable; a variable still holding its default takes the new default
        /// unless resetIfDefault is false.
        /// </summary>
        internal void SpecifyDefaultValueVar(IProcessVar<T> defaultValueVar, bool resetIfDefault = true)
        {
            _defaultValueVar = defaultValueVar;
            if (resetIfDefault && SpecifierType == SpecifierType.Default)
                Reset(null);
        }

        private bool Store(T value, IVariableSpecifier specifier, SpecifierType specifierType)
        {
            var changed = ValueWillChange(value);
            StoredValue = ConvertToUnderlying(value);
            _source = specifier;
            SpecifierType = specifierType;
            if (changed)
            {
                OnPropertyChanged(nameof(Value));
                BroadcastChange();
            }
            return changed;
        }
    }
}
