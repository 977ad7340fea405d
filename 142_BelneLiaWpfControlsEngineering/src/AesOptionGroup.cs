using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A group that holds the option buttons of one variable: OptionValue is the variable's value, the button whose
    /// value it is shows checked, and checking a button sets it. PromptsDictionary gives each option its prompt.
    /// </summary>
    [ContentProperty("Content")]
    public class AesOptionGroup : AesControlBase
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(AesOptionGroup));
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(AesOptionGroup),
                new FrameworkPropertyMetadata(null, (d, e) => ((AesOptionGroup)d).OnContentChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty OptionValueProperty =
            DependencyProperty.Register("OptionValue", typeof(object), typeof(AesOptionGroup),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((AesOptionGroup)d).RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, OptionValueChangedEvent))));
        public static readonly DependencyProperty PromptsDictionaryProperty =
            DependencyProperty.Register("PromptsDictionary", typeof(Dictionary<string, string>), typeof(AesOptionGroup));

        public static readonly RoutedEvent OptionValueChangedEvent = EventManager.RegisterRoutedEvent(
            "OptionValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(AesOptionGroup));

        static AesOptionGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesOptionGroup), new FrameworkPropertyMetadata(typeof(AesOptionGroup)));
        }

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>The panel that holds the option buttons.</summary>
        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public object OptionValue
        {
            get { return GetValue(OptionValueProperty); }
            set { SetValue(OptionValueProperty, value); }
        }

        public Dictionary<string, string> PromptsDictionary
        {
            get { return (Dictionary<string, string>)GetValue(PromptsDictionaryProperty); }
            set { SetValue(PromptsDictionaryProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> OptionValueChanged
        {
            add { AddHandler(OptionValueChangedEvent, value); }
            remove { RemoveHandler(OptionValueChangedEvent, value); }
        }

        /// <summary>A checked option button sets the group's value to its own.</summary>
        public void UpdateOptionValue(object value)
        {
            OptionValue = value;
        }

        private void OnContentChanged(object oldContent, object newContent)
        {
            // The content is a logical child, so the buttons inherit the data context and find the group.
            if (oldContent != null)
                RemoveLogicalChild(oldContent);
            if (newContent != null)
                AddLogicalChild(newContent);
        }
    }
}
