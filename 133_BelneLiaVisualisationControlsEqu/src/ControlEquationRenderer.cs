namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System.Collections;
    using System.Globalization;

    /// <summary>
    /// Renders an arithmetic expression as WPF controls: each operation becomes the renderer
    /// control for its type, built from the controls of its operands. Arithmetic.Render returns the
    /// control of the whole expression.
    /// </summary>
    public class ControlEquationRenderer : IEquationRenderer
    {
        public void Render(Operation operation, CultureInfo culture, Stack stack)
        {
            switch (operation.OperationType)
            {
                case OperationType.Number:
                case OperationType.Value:
                    new VariableRenderer(stack, operation, culture);
                    break;
                case OperationType.Monadic:
                    new MonadicRenderer(stack, operation, culture);
                    break;
                case OperationType.Dyadic:
                    new DyadicRenderer(stack, operation, culture);
                    break;
                default:
                    // Sums, products and integrals draw as large operators with their limits.
                    switch (operation.Name)
                    {
                        case "sum":
                        case "product":
                        case "intc":
                        case "into":
                            new LargeOperatorRenderer(stack, operation, culture);
                            break;
                        default:
                            new FunctionRenderer(stack, operation, culture);
                            break;
                    }
                    break;
            }
        }
    }
}
