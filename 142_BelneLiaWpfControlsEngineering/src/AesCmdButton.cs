using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    ///   Button control associated with RelayCommand
    /// </summary>
    [ContentProperty("Content")]
    [TemplatePart(Name = TemplatePartOfButton, Type = typeof(Button))]
    public class AesCmdButton : AesVariableControlBase
    {
        /// <summary>
        /// The template must name its inner Button this way for clicks to reach OnClick.
        /// </summary>
        private const string TemplatePartOfButton = "PART_BUTTON";

        /// <summary>
        /// Identifies the <see cref="Command"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CommandProperty;

        /// <summary>
        /// Identifies the <see cref="CommandParameter"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty;

        /// <summary>
        /// Identifies the <see cref="Content"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentProperty;

        /// <summary>
        /// Identifies the <see cref="IsDefault"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDefaultProperty;

        /// <summary>
        /// Identifies the <see cref="IsCancel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCancelProperty;

        /// <summary>
        /// Initializes static members of the <see cref="AesCmdButton"/> class.
        /// </summary>
        static AesCmdButton()
        {
            CommandProperty = ButtonBase.CommandProperty.AddOwner(typeof(AesCmdButton));
            CommandParameterProperty = ButtonBase.CommandParameterProperty.AddOwner(typeof(AesCmdButton));
            ContentProperty = ContentControl.ContentProperty.AddOwner(typeof(AesCmdButton));
            // Registered as new properties rather than taken from Button, so the template has to
            // bind them to its inner Button for them to have any effect.
            IsDefaultProperty = DependencyProperty.Register("IsDefault", typeof(bool), typeof(AesCmdButton), new PropertyMetadata(false));
            IsCancelProperty = DependencyProperty.Register("IsCancel", typeof(bool), typeof(AesCmdButton), new PropertyMetadata(false));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesCmdButton), new FrameworkPropertyMetadata(typeof(AesCmdButton)));
        }

        /// <summary>
        ///     Gets or sets the Command to invoke when this button is pressed.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        ///     Gets or sets the parameter to pass to the Command property of a <see cref="RelayCommand"/>.  
        ///     If the Command property is not set or is not a <see cref="RelayCommand"/>, this property has no meaning.
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Gets or sets the data contained in the image or ImageProperty or TextProperty.
        /// </summary>
        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Gets the string representation of the control to be used when 'Copy' operation is executed
        /// on the control in result form.
        /// </summary>
        public override string TextForCopy
        {
            get
            {
                if (Content != null)
                {
                    // Copy in result form gives the caption text, e.g. "Run" for a button whose
                    // content is "Run"; it falls back to the base text only when there is no
                    // content.
                    return Content.ToString();
                }

                return base.TextForCopy;
            }
        }

        /// <summary>
        /// Handles the ApplyTemplate event of the AesCmdButton control.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // A template without this part still shows, but clicks never reach OnClick; a template
            // applied again adds one more Click handler to its button.
            Button templatedButton = Template.FindName(TemplatePartOfButton, this) as Button;
            if (templatedButton != null)
            {
                templatedButton.Click += templatedButton_Click;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Handles the Click event of the templatedButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void templatedButton_Click(object sender, RoutedEventArgs e)
        {
            this.OnClick();
        }

        /// <summary>
        /// Called when the templated button is clicked.
        /// </summary>
        protected virtual void OnClick()
        {
        }

        /// <summary>
        /// Handles the ContextMenuOpening event of the AesCmdButton control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
        }

        /// <summary>
        /// Called before <see cref="E:System.Windows.UIElement.PreviewGotKeyboardFocus"/> occurs.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);
            // With no variable path, the path of the Command binding is reported instead, so
            // scripting can still show what the button is tied to.
            if (this.VariablePath == null)
            {
                BindingExpression be = BindingOperations.GetBindingExpression(this, AesCmdButton.CommandProperty);
                if (be != null && be.ParentBinding != null && be.ParentBinding.Path != null)
                {
                    this.OnScriptingVariablePathDisplayed(be.ParentBinding.Path.Path);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is the default command button.
        /// </summary>
        public bool IsDefault
        {
            get { return (bool)GetValue(IsDefaultProperty); }
            set { SetValue(IsDefaultProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is the cancel button.
        /// </summary>
        public bool IsCancel
        {
            get { return (bool)GetValue(IsCancelProperty); }
            set { SetValue(IsCancelProperty, value); }
        }
    }
}
