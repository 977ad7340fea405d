using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Generates the bindings of an <see cref="IAutoBindControl"/>: each variable property is bound to the data context
    /// by the path its path property holds, each value property to a member of its variable, and each extra item's
    /// target to its binding while a source property has a value. The bindings are made again whenever one of the
    /// control's trigger properties (or an extra item's source property) changes; with AutoBind off they are removed.
    /// A value property that already has a local value keeps it unless the item ignores local values.
    /// </summary>
    public class AutoBindControlHelper
    {
        private readonly IAutoBindControl _control;
        private readonly HashSet<DependencyProperty> _boundProperties = new HashSet<DependencyProperty>();
        private bool _updating;

        public AutoBindControlHelper(IAutoBindControl control)
        {
            if (control == null) { throw new ArgumentNullException("control"); }
            if (!(control is FrameworkElement)) { throw new ArgumentException("The control must be a FrameworkElement.", "control"); }
            _control = control;
            ExtraAutoBindingItems = new List<ExtraAutoBindingItem>();
        }

        public IList<ExtraAutoBindingItem> ExtraAutoBindingItems { get; private set; }

        private FrameworkElement Element => (FrameworkElement)_control;

        /// <summary>True when the property's binding was generated here.</summary>
        public bool IsInAutoBinding(DependencyProperty dp)
        {
            return dp != null && _boundProperties.Contains(dp);
        }

        public void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_updating) { return; }
            var triggers = new List<DependencyProperty>();
            _control.GetPropertiesToUpdateAutoBindings(triggers);
            var pathItems = new List<VariablePathToVariableBindingItem>();
            _control.GenerateVariablePathToVariableBindingItems(pathItems);
            var valueItems = new List<VariableToValueBindingItem>();
            _control.GenerateVariableToValueBindingItems(valueItems);
            if (triggers.Contains(e.Property)
                || pathItems.Any(x => x.VariablePathProperty == e.Property || x.VariableProperty == e.Property)
                || valueItems.Any(x => x.VariableProperty == e.Property)
                || ExtraAutoBindingItems.Any(x => x.SourceProperties.Contains(e.Property)))
            {
                UpdateAutoBindings(pathItems, valueItems);
            }
        }

        private void UpdateAutoBindings(IList<VariablePathToVariableBindingItem> pathItems, IList<VariableToValueBindingItem> valueItems)
        {
            _updating = true;
            try
            {
                foreach (var dp in _boundProperties.ToList())
                {
                    BindingOperations.ClearBinding(Element, dp);
                }
                _boundProperties.Clear();
                if (!_control.AutoBind) { return; }

                foreach (var item in pathItems)
                {
                    var path = Element.GetValue(item.VariablePathProperty) as string;
                    if (!string.IsNullOrEmpty(path))
                    {
                        Bind(item.VariableProperty, new Binding(path));
                    }
                }
                foreach (var item in valueItems)
                {
                    if (Element.GetValue(item.VariableProperty) == null) { continue; }
                    if (!item.IgnoreLocalValue && !_boundProperties.Contains(item.ValueProperty)
                        && DependencyPropertyHelper.GetValueSource(Element, item.ValueProperty).BaseValueSource == BaseValueSource.Local
                        && BindingOperations.GetBindingBase(Element, item.ValueProperty) == null)
                    {
                        continue;
                    }
                    Bind(item.ValueProperty, new Binding(item.VariableProperty.Name + "." + item.SubPropertyPath)
                    {
                        Source = Element,
                        Mode = item.Mode,
                        UpdateSourceTrigger = item.Trigger,
                        Converter = item.Converter,
                    });
                }
                foreach (var item in ExtraAutoBindingItems)
                {
                    if (item.SourceProperties.Count == 0 || item.SourceProperties.Any(x => Element.GetValue(x) != null))
                    {
                        Bind(item.TargetProperty, item.Binding);
                    }
                }
            }
            finally
            {
                _updating = false;
            }
        }

        private void Bind(DependencyProperty dp, BindingBase binding)
        {
            Element.SetBinding(dp, binding);
            _boundProperties.Add(dp);
        }
    }
}
