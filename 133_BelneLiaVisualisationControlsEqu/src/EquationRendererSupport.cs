/*
 * Shared support for the equation renderer: one static symbol table, two attached double
 * properties (CentreY, CentreX) whose changes are broadcast through static events, and helpers
 * that bind a control's or text block's FontSize to another control's FontSize, optionally scaled
 * by a converter. FontSizeToSuperSubscriptConverter reads the static SuperSubscriptFontSizeFactor
 * on every call unless a parameter overrides it, so changing that factor affects all later
 * conversions, while FontToSymbolSizeConverter uses its own per-instance Factor.
 */
namespace BelneLia.Visualisation.Controls.EquationRenderer
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Globalization;

    public class EquationRendererSupport
    {
        #region "Symbols" related

        /// <summary>
        /// Built once, when this class is first used, and shared by every renderer; an exception in
        /// the dictionary's constructor surfaces as a type initialisation failure of this class.
        /// </summary>
        private static SymbolDictionary _symbols = new SymbolDictionary();

        internal static SymbolDictionary Symbols
        {
            get { return _symbols; }
        }

        #endregion

        #region Attached dependency properties and respective events for the "centre" line determination

        /// <summary>
        /// Passing only the callback leaves the default value at 0.0, and every change of the
        /// attached value is reported through CentreYChanged.
        /// </summary>
        public static readonly DependencyProperty CentreYProperty = DependencyProperty.RegisterAttached(
            "CentreY", typeof(double), typeof(UIElement),
            new FrameworkPropertyMetadata(CentreYPropertyChangedCallback));
        /// <summary>
        /// A static event: subscribers hear CentreY changes from every element, with the element as
        /// sender, and stay referenced until they unsubscribe.
        /// </summary>
        public static event EventHandler<CentrePropertyChangedEventArgs> CentreYChanged;

        public static readonly DependencyProperty CentreXProperty = DependencyProperty.RegisterAttached(
            "CentreX", typeof(double), typeof(UIElement),
            new PropertyMetadata(CentreXPropertyChangedCallback));
        public static event EventHandler<CentrePropertyChangedEventArgs> CentreXChanged;

        /// <summary>
        /// Runs after the static field initialisers, so the factor is already 0.6 before any
        /// converter reads it; for example, a font size of 20 gives a superscript size of 12.
        /// </summary>
        static EquationRendererSupport()
        { 
            SuperSubscriptFontSizeFactor = 0.6;        
        }

		#endregion

		#region Supporting grid alignment

		internal static void BindFontSizeProperties(Control source, Control target)
		{ 
			BindFontSizeProperties(source, target, null);
		}

		/// <summary>
		/// Returns silently when either argument is null, so callers can pass "child as Control"
		/// for children that are not controls. Otherwise the target's FontSize follows the
		/// source's, through the converter if one is given; calling again for the same target
		/// replaces the earlier binding.
		/// </summary>
		internal static void BindFontSizeProperties(Control source, Control target, IValueConverter converter)
		{ 
			if (source == null || target == null)
			{ 
				return;
			}
			
			Binding b = new Binding("FontSize");
			b.Source = source;
			b.Converter = converter;
			target.SetBinding(Control.FontSizeProperty, b); 
		}

		internal static void BindTextBlockFontSizeProperties(Control source, TextBlock target)
		{ 
			BindTextBlockFontSizeProperties(source, target, null);
		}

		/// <summary>
		/// Same as BindFontSizeProperties, but TextBlock is not a Control and has its own FontSize
		/// property to bind.
		/// </summary>
		internal static void BindTextBlockFontSizeProperties(Control source, TextBlock target, IValueConverter converter)
		{ 
			if (source == null || target == null)
			{ 
				return;
			}
			
			Binding b = new Binding("FontSize");
			b.Source = source;
			b.Converter = converter;
			target.SetBinding(TextBlock.FontSizeProperty, b);
		}

        #region Font sizes conversion

        /// <summary>
        /// Used by FontSizeToSuperSubscriptConverter when no parsable parameter is given; a value
        /// of 0 makes its ConvertBack return infinity.
        /// </summary>
        public static double SuperSubscriptFontSizeFactor
        { 
            get;
            set;
        }

		#endregion

		#endregion

		#region Changed events for the centre dependency properties

		/// <summary>
		/// Raises the event only when a handler is subscribed and the element is a UIElement; both
		/// values are unboxed as double, the registered property type.
		/// </summary>
		private static void CentreYPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The local copy means the null check and the call use the same delegate, even if a
            // subscriber detaches in between.
            var handler = CentreYChanged;
            if (handler != null && d is UIElement)
            {
                handler(d, new CentrePropertyChangedEventArgs((double)e.OldValue, (double)e.NewValue));
            }
        }

		private static void CentreXPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var handler = CentreXChanged;
			if (handler != null && d is UIElement)
			{
				handler(d, new CentrePropertyChangedEventArgs((double)e.OldValue, (double)e.NewValue));
			}
		}

		#endregion
	}

	public class CentrePropertyChangedEventArgs : EventArgs
    {
		#region Construction

        /// <summary>
        /// Carries an element's previous and new centre coordinate for CentreXChanged and
        /// CentreYChanged.
        /// </summary>
        public CentrePropertyChangedEventArgs(double oldValue, double newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        private CentrePropertyChangedEventArgs()
        {}

		#endregion

		#region Accessors

		public double OldValue { get; private set; }
        public double NewValue { get; private set; }

		#endregion
	}

	public class FontSizeToSuperSubscriptConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			double factor = EquationRendererSupport.SuperSubscriptFontSizeFactor;

			// We can hook up the convert factor between the font size and the superscript size passing it
			// as a convert parameter but the parameter first needs to be TryParsed.
			if (parameter != null && double.TryParse(parameter.ToString(), out factor) == false)
			{ 
				// A failed TryParse leaves factor at 0, so the static factor is restored; for
				// example, value 20 with parameter "abc" gives 12, while parameter "0.5" gives 10.
				factor = EquationRendererSupport.SuperSubscriptFontSizeFactor;
			}

			if (value is double)
			{ 
				return factor * (double)value;
			}
			
			// A non-double input, including null, gives a fixed size of 8.0 rather than an error.
			return 8.0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			double factor = EquationRendererSupport.SuperSubscriptFontSizeFactor;

			// We can hook up the convert factor between the font size and the superscript size passing it
			// as a convert parameter but the parameter first needs to be TryParsed.
			if (parameter != null && double.TryParse(parameter.ToString(), out factor) == false)
			{ 
				factor = EquationRendererSupport.SuperSubscriptFontSizeFactor;
			}

			if (value is double)
			{ 
				// Inverse of Convert: 12 with the default factor 0.6 gives back 20.
				return ((double)value) / factor;
			}
			
			return 8.0;
		}
	}

	/// <summary>
	/// Shrinks a font size for symbols and separators: the default Factor of 1/1.2 turns 12 into
	/// 10, and ConvertBack turns 10 back into 12.
	/// </summary>
	public class FontToSymbolSizeConverter : IValueConverter
	{
		public FontToSymbolSizeConverter()
		{ 
			Factor = (1.0/1.2);
		}
	
		public double Factor
		{ 
			get;
			set;
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is double)
			{ 
				return Factor * (double)value;
			}
			
			// A non-double value is passed through unchanged.
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is double)
			{ 
				return ((double)value)/Factor;
			}
			
			return value;
		}
	}
}
