using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Calls an action whenever a property along a chain such as () => Model.Name.Value changes;
    /// when a link of the chain is replaced, the links after it are followed on the new object.
    /// </summary>
    internal class PropertyObserverInternal
    {
        private readonly PropertyInfo[] _chain;
        private readonly int _index;
        private readonly Action _action;
        private INotifyPropertyChanged _owner;
        private PropertyObserverInternal _next;

        private PropertyObserverInternal(PropertyInfo[] chain, int index, Action action)
        {
            _chain = chain;
            _index = index;
            _action = action;
        }

        public static void Observes<T>(Expression<Func<T>> propertyExpression, Action action)
        {
            var members = new List<PropertyInfo>();
            Expression e = propertyExpression.Body;
            while (e is MemberExpression member && member.Member is PropertyInfo property)
            {
                members.Insert(0, property);
                e = member.Expression;
            }
            object root = e is ConstantExpression constant ? constant.Value : Expression.Lambda(e).Compile().DynamicInvoke();
            new PropertyObserverInternal(members.ToArray(), 0, action).Attach(root);
        }

        private void Attach(object owner)
        {
            if (_owner != null)
                _owner.PropertyChanged -= OnPropertyChanged;
            _owner = owner as INotifyPropertyChanged;
            if (_owner != null)
                _owner.PropertyChanged += OnPropertyChanged;
            if (_index + 1 < _chain.Length)
            {
                if (_next == null)
                    _next = new PropertyObserverInternal(_chain, _index + 1, _action);
                _next.Attach(owner == null ? null : _chain[_index].GetValue(owner));
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != _chain[_index].Name)
                return;
            if (_next != null)
                _next.Attach(_chain[_index].GetValue(sender));
            _action();
        }
    }
}
