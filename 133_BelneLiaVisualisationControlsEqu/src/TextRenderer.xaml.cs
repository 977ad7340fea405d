/*
 * Turns a marked-up Text string into a horizontal row of text blocks in spMain. Text is split at
 * the marker characters. The marker after each piece decides how it is drawn: '.', '¬' and '¯'
 * give a DecoratedTextBlock, '~' appends a space, and '_' only separates. Pieces named in
 * EquationRendererSupport.Symbols are swapped for their character and font. Symbols and numbers
 * use NumberFontStyle, other text uses LetterFontStyle. The control's CentreY is bound to the
 * first block built.
 */
namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;

    public partial class TextRenderer : UserControl
    {
        public TextRenderer()
        {
            this.InitializeComponent();
        }

        #region Text Dependency Property

        public string Text
        {
            get
            {
                return (string)this.GetValue(TextProperty);
            }
            set
            {
                this.SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Each change of Text runs TextChanged, which rebuilds every child block.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(TextRenderer),
                new PropertyMetadata(TextPropertyChanged));

        private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextRenderer tr = d as TextRenderer;
            if (tr != null)
            {
                tr.TextChanged();
            }
        }

        private void TextChanged()
        {
            // Old blocks are removed first, so each change of Text rebuilds the row from scratch.
            this.spMain.Children.Clear();

            string s = this.Text;
            char[] tokens;

            double value;
            // The whole string is parsed with the current culture. For example, "3.14" parses, so
            // it is never split at its point, while "x.y" does not, so '.' acts as a marker.
            if ((double.TryParse(s, out value)))
            {
                // A number keeps its decimal point, so '.' is not treated as a token.
                tokens = new char[] { '_', '~', '¬', '¯' };
            }
            else
            {
                tokens = new char[] { '_', '~', '.', '¬', '¯' };
            }

            int idxToken;
            // Example with "a_b~c": "a" is cut off at '_', then "b" at '~' (it gets a trailing
            // space), and "c" is left for the step below.
            while ((!string.IsNullOrEmpty(s)) &&
                ((idxToken = s.IndexOfAny(tokens)) > -1))
            {
                char token = s[idxToken];
                string s1 = s.Substring(0, idxToken);
                s = s.Substring(idxToken + 1);

                AddTextBlock(s1, token);
            }

            // Add the rest of the string
            if (!string.IsNullOrEmpty(s))
            {
                // '\0' matches no marker, so the last piece becomes a plain block with no
                // decoration or added space.
                AddTextBlock(s, '\0');
            }

            // Bind the CentreY Property to the first TextBlock
            Binding bCentreY = new Binding("CentreY");
            // With an empty Text there are no children, so the binding gets a null source.
            bCentreY.Source = (this.spMain.Children.Count > 0) ? this.spMain.Children[0] : null;
            this.SetBinding(EquationRendererSupport.CentreYProperty, bCentreY);
        }


        private void AddTextBlock(string s1, char token)
        {
            string fontFamily = string.Empty;

            bool bSymbol = false;
            // A literal "*" is never replaced, even if the Symbols dictionary holds that key.
            if (s1 != "*" && EquationRendererSupport.Symbols.ContainsKey(s1))
            {
                // This is a special symbol, so find the associated character.
                Symbol s = EquationRendererSupport.Symbols[s1];
                s1 = s.Character.ToString();
                fontFamily = s.FontFamily;
                bSymbol = true;
            }

            if (token == '~')
            {
                // The space is added after any symbol replacement. A '~' with an empty piece (for
                // example "a_~b") therefore still yields a block holding one space.
                s1 += " ";
            }

            // Empty pieces, such as the one between the markers in "a__b", produce no block.
            if (!string.IsNullOrEmpty(s1))
            {
                double number;
                Binding bFontStyle;
                // Symbols and anything that parses as a number share the number style. All other
                // text gets the letter style.
                if (bSymbol || (double.TryParse(s1, out number) == true))
                {
                    bFontStyle = new Binding("NumberFontStyle");
                }
                else
                {
                    bFontStyle = new Binding("LetterFontStyle");
                }
                bFontStyle.Source = this;

                // Only '.', '¬' and '¯' pass the marker on as a decoration. '_', '~' and '\0' fall
                // through to a plain EqnTextBlock.
                switch (token)
                {
                    case '.':
                    case '¬':
                    case '¯':
                        // Add a TextBlock of decorated text.
                        DecoratedTextBlock dtb = new DecoratedTextBlock(token)
                        {
                            Text = s1,
                            VerticalAlignment = VerticalAlignment.Center
                        };

                        if (!string.IsNullOrEmpty(fontFamily))
                        {
                            dtb.FontFamily = new System.Windows.Media.FontFamily(fontFamily);
                        }

                        dtb.SetBinding(TextBlock.FontStyleProperty, bFontStyle);
                        this.spMain.Children.Add(dtb);

                        // Symbols get a FontToSymbolSizeConverter for their size binding, while
                        // other text passes null.
                        EquationRendererSupport.BindFontSizeProperties(
                            this, dtb, bSymbol ? new FontToSymbolSizeConverter() : null);
                        break;

                    default:
                        EqnTextBlock eqnTextBlock = new EqnTextBlock
                        {
                            Text = s1,
                            VerticalAlignment = VerticalAlignment.Center
                        };

                        if (!string.IsNullOrEmpty(fontFamily))
                        {
                            eqnTextBlock.FontFamily = new System.Windows.Media.FontFamily(fontFamily);
                        }

                        eqnTextBlock.SetBinding(TextBlock.FontStyleProperty, bFontStyle);
                        this.spMain.Children.Add(eqnTextBlock);

                        EquationRendererSupport.BindTextBlockFontSizeProperties(
                            this, eqnTextBlock, bSymbol ? new FontToSymbolSizeConverter() : null);
                        break;
                }
            }
        }
        #endregion


        #region LetterFontStyle and NumberFontStyle Dependency Properties

        /// <summary>
        /// Letters default to italic.
        /// </summary>
        public static readonly DependencyProperty LetterFontStyleProperty =
           DependencyProperty.Register("LetterFontStyle", typeof(FontStyle), typeof(TextRenderer),
               new PropertyMetadata(FontStyles.Italic));

        /// <summary>
        /// The style used for letters
        /// </summary>
        public FontStyle LetterFontStyle
        {
            get
            {
                return (FontStyle)this.GetValue(LetterFontStyleProperty);
            }
            set
            {
                this.SetValue(LetterFontStyleProperty, value);
            }
        }

        /// <summary>
        /// Numbers and symbols default to upright.
        /// </summary>
        public static readonly DependencyProperty NumberFontStyleProperty =
           DependencyProperty.Register("NumberFontStyle", typeof(FontStyle), typeof(TextRenderer),
               new PropertyMetadata(FontStyles.Normal));

        /// <summary>
        /// The style used for numbers and symbols
        /// </summary>
        public FontStyle NumberFontStyle
        {
            get
            {
                return (FontStyle)this.GetValue(NumberFontStyleProperty);
            }
            set
            {
                this.SetValue(NumberFontStyleProperty, value);
            }
        }
        #endregion

        #region CentreY Dependency Property

        /// <summary>
        /// This property uses the same EquationRendererSupport.CentreYProperty as Parentheses.
        /// TextChanged binds it to the first block's CentreY.
        /// </summary>
        public double CentreY
        {
            get
            {
                return (double)this.GetValue(EquationRendererSupport.CentreYProperty);
            }
            set
            {
                this.SetValue(EquationRendererSupport.CentreYProperty, value);
            }
        }
        #endregion
    }
}
