using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Controls;
using System.Globalization;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    /// <summary>
    /// Different colors used for controls.
    /// </summary>
    public class ColorManager
    {
        /// <summary>
        /// Gray (The gray color)
        /// </summary>
        public static string COLOR_GRAY_NAME = "SystemColors.InactiveCaptionBrush";

        /// <summary>
        /// Normal background color
        /// </summary>
        public static string COLOR_NORM_BACK_NAME = "SystemColors.WindowBrush";   //control back color

        /// <summary>
        /// Error background color
        /// </summary>
        public static string COLOR_WARN_BACK_NAME = "Colors.Red";

        /// <summary>
        /// Normal text color
        /// </summary>
        public static string COLOR_NORM_TEXT_NAME = "Colors.Black";

        /// <summary>
        /// Error text color
        /// </summary>
        public static string COLOR_WARN_TEXT_NAME = "Colors.Black";   //control text color

        /// <summary>
        /// Required background color
        /// </summary>
        public static string COLOR_REQ_BACK_NAME = "Colors.Cyan";

        /// <summary>
        /// Highlight color
        /// </summary>
        public static string COLOR_HIGHLIGHT_NAME = "Colors.White";

        /// <summary>
        /// Default text color
        /// </summary>
        public static string COLOR_DEFAULT_TEXT_NAME = "Colors.Blue";    //Special color for updated control

        /// <summary>
        /// Disabled background color.
        /// </summary>
        public static string COLOR_DISABLE_BACK_NAME = "SystemColors.ControlBrush";

        /// <summary>
        ///Disabled text color
        /// </summary>
        public static string COLOR_DISABLE_TEXT_NAME = "SystemColors.GrayTextBrush";

        /// <summary>
        /// Normal background grid color
        /// </summary>
        public static string COLOR_NORM_BACK_GRID_NAME = "Brushes.Transparent";

        /// <summary>
        /// Default background grid color
        /// </summary>
        public static string COLOR_DEFAULT_BACK_GRID_NAME = "Brushes.Transparent";

        /// <summary>
        /// User entered text color
        /// </summary>
        public static string COLOR_USERENTERED_TEXT_NAME = "Colors.Blue";

        /// <summary>
        /// Gray (The gray color)
        /// </summary>
        public static Brush COLOR_GRAY = SystemColors.InactiveCaptionBrush;

        /// <summary>
        /// Normal background color
        /// </summary>
        public static Brush COLOR_NORM_BACK = SystemColors.WindowBrush;   //control back color

        /// <summary>
        /// Error background color
        /// </summary>
        public static Brush COLOR_WARN_BACK = new SolidColorBrush(Colors.Red);

        /// <summary>
        /// Normal text color
        /// </summary>
        public static Brush COLOR_NORM_TEXT = new SolidColorBrush(Colors.Black);

        /// <summary>
        /// Error text color
        /// </summary>
        public static Brush COLOR_WARN_TEXT = new SolidColorBrush(Colors.Black);   //control text color

        /// <summary>
        /// Required background color
        /// </summary>
        public static Brush COLOR_REQ_BACK = new SolidColorBrush(Colors.Cyan);

        /// <summary>
        /// Highlight color
        /// </summary>
        public static Brush COLOR_HIGHLIGHT = new SolidColorBrush(Colors.White);

        /// <summary>
        /// Default text color
        /// </summary>
        public static Brush COLOR_DEFAULT_TEXT = new SolidColorBrush(Colors.Blue);    //Special color for updated control

        /// <summary>
        /// Disabled background color.
        /// </summary>
        public static Brush COLOR_DISABLE_BACK = new SolidColorBrush(Color.FromRgb(229,229,229));     //control back color

        /// <summary>
        ///Disabled text color
        /// </summary>
        public static Brush COLOR_DISABLE_TEXT = SystemColors.GrayTextBrush;   //control text color

        /// <summary>
        /// Normal background grid color
        /// </summary>
        public static Brush COLOR_NORM_BACK_GRID = Brushes.Transparent;

        /// <summary>
        /// Default background grid color
        /// </summary>
        public static Brush COLOR_DEFAULT_BACK_GRID = Brushes.Transparent;

        /// <summary>
        /// User entered text color
        /// </summary>
        public static Brush COLOR_USERENTERED_TEXT = new SolidColorBrush(Colors.Blue);

        /// <summary>
        /// User entered back color
        /// </summary>
        public static Brush COLOR_USERENTERED_BACK = new SolidColorBrush(Colors.White);

        /// <summary>
        /// Shade Gainsboro, used for datagrid alternate row back
        /// </summary>
        public static Brush COLOR_ALTERNATE_BACK = new SolidColorBrush(Color.FromRgb(244, 247, 250)); 
       
        /// <summary>
        /// Light blue like the background of default tables, used in AlternatingRowBackground for datagrid
        /// </summary>
        public static Brush COLOR_AlternatingRowBackground_LightBlue = new SolidColorBrush(Color.FromRgb(219, 229, 241));


        /// <summary>
        /// A gradient used as background for controls containing error values
        /// </summary>
        public static LinearGradientBrush COLOR_GRADIENT_ERROR_BACKGROUND = new LinearGradientBrush();

        /// <summary> 
        /// A gradient used as background for controls containing required values
        /// </summary>
        public static LinearGradientBrush COLOR_GRADIENT_REQUIRED_BACKGROUND = new LinearGradientBrush();

        /// <summary>
        /// Color used in gradient as the top one for error controls
        /// </summary>
        public static Color COLOR_ERROR_BACK_TOP = Color.FromRgb(255, 190, 190);

        /// <summary>
        /// Color used in gradient as the bottom one for error controls
        /// </summary>
        public static Color COLOR_ERROR_BACK_BOTTOM = Color.FromRgb(225, 145, 145);

        /// <summary>
        /// Color used in gradient as the top one for required controls (used also as BorderBrush for required controls)
        /// </summary>
        public static Color COLOR_REQUIRED_BACK_TOP = Color.FromRgb(201, 255, 255);
        
        /// <summary>
        /// Color used in gradient as the bottom one for required controls
        /// </summary>
        public static Color COLOR_REQUIRED_BACK_BOTTOM = Color.FromRgb(186, 255, 255);

        /// <summary>
        /// Color used in gradient as the top one for static tabs
        /// </summary>
        public static Color COLOR_TAB_STATIC_TOP = Color.FromRgb(252, 252, 252);

        /// <summary>
        /// Gray color key
        /// </summary>
        public static object COLOR_GRAY_KEY = new ColorKey("Gray");

        /// <summary>
        /// Normal background color key
        /// </summary>
        public static object COLOR_NORM_BACK_KEY = new ColorKey("Normal background");

        /// <summary>
        /// Error background color key
        /// </summary>
        public static object COLOR_WARN_BACK_KEY = new ColorKey("Warning background");

        /// <summary>
        /// Normal text color key
        /// </summary>
        public static object COLOR_NORM_TEXT_KEY = new ColorKey("Normal text");

        /// <summary>
        /// Error text color key
        /// </summary>
        public static object COLOR_WARN_TEXT_KEY = new ColorKey("Warning text");

        /// <summary>
        /// Required background color key
        /// </summary>
        public static object COLOR_REQ_BACK_KEY = new ColorKey("Required background");

        /// <summary>
        /// Highlight color key
        /// </summary>
        public static object COLOR_HIGHLIGHT_KEY = new ColorKey("Highlight");

        /// <summary>
        /// Default text color key
        /// </summary>
        public static object COLOR_DEFAULT_TEXT_KEY = new ColorKey("Default text");

        /// <summary>
        /// Disabled background color key
        /// </summary>
        public static object COLOR_DISABLE_BACK_KEY = new ColorKey("Disabled background");

        /// <summary>
        /// Disabled text color key
        /// </summary>
        public static object COLOR_DISABLE_TEXT_KEY = new ColorKey("Disabled text");

        /// <summary>
        /// User entered text color key
        /// </summary>
        public static object COLOR_USERENTERED_TEXT_KEY = new ColorKey("User Entered text");

        /// <summary>
        /// Static constructor. It runs once, before the first use of any member, so the two
        /// gradient brushes are complete before GetColorBrush or GetGradientBackground can hand
        /// them out. The field initializers above run first, which is why the gradient fields can
        /// start empty and the top and bottom colour fields already hold their values here.
        /// </summary>
        static ColorManager()
        {
            // The start and end points share x = 0.5 and run from y = 0 to y = 1, so the gradient
            // is vertical, from top to bottom, across the whole control in relative coordinates.
            COLOR_GRADIENT_ERROR_BACKGROUND.StartPoint    = new Point(0.5d, 0d);
            COLOR_GRADIENT_ERROR_BACKGROUND.EndPoint      = new Point(0.5d, 1d);
            // The offset 0 places the top colour at the start and the offset 1 places the bottom
            // colour at the end. A control in error therefore goes from (255,190,190) at the top
            // to (225,145,145) at the bottom.
            COLOR_GRADIENT_ERROR_BACKGROUND.GradientStops.Add(new GradientStop(COLOR_ERROR_BACK_TOP, 0d));
            COLOR_GRADIENT_ERROR_BACKGROUND.GradientStops.Add(new GradientStop(COLOR_ERROR_BACK_BOTTOM, 1d));

            // This uses the same vertical layout as the error gradient, but with the required
            // colours, going from (201,255,255) to (186,255,255).
            COLOR_GRADIENT_REQUIRED_BACKGROUND.StartPoint = new Point(0.5d, 0d);
            COLOR_GRADIENT_REQUIRED_BACKGROUND.EndPoint = new Point(0.5d, 1d);
            COLOR_GRADIENT_REQUIRED_BACKGROUND.GradientStops.Add(new GradientStop(COLOR_REQUIRED_BACK_TOP, 0d));
            COLOR_GRADIENT_REQUIRED_BACKGROUND.GradientStops.Add(new GradientStop(COLOR_REQUIRED_BACK_BOTTOM, 1d));
        }

        /// <summary>
        /// Gets color brush according to control status
        /// </summary>
        /// <param name="cStatus">Control status</param>
        /// <param name="isForeGround">Get forground bursh if true, otherwise return backgound brush</param>
        /// <returns>Brush object</returns>
        public static Brush GetColorBrush(ControlStatus cStatus, bool isForeGround)
        {
            // Statuses with no case below, such as Read, keep this normal text or background
            // brush.
            Brush b = isForeGround ? COLOR_NORM_TEXT : COLOR_NORM_BACK;

            switch (cStatus)
            {
                // Calculated gives the same brushes as UserEntered.
                case ControlStatus.Calculated:
                    b = isForeGround ? COLOR_USERENTERED_TEXT : COLOR_USERENTERED_BACK;
                    break;
                // Default always gives the blue text brush, even when a background is asked for.
                case ControlStatus.Default:
                    b = COLOR_DEFAULT_TEXT;
                    break;
                case ControlStatus.Error:
                    // Only the background of an error uses the gradient. The foreground stays a
                    // plain brush.
                    b = isForeGround ? COLOR_WARN_TEXT : GetGradientBackground(cStatus, isForeGround);
                    break;
                case ControlStatus.Highlight:
                    // Highlight gives the same white brush for both foreground and background.
                    b = COLOR_HIGHLIGHT;
                    break;
                case ControlStatus.Required:
                    // GetGradientBackground returns the required gradient for Required whichever
                    // value isForeGround has, so the foreground is the gradient too.
                    b = GetGradientBackground(cStatus, isForeGround);
                    break;
                case ControlStatus.Disable:
                    b = isForeGround ? COLOR_DISABLE_TEXT : COLOR_DISABLE_BACK;
                    break;
                case ControlStatus.UserEntered:
                    b = isForeGround ? COLOR_USERENTERED_TEXT : COLOR_USERENTERED_BACK;
                    break;
                default:
                    break;
            }

            // The returned brush is a shared static instance, so changing it in place alters every
            // control that uses it.
            return b;
        }

        /// <summary>
        /// Gets color brush according to control status
        /// </summary>
        /// <param name="cStatus">Control status</param>
        /// <param name="isForeGround">Get forground bursh if true, otherwise return backgound brush</param>
        /// /// <param name="isGrid">Is grid, true for grid</param>
        /// <param name="isAlternate">Is alternative, true for is alternative backgroundx</param>
        /// <returns>Brush object</returns>
        public static Brush GetColorBrush(ControlStatus cStatus, bool isForeGround, bool isGrid, bool isAlternate = false)
        {

            // Grid rules apply only to backgrounds. Foreground requests go straight to the general
            // overload.
            if (isGrid && !isForeGround)
            {
                //the status will be overide by is alternate,  
                //alternate always be gray
                if (isAlternate)
                {                   
                    // The alternate row background takes priority over every status, Error and
                    // Required included.
                    return COLOR_ALTERNATE_BACK;
                }

                // Default and Read are transparent in a grid, so the grid's own row background
                // shows through.
                if (cStatus == ControlStatus.Default)
                {
                    return COLOR_DEFAULT_BACK_GRID;
                }
                else if (cStatus == ControlStatus.Read)
                {
                    return COLOR_NORM_BACK_GRID;
                }
            }

            // Every other grid background status is handled in the same way as outside a grid.
            return GetColorBrush(cStatus, isForeGround);
        }

        /// <summary>
        /// Gets color name according to control status
        /// </summary>
        /// <param name="cStatus"></param>
        /// <param name="isForeGround">Get forground color name if true, otherwise return backgound color name</param>
        /// <returns></returns>
        public static string GetColorName(ControlStatus cStatus, bool isForeGround)
        {
            // This is the name-based counterpart of GetColorBrush, but the cases do not all match.
            // Statuses with no case here keep the normal text or background name.
            string c = isForeGround ? COLOR_NORM_TEXT_NAME : COLOR_NORM_BACK_NAME;

            switch (cStatus)
            {
                // Default, Highlight, Required, Disable, Calculated and UserEntered each give one
                // name whatever isForeGround is.
                case ControlStatus.Default:
                    c = COLOR_DEFAULT_TEXT_NAME;
                    break;
                case ControlStatus.Error:
                    // Error is the only status whose name depends on isForeGround.
                    c = isForeGround ? COLOR_WARN_TEXT_NAME : COLOR_WARN_BACK_NAME;
                    break;
                case ControlStatus.Highlight:
                    c = COLOR_HIGHLIGHT_NAME;
                    break;
                case ControlStatus.Required:
                    c = COLOR_REQ_BACK_NAME;
                    break;
                case ControlStatus.Disable:
                    c = COLOR_DISABLE_TEXT_NAME;
                    break;
                case ControlStatus.Calculated:
                case ControlStatus.UserEntered:
                    c = COLOR_USERENTERED_TEXT_NAME;
                    break;
                default:
                    break;
            }
            return c;
        }

        /// <summary>
        /// Gets color name according to control status
        /// </summary>
        /// <param name="cStatus"></param>
        /// <param name="isForeGround">Get forground color name if true, otherwise return backgound color name</param>
        /// <param name="isGrid">Is grid, true for grid</param>
        /// <returns></returns>
        public static string GetColorName(ControlStatus cStatus, bool isForeGround, bool isGrid)
        {
            // The grid rules for names are the same as for brushes, except that there is no
            // alternate-row branch.
            if (isGrid && !isForeGround)
            {

                if (cStatus == ControlStatus.Default)
                {
                    return COLOR_DEFAULT_BACK_GRID_NAME;
                }
                else if (cStatus == ControlStatus.Read)
                {
                    return COLOR_NORM_BACK_GRID_NAME;
                }
            }

            return GetColorName(cStatus, isForeGround);
        }

        /// <summary>
        /// Each comparison is a reference equality against the static key objects. A new ColorKey
        /// with the same Description does not match and gives String.Empty.
        /// </summary>
        public static string GetColorName(ColorKey colorKey)
        {
            if (colorKey == COLOR_DEFAULT_TEXT_KEY)
            {
                return COLOR_DEFAULT_TEXT_NAME;
            }
            else if (colorKey == COLOR_GRAY_KEY) 
            {
                return COLOR_GRAY_NAME;
            }
            else if (colorKey == COLOR_HIGHLIGHT_KEY)
            {
                return COLOR_HIGHLIGHT_NAME;
            }
            else if (colorKey == COLOR_NORM_BACK_KEY)
            {
                return COLOR_NORM_BACK_NAME;
            }
            else if (colorKey == COLOR_NORM_TEXT_KEY)
            {
                return COLOR_NORM_TEXT_NAME;
            }
            else if (colorKey == COLOR_REQ_BACK_KEY)
            {
                return COLOR_REQ_BACK_NAME;
            }
            else if (colorKey == COLOR_WARN_BACK_KEY)
            {
                return COLOR_WARN_BACK_NAME;
            }
            else if (colorKey == COLOR_WARN_TEXT_KEY)
            {
                return COLOR_WARN_TEXT_NAME;
            }
            else if (colorKey == COLOR_DISABLE_BACK_KEY)
            {
                return COLOR_DISABLE_BACK_NAME;
            }
            else if (colorKey == COLOR_DISABLE_TEXT_KEY)
            {
                return COLOR_DISABLE_TEXT_NAME;
            }
            else if (colorKey == COLOR_USERENTERED_TEXT_KEY)
            {
                return COLOR_USERENTERED_TEXT_NAME;
            }
            else
            {
                // An empty string means the key is not one of the known ColorKey instances,
                // including when the key is null.
                return String.Empty;
            }
        }

        /// <summary>
        /// Get gradient background instead of color brush
        /// for use in background of Controls containing error or required status/data
        /// </summary>
        /// <param name="cStatus"></param>
        /// <param name="isForeGround"></param>
        /// <returns></returns>
        public static Brush GetGradientBackground(ControlStatus cStatus, bool isForeGround)
        {
            // Only Error and Required have gradients. Any other status falls back to
            // GetColorBrush.
            if (cStatus == ControlStatus.Error)
            {
                return COLOR_GRADIENT_ERROR_BACKGROUND;
            }
            else if (cStatus == ControlStatus.Required)
            {
                return COLOR_GRADIENT_REQUIRED_BACKGROUND;
            }
            else
            {
                // This does not loop back here, because GetColorBrush calls this method only for
                // Error and Required, and both are handled above.
                return GetColorBrush(cStatus, isForeGround);
            }
        }

        /// <summary>
        /// Controls the border of images where data isn't available
        /// </summary>
        /// <param name="imgs"></param>
        public static void CtrlImgBorder(IList<Image> imgs)
        {
            // Each image with no Source gets an invisible border, so no empty frame is drawn where
            // data is missing.
            foreach (Image i in imgs)
            {
                if (i.Source == null)
                {
                    // The image must sit directly inside a Border. If it does not, b is null and
                    // the next line throws.
                    Border b = i.Parent as Border;

                    b.BorderBrush = Brushes.Transparent;
                    b.Background = new SolidColorBrush(Colors.Transparent);
                }
            }
        }
    }

    /// <summary>
    /// Represents a color which will be rendered by resource key in color manager
    /// </summary>
    public class ColorKey
    {
        /// <summary>
        /// Instanciates a new ColorKey object
        /// </summary>
        public ColorKey()
        {
        }

        /// <summary>
        /// Instanciates a new ColorKey object.
        /// </summary>
        /// <param name="description">Description used in the color.</param>
        public ColorKey(string description)
        {
            this.Description = description;
        }

        /// <summary>
        /// Gets or sets ColorKey description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Default ColorKey Description.
        /// </summary>
        /// <returns>ColorKey description</returns>
        public override string ToString()
        {
            return this.Description;
        }   
    }

    /// <summary>
    /// Provides conversion from ColorKeys to Brushes. It should be used by controls binded to ColorKeys, i.e..: ComboxBox.ForeGround
    /// <example>
    /// <code>
    ///    <UserControl.Resources>
    ///        <Color x:Key="Warn background">Crimson</Color>
    ///        <Color x:Key="Normal background">GhostWhite</Color>
    ///   </UserControl.Resources>
    ///
    ///   <StackPanel>
    ///        <Rectangle Width="100" Height="50">
    ///                (...)StaticResource("Warn background")
    ///                (...)StaticResource("Normal background")
    ///        </Rectangle>
    ///                
    ///        <TextBox Background="{Binding Source={x:Static BasicDataTypes:ColorManager.COLOR_WARN_BACK_KEY},
    ///                                   Converter={StaticResource ColorKeyToBrushConverter}, Mode=OneTime}" />
    ///        
    ///        <TextBox Background="{Binding Source={x:Static BasicDataTypes:ColorManager.COLOR_NORM_BACK_KEY},
    ///                                   Converter={StaticResource ColorKeyToBrushConverter}, Mode=OneTime}" /> 
    ///    </StackPanel>
    /// </code>
    /// </example>
    /// </summary>
    [ValueConversion(typeof(object), typeof(Brush))]
    public class ColorKeyToBrushConverter : IValueConverter
    {
        /// <summary>
        /// Convert from ColorKey into Brush.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is compared by reference with the static key instances, so the binding
            // source must be one of those fields, as in the x:Static example.
            if (value == ColorManager.COLOR_DEFAULT_TEXT_KEY)
                return ColorManager.COLOR_DEFAULT_TEXT;
            else if (value == ColorManager.COLOR_GRAY_KEY) 
                return ColorManager.COLOR_GRAY;
            else if (value == ColorManager.COLOR_HIGHLIGHT_KEY)
                return ColorManager.COLOR_HIGHLIGHT;
            else if (value == ColorManager.COLOR_NORM_BACK_KEY)
                return ColorManager.COLOR_NORM_BACK;
            else if (value == ColorManager.COLOR_NORM_TEXT_KEY)
                return ColorManager.COLOR_NORM_TEXT;
            else if (value == ColorManager.COLOR_REQ_BACK_KEY)
                return ColorManager.COLOR_REQ_BACK;
            else if (value == ColorManager.COLOR_WARN_BACK_KEY)
                return ColorManager.COLOR_WARN_BACK;
            else if (value == ColorManager.COLOR_WARN_TEXT_KEY)
                return ColorManager.COLOR_WARN_TEXT;
            else if (value == ColorManager.COLOR_DISABLE_BACK_KEY)
                return ColorManager.COLOR_DISABLE_BACK;
            else if (value == ColorManager.COLOR_DISABLE_TEXT_KEY)
                return ColorManager.COLOR_DISABLE_TEXT;

            // Binding.DoNothing keeps the target's current value when the key is unknown,
            // including COLOR_USERENTERED_TEXT_KEY, which has no case here.
            return Binding.DoNothing;
        }

        /// <summary>
        /// Converts back from brush into ColorKey.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported. The binding source is never updated.
            return Binding.DoNothing;
        }           
    }
}
