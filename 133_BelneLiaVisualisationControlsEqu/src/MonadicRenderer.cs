namespace BelneLia.Visualisation.Controls.EquationRenderer
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.Windows;

	/// <summary>
	/// Renders a one-operand operator, with the operator shown before its single operand in the
	/// right-hand slot.
	/// </summary>
	public class MonadicRenderer : DyadicRenderer
	{
		#region Construction

		public MonadicRenderer(
			Stack stack, Operation operation, CultureInfo culture)
		{ 
			// Only monadic operations are accepted; other types throw before any layout.
			if (operation.OperationType != OperationType.Monadic)
			{
				throw new InvalidOperationException(string.Format(
					"Cannot render operation type {0} using Monadic renderer.", 
					operation.OperationType));
			}

			// Hide dyadic renderer's left operand since it will always be null
			bChild1Padding.Visibility = Visibility.Collapsed;

			// Process operands
			ProcessStack(stack, operation, 1, culture);

			// Set operator name
			SetOperatorText(operation.Name);
		}

		#endregion

		protected override void AddChild(FrameworkElement child, int index)
		{ 
			// Just for security - bind font sizes now
			EquationRendererSupport.BindFontSizeProperties(this, child as System.Windows.Controls.Control);

			// Monadic renderer can have only one child
            switch (index)
            {
                case 0:
                    // The operand is the only child; the second argument lets the base decide
                    // whether it needs parentheses.
                    bChild2.Child = CheckAndAddParentheses(child, true);
                    break;
                default:
                    // Any index other than zero means more than one operand was supplied, which
                    // this renderer cannot lay out.
                    throw new InvalidOperationException(string.Format(
                        "Unexpected child element with index = {0}, max. expected index = 0", index));
            }
		}
	}
}
