namespace BelneLia.Visualisation.Controls.EquationRenderer
{
	using System;
	using System.Collections;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Renders a named function applied to its arguments, reusing the dyadic layout with the left
	/// operand slot hidden.
	/// </summary>
	public class FunctionRenderer : DyadicRenderer
	{
		#region Construction

		public FunctionRenderer(
			Stack stack, Operation operation, System.Globalization.CultureInfo culture, 
			bool inverseOperator, string operatorText)
		{ 
			// Only function operations are accepted; any other operation type throws before any
			// layout is touched.
			if (operation.OperationType != OperationType.Function)
			{
				throw new InvalidOperationException(string.Format(
					"Cannot render operation type {0} using Function renderer.", 
					operation.OperationType));
			}

			// Hide dyadic renderer's left operand since it will always be null
			bChild1Padding.Visibility = Visibility.Collapsed;
			// Clearing the padding as well as collapsing it keeps the hidden left slot from taking
			// any space.
			bChild1Padding.Padding = new Thickness();

			_invOperator = inverseOperator;
			// An operation named "exp" is drawn as a raised power without parentheses rather than
			// as a bracketed call.
			IsPower = operation.Name == "exp";

			// Process operands
			ProcessStack(stack, operation, operation.Arguments, culture);

			// Set operator name
			SetOperatorText(operatorText);

			// Function (i.e. 2 argument function) encloses arguments in parentheses (always in need of)
			// while binds have no parentheses
			if (_spArguments != null)
			{
				// Only set when AddChild built a panel, meaning two or more arguments; a single
				// argument was already placed in AddChild.
				bChild2.Child = AddParentheses(_spArguments);
				RaisePropertyChanged("Child2");
			}
		}

		public FunctionRenderer(
			Stack stack, Operation operation, System.Globalization.CultureInfo culture) 
			: this(stack, operation, culture, false, operation.Name)
		{}

		public FunctionRenderer(
			Stack stack, Operation operation, System.Globalization.CultureInfo culture, string operatorText)
			: this(stack, operation, culture, false, operatorText)
		{}

		#endregion

		/// <summary>
		/// For an inverse operator the name is drawn through a variable renderer with "/-1"
		/// appended, in the symbol font when the name is a known symbol.
		/// </summary>
		protected override void SetOperatorText(string operatorName)
		{
			// If we don't have inverse operator than use base method
			if (_invOperator == false)
			{
				base.SetOperatorText(operatorName);
				return;
			}
			
			// This is a special case, usually used for division and since we have the multiplication as a 
			// an argument inside the Function parentheses, we actually need inverse function so as to 
			// represent x/ === x ÷ === x*(y^-1). In this case the base function (or a function block) y^-1
			// is crucial and we need to draw the function name with a number as its arguments.
			VariableRenderer renderer = new VariableRenderer();

			// Check for basic symbol
            if (EquationRendererSupport.Symbols.ContainsKey(operatorName))
            {
                // A known name is swapped for its glyph, and the operator font is switched to that
                // glyph's font so the character draws as the symbol.
                var symbol = EquationRendererSupport.Symbols[operatorName];
                operatorName = symbol.Character.ToString();
				tbOperator.FontFamily = new FontFamily(symbol.FontFamily);
            }

			// Set renderer's variable name then bind the font size properties to ensure the rendered is maintained 
			// in the right size. And finally add the new Variable renderer
			renderer.VariableText = operatorName + "/-1";
			// This first binding is replaced by the converted binding below, which leaves the text
			// at the symbol size, 1/1.2 of this control's font size.
			EquationRendererSupport.BindFontSizeProperties(this, renderer);
			renderer.FontFamily = tbOperator.FontFamily;
			renderer.FontStyle = System.Windows.FontStyles.Normal;
			bOperator.Child = renderer;
			EquationRendererSupport.BindFontSizeProperties(this, renderer, new FontToSymbolSizeConverter());
            
			RaisePropertyChanged("Operator");
		}

		/// <summary>
		/// Arguments arrive from ProcessStack with an index below Operation.Arguments; each is
		/// inserted at the front, so the last index comes first and the panel ends up in argument
		/// order.
		/// </summary>
		protected override void AddChild(FrameworkElement child, int index)
		{
			// An index at or past the argument count throws, so a stack holding more operands than
			// declared fails here.
			if (index >= Operation.Arguments)
			{
				throw new InvalidOperationException(string.Format(
					"Unexpected child element with index = {0}, max. expected index = {1}", 
					index, Operation.Arguments - 1));
			}

			// Just for security - bind font sizes now
			EquationRendererSupport.BindFontSizeProperties(this, child as Control);

			// A single argument is placed directly; a power is shown without parentheses
			if (Operation.Arguments == 1)
			{ 
				if (IsPower)
				{
					// The power argument is bound to the superscript converter, 0.6 of the parent
					// size by default, and aligned to the top so it sits raised.
					EquationRendererSupport.BindFontSizeProperties(this, (Control)child, new FontSizeToSuperSubscriptConverter());
					bChild2.VerticalAlignment = System.Windows.VerticalAlignment.Top;
					bPower.Visibility = Visibility.Visible;
				}

				// A single argument returns here and never creates the argument panel.
				bChild2.Child = IsPower ? (UIElement)child : AddParentheses(child);
				RaisePropertyChanged("Child2");
				return;
			}

			// If we have more than one argument we need to create a panel to host them
			if (_spArguments == null)
			{ 
				_spArguments = new StackPanel()
				{
					Orientation = System.Windows.Controls.Orientation.Horizontal
				};
			}

            _spArguments.Children.Insert(0, child);
			child.VerticalAlignment = System.Windows.VerticalAlignment.Center;

			// Add commas as separators
			if (index != Operation.Arguments - 1)
			{ 
				// Add comma
				var tb = new TextBlock()
				{
					Margin = new Thickness(1.0),
					Text = ", ",
					VerticalAlignment =  System.Windows.VerticalAlignment.Center
				};

				_spArguments.Children.Insert(0, tb);
				EquationRendererSupport.BindTextBlockFontSizeProperties(
					this, tb, new FontToSymbolSizeConverter());
			}
		}

		#region Additional fields

		private bool _invOperator;
		private StackPanel _spArguments; // Used only in case we have more than one argument

		#endregion
	}
}
