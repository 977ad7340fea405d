/*
 * Shows a main text with two smaller texts to its right, one aligned to the top and one to the
 * bottom, and reports where each non-empty text sits. The constructor builds a two-column Grid as
 * Content, with one TextBlock in column 0 and two in column 1, each bound one-way to PrimaryText,
 * TopRightText or BottomRightText. The two right texts get half of this control's FontSize through
 * NumberConverter. GetTextInformation reads the TextBlocks back, so its positions follow the
 * current layout.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.LanroVex.MolecularDrawing
{
    public class TrippleText : ContentControl
    {
        /// <summary>
        /// Scales a double by the double in ConverterParameter, for example FontSize 12 with 0.5
        /// gives 6; ConvertBack divides. A parameter that is not a boxed double makes the cast
        /// throw.
        /// </summary>
        private class NumberConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                double val = (double)value;
                double scale = (double)parameter;
                return val * scale;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                double val = (double)value;
                double scale = (double)parameter;
                return val / scale;
            }
        }

        #region PrimaryText

        public static readonly DependencyProperty PrimaryTextProperty =
            DependencyProperty.Register("PrimaryText", typeof (string), typeof (TrippleText));


        public string PrimaryText
        {
            get { return (string) GetValue(PrimaryTextProperty); }
            set { SetValue(PrimaryTextProperty, value); }
        }

        #endregion

        #region TopRightText

        public static readonly DependencyProperty TopRightTextProperty =
            DependencyProperty.Register("TopRightText", typeof (string), typeof (TrippleText));

        public string TopRightText
        {
            get { return (string) GetValue(TopRightTextProperty); }
            set { SetValue(TopRightTextProperty, value); }
        }

        #endregion

        #region BottomRightText

        public static readonly DependencyProperty BottomRightTextProperty =
            DependencyProperty.Register("BottomRightText", typeof (string), typeof (TrippleText));

        public string BottomRightText
        {
            get { return (string) GetValue(BottomRightTextProperty); }
            set { SetValue(BottomRightTextProperty, value); }
        }

        #endregion

        static TrippleText()
        {
            // The default padding is 3 on the left and right only. A Transparent background,
            // unlike null, still takes mouse hits over the whole area.
            PaddingProperty.OverrideMetadata(typeof (TrippleText),
                new FrameworkPropertyMetadata(new Thickness(3, 0, 3, 0)));
            BackgroundProperty.OverrideMetadata(typeof (TrippleText),
                new FrameworkPropertyMetadata(Brushes.Transparent));
        }

        /// <summary>
        /// These blocks are kept as fields so that GetTextInformation can read the text, size and
        /// position that layout gave them.
        /// </summary>
        private readonly TextBlock _primaryTextBlock = new TextBlock();
        private readonly TextBlock _toprightTextBlock = new TextBlock{VerticalAlignment = VerticalAlignment.Top};
        private readonly TextBlock _bottomrightTextBlock = new TextBlock { VerticalAlignment = VerticalAlignment.Bottom };

        public TrippleText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Content is built in code, so it is left out when the control is serialized.
        /// </summary>
        public override bool ShouldSerializeContent()
        {
            return false;
        }

        /// <summary>
        /// Both columns size to their content. The top-right and bottom-right blocks share column 1
        /// and overlap, and only their vertical alignment separates them within the row height set
        /// by the tallest block. The Grid's background follows this control's Background one-way.
        /// </summary>
        private void InitializeComponent()
        {
            Grid content = new Grid { SnapsToDevicePixels = true };
            content.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) });
            content.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) });
            content.SetBinding(Panel.BackgroundProperty,
                               new Binding
                                   {Source = this, Path = new PropertyPath(BackgroundProperty), Mode = BindingMode.OneWay});

            TextBlock primaryTextBlock = _primaryTextBlock;
            primaryTextBlock.SetBinding(TextBlock.TextProperty, new Binding{Source = this, Path = new PropertyPath(PrimaryTextProperty), Mode = BindingMode.OneWay});
            Grid.SetColumn(primaryTextBlock, 0);
            content.Children.Add(primaryTextBlock);

            TextBlock toprightTextBlock = _toprightTextBlock;
            toprightTextBlock.SetBinding(TextBlock.TextProperty, new Binding { Source = this, Path = new PropertyPath(TopRightTextProperty), Mode = BindingMode.OneWay });
            toprightTextBlock.SetBinding(TextBlock.FontSizeProperty, new Binding { Source = this, Path = new PropertyPath(FontSizeProperty), Mode = BindingMode.OneWay, Converter = new NumberConverter(), ConverterParameter = 0.5 });
            Grid.SetColumn(toprightTextBlock, 1);
            content.Children.Add(toprightTextBlock);

            TextBlock bottomrightTextBlock = _bottomrightTextBlock;
            bottomrightTextBlock.SetBinding(TextBlock.TextProperty, new Binding { Source = this, Path = new PropertyPath(BottomRightTextProperty), Mode = BindingMode.OneWay });
            bottomrightTextBlock.SetBinding(TextBlock.FontSizeProperty, new Binding { Source = this, Path = new PropertyPath(FontSizeProperty), Mode = BindingMode.OneWay, Converter = new NumberConverter(), ConverterParameter = 0.5 });
            Grid.SetColumn(bottomrightTextBlock, 1);
            content.Children.Add(bottomrightTextBlock);

            Content = content;
        }

        /// <summary>
        /// Adds entries in the order primary, top-right, bottom-right and skips any block whose
        /// text is null or empty. Each point is the block's top-left corner translated into this
        /// control's coordinates.
        /// </summary>
        public List<TextInfo> GetTextInformation()
        {
            var result = new List<TextInfo>();
            if (!string.IsNullOrEmpty(_primaryTextBlock.Text))
            {
                var point = _primaryTextBlock.TranslatePoint(new Point(0, 0), this);
                result.Add(new TextInfo(point, _primaryTextBlock.Text, _primaryTextBlock.FontSize));
            }

            if (!string.IsNullOrEmpty(_toprightTextBlock.Text))
            {
                var point = _toprightTextBlock.TranslatePoint(new Point(0, 0), this);
                result.Add(new TextInfo(point, _toprightTextBlock.Text, _toprightTextBlock.FontSize));
            }

            if (!string.IsNullOrEmpty(_bottomrightTextBlock.Text))
            {
                var point = _bottomrightTextBlock.TranslatePoint(new Point(0, 0), this);
                result.Add(new TextInfo(point, _bottomrightTextBlock.Text, _bottomrightTextBlock.FontSize));
            }

            return result;
        }
    }
}
