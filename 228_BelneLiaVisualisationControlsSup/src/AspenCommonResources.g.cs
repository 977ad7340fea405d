namespace BelneLia.Visualisation.Controls.Support {
    
    
    /// <summary>
    /// AspenCommonResources
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class AspenCommonResources : System.Windows.ResourceDictionary, System.Windows.Markup.IComponentConnector {
        private static AspenCommonResources _instance;
        
        private bool _contentLoaded;
        
        #region Constants
        
        #region Colours
        public System.Windows.Media.Color AspenButtonBarBackgroundColour
        {
            get { return (System.Windows.Media.Color)this["AspenButtonBarBackgroundColour"]; }
        }

        public System.Windows.Media.Color AspenDarkBlueColour
        {
            get { return (System.Windows.Media.Color)this["AspenDarkBlueColour"]; }
        }

        public System.Windows.Media.Color AspenBlueColour
        {
            get { return (System.Windows.Media.Color)this["AspenBlueColour"]; }
        }

        public System.Windows.Media.Color AspenGoldColour
        {
            get { return (System.Windows.Media.Color)this["AspenGoldColour"]; }
        }

        public System.Windows.Media.Color AspenGreenColour
        {
            get { return (System.Windows.Media.Color)this["AspenGreenColour"]; }
        }

        public System.Windows.Media.Color AspenWhiteColour
        {
            get { return (System.Windows.Media.Color)this["AspenWhiteColour"]; }
        }

        public System.Windows.Media.Color AspenLightGreyColour
        {
            get { return (System.Windows.Media.Color)this["AspenLightGreyColour"]; }
        }

        public System.Windows.Media.Color AspenLightBlueColour
        {
            get { return (System.Windows.Media.Color)this["AspenLightBlueColour"]; }
        }

        public System.Windows.Media.Color AspenStatusTextColour
        {
            get { return (System.Windows.Media.Color)this["AspenStatusTextColour"]; }
        }

        public System.Windows.Media.Color AspenMenuTextColour
        {
            get { return (System.Windows.Media.Color)this["AspenMenuTextColour"]; }
        }

        public System.Windows.Media.Color AspenMenuTextDisabledColour
        {
            get { return (System.Windows.Media.Color)this["AspenMenuTextDisabledColour"]; }
        }

        public System.Windows.Media.Color AspenDropDownBackgroundColour
        {
            get { return (System.Windows.Media.Color)this["AspenDropDownBackgroundColour"]; }
        }
        #endregion

        #region Brushes        
        public System.Windows.Media.SolidColorBrush AspenButtonBarBackgroundBrush 
        { 
            get { return (System.Windows.Media.SolidColorBrush)this["AspenButtonBarBackgroundBrush"]; } 
        }

        public System.Windows.Media.SolidColorBrush AspenDarkBlueBrush 
        { 
            get { return (System.Windows.Media.SolidColorBrush)this["AspenDarkBlueBrush"]; } 
        }

        public System.Windows.Media.SolidColorBrush AspenBlueBrush 
        { 
            get { return (System.Windows.Media.SolidColorBrush)this["AspenBlueBrush"]; } 
        }

        public System.Windows.Media.SolidColorBrush AspenWhiteBrush 
        { 
            get { return (System.Windows.Media.SolidColorBrush)this["AspenWhiteBrush"]; } 
        }

        public System.Windows.Media.SolidColorBrush AspenGreenBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenGreenBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenLightGreyBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenLightGreyBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenLightBlueBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenLightBlueBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenDropDownBackgroundBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenDropDownBackgroundBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenMenuButtonBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenMenuButtonBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenMenuButtonOverBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenMenuButtonOverBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenHeaderBarBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenHeaderBarBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderBarOutsideBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderBarOutsideBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenMenuTextBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenMenuTextBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenMenuBackgroundBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenMenuBackgroundBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenMouseDownBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenMouseDownBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenMouseOverBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenMouseOverBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenMouseOffBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenMouseOffBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenStatusBarBackgroundBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenStatusBarBackgroundBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenPaneBackgroundBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenPaneBackgroundBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenStatusTextBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenStatusTextBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenTabBackgroundBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenTabBackgroundBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenTabSelectedBackgroundBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenTabSelectedBackgroundBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenTabOverBackgroundBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenTabOverBackgroundBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenTabContentBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenTabContentBrush"]; }
        }

        public System.Windows.Media.Color AspenTabContainerColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabContainerColour"]; }
        }

        public System.Windows.Media.Color AspenTabAlternateGroupContainerColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabAlternateGroupContainerColour"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabContainerBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabContainerBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabAlternateGroupContainerBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabAlternateGroupContainerBrush"]; }
        }

        public System.Windows.Media.Color AspenTabTextColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabTextColour"]; }
        }

        public System.Windows.Media.Color AspenTabSelectedTextColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabSelectedTextColour"]; }
        }

        public System.Windows.Media.Color AspenTabOverTextColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabOverTextColour"]; }
        }

        public System.Windows.Media.Color AspenTabOutlineColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabOutlineColour"]; }
        }

        public System.Windows.Media.Color AspenTabTopLineColour
        {
            get { return (System.Windows.Media.Color)this["AspenTabTopLineColour"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabTextBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabTextBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabSelectedTextBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabSelectedTextBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabOverTextBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabOverTextBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabOutlineBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabOutlineBrush"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenTabTopLineBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenTabTopLineBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenSplitterBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenSplitterBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenSplitterSelectedBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenSplitterSelectedBrush"]; }
        }

        public System.Windows.Media.Color AspenExpanderTextColour
        {
            get { return (System.Windows.Media.Color)this["AspenExpanderTextColour"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenExpanderTextBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenExpanderTextBrush"]; }
        }

        public System.Windows.Media.Color AspenExpanderTextOverColour
        {
            get { return (System.Windows.Media.Color)this["AspenExpanderTextOverColour"]; }
        }

        public System.Windows.Media.SolidColorBrush AspenExpanderTextOverBrush
        {
            get { return (System.Windows.Media.SolidColorBrush)this["AspenExpanderTextOverBrush"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush1
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush1"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush2
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush2"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush3
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush3"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush4
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush4"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush5
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush5"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush6
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush6"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderBrush7
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderBrush7"]; }
        }

        public System.Windows.Media.LinearGradientBrush AspenExpanderHeaderOverBrush
        {
            get { return (System.Windows.Media.LinearGradientBrush)this["AspenExpanderHeaderOverBrush"]; }
        }

        public double AspenSplitterSize
        {
            get { return (double)this["AspenSplitterSize"]; }
        }

        public System.Windows.Media.Color AspenAlternateRowBackground1Colour
        {
            get { return (System.Windows.Media.Color)this["AspenAlternateRowBackground1Colour"]; }
        }

        public System.Windows.Media.Color AspenAlternateRowBackground2Colour
        {
            get { return (System.Windows.Media.Color)this["AspenAlternateRowBackground2Colour"]; }
        }

        public System.Windows.Media.Color AspenRowBorderColour
        {
            get { return (System.Windows.Media.Color)this["AspenRowBorderColour"]; }
        }
        
        public System.Windows.Media.Brush AspenAlternateRowBackground1Brush
        {
            get { return (System.Windows.Media.Brush)this["AspenAlternateRowBackground1Brush"]; }
        }

        public System.Windows.Media.Brush AspenAlternateRowBackground2Brush
        {
            get { return (System.Windows.Media.Brush)this["AspenAlternateRowBackground2Brush"]; }
        }

        public System.Windows.Media.Brush AspenRowBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenRowBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenMouseOverOverlayBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenMouseOverOverlayBrush"]; }
        }

        public System.Windows.Media.Brush AspenMouseDownOverlayBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenMouseDownOverlayBrush"]; }
        }

        public System.Windows.Media.Brush AspenSelectedOverlayBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenSelectedOverlayBrush"]; }
        }

        public System.Windows.Media.Brush AspenSelectedBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenSelectedBrush"]; }
        }

        public System.Windows.Media.Brush AspenMouseOver2Brush
        {
            get { return (System.Windows.Media.Brush)this["AspenMouseOver2Brush"]; }
        }

        public string AspenFontFamily
        {
            get { return (string)this["AspenFontFamily"]; }
        }

        public double AspenFontSize
        {
            get { return (double)this["AspenFontSize"]; }
        }

        public System.Windows.Media.Brush AspenSeparatorLineBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenSeparatorLineBackgroundBrush"]; }
        }

        public System.Windows.Media.Brush AspenVerticalSeparatorLineBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenVerticalSeparatorLineBackgroundBrush"]; }
        }

        public System.Windows.Media.Brush AspenFocusDashLineBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenFocusDashLineBrush"]; }
        }

        public System.Windows.Media.Brush AspenListItemFocusBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenListItemFocusBrush"]; }
        }

        public System.Windows.Media.Brush AspenMouseOverItemBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenMouseOverItemBackgroundBrush"]; }
        }

        public System.Windows.Media.Brush AspenMouseOverItemBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenMouseOverItemBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenMouseOverItemInnerBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenMouseOverItemInnerBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenActiveItemBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenActiveItemBackgroundBrush"]; }
        }

        public System.Windows.Media.Brush AspenActiveItemBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenActiveItemBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenActiveItemInnerBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenActiveItemInnerBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenNonActiveItemBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenNonActiveItemBackgroundBrush"]; }
        }

        public System.Windows.Media.Brush AspenNonActiveItemBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenNonActiveItemBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenNonActiveItemInnerBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenNonActiveItemInnerBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenTreeTriangleBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenTreeTriangleBrush"]; }
        }

        public System.Windows.Media.Brush AspenTreeExpandedTriangleFillBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenTreeExpandedTriangleFillBrush"]; }
        }

        public System.Windows.Media.Brush AspenTreeExpandedTriangleStrokeBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenTreeExpandedTriangleStrokeBrush"]; }
        }

        public System.Windows.Media.Brush AspenTreeMouseOverTriangleStrokeBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenTreeMouseOverTriangleStrokeBrush"]; }
        }

        public System.Windows.Media.Brush AspenHorizontalGridLineBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenHorizontalGridLineBrush"]; }
        }

        public System.Windows.Media.Brush AspenVerticalGridLineBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenVerticalGridLineBrush"]; }
        }

        public System.Windows.Media.Brush AspenDataGridBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenDataGridBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenAlternatingRowBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenAlternatingRowBackgroundBrush"]; }
        }

        public System.Windows.Media.Brush AspenGroupBoxBorderBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenGroupBoxBorderBrush"]; }
        }

        public System.Windows.Media.Brush AspenDialogBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["AspenDialogBackgroundBrush"]; }
        }
        #endregion

        #region Text Colours and text brushes

        public System.Windows.Media.Color NormalTextColor
        {
            get
            {
                return (System.Windows.Media.Color)this["NormalTextColor"];
            }
        }
        public System.Windows.Media.Brush NormalTextBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["NormalTextBrush"];
            }
        }
        public System.Windows.Media.Color NormalTextBackgroundColor
        {
            get
            {
                return (System.Windows.Media.Color)this["NormalTextBackgroundColor"];
            }
        }
        public System.Windows.Media.Brush NormalTextBackgroundBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["NormalTextBackgroundBrush"];
            }
        }
        public System.Windows.FontStyle NormalTextFontStyle
        {
            get
            {
                return (System.Windows.FontStyle)this["NormalTextFontStyle"];
            }
        }
        public System.Windows.FontWeight NormalTextFontWeight
        {
            get
            {
                return (System.Windows.FontWeight)this["NormalTextFontWeight"];
            }
        }

        public System.Windows.Media.Color DefaultTextColor
        {
            get
            {
                return (System.Windows.Media.Color)this["DefaultTextColor"];
            }
        }
        public System.Windows.Media.Brush DefaultTextBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["DefaultTextBrush"];
            }
        }
        public System.Windows.Media.Brush DefaultTextBackgroundColor
        {
            get
            {
                return (System.Windows.Media.Brush)this["DefaultTextBackgroundColor"];
            }
        }
        public System.Windows.Media.Brush DefaultTextBackgroundBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["DefaultTextBackgroundBrush"];
            }
        }
        public System.Windows.FontStyle DefaultTextFontStyle
        {
            get
            {
                return (System.Windows.FontStyle)this["DefaultTextFontStyle"];
            }
        }
        public System.Windows.FontWeight DefaultTextFontWeight
        {
            get
            {
                return (System.Windows.FontWeight)this["DefaultTextFontWeight"];
            }
        }

        public System.Windows.Media.Color InputTextColor
        {
            get
            {
                return (System.Windows.Media.Color)this["InputTextColor"];
            }
        }
        public System.Windows.Media.Brush InputTextBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["InputTextBrush"];
            }
        }
        public System.Windows.Media.Color InputTextBackgroundColor
        {
            get
            {
                return (System.Windows.Media.Color)this["InputTextBackgroundColor"];
            }
        }
        public System.Windows.Media.Brush InputTextBackgroundBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["InputTextBackgroundBrush"];
            }
        }
        public System.Windows.FontStyle InputTextFontStyle
        {
            get
            {
                return (System.Windows.FontStyle)this["InputTextFontStyle"];
            }
        }
        public System.Windows.FontWeight InputTextFontWeight
        {
            get
            {
                return (System.Windows.FontWeight)this["InputTextFontWeight"];
            }
        }

        public System.Windows.Media.Color CalculatedTextColor
        {
            get
            {
                return (System.Windows.Media.Color)this["CalculatedTextColor"];
            }
        }
        public System.Windows.Media.Brush CalculatedTextBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["CalculatedTextBrush"];
            }
        }
        public System.Windows.Media.Color CalculatedTextBackgroundColor
        {
            get
            {
                return (System.Windows.Media.Color)this["CalculatedTextBackgroundColor"];
            }
        }
        public System.Windows.Media.Brush CalculatedTextBackgroundBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["CalculatedTextBackgroundBrush"];
            }
        }
        public System.Windows.FontStyle CalculatedTextFontStyle
        {
            get
            {
                return (System.Windows.FontStyle)this["CalculatedTextFontStyle"];
            }
        }
        public System.Windows.FontWeight CalculatedTextFontWeight
        {
            get
            {
                return (System.Windows.FontWeight)this["CalculatedTextFontWeight"];
            }
        }

        public System.Windows.Media.Color ReadOnlyTextColor
        {
            get
            {
                return (System.Windows.Media.Color)this["ReadOnlyTextColor"];
            }
        }
        public System.Windows.Media.Brush ReadOnlyTextBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["ReadOnlyTextBrush"];
            }
        }
        public System.Windows.Media.Color ReadOnlyTextBackgroundColor
        {
            get
            {
                return (System.Windows.Media.Color)this["ReadOnlyTextBackgroundColor"];
            }
        }
        public System.Windows.Media.Brush ReadOnlyTextBackgroundBrush
        {
            get
            {
                return (System.Windows.Media.Brush)this["ReadOnlyTextBackgroundBrush"];
            }
        }
        public System.Windows.FontStyle ReadOnlyTextFontStyle
        {
            get
            {
                return (System.Windows.FontStyle)this["ReadOnlyTextFontStyle"];
            }
        }
        public System.Windows.FontWeight ReadOnlyTextFontWeight
        {
            get
            {
                return (System.Windows.FontWeight)this["ReadOnlyTextFontWeight"];
            }
        }

        public System.Windows.Media.Color DisabledTextColor
        {
            get { return (System.Windows.Media.Color)this["DisabledTextColor"]; }
        }
        public System.Windows.Media.Brush DisabledTextBrush
        {
            get { return (System.Windows.Media.Brush)this["DisabledTextBrush"]; }
        }
        public System.Windows.Media.Color DisabledTextBackgroundColor
        {
            get { return (System.Windows.Media.Color)this["DisabledTextBackgroundColor"]; }
        }
        public System.Windows.Media.Brush DisabledTextBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["DisabledTextBackgroundBrush"]; }
        }
        public System.Windows.FontStyle DisabledTextFontStyle
        {
            get { return (System.Windows.FontStyle)this["DisabledTextFontStyle"]; }
        }
        public System.Windows.FontWeight DisabledTextFontWeight
        {
            get { return (System.Windows.FontWeight)this["DisabledTextFontWeight"]; }
        }
        public System.Windows.Media.Color RequiredTextColor
        {
            get { return (System.Windows.Media.Color)this["RequiredTextColor"]; }
        }
        public System.Windows.Media.Brush RequiredTextBrush
        {
            get { return (System.Windows.Media.Brush)this["RequiredTextBrush"]; }
        }
        public System.Windows.Media.Color RequiredTextBackgroundColor
        {
            get { return (System.Windows.Media.Color)this["RequiredTextBackgroundColor"]; }
        }
        public System.Windows.Media.Brush RequiredTextBackgroundBrush
        {
            get { return (System.Windows.Media.Brush)this["RequiredTextBackgroundBrush"]; }
        }
        public System.Windows.FontStyle RequiredTextFontStyle
        {
            get { return (System.Windows.FontStyle)this["RequiredTextFontStyle"]; }
        }
        public System.Windows.FontWeight RequiredTextFontWeight
        {
            get { return (System.Windows.FontWeight)this["RequiredTextFontWeight"]; }
        }

        #endregion

        #endregion

        public static AspenCommonResources Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AspenCommonResources();
                }

                return _instance;
            }
        }

        public AspenCommonResources()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.Visualisation.Controls.Support.Wpf;component/aspencommonresourc" +
                    "es.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\AspenTech.Visualisation.Controls.Support\Wpf\AspenCommonResources.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    }
}
