namespace BelneLia.Visualisation.Controls.Support
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// The common styles.
    /// </summary>
    public partial class AspenCommonStyles : ResourceDictionary
    {
        /// <summary>
        /// The instance of the common styles.
        /// </summary>
        private static AspenCommonStyles _instance;

        /// <summary>
        /// Gets the instance of the common styles.
        /// </summary>
        public static AspenCommonStyles Instance
        {
            // Instance hands every caller one shared dictionary. The constructor is public, so
            // calling new AspenCommonStyles() loads a separate copy with its own Style objects.
            get
            {
                // The dictionary is created on the first read, and every later read returns that
                // same object.
                if (_instance == null)
                {
                    _instance = new AspenCommonStyles();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Creates a new instance of the AspenCommonStyles class.
        /// </summary>
        public AspenCommonStyles()
        {
            // Loads the resources declared in the XAML part of this class. Every property below
            // reads from what this call adds, so it must run before any lookup.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the Aspen common button style.
        /// </summary>
        public Style AspenButtonStyle
        {
            get
            {
                // Each property looks up its style by a key string that must match the key in the
                // XAML exactly. A missing key gives null rather than an exception. A resource of
                // another type under that key makes the cast throw InvalidCastException.
                return (Style)this["AspenButtonStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common label style.
        /// </summary>
        public Style AspenLabelStyle
        {
            get
            {
                return (Style)this["AspenLabelStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common separator label style.
        /// </summary>
        public Style AspenSeparatorLableStyle
        {
            get
            {
                // The property name and the key both use the "Lable" spelling, so renaming one
                // without the other makes the lookup return null.
                return (Style)this["AspenSeparatorLableStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common toggle box focus visual style.
        /// </summary>
        public Style AspenToggleBoxFocusVisualStyle
        {
            get
            {
                // This key lacks the "Style" suffix that the property name has. The empty, combo
                // box and list item focus visual properties follow the same pattern, so they
                // cannot be derived from their property names.
                return (Style)this["AspenToggleBoxFocusVisual"];
            }
        }

        /// <summary>
        /// Gets the Aspen common radio button style.
        /// </summary>
        public Style AspenRadioButtonStyle
        {
            get
            {
                return (Style)this["AspenRadioButtonStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common check box style.
        /// </summary>
        public Style AspenCheckBoxStyle
        {
            get
            {
                return (Style)this["AspenCheckBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common grid splitter style.
        /// </summary>
        public Style AspenGridSplitterStyle
        {
            get
            {
                return (Style)this["AspenGridSplitterStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common empty focus visual style.
        /// </summary>
        public Style AspenEmptyFocusVisualStyle
        {
            get
            {
                return (Style)this["AspenEmptyFocusVisual"];
            }
        }

        /// <summary>
        /// Gets the Aspen common combo box focus visual style.
        /// </summary>
        public Style AspenComboBoxFocusVisualStyle
        {
            get
            {
                return (Style)this["AspenComboBoxFocusVisual"];
            }
        }

        /// <summary>
        /// Gets the Aspen common combo box style.
        /// </summary>
        public Style AspenComboBoxStyle
        {
            get
            {
                return (Style)this["AspenComboBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common default value combo box style.
        /// </summary>
        public Style AspenComboBoxWithDefaultValueStyle
        {
            get
            {
                return (Style)this["AspenComboBoxWithDefaultValueStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common input combo box style.
        /// </summary>
        public Style AspenInputComboBoxStyle
        {
            get
            {
                return (Style)this["AspenInputComboBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common calculated combo box style.
        /// </summary>
        public Style AspenCalculatedComboBoxStyle
        {
            get
            {
                return (Style)this["AspenCalculatedComboBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common required combo box style.
        /// </summary>
        public Style AspenRequiredComboBoxStyle
        {
            get
            {
                return (Style)this["AspenRequiredComboBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common combo box item style.
        /// </summary>
        public Style AspenComboBoxItemStyle
        {
            get
            {
                return (Style)this["AspenComboBoxItemStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common tree view style.
        /// </summary>
        public Style AspenTreeViewStyle
        {
            get
            {
                return (Style)this["AspenTreeViewStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common list box style.
        /// </summary>
        public Style AspenListBoxStyle
        {
            get
            {
                return (Style)this["AspenListBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common non-frame list box style.
        /// </summary>
        public Style AspenNonFrameListBoxStyle
        {
            get
            {
                return (Style)this["AspenNonFrameListBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common radio list style.
        /// </summary>
        public Style AspenRadioListStyle
        {
            get
            {
                return (Style)this["AspenRadioListStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common check list style.
        /// </summary>
        public Style AspenCheckListStyle
        {
            get
            {
                return (Style)this["AspenCheckListStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common text box style.
        /// </summary>
        public Style AspenTextBoxStyle
        {
            get
            {
                return (Style)this["AspenTextBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common default value text box style.
        /// </summary>
        public Style AspenTextBoxWithDefaultValueStyle
        {
            get
            {
                return (Style)this["AspenTextBoxWithDefaultValueStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common input text box style.
        /// </summary>
        public Style AspenInputTextBoxStyle
        {
            get
            {
                return (Style)this["AspenInputTextBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common calculated text box style.
        /// </summary>
        public Style AspenCalculatedTextBoxStyle
        {
            get
            {
                return (Style)this["AspenCalculatedTextBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common required text box style.
        /// </summary>
        public Style AspenRequiredTextBoxStyle
        {
            get
            {
                return (Style)this["AspenRequiredTextBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common password box style.
        /// </summary>
        public Style AspenPasswordBox
        {
            get
            {
                // Here both the key and the property name lack the "Style" suffix, unlike most
                // members of this class.
                return (Style)this["AspenPasswordBox"];
            }
        }

        /// <summary>
        /// Gets the Aspen common group box style.
        /// </summary>
        public Style AspenGroupBoxStyle
        {
            get
            {
                return (Style)this["AspenGroupBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common separator group box style.
        /// </summary>
        public Style AspenSeparatorGroupBoxStyle
        {
            get
            {
                return (Style)this["AspenSeparatorGroupBoxStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common separator style.
        /// </summary>
        public Style AspenSeparatorStyle
        {
            get
            {
                return (Style)this["AspenSeparatorStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common tab control style.
        /// </summary>
        public Style AspenTabControlStyle
        {
            get
            {
                return (Style)this["AspenTabControlStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common tab item style.
        /// </summary>
        public Style AspenTabItemStyle
        {
            get
            {
                return (Style)this["AspenTabItemStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common tool tip style.
        /// </summary>
        public Style AspenToolTipStyle
        {
            get
            {
                return (Style)this["AspenToolTipStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common slider focus visual style.
        /// </summary>
        public Style AspenSliderFocusVisualStyle
        {
            get
            {
                return (Style)this["AspenSliderFocusVisualStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common slider style.
        /// </summary>
        public Style AspenSliderStyle
        {
            get { return (Style)this["AspenSliderStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common progress bar style.
        /// </summary>
        public Style AspenProgressBarStyle
        {
            get { return (Style)this["AspenProgressBarStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common rich text box style.
        /// </summary>
        public Style AspenRichTextBoxStyle
        {
            get { return (Style)this["AspenRichTextBoxStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common hyper link focus visual style.
        /// </summary>
        public Style AspenHyperlinkFocusVisualStyle
        {
            get { return (Style)this["AspenHyperlinkFocusVisualStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common hyper link style.
        /// </summary>
        public Style AspenHyperlinkStyle
        {
            get
            {
                return (Style)this["AspenHyperlinkStyle"];
            }
        }

        /// <summary>
        /// Gets the Aspen common tree view item style.
        /// </summary>
        public Style AspenTreeViewItemStyle
        {
            get { return (Style)this["AspenTreeViewItemStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common list box item focus visual style.
        /// </summary>
        public Style AspenListItemFocusVisualStyle
        {
            get { return (Style)this["AspenListItemFocusVisual"]; }
        }

        /// <summary>
        /// Gets the Aspen common list box item style.
        /// </summary>
        public Style AspenListBoxItemStyle
        {
            get { return (Style)this["AspenListBoxItemStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common list view style.
        /// </summary>
        public Style AspenListViewStyle
        {
            get { return (Style)this["AspenListViewStyle"]; }
        }

        /// <summary>
        /// Gets the Aspen common list view item style.
        /// </summary>
        public Style AspenListViewItemStyle
        {
            // This lookup uses the WPF-defined resource key instead of a string. The style must be
            // declared under that key, and a ListView showing a GridView within this dictionary's
            // scope then applies it to its items without naming it. Renaming or re-keying it in
            // the XAML stops that implicit use.
            get { return (Style)this[GridView.GridViewItemContainerStyleKey]; }
        }

        /// <summary>
        /// Gets the Aspen common grid view column header style.
        /// </summary>
        public Style AspenGridViewColumnHeaderStyle
        {
            get { return (Style)this["AspenGridViewColumnHeaderStyle"]; }
        }
    }
}
