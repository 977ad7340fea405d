using System;
using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// Wraps a property descriptor and shows it under another (localized) display name.
    /// </summary>
    internal class DisplayNamePropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDescriptor _inner;
        private readonly string _displayName;

        public DisplayNamePropertyDescriptor(PropertyDescriptor inner, string displayName)
            : base(inner)
        {
            _inner = inner;
            _displayName = displayName;
        }

        public override string DisplayName => _displayName;
        public override Type ComponentType => _inner.ComponentType;
        public override bool IsReadOnly => _inner.IsReadOnly;
        public override Type PropertyType => _inner.PropertyType;
        public override bool CanResetValue(object component) => _inner.CanResetValue(component);
        public override object GetValue(object component) => _inner.GetValue(component);
        public override void ResetValue(object component) => _inner.ResetValue(component);
        public override void SetValue(object component, object value) => _inner.SetValue(component, value);
        public override bool ShouldSerializeValue(object component) => _inner.ShouldSerializeValue(component);
    }
}
