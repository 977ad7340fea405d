/*
 * Wraps a TextBox named DisplayBox whose text and font styling follow whichever object is the
 * current DataContext. Each DataContext change rebinds the text to that object's TextValue, and
 * binds FontStyle and FontWeight to its IsEdited through two converters, so edited values are
 * displayed differently. Dragging selected text out of the box is blocked by cancelling drag-drop
 * copies. OnMouseDoubleClick selects all of the text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public partial class EDRBox : EDRControlBase
    {
        /// <summary>
        /// Registered without metadata, so the value starts as the enum default, Disabled, and no
        /// change callback runs.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(EDRBox));

        public EDRBox()
        {
            this.InitializeComponent();

            // Only drag-drop copies are cancelled; a keyboard or menu copy has IsDragDrop false
            // and goes ahead.
            DataObject.AddCopyingHandler(DisplayBox, delegate(object sender, DataObjectCopyingEventArgs e) 
            {
                if (e.IsDragDrop)
                {
                    e.CancelCommand();
                }
            });

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(EDRBox_DataContextChanged);
        }

        /// <summary>
        /// Runs on every DataContext change and replaces the three bindings with new ones. Each new
        /// binding's Source is the new context, set explicitly, so bindings made for an earlier
        /// context are superseded.
        /// </summary>
        private void EDRBox_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            //Bind the text to TextValue.
            Binding textBinding = new Binding();
            textBinding.Source = e.NewValue;
            textBinding.Path = new PropertyPath("TextValue");
            DisplayBox.SetBinding(TextBox.TextProperty, textBinding);

            //Bind the font style and font weight to IsEdited for the italic and bold display.
            Binding fontStyleBinding = new Binding();
            fontStyleBinding.Source = e.NewValue;
            fontStyleBinding.Path = new PropertyPath("IsEdited");
            fontStyleBinding.Converter = new ResultTextFontStyleConverter();
            DisplayBox.SetBinding(Control.FontStyleProperty, fontStyleBinding);
            Binding fontWeightBinding = new Binding();
            fontWeightBinding.Source = e.NewValue;
            fontWeightBinding.Path = new PropertyPath("IsEdited");
            fontWeightBinding.Converter = new ResultTextFontWeightConverter();
            DisplayBox.SetBinding(Control.FontWeightProperty, fontWeightBinding);
        }

        /// <summary>
        /// Reads the TextBox directly, so the value is whatever the binding last pushed from
        /// TextValue.
        /// </summary>
        public string Text
        {
            get
            {
                return DisplayBox.Text;
            }
        }

        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DisplayBox.SelectAll();
        }

    }
}
