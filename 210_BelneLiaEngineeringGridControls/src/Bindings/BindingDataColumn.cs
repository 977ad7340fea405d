/*
 * Describes a column whose cell values come from binding each row's data item, either through a
 * copied template Binding or through a bare path. GenerateBinding builds a new Binding per row
 * with that row's item as Source, and the stored template only supplies settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Engineering.GridControls.Bindings
{
    public class BindingDataColumn : DataColumn
    {
        /// <summary>
        /// Path, path parameters, converter and converter parameter are copied from the template at
        /// construction, so later edits to the template do not change generated bindings.
        /// </summary>
        private readonly string _bindingPath1;
        private readonly List<Object> _bindingParameters1;
        private readonly IValueConverter _bindingConverter1;
        private readonly object _bindingConverterParameter1;

        public Binding Binding { get; }

        public string BindingPath { get; }

        public BindingMode BindingMode { get; set; }
        
        public BindingDataColumn(Binding binding)
        {
            Binding = binding ?? throw new ArgumentNullException(nameof(binding));
            _bindingPath1 = binding.Path?.Path;
            _bindingParameters1 = new List<object>(binding.Path?.PathParameters ?? (IEnumerable<object>)new object[0]);
            _bindingConverter1 = binding.Converter;
            _bindingConverterParameter1 = binding.ConverterParameter;
            // The mode starts from the template but can be changed later through BindingMode.
            BindingMode = binding.Mode;
        }

        public BindingDataColumn(string bindingPath)
        {
            BindingPath = bindingPath ?? throw new ArgumentNullException(nameof(bindingPath));
            // Path-only columns default to one-way.
            BindingMode = BindingMode.OneWay;
        }
                
        internal Binding GenerateBinding(Object bindingSource)
        {
            if (Binding != null)
            {
                return new Binding
                {
                    Source = bindingSource,
                    Path = _bindingPath1 == null ? null : new PropertyPath(_bindingPath1, _bindingParameters1.ToArray()),
                    Converter = _bindingConverter1,
                    ConverterParameter = _bindingConverterParameter1,
                    Mode = BindingMode
                };
            }
            return new Binding
            {
                Source = bindingSource,
                Path = new PropertyPath(BindingPath),
                Mode = BindingMode
            };
        }
        
        private static PropertyPath ClonePropertyPath(PropertyPath path)
        {
            return new PropertyPath(path.Path, path.PathParameters.ToArray());
        }
    }
}
