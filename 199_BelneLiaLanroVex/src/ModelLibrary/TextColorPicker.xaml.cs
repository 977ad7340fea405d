/*
 * Implements a colour-swatch picker over rectangles named "TextColor" plus an index, each paired
 * with a companion rectangle whose name adds "a". Highlighting sets the pair's strokes to white
 * and red, and unhighlighting sets them back to black and white. Setting ColorSelect unhighlights
 * the old swatch, stores the new index and raises PropertyChanged. The control's own handler
 * answers that event by highlighting the new swatch. Mouse clicks update the fields directly, and
 * the Loaded handler re-applies the highlight once the named elements can be found.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.ComponentModel;


namespace BelneLia.LanroVex.ModelLibrary
{
	public partial class TextColorPicker : UserControl, INotifyPropertyChanged
	{
		int m_iCurrentColor;
		int m_iColorSelect;
		public event PropertyChangedEventHandler PropertyChanged;
		protected void Notify(string propName)
		{
			if (this.PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
		}
		public TextColorPicker()
		{
			InitializeComponent();
			this.PropertyChanged += new PropertyChangedEventHandler(Color_PropertyChanged);
			this.Loaded += UserControl1_Loaded;
			this.Unloaded += UserControl1_Unloaded;
		}

		void UserControl1_Loaded(object sender, RoutedEventArgs e)
		{
			// Clears whatever CurrentColor points at, then highlights the ColorSelect swatch, so a
			// value set before loading shows once the template exists.
			Rectangle TextColor = (Rectangle)this.FindName("TextColor" + m_iCurrentColor.ToString());
			UnHighlightRectangle(TextColor);

			Color_OnSelectedChanged(m_iColorSelect);
		}
		void UserControl1_Unloaded(object sender, RoutedEventArgs e)
		{
		}
		public int CurrentColor
		{
			get
			{
				return m_iCurrentColor;
			}
			set
			{
				m_iCurrentColor = value;
			}
		}
		public int ColorSelect
		{
			get
			{
				return m_iColorSelect;
			}
			set
			{
				// The old swatch is unhighlighted before the index changes, because afterwards its
				// name can no longer be built.
				UnHighlightRectangle((Rectangle)this.FindName("TextColor" + m_iColorSelect.ToString()));
				m_iColorSelect = value;
				Notify("ColorSelect");
			}
		}

		void Color_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch (e.PropertyName)
			{
				case "CurrentColor":
					break;
				case "ColorSelect":
					// Reached when ColorSelect is assigned or a caller raises Notify("ColorSelect").
					Color_OnSelectedChanged(m_iColorSelect);


					break;
			}
		}
		void Color_OnSelectedChanged(int iSelectedIndex)
		{
			// CurrentColor is assigned first, so both lookups build the same name: for index 3,
			// TextColor3 is unhighlighted and then highlighted, and it ends highlighted.
			m_iCurrentColor = iSelectedIndex;
			string ctrlName = "TextColor" + m_iCurrentColor.ToString();
			Rectangle TextColor = (Rectangle)this.FindName(ctrlName);
			UnHighlightRectangle(TextColor);

			ctrlName = "TextColor" + iSelectedIndex.ToString();
			Rectangle AddedTextColor = (Rectangle)this.FindName(ctrlName);

			HighlightRectangle(AddedTextColor);
		}
		private void Color_MouseEnter(object sender, MouseEventArgs e)
		{
			HighlightRectangle((Rectangle)e.Source);
		}

		private void Color_MouseLeave(object sender, MouseEventArgs e)
		{
			int i = 0;
			// A Tag that does not parse leaves i at 0, so such a rectangle is treated as index 0.
			int.TryParse((e.Source as Rectangle).Tag.ToString(), out i);
			// Leaving the selected swatch keeps its highlight; any other swatch loses the hover
			// highlight.
			if (i == (int)m_iColorSelect) return;
			UnHighlightRectangle((Rectangle)e.Source);
		}

		private void Color_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			Rectangle TextColor;
			Rectangle AddedTextColor;
			Rectangle r = e.Source as Rectangle;

			int i = 0;
			int.TryParse(r.Tag.ToString(), out i);

			// Clicking the swatch that is already selected changes nothing.
			if (i != m_iColorSelect)
			{
				TextColor = (Rectangle)this.FindName("TextColor" + m_iColorSelect.ToString());
				UnHighlightRectangle(TextColor);


				AddedTextColor = (Rectangle)this.FindName("TextColor" + i.ToString());
				HighlightRectangle(AddedTextColor);

				// The fields are written directly rather than through ColorSelect, so a click
				// raises no PropertyChanged.
				m_iColorSelect = i;
				m_iCurrentColor = i;
			}
		}

		/// <summary>
		/// A null rectangle is ignored. Otherwise the companion is found by adding "a" to the name,
		/// so TextColor3 pairs with TextColor3a, and the two are stroked white and red.
		/// </summary>
		private void HighlightRectangle(Rectangle rect)
		{
			if (rect == null) return;
			string name = rect.Name;
			name += "a";

			Rectangle rect2 = (Rectangle)this.FindName(name);

			rect.Stroke = Brushes.White;
			rect2.Stroke = Brushes.Red;

		}
		/// <summary>
		/// Reverses HighlightRectangle, stroking the rectangle black and its "a" companion white; a
		/// null rectangle is ignored.
		/// </summary>
		private void UnHighlightRectangle(Rectangle rect)
		{
			if (rect == null) return;
			string name = rect.Name;
			name += "a";

			Rectangle rect2 = (Rectangle)this.FindName(name);

			rect.Stroke = Brushes.Black;
			rect2.Stroke = Brushes.White;
		}
	}
}
