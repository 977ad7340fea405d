using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>How a control's bound property may use its data.</summary>
    public enum AccessRestriction
    {
        Read,
        ReadOnly,
        Modify
    }

    /// <summary>
    /// Binds a control property to its data as written on a form:
    /// "Property(DataPath, IsBindable, BelneLia.LanroVex.MMControls.AccessRestriction.Access)".
    /// Modify binds both ways, Read and ReadOnly only from the data.
    /// </summary>
    public static class MMBindableProperties
    {
        public static void Apply(FrameworkElement element, string bindableProperties)
        {
            if (string.IsNullOrEmpty(bindableProperties))
            {
                return;
            }
            int open = bindableProperties.IndexOf('(');
            string[] args = bindableProperties.Substring(open + 1).TrimEnd(')', ' ').Split(',');
            DependencyProperty property = DependencyPropertyDescriptor.FromName(
                bindableProperties.Substring(0, open).Trim(), element.GetType(), element.GetType())?.DependencyProperty;
            if (property == null || args.Length < 2 || !bool.Parse(args[1].Trim()))
            {
                return;
            }
            string access = args.Length > 2 ? args[2].Trim() : string.Empty;
            var restriction = (AccessRestriction)Enum.Parse(typeof(AccessRestriction), access.Substring(access.LastIndexOf('.') + 1));
            element.SetBinding(property, new Binding(args[0].Trim())
            {
                Mode = restriction == AccessRestriction.Modify ? BindingMode.TwoWay : BindingMode.OneWay
            });
        }
    }

    public partial class MMLabel
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }

    public partial class MMCheckBox
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }

    public partial class MMComboEdit
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }

    public partial class MMOptionGroup
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }

    public partial class MMSpinBox
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }

    public partial class MMValueEdit
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }

    public partial class MMVariableEdit
    {
        private string _bindableProperties;
        public string BindableProperties { get { return _bindableProperties; } set { _bindableProperties = value; MMBindableProperties.Apply(this, value); } }
    }
}
