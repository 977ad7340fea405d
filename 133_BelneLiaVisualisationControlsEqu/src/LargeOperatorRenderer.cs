using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media.Animation;

namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    /// <summary>
    /// A general class for rendering operators such as sum, product, integrate, etc.
    /// Super inherits from EquationRendererControlBase,
    /// and allows itself to be rendered recursively on full and half height script types.
    /// </summary>
    public partial class LargeOperatorRenderer : EquationRendererControlBase
    {
        /// <summary>
        /// How the script items are positionned.
        /// </summary>
        public enum ScriptLocation
        {
            TopBottom,
            Right,
            Over,
        }

        /// <summary>
        /// The dependency Property for ScriptLocation.
        /// </summary>
        public static readonly DependencyProperty ScriptPositionProperty =
                      DependencyProperty.Register("ScriptPosition",
                      typeof(ScriptLocation),
                      typeof(LargeOperatorRenderer),
                      new PropertyMetadata(new PropertyChangedCallback(ScriptPositionPropertyChanged)));

        /// <summary>
        /// How the script items are positionned.
        /// </summary>
        public ScriptLocation ScriptPosition
        {
            get
            {
                return (ScriptLocation)GetValue(ScriptPositionProperty);
            }
            set
            {
                SetValue(ScriptPositionProperty, value);
            }
        }

        /// <summary>
        /// The dependency property for OperatorScale.
        /// </summary>
        public static readonly DependencyProperty OperatorScaleProperty =
                      DependencyProperty.Register("OperatorScale",
                      typeof(Size),
                      typeof(LargeOperatorRenderer),
                      new PropertyMetadata(new Size(1, 1)));

        /// <summary>
        /// Used internally to notify the container Grid to set
        /// row and column positions appropriately.
        /// </summary>
        private static void ScriptPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The virtual call lets a subclass lay the parts out differently.
            LargeOperatorRenderer largeOperatorControl = d as LargeOperatorRenderer;
            if (null != largeOperatorControl)
            {
                largeOperatorControl.ScriptPositionChanged();
            }
        }
        /// <summary>
        /// Horizontal scaling that's applied during binding creation outside of this control
        /// to try to keep a reasonable aspect ratio as the operator grows and shrinks.
        /// </summary>
         
        public static readonly DependencyProperty HorizontalScaleFactorProperty =
                      DependencyProperty.Register("HorizontalScaleFactor",
                      typeof(double),
                      typeof(LargeOperatorRenderer),
                      new PropertyMetadata(1.0));

         /// <summary>
        /// Scale applied to the operator element to make it fit snugly around super/subscript.
        /// Bound using the OperatorScaleConverter.
        /// </summary>
        public Size OperatorScale
        {
            get { return (Size)GetValue(OperatorScaleProperty); }
            set { SetValue(OperatorScaleProperty, value); }
        }

        /// <summary>
        /// Horizontal scaling that's applied during binding creation outside of this control
        /// to try to keep a reasonable aspect ratio as the operator grows and shrinks.
        /// </summary>
        public double HorizontalScaleFactor
        {
            get { return (double)GetValue(HorizontalScaleFactorProperty); }
            set { SetValue(HorizontalScaleFactorProperty, value); }
        }

        /// <summary>
        /// Read the ScriptPosition property and attach the display items appropriately.
        /// </summary>
        protected virtual void ScriptPositionChanged()
        {
            // Only runs when ScriptPosition actually changes. TopBottom is the default value, so a
            // control built with it keeps the XAML layout and does not get the alignments set in
            // the default branch.
            switch (ScriptPosition)
            {
                case ScriptLocation.Right:
                    //set super/sub scripts to appear on right
                    Grid.SetColumn(this.bTop, 1);
                    Grid.SetColumn(this.bBottom, 1);
                    this.bBottom.HorizontalAlignment = this.bTop.HorizontalAlignment = HorizontalAlignment.Left;
                    this.bOperator.VerticalAlignment = VerticalAlignment.Center;
                    this.bChild.VerticalAlignment = VerticalAlignment.Center;
                    //set grid rows so operator item fills vertical space
                    Grid.SetRow(this.bOperator, 0);
                    Grid.SetRowSpan(this.bOperator, 3);
                    break;
                case ScriptLocation.Over:
                    //set super/sub scripts to appear over top of bOperator
                    Grid.SetColumn(this.bTop, 0);
                    Grid.SetRowSpan(this.bTop, 2);
                    Grid.SetColumn(this.bBottom, 0);
                    this.bBottom.HorizontalAlignment = this.bTop.HorizontalAlignment = HorizontalAlignment.Left;
                    this.bTop.VerticalAlignment = VerticalAlignment.Top;
                    this.bOperator.VerticalAlignment = VerticalAlignment.Center;
                    this.bOperator.HorizontalAlignment = HorizontalAlignment.Right;
                    this.bChild.VerticalAlignment = VerticalAlignment.Center;
                    //set grid rows so operator item fills vertical space
                    Grid.SetRow(this.bOperator, 0);
                    Grid.SetRowSpan(this.bOperator, 3);
                    this.bTop.Margin = new Thickness(0.0, 0.0, 2.0, 0.0);
                    break;
                default:
                    // reset the columns to standard alignment
                    Grid.SetColumn(this.bTop, 0);
                    Grid.SetColumn(this.bBottom, 0);
                    this.bBottom.HorizontalAlignment = this.bTop.HorizontalAlignment = HorizontalAlignment.Center;
                    this.bOperator.VerticalAlignment = VerticalAlignment.Top;
                    Grid.SetRow(this.bOperator, 1);
                    Grid.SetRowSpan(this.bOperator, 1);
                    break;
            }
        }

        /// <summary>
        /// Parameterless constructor, calls InitializeComponent and sets bindings for operator size scaling.
        /// Maintain constructor logic here.
        /// </summary>
        private LargeOperatorRenderer()
        {
            InitializeComponent();

            // bOperator's LayoutTransform follows OperatorScale. The transform sits on the Border,
            // so the inner operator's own height, which feeds OperatorScale, stays untransformed.
            Binding operatorScaleBinding = new Binding("OperatorScale");
            operatorScaleBinding.Source = this;
            operatorScaleBinding.Converter = new OperatorScaleTransformConverter();
            bOperator.SetBinding(FrameworkElement.LayoutTransformProperty, operatorScaleBinding);
        }

        /// <summary>
        /// This is the constructor that should be used in practice.
        /// Pops the appropriate items from the stack and assigns UI items automatically.
        /// </summary>
        public LargeOperatorRenderer(Stack stack, Operation operation, CultureInfo culture, ScriptLocation scriptPosition)
            :
            this(stack, operation, culture, scriptPosition, operation.Name)
        {
        }

        /// <summary>
        /// Places the scripts above and below the operator, which is shown with the given text.
        /// Pops the appropriate items from the stack and assigns UI items automatically.
        /// </summary>
        public LargeOperatorRenderer(Stack stack, Operation operation, CultureInfo culture, string operatorText)
            :
            this(stack, operation, culture, ScriptLocation.TopBottom, operatorText)
        {
        }

        /// <summary>
        /// Primary constructor for this class. Attempts to find the appropriate child items, based on the number of expected arguments for operation.
        /// Throws InvalidOperationException if the number of children is unexpected.
        /// </summary>
        public LargeOperatorRenderer(Stack stack, Operation operation, CultureInfo culture, ScriptLocation scriptPosition, string operatorText)
            :
            this()
        {
            //NB. Set positioning before setting children, because they assume the correct configuration of the container Grid.
            ScriptPosition = scriptPosition;

            ProcessStack(stack, operation, operation.Arguments, culture);
            SetOperator(operatorText);
        }

        /// <summary>
        /// Workspace for populating super/sub scripts and child items prior to actual assignment.
        /// </summary>
        Stack _stack = new Stack();

        protected virtual void SetOperator(string text)
        {
            var operatorText = text;
            string font = String.Empty;
            // A known symbol name is replaced by its character and font. Any other text is shown
            // literally in the inherited font.
            if (EquationRendererSupport.Symbols.ContainsKey(operatorText))
            {
                var symbol = EquationRendererSupport.Symbols[operatorText];
                operatorText = symbol.Character.ToString();
                font = symbol.FontFamily;
            }
            var tb = new EqnTextBlock() { Text = operatorText, HasTightMargins = true };
            // An empty font name leaves the inherited FontFamily in place.
            if (!string.IsNullOrEmpty(font))
            {
                tb.FontFamily = new FontFamily(font);
            }
            Operator = tb;
        }
        
        /// <summary>
        /// This is the constructor that should be used in practice.
        /// Makes assumptions about superscript, subscript and child item position.
        /// Pops the appropriate items from the stack and assigns UI items automatically.
        /// </summary>
        public LargeOperatorRenderer(Stack stack, Operation operation, CultureInfo culture)
            :
            this(stack, operation, culture, ScriptLocation.TopBottom)
        {

        }

        /// <summary>
        /// Assigns children to the appropriate ContentControl on this UserControl
        /// according to the current operation and count of arguments.
        /// </summary>
        protected override void AddChild(System.Windows.FrameworkElement child, int index)
        {
            base.AddChild(child, index);

            if (index == this.Operation.Arguments - 1)
            {
                //special handling for integrations, the last child is a 'dot',
                //and the second-last child is the child item.
                //In this case create a dot operation to combine the 'dot' and item together.
                if (this.Operation.Name == "intc" || this.Operation.Name == "into")
                {
                    // Relies on index Arguments-2 having already pushed the dx element. On an
                    // empty _stack, Stack.Pop throws InvalidOperationException. The dx is pushed
                    // back above the operand so it is on top again.
                    var temp = _stack.Pop();
                    _stack.Push(child);
                    _stack.Push(temp);

                    // Only the constructor's effect on _stack is used. Its combined element is
                    // then popped from the top and cast, so it must be left there.
                    new DyadicRenderer(_stack,
                        new Operation() { Name = "*dot", OperationType = OperationType.Dyadic, Priority = 4 },
                        this.Culture);

                    ChildItem = (System.Windows.FrameworkElement)_stack.Pop();
                }
                else
                {
                    //default, assume regularly formatted operator taking one argument
                    ChildItem = child;
                }
                return;
            }

            if (index == this.Operation.Arguments - 2)
            {
                //special handling for integrations, the second-last child is the dx element,
                //which we'll turn into an arg. to pass to the ChildItem
                if (this.Operation.Name == "intc" || this.Operation.Name == "into")
                {
                    //modify the dx element to say d instead, (not poking inside the dyadic renderer...)
                    if (child is System.Windows.Controls.TextBlock)
                        child.SetValue(System.Windows.Controls.TextBlock.TextProperty, "d" + (string)child.GetValue(System.Windows.Controls.TextBlock.TextProperty));
                    else if (child is TextRenderer)
                        child.SetValue(TextRenderer.TextProperty, "d" + (string)child.GetValue(TextRenderer.TextProperty));
                    else if (child is VariableRenderer)
                        child.SetValue(VariableRenderer.VariableTextProperty, "d" + (string)child.GetValue(VariableRenderer.VariableTextProperty));
                    _stack.Push(child);
                }
                else
                {
                    // With only two arguments there is no item at Arguments-3, so this child alone
                    // is the subscript.
                    if (this.Operation.Arguments > 2)
                    {
                        // arg0 is the item pushed at index Arguments-3, so children must arrive in
                        // ascending index order. It is pushed back last so it sits on top when the
                        // "=" renderer is built.
                        var arg0 = _stack.Pop();
                        _stack.Push(child);
                        _stack.Push(arg0);

                        new DyadicRenderer(_stack,
                            new Operation() { Name = "=", OperationType = OperationType.Dyadic, Priority = 2 },
                            this.Culture);
                        SubscriptItem = (System.Windows.FrameworkElement)_stack.Pop();
                    }
                    else
                    {
                        SubscriptItem = child;
                    }
                }
                return;
            }

            if (index == this.Operation.Arguments - 3)
            {
                //special handling for integrations, the third-last child is the subscript
                if (this.Operation.Name == "intc" || this.Operation.Name == "into")
                {
                    // For integrals, index Arguments-3 is the whole subscript, because Arguments-2
                    // holds the dx.
                    SubscriptItem = child;
                }
                else
                {
                    // Held on _stack until index Arguments-2, where it is joined to that item with
                    // "=" to form the subscript.
                    _stack.Push(child);
                }
                return;
            }

            if (index == this.Operation.Arguments - 4)
            {
                SuperscriptItem = child;
                return;
            }

            // Reached by any index below the last four slots or at or past Arguments. Example:
            // with Arguments = 5, index 0 throws. With Arguments = 4, indices 0 to 3 give the
            // superscript, two subscript parts (or subscript and dx for integrals) and the
            // operand.
            throw new InvalidOperationException(string.Format("Unexpected child element with index = {0}, max. expected index = {1}",
                index,
                this.Operation.Arguments - 1));
        }

        /// <summary>
        /// Superscript item for narrow scripts.
        /// Assigns the Child property for the appropriate UI item after assigning FontSize and formatting parameters.
        /// </summary>
        public FrameworkElement SuperscriptItem
        {
            get
            {
                return bTop.Child as FrameworkElement;
            }
            set
            {
                // The equality check stops the same element from being bound again. A new item
                // must be non-null, since a FontSize binding is set on it.
                if (SuperscriptItem != value)
                {
                    bTop.Child = value;
                    Binding operatorFontSizeBinding = new System.Windows.Data.Binding("FontSize");
                    operatorFontSizeBinding.Source = this;
                    operatorFontSizeBinding.Converter = new FontSizeToSuperSubscriptConverter();
                    value.SetBinding(FontSizeProperty, operatorFontSizeBinding);
                    RaisePropertyChanged("SuperscriptItem");
                }
            }
        }

        /// <summary>
        /// Subscript item for narrow scripts.
        /// Assigns the Child property for the appropriate UI item after assigning FontSize and formatting parameters.
        /// </summary>
        public FrameworkElement SubscriptItem
        {
            get
            {
                return bBottom.Child as FrameworkElement;
            }
            set
            {
                // The equality check stops the same element from being bound again. A new item
                // must be non-null, since a FontSize binding is set on it.
                if (SubscriptItem != value)
                {
                    bBottom.Child = value;
                    Binding operatorFontSizeBinding = new System.Windows.Data.Binding("FontSize");
                    operatorFontSizeBinding.Source = this;
                    operatorFontSizeBinding.Converter = new FontSizeToSuperSubscriptConverter();
                    value.SetBinding(FontSizeProperty, operatorFontSizeBinding);
                    RaisePropertyChanged("SubscriptItem");
                }
            }
        }

        /// <summary>
        /// Child item for full height scripts.
        /// Assigns the Child property for the appropriate UI item after assigning FontSize and formatting parameters.
        /// </summary>
        public FrameworkElement ChildItem
        {
            get { return bChild.Child as FrameworkElement; }
            set
            {
                if (ChildItem != value)
                {
                    bChild.Child = value;
                    Binding operatorFontSizeBinding = new System.Windows.Data.Binding("FontSize")
                    {
                        Source = this
                    };
                    // The operand keeps the control's full font size, while the scripts are sized
                    // through FontSizeToSuperSubscriptConverter.
                    value.SetBinding(FontSizeProperty, operatorFontSizeBinding);

                    //Set the binding to have the same centre Y as the child item.
                    MultiBinding childAlignmentBinding = new MultiBinding();
                    // This control's ActualHeight is an input so the centre is recomputed when the
                    // control resizes, since a vertically centred bChild moves within it.
                    childAlignmentBinding.Bindings.Add(new System.Windows.Data.Binding("CentreY") { Source = value });
                    childAlignmentBinding.Bindings.Add(new System.Windows.Data.Binding("ActualHeight") { Source = this });
                    childAlignmentBinding.Converter = new CentreYLargeOperatorConverter();
                    childAlignmentBinding.ConverterParameter = this;
                    this.SetBinding(EquationRendererSupport.CentreYProperty, childAlignmentBinding);

                    RaisePropertyChanged("ChildItem");
                }
            }
        }

        public FrameworkElement Operator
        {
            get
            {
                return bOperator.Child as FrameworkElement;
            }
            set
            {
                if (this.Operator != value)
                {
                    bOperator.Child = value;
                    // The operator is scaled against bChild, which always exists, so the binding
                    // is made even before an operand is set.
                    SetOperatorScaleBinding(value, this.bChild);
                    RaisePropertyChanged("Operator");
                }
            }
        }

        protected virtual void SetOperatorScaleBinding(FrameworkElement operatorElement, FrameworkElement referenceElement)
        {
            // With no operator or reference, no binding is made, and OperatorScale keeps its
            // current value, which is (1, 1) until first bound.
            if (operatorElement == null || referenceElement == null)
            {
                return;
            }

            // The converter receives the values by position: operator height, operand height, top
            // height, bottom height, ScriptPosition, HorizontalScaleFactor. This order must stay
            // in step with OperatorScaleConverter. Because ScriptPosition and
            // HorizontalScaleFactor are inputs, changing either recomputes the scale.
            MultiBinding operatorScaleBinding = new MultiBinding();
            if (operatorElement is EqnTextBlock)
            {
                // For a nicer pdf output, the operator should map on the baseline, not the bottom vertical offset
                operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("VerticalExtent") { Source = operatorElement });
            }
            else
            {
                operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("ActualHeight") { Source = operatorElement });
            }

            operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("ActualHeight") { Source = referenceElement });
            operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("ActualHeight") { Source = this.bTop });
            operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("ActualHeight") { Source = this.bBottom });
            operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("ScriptPosition") { Source = this });
            operatorScaleBinding.Bindings.Add(new System.Windows.Data.Binding("HorizontalScaleFactor") { Source = this });
            operatorScaleBinding.Converter = new OperatorScaleConverter();
            this.SetBinding(OperatorScaleProperty, operatorScaleBinding);
        }

        /// <summary>
        /// Maps the operand's centre from bChild's space into this control's space. The top padding
        /// is added because the operand sits inside it. Example: bChild at Y = 10 with padding 2
        /// and an operand centre of 8 gives 20.
        /// </summary>
        internal double CalculateCentreY(double childCentreY, double actualHeight)
        {
            return this.bChild.TranslatePoint(new Point(0, childCentreY), this).Y + this.bChild.Padding.Top;
        }
    }
}
