/*
 * A lookless control that keeps two dependency properties in step: a list index and a symbol
 * style. Changing either one sets the other through a fixed table of thirteen entries. The static
 * constructor registers both properties and points the default style key at this type, so its look
 * comes from a theme style keyed by the type. An index outside 0 to 12 and a style missing from
 * the table both fall back to None at index 0.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    public class SpecPlotSymbolStyleComboBox : Control
    {
        /// <summary>
        /// Both fields are assigned in the static constructor rather than inline, so they are set
        /// before any instance is created.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty;
        public static readonly DependencyProperty SelectedSymbolStyleProperty;

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public SpecPlotSymbolStyle SelectedSymbolStyle
        {
            get { return (SpecPlotSymbolStyle)GetValue(SelectedSymbolStyleProperty); }
            set { SetValue(SelectedSymbolStyleProperty, value); }
        }

        /// <summary>
        /// No default values are given in the metadata, so both properties start at the default of
        /// their types.
        /// </summary>
        static SpecPlotSymbolStyleComboBox()
        {
            SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(SpecPlotSymbolStyleComboBox) ,new FrameworkPropertyMetadata(OnSelectedIndexPropertyChanged));

            SelectedSymbolStyleProperty = DependencyProperty.Register("SelectedSymbolStyle", typeof(SpecPlotSymbolStyle), typeof(SpecPlotSymbolStyleComboBox), new FrameworkPropertyMetadata(OnSelectedSymbolStylePropertyChanged));

            // Without this override the control would keep the Control default style key and would
            // not pick up a template keyed by this type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpecPlotSymbolStyleComboBox),  new FrameworkPropertyMetadata(typeof(SpecPlotSymbolStyleComboBox)));
        }

        /// <summary>
        /// Cases 0 to 12 must stay the exact inverse of GetIndexFromSymbolStyle; otherwise the two
        /// change callbacks would keep rewriting each other.
        /// </summary>
        private static SpecPlotSymbolStyle GetSymboStyleFromIndex(int index)
        {
            switch (index)
            {
                case 0:
                    return SpecPlotSymbolStyle.None;                  
                case 1:
                    return SpecPlotSymbolStyle.Circle;
                case 2:
                    return SpecPlotSymbolStyle.Cross;
                case 3:
                    return SpecPlotSymbolStyle.Diamond;
                case 4:
                    return SpecPlotSymbolStyle.Dot;
                case 5:
                    return SpecPlotSymbolStyle.Plus;
                case 6:
                    return SpecPlotSymbolStyle.Square;
                case 7:
                    return SpecPlotSymbolStyle.TriangleUp;
                case 8:
                    return SpecPlotSymbolStyle.TriangleDown;
                case 9:
                    return SpecPlotSymbolStyle.FilledDiamond;
                case 10:
                    return SpecPlotSymbolStyle.FilledSquare;
                case 11:
                    return SpecPlotSymbolStyle.FilledTriangleUp;
                case 12:
                    return SpecPlotSymbolStyle.FilledTriangleDown;
                // Any other index, such as -1 or 20, maps to None.
                default:
                    return SpecPlotSymbolStyle.None;
            }
        }

        private static int GetIndexFromSymbolStyle(SpecPlotSymbolStyle symbolStyle)
        {
            switch (symbolStyle)
            {
                case SpecPlotSymbolStyle.None:
                    return 0;
                case SpecPlotSymbolStyle.Circle:
                    return 1;
                case SpecPlotSymbolStyle.Cross:
                    return 2;
                case SpecPlotSymbolStyle.Diamond:
                    return 3;
                case SpecPlotSymbolStyle.Dot:
                    return 4;
                case SpecPlotSymbolStyle.Plus:
                    return 5;
                case SpecPlotSymbolStyle.Square:
                    return 6;
                case SpecPlotSymbolStyle.TriangleUp:
                    return 7;
                case SpecPlotSymbolStyle.TriangleDown:
                    return 8;
                case SpecPlotSymbolStyle.FilledDiamond:
                    return 9;
                case SpecPlotSymbolStyle.FilledSquare:
                    return 10;
                case SpecPlotSymbolStyle.FilledTriangleUp:
                    return 11;
                case SpecPlotSymbolStyle.FilledTriangleDown:
                    return 12;
                // Any style missing from the table maps to index 0, the same index as None.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Trace of SelectedIndex = 3: the style becomes Diamond, whose callback sets SelectedIndex
        /// back to 3. That value is unchanged, so no further callback fires and the loop stops.
        /// </summary>
        private static void OnSelectedIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var combo = d as SpecPlotSymbolStyleComboBox;
            // Trace of SelectedIndex = 20: the style becomes None, whose callback sets
            // SelectedIndex to 0. Setting None again is no change, so the index snaps to 0.
            combo.SelectedSymbolStyle= GetSymboStyleFromIndex((int)e.NewValue); 
        }

        private static void OnSelectedSymbolStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var combo = d as SpecPlotSymbolStyleComboBox;
            // Setting the style also updates the index, so a binding on either property sees both
            // values agree after one round.
            combo.SelectedIndex = GetIndexFromSymbolStyle((SpecPlotSymbolStyle)e.NewValue);

        }
    }
}
