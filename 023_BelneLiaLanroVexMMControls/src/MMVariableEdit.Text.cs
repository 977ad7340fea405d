using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMVariableEdit
    {
        /// <summary>Text of the variable's value; setting it shows it as the edit's value.</summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(MMVariableEdit),
            new FrameworkPropertyMetadata(null, (d, e) => ((MMVariableEdit)d).Value = e.NewValue));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>Id of the form variable the edit stands for (the control name with a trailing '$').</summary>
        public static readonly DependencyProperty VariableIDProperty = DependencyProperty.Register(
            "VariableID", typeof(string), typeof(MMVariableEdit), new FrameworkPropertyMetadata(null));

        public string VariableID
        {
            get { return (string)GetValue(VariableIDProperty); }
            set { SetValue(VariableIDProperty, value); }
        }
    }
}
