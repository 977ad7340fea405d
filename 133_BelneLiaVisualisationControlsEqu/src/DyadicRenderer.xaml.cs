using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    public partial class DyadicRenderer : EquationRendererControlBase
    {
        private bool _isPower;

        /// <summary>
        /// Hidden constructor for XAML support
        /// </summary>
        protected DyadicRenderer()
        {
            InitializeComponent();

            // Any change in padding shifts the operand positions, so the centre line must be
            // measured again.
            bChild1Padding.SizeChanged += new SizeChangedEventHandler(BorderPadding_SizeChanged);
            bOperatorPadding.SizeChanged += new SizeChangedEventHandler(BorderPadding_SizeChanged);
            bChild2Padding.SizeChanged += new SizeChangedEventHandler(BorderPadding_SizeChanged);

            // This event is static and fires for every element, so the handler ignores senders
            // other than this renderer's own operands and operator.
            // It is subscribed only while this renderer is loaded.
            Loaded += new RoutedEventHandler(DyadicRenderer_Loaded);
            Unloaded += new RoutedEventHandler(DyadicRenderer_Unloaded);
        }

        private void DyadicRenderer_Loaded(object sender, RoutedEventArgs e)
        {
            EquationRendererSupport.CentreYChanged -= new EventHandler<CentrePropertyChangedEventArgs>(EquationRendererSupport_CentreYChanged);
            EquationRendererSupport.CentreYChanged += new EventHandler<CentrePropertyChangedEventArgs>(EquationRendererSupport_CentreYChanged);
            CalculatePaddings();
        }

        private void DyadicRenderer_Unloaded(object sender, RoutedEventArgs e)
        {
            EquationRendererSupport.CentreYChanged -= new EventHandler<CentrePropertyChangedEventArgs>(EquationRendererSupport_CentreYChanged);
        }

        private void EquationRendererSupport_CentreYChanged(object sender, CentrePropertyChangedEventArgs e)
        {
            if ((sender == Child1) || (sender == Child2) || (sender == Operator))
            {
                CalculatePaddings();
            }
        }

        private void BorderPadding_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            CalculateCentreLine();
        }

        internal void CalculateCentreLine()
        {
            // When the operator is hidden (powers, or a dropped multiplication sign), the left
            // operand provides the centre line.
            Border b = (bOperator.IsVisible) ? bOperator : bChild1;

            object absCentreY = (b.Child != null) ? b.Child.GetValue(EquationRendererSupport.CentreYProperty) : 0d;
            double centreY = (absCentreY is double) ? (double)absCentreY : 0d;
            // A centre of zero counts as unset, so half the desired height is used instead.
            if (centreY == 0)
            {
                centreY = b.DesiredSize.Height / 2;
            }

            // get the position of the absolute centre of the child on us
            Point p = b.TranslatePoint(new Point(0, centreY), this);

            // The centre is reported in this control's coordinates, so any padding above the
            // chosen border is included.
            CentreY = p.Y;
        }

        private void CalculatePaddings()
        {
            double absCentreY1, absCentreY2, absCentreYOp;
            double max = 0;

            // Stacked and raised layouts are not aligned on a shared line, so only this renderer's
            // own centre line is refreshed.
            if (spPanel.Orientation == Orientation.Vertical || IsPower)
            {
                CalculateCentreLine();
                return;
            }

            absCentreY1 = (Child1 != null) ? ((double)Child1.GetValue(EquationRendererSupport.CentreYProperty)) : 0d;
            absCentreY2 = (Child2 != null) ? ((double)Child2.GetValue(EquationRendererSupport.CentreYProperty)) : 0d;
            absCentreYOp = (Operator != null) ? ((double)Operator.GetValue(EquationRendererSupport.CentreYProperty)) : 0d;
            // Each part gets top padding equal to max minus its own centre, which lines all
            // centres up. For centres of 10, 6 and 8, the paddings are 0, 4 and 2.
            max = Math.Max(absCentreYOp, Math.Max(absCentreY1, absCentreY2));

            if (Child1 != null)
            {
                bChild1Padding.Padding = new Thickness(1, max - absCentreY1, 1, 0);
            }
            if (Child2 != null)
            {
                bChild2Padding.Padding = new Thickness(1, max - absCentreY2, 1, 0);
            }
            if (Operator != null)
            {
                bOperatorPadding.Padding = new Thickness(1, max - absCentreYOp, 1, 0);
            }
        }

        /// <summary>
        /// Returns the first child element, without padding
        /// Beware that some renderers may not have a first child
        /// </summary>
        public UIElement Child1
        {
            get
            {
                if (bChild1 == null)
                {
                    return null;
                }

                return bChild1.Child;
            }
        }

        /// <summary>
        /// Returns the second child element, without padding
        /// Beware that some renderers may not have a second child
        /// </summary>
        public UIElement Child2
        {
            get
            {
                if (bChild2 == null)
                {
                    return null;
                }

                return bChild2.Child;
            }
        }

        /// <summary>
        /// Returns the operator used in this operation, without padding
        /// </summary>
        public UIElement Operator
        {
            get
            {
                if (bOperator == null)
                {
                    return null;
                }

                return bOperator.Child;
            }
        }

        /// <summary>
        /// Dyadic renderer. Works with the given stack and process the given operation.
        /// The operation process consumes two operands/operations from the stack.
        /// A Dyadic operation has two operands and processes then using an operator.
        /// For example, this renderer can process operations like '(5 +/-1) * x'.
        /// </summary>
        public DyadicRenderer(Stack stack, Operation operation, CultureInfo culture)
            : this()
        {
            // Only dyadic operations are accepted, so a misrouted operation fails here before any
            // stack items are consumed.
            if (operation.OperationType != OperationType.Dyadic)
            {
                throw new InvalidOperationException(
                string.Format("Cannot render operation type {0} using Dyadic renderer.", operation.OperationType));
            }

            // Both "^" and "**" draw as a raised exponent. The base is kept at the bottom of its
            // slot so the exponent sits above it.
            if (String.Compare(operation.Name, "^", true, CultureInfo.InvariantCulture) == 0 || String.Compare(operation.Name, "**", true, CultureInfo.InvariantCulture) == 0)
            {
                IsPower = true;
                bChild1Padding.VerticalAlignment = VerticalAlignment.Bottom;
            }
            else if (String.Compare(operation.Name, "/", true, CultureInfo.InvariantCulture) == 0)
            {
                // Division stacks the operands vertically, with the operator slot holding a bar
                // between them and no alignment padding on the operands.
                spPanel.Orientation = Orientation.Vertical;
                bOperatorPadding.Padding = new Thickness(0, 1, 0, 1);
                bChild1Padding.Padding = bChild2Padding.Padding = new Thickness();
                // special case for divide, draw a line
                bOperator.Child = new Line() { X1 = 0, Y1 = 0, X2 = 10, Y2 = 0, Stroke = Brushes.Black, StrokeThickness = 1.5, Stretch = Stretch.Fill };
                // The bar's width follows whichever operand is wider, so both operand borders must
                // report size changes.
                bChild1.SizeChanged += new SizeChangedEventHandler(bChild1_SizeChanged);
                bChild2.SizeChanged += new SizeChangedEventHandler(bChild2_SizeChanged);
            }
            else
            {
                SetOperatorText(operation.Name);
            }
            
            // Takes two items from the stack. Each one comes back through AddChild with index 0 or
            // 1.
            ProcessStack(stack, operation, 2, culture);
        }

        void bChild2_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetDivideWidth();
        }

        void bChild1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetDivideWidth();
        }

        private void SetDivideWidth()
        {
            // The line stretches to fill this width. For operands 40 and 25 wide, the bar is 40
            // wide.
            bOperator.Width = Math.Max(bChild1.ActualWidth, bChild2.ActualWidth);
        }

        #region Utility overrideable methods

        protected virtual void SetOperatorText(string operatorName)
        {
            // Known operators are drawn with their symbol character and font, and other names
            // appear as written.
            if (EquationRendererSupport.Symbols.ContainsKey(operatorName))
            {
                Symbol symbol = EquationRendererSupport.Symbols[operatorName];
                this.tbOperator.Text = symbol.Character.ToString();
                this.tbOperator.FontFamily = new FontFamily(symbol.FontFamily);
            }
            else
            {
                tbOperator.Text = operatorName;
            }

            EquationRendererSupport.BindTextBlockFontSizeProperties(
                this,
                this.tbOperator,
                new FontToSymbolSizeConverter());
                
            this.RaisePropertyChanged("Operator");
        }

        internal bool IsPower
        {
            get { return _isPower; }
            set { _isPower = value; }
        }

        protected override void AddChild(FrameworkElement child, int index)
        {
            // For powers, only the base (index 1) is passed to the base class. The exponent (index
            // 0) is only placed in its border.
            if (!_isPower || index == 1)
            {
                base.AddChild(child, index);
            }

            switch (index)
            {                   
                // Index 0 fills the right-hand or lower slot (bChild2), and index 1 fills the
                // left-hand or upper slot (bChild1).
                case 0:
                    if (_isPower)
                    {
                        // The exponent's font size is converted to a superscript size, and the
                        // exponent is kept at the top of its slot.
                        EquationRendererSupport.BindFontSizeProperties(
                            this,
                            child as Control,
                            new FontSizeToSuperSubscriptConverter());

                        bChild2.VerticalAlignment = VerticalAlignment.Top;

                        // For powers, the operator is not displayed
                        this.bOperator.Visibility = Visibility.Collapsed;
                        this.bPower.Visibility = Visibility.Visible;
                    }

                    // Add parenthesis around the child if it is not a power and the orientation of the 
                    // dyadic renderer is horizontal
                    bChild2.Child = (!_isPower && (this.spPanel.Orientation == Orientation.Horizontal))
                                         ? this.CheckAndAddParentheses(child, true)
                                         : child;
                    
                    this.RaisePropertyChanged("Child2");
                    break;
                case 1:
                    // only show "*" operator for a dyadic operation "n * X" when ( Int32.TryParse(n) != true )
                    // Compare HY side of math which attempts to print "1 * x" rather than just "x"
                    // do not truncate the expression: (number) * (number)
                    if (this.Operation.Name == "*" || this.Operation.Name == "*dot" )
                    {
                        EquationRendererControlBase erChild = child as EquationRendererControlBase;
                        EquationRendererControlBase erMeChild2 = this.bChild2.Child as EquationRendererControlBase;

                        // We will truncate the expression, only if:
                        // 1. The child is an EquationRendererControlBase, its Operation type is a number, and the second child is not a number.
                        // FALSE(complex_number) showing as FALSE.0*... if the complex number evaluates to 0, because 0 is a number.
                        if ( erChild != null && erChild.Operation.OperationType == OperationType.Number && (erMeChild2 == null || erMeChild2.Operation.OperationType != OperationType.Number))
                        {
                            // Collapsing the padding border hides the multiplication sign, so a
                            // number followed by a term reads as "2x".
                            this.bOperatorPadding.Visibility = Visibility.Collapsed;
                        }
                        
                        // OR,
                        // 2. The Child is under a unary operation, e.g. INT, and the second operand is not a number.
                        else if ( (erChild == null || erChild.Operation.OperationType != OperationType.Number) && (erMeChild2 == null || erMeChild2.Operation.OperationType != OperationType.Number))
                        {
                            // Test case: z := i/s + i/(s(s*ts - 1))
                            // Incorrectly displayed z = i * (s * ts - 1)^-1 . Now displays correctly as z= i * (s * ts - 1)^-1
                            this.SetOperatorText("");
                        }                        
                    }

                    // The left operand may be wrapped in parentheses whenever the layout is
                    // horizontal, including in powers, but never in division.
                    bChild1.Child = ((this.spPanel.Orientation == Orientation.Horizontal)
                                         ? this.CheckAndAddParentheses(child, false)
                                         : child);
                    this.RaisePropertyChanged("Child1");
                    break;
                default:
                    // A dyadic operation has exactly two operands, so any index other than 0 or 1
                    // is rejected.
                    throw new InvalidOperationException(
                        string.Format("Unexpected child element with index = {0}, max. expected index = 1", index));                    
            }
        }

        #endregion
    }
}
