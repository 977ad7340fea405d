/*
 * A user control for scope options. Its code-behind only loads the XAML and exposes an IsEditable
 * dependency property.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class EditorScopeOptions : UserControl
    {
        /// <summary>
        /// Defaults to true, which makes the control editable unless a binding or setter turns it
        /// off.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
          DependencyProperty.Register(
              "IsEditable",
              typeof(bool),
              typeof(EditorScopeOptions),
              new FrameworkPropertyMetadata(true));

        public bool IsEditable
        {
            get
            {
                return (bool)this.GetValue(IsEditableProperty);
            }
            set
            {
                this.SetValue(IsEditableProperty, value);
            }
        }

        public EditorScopeOptions()
        {
            this.InitializeComponent();
        }
    }
}
