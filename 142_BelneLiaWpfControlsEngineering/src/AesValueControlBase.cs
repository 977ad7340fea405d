using System.Collections.Generic;
using System.Windows;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Base for the variable controls that show and edit a value: Value is bound to Variable.Value.
    /// </summary>
    public abstract class AesValueControlBase : AesVariableControlBase
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(AesValueControlBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }
}
