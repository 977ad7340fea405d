using System.Windows;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Control for providing scroll area data as a text field
    /// </summary>
    public class MMScrollAreaTextField : MMScrollAreaValueField
    {
        #region Member variables
        /// <summary>
        /// Plain fields rather than dependency properties, so TextWrap and IsReadOnly cannot be
        /// bound or styled and raise no change notification.
        /// </summary>
        private bool _IsReadOnly;
        private TextWrapping _TextWrap = TextWrapping.NoWrap;
        #endregion

        #region Dependency properties
        /// <summary>
        /// Dependency property for the <see cref="Text"/> property
        /// </summary>
        public static readonly DependencyProperty TextProperty = 
            DependencyProperty.Register("Text", typeof(string), typeof(MMScrollAreaTextField), new UIPropertyMetadata(null, null));
        #endregion



        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MMScrollAreaTextField()
        {
            // Property settings
            MaxLength = 0;
            // These assignments must stay in step with the DefaultValue attributes on MaxLength
            // and Mask; the attributes only tell designers and serializers which value to omit and
            // never set it.
            Mask = AesMaskOption.None;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Text in the text field as a string
        /// </summary>
        [System.Windows.Localizability(LocalizationCategory.Text)]
        public string Text
        {
            get
            {
                // Returns null until a value is set, since the metadata registers no default and
                // no change callback.
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }



        /// <summary>
        /// Flag to indicate if text should be wrapped and how it should be wrapped
        /// </summary>
        [System.ComponentModel.DefaultValue(TextWrapping.NoWrap)]
        public TextWrapping TextWrap
        {
            get
            {
                return _TextWrap;
            }
            set
            {
                _TextWrap = value;
            }
        }



        /// <summary>
        /// Flag to indicate if the field should be read-only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }
            set
            {
                _IsReadOnly = value;
            }
        }


        /// <summary>
        /// Maximum number of characters allowed in the field.  This only applies in edit mode
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public override int MaxLength
        {
            // Zero means no length limit.
            get;
            set;
        }



        /// <summary>
        /// Mask to apply to field
        /// </summary>
        [System.ComponentModel.DefaultValue(AesMaskOption.None)]
        public override AesMaskOption Mask
        {
            get;
            set;
        }



        /// <summary>
        /// Horizontal alignment of text in the text field.
        /// </summary>
        [System.ComponentModel.DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment TextAlignment
        {
            // Starts as Left, the enum's zero value, which matches its DefaultValue attribute.
            get;
            set;
        }
        #endregion
    }
}
