using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices
{
	/// <summary>
	/// This wraps either a TextBlock or a Control. Each constructor sets exactly one of the two
	/// fields, and a TextBlock takes precedence in the accessors.
	/// </summary>
	public class DefaultFontToolService : IQuickToolService
	{
		private TextBlock text;

		private Control control;

		private Panel fontPanel;

		private ComboBox familySelector;

		private ComboBox sizeSelector;

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultFontToolService"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
		public DefaultFontToolService(TextBlock text)
		{
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

			this.text = text;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultFontToolService"/> class.
        /// </summary>
        /// <param name="control">The control.</param>
		public DefaultFontToolService(Control control)
		{
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

			this.control = control;
		}

		private FontFamily FontFamily
		{
			get
			{
				if (text != null)
				{
					return text.FontFamily;
				}

				if (control != null)
				{
					return control.FontFamily;
				}

				// This is unreachable after either constructor, but it would make QuickToolPanel
				// throw on .Source.
				return null;
			}
			set
			{
				if (text != null)
				{
					text.FontFamily = value;
				}
                else if (control != null)
				{
					control.FontFamily = value;
				}
			}
		}

		private double FontSize
		{
			get
			{
				if (text != null)
				{
					return text.FontSize;
				}

				if (control != null)
				{
					return control.FontSize;
				}

				return double.NaN;
			}
			set
			{
				if (text != null)
				{
					text.FontSize = value;
				}
                else if (control != null)
				{
					control.FontSize = value;
				}
			}
		}

        /// <summary>
        /// Initializes static members for the <see cref="DefaultFontToolService"/> class.
        /// </summary>
		static DefaultFontToolService()
		{
			// The returned list is discarded, so this only enumerates the system fonts once when
			// the type is first used.
			CreateFontFamilyItems();
		}

        /// <summary>
        /// Creates the font family items.
        /// </summary>
        /// <returns>The list of <see cref="ComboBoxItem"/></returns>
		private static IList<ComboBoxItem> CreateFontFamilyItems()
		{
			IList<ComboBoxItem> lists = new List<ComboBoxItem>();

			foreach (FontFamily fontFamily in Fonts.SystemFontFamilies)
			{
			    var item = new ComboBoxItem {Content = fontFamily.Source, FontFamily = fontFamily};

			    lists.Add(item);
			}

			return lists;
		}

        /// <summary>
        /// Gets the quick tool panel.
        /// </summary>
        /// <value>The quick tool panel.</value>
		public Panel QuickToolPanel
		{
			get
			{
				Panel parent = FontPanel;

				// The selectors are refreshed from the target every time the panel is requested,
				// so they show its current font.
				FamilySelector.Text = FontFamily.Source;
				SizeSelector.Text = FontSize.ToString();

				return parent;
			}
		}

        /// <summary>
        /// Gets the font panel.
        /// </summary>
        /// <value>The font panel.</value>
		private Panel FontPanel
		{
			get
			{
				if (fontPanel == null)
				{
					fontPanel = new StackPanel {Orientation = Orientation.Horizontal};
				    fontPanel.Children.Add(FamilySelector);
					fontPanel.Children.Add(SizeSelector);
				}

				return fontPanel;
			}
		}

        /// <summary>
        /// Gets the family selector.
        /// </summary>
        /// <value>The family selector.</value>
		private ComboBox FamilySelector
		{
			get
			{
				if (familySelector == null)
				{
					// Being editable but read-only, the box shows the current family name as text
					// while only allowing list picks.
					familySelector = new ComboBox {Width = 80, IsEditable = true, IsReadOnly = true};

				    familySelector.DropDownOpened += familySelector_DropDownOpened;
					familySelector.SelectionChanged += familySelector_SelectionChanged;
				}

				return familySelector;
			}
		}

        /// <summary>
        /// Handles the DropDownOpened event of the familySelector control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void familySelector_DropDownOpened(object sender, EventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;

            // The list is filled lazily on first open, which avoids enumerating all system fonts
            // until needed. Later opens reuse it.
            if (comboBox.Items.Count > 0)
            {
                return;
            }

            foreach (FontFamily fontFamily in Fonts.SystemFontFamilies)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Content = fontFamily.Source;
                item.FontFamily = fontFamily;

                comboBox.Items.Add(item);
            }
		}

        /// <summary>
        /// Handles the SelectionChanged event of the familySelector control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
		private void familySelector_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Clearing the selection raises this with no added items, and that leaves the font
			// unchanged.
			if (e.AddedItems.Count == 0)
			{
				return;
			}

			ComboBoxItem comboBoxItem = e.AddedItems[0] as ComboBoxItem;
			if (comboBoxItem == null)
			{
				return;
			}

			FontFamily = comboBoxItem.FontFamily;
		}

        /// <summary>
        /// Gets the size selector.
        /// </summary>
        /// <value>The size selector.</value>
		private ComboBox SizeSelector
		{
			get
			{
				if (sizeSelector == null)
				{
					sizeSelector = new ComboBox {Width = 40, IsEditable = true, IsReadOnly = false};

					// The preset sizes are 8, 10, 12, 14, 16, 18 and 20, and items are doubles so
					// the cast in fontSize_SelectionChanged holds.
					for (double i = 8; i <= 20; i += 2)
					{
						sizeSelector.Items.Add(i);
					}

					sizeSelector.SelectionChanged += fontSize_SelectionChanged;
					sizeSelector.LostFocus += fontSize_LostFocus;
				}

				return sizeSelector;
			}
		}

        /// <summary>
        /// Handles the SelectionChanged event of the fontSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
		private void fontSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (e.AddedItems.Count == 0)
			{
				return;
			}

			// Only list items raise this, and they are all doubles. Typed text is handled in
			// fontSize_LostFocus.
			var newSize = (double) e.AddedItems[0];

			FontSize = newSize;
		}

        /// <summary>
        /// Handles the LostFocus event of the fontSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void fontSize_LostFocus(object sender, RoutedEventArgs e)
		{
			var comboBox = sender as ComboBox;

			// Empty text is ignored and leaves the current size.
			if (comboBox.Text.Length == 0)
			{
				return;
			}

            double fontSize;
            // Parsing uses the current culture. Unparsable or out-of-range text is replaced by the
            // current size, so the box never keeps invalid input.
            if (double.TryParse(comboBox.Text, out fontSize) && Control.FontSizeProperty.IsValidValue(fontSize))
            {
                FontSize = fontSize;
            }
            else
            {
                comboBox.Text = FontSize.ToString();
            }
		}
	}
}
