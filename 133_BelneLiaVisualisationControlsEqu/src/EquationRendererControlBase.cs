namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Base of the controls that draw one operation. A renderer takes its operands, already drawn,
    /// from the render stack and pushes itself back as the drawing of its operation.
    /// </summary>
    public class EquationRendererControlBase : UserControl, INotifyPropertyChanged
    {
        /// <summary>The operation this control draws.</summary>
        public Operation Operation { get; private set; }

        /// <summary>The culture the operation is drawn in.</summary>
        public CultureInfo Culture { get; private set; }

        public double CentreY
        {
            get { return (double)this.GetValue(EquationRendererSupport.CentreYProperty); }
            set { this.SetValue(EquationRendererSupport.CentreYProperty, value); }
        }

        /// <summary>
        /// Pops the operation's operands from the stack, the top one first with index 0, hands each
        /// to AddChild and pushes this control in their place.
        /// </summary>
        protected void ProcessStack(Stack stack, Operation operation, int count, CultureInfo culture)
        {
            this.Operation = operation;
            this.Culture = culture;
            if (stack.Count < count)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "Operation \"{0}\" needs {1} operands; the stack holds {2}.", operation.Name, count, stack.Count));
            }
            for (int index = 0; index < count; index++)
            {
                this.AddChild((FrameworkElement)stack.Pop(), index);
            }
            stack.Push(this);
        }

        /// <summary>
        /// Takes one operand; the base binds its font size to this control's.
        /// </summary>
        protected virtual void AddChild(FrameworkElement child, int index)
        {
            EquationRendererSupport.BindFontSizeProperties(this, child as Control);
        }

        /// <summary>
        /// Encloses an operand drawn by a dyadic operation that binds less tightly than this one, or
        /// as tightly on the right of a non-commutative one, e.g. a-(b-c).
        /// </summary>
        protected FrameworkElement CheckAndAddParentheses(FrameworkElement child, bool isRightOperand)
        {
            var renderer = child as EquationRendererControlBase;
            if (renderer != null && renderer.Operation != null && this.Operation != null
                && renderer.Operation.OperationType == OperationType.Dyadic
                && (renderer.Operation.Priority < this.Operation.Priority
                    || (isRightOperand && renderer.Operation.Priority == this.Operation.Priority && !this.Operation.IsCommutative)))
            {
                return this.AddParentheses(child);
            }
            return child;
        }

        protected FrameworkElement AddParentheses(FrameworkElement child)
        {
            return new Parentheses { Child = child };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
