/*
 * Creates Thumb controls whose control templates draw an ellipse, a square, a square turned 45
 * degrees, a rotated triangle or a transparent ellipse. The templates are built once into static
 * fields from FrameworkElementFactory methods and shared by every thumb of that shape. The
 * half-diamond is the exception: its angle is fixed inside the template, so each call builds a new
 * one. Every shape takes its stroke from the thumb's border properties. All except the transparent
 * one fill with a white, colour, white gradient whose middle stop binds to the thumb's Background
 * colour, so the public creators only choose the size and the brush.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers
{
    /// <summary>
    /// This class provides methods to create thumb
    /// </summary>
    internal static class ThumbHelper
    {
        #region private members

        // default thumb width
        private static double _defaultThumbWidth = 10;

        // This template is an ellipse
        private static readonly ControlTemplate _ellipseThumbTemplate = new ControlTemplate(typeof(Thumb))
        {
            VisualTree = CreateEllipseThumbFactory()
        };

        // This template is a rectangle
        private static readonly ControlTemplate _rectangleThumbTemplate = new ControlTemplate(typeof(Thumb))
        {
            VisualTree = CreateRectangleThumbFactory()
        };

        // This template is a diamond
        private static readonly ControlTemplate _diamondThumbTemplate = new ControlTemplate(typeof(Thumb))
        {
            VisualTree = CreateDiamondThumbFactory()
        };

        /// <summary>
        /// The pin-node template draws an ellipse with the same vertical white, colour, white fill
        /// as the regular ellipse template.
        /// </summary>
        private static readonly ControlTemplate _pinNodeThumbTemplate = new ControlTemplate(typeof(Thumb))
        {
            VisualTree = CreatePinNodeThumbFactory()
        };

        /// <summary>
        /// Built once and shared by every thumb that uses it. Unlike the other templates it is
        /// internal, so code outside this class can assign it.
        /// </summary>
        internal static readonly ControlTemplate _transparentThumbTemplate = new ControlTemplate(typeof(Thumb))
        {
            VisualTree = CreateTransparentThumbFactory()
        };
        #endregion

        #region internal methods

        /// <summary>
        /// Create regular ellipse thumb
        /// </summary>
        public static Thumb CreateRegularEllipseThumb()
        {
            // Regular ellipse and rotate thumbs are both 10x10 and differ only in background
            // colour, which the template's gradient picks up.
            return CreateEllipseThumb(_defaultThumbWidth, Brushes.LightBlue);
        }

        /// <summary>
        /// Create rectangle thumb
        /// </summary>
        public static Thumb CreateRegularRectangleThumb()
        {
            // Rectangle thumbs use 0.8 of the default width, which makes them 8 units square.
            return CreateRectangleThumb(_defaultThumbWidth * 0.8, Brushes.LightBlue);
        }

        /// <summary>
        /// Create rotate thumb
        /// </summary>
        public static Thumb CreateRegularRotateThumb()
        {
            // Same ellipse template and size as the regular ellipse thumb; only the green
            // background tells it apart.
            return CreateEllipseThumb(_defaultThumbWidth, Brushes.LightGreen);
        }

        /// <summary>
        /// Create regular diamond thumb
        /// </summary>
        public static Thumb CreateRegularDiamondThumb()
        {
            // The 8-unit square is turned 45 degrees by its template, so its drawn diagonal spans
            // about 11.3 units. That is larger than the thumb's 8-unit layout box, because render
            // transforms do not change layout.
            return CreateDiamondThumb(_defaultThumbWidth * 0.8, Brushes.Yellow);
        }

        /// <summary>
        /// Create half diamond thumb rotated by the given angle
        /// </summary>
        public static Thumb CreateHalfDiamondThumb(double angle)
        {
            // Half-diamond thumbs keep the full 10-unit default width. The given angle is added to
            // the template's own 45-degree turn.
            return CreateHalfDiamondThumb(_defaultThumbWidth, Brushes.Yellow, angle);
        }

        public static Thumb CreateRegularPinNodeThumb()
        {
            // Pin-node thumbs are 10x10; the factor 1 keeps both sides at the default width.
            return CreatePinNodeThumb(_defaultThumbWidth * 1, _defaultThumbWidth * 1, Brushes.LightGreen);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Create ellipse thumb
        /// </summary>
        private static Thumb CreateEllipseThumb(double diameter, Brush background)
        {
            // BorderBrush, BorderThickness and Background are set on every shaped thumb because
            // the template shape has no colours of its own: its stroke and gradient come from
            // these properties.
            return new Thumb
            {
                Width = diameter,
                Height = diameter,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Background = background,
                Template = _ellipseThumbTemplate
            };
        }

        /// <summary>
        /// Create rectangle thumb
        /// </summary>
        private static Thumb CreateRectangleThumb(double length, Brush background)
        {
            return new Thumb
            {
                Width = length,
                Height = length,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Background = background,
                Template = _rectangleThumbTemplate
            };
        }

        /// <summary>
        /// Create diamond thumb
        /// </summary>
        private static Thumb CreateDiamondThumb(double length, Brush background)
        {
            // Same settings as the rectangle thumb; the rotation into a diamond comes from the
            // template.
            return new Thumb
            {
                Width = length,
                Height = length,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Background = background,
                Template = _diamondThumbTemplate
            };
        }

        /// <summary>
        /// Create half-diamond thumb
        /// </summary>
        private static Thumb CreateHalfDiamondThumb(double length, Brush background, double angle)
        {
            // A new template is built on every call, because the rotation angle is fixed in the
            // template's RenderTransform and the shared static templates cannot carry a different
            // angle per thumb.
            return new Thumb
            {
                Width = length,
                Height = length,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Background = background,
                Template = new ControlTemplate(typeof(Thumb))
                {
                    VisualTree = CreateHalfDiamondThumbFactory(angle)
                }
            };
        }

        private static Thumb CreatePinNodeThumb(double width, double height, Brush background)
        {
            // Width and height are set separately, so a non-square pin node would stretch the
            // ellipse.
            return new Thumb
            {
                Width = width,
                Height = height,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Background = background,
                Template = _pinNodeThumbTemplate
            };
        }

        /// <summary>
        /// Create transparent thumb
        /// </summary>
        private static Thumb CreateTransparentThumb(double width, double height)
        {
            // Only the size and template are set. The template fills with a transparent brush,
            // which still receives mouse hits, so the thumb can be dragged while it cannot be
            // seen.
            return new Thumb
            {
                Width = width,
                Height = height,
                Template = _transparentThumbTemplate
            };
        }

        // Factory method, used to create thumb.
        // The thumb is created by ellipse
        private static FrameworkElementFactory CreateEllipseThumbFactory()
        {
            // The factory describes the template's root shape; each thumb that uses the template
            // gets its own Ellipse built from it.
            FrameworkElementFactory elementFactory = new FrameworkElementFactory(typeof(Ellipse));
            // TemplateBinding ties the shape's stroke to the owning thumb's BorderThickness and
            // BorderBrush.
            elementFactory.SetValue(Ellipse.StrokeThicknessProperty, new TemplateBindingExtension(Thumb.BorderThicknessProperty));
            elementFactory.SetValue(Ellipse.StrokeProperty, new TemplateBindingExtension(Thumb.BorderBrushProperty));

            // The middle stop's colour binds to Background.Color of the nearest Thumb ancestor, so
            // each thumb shows its own colour between the white edge stops. The path resolves only
            // for a Background that has a Color property, such as the SolidColorBrush values the
            // public creators pass.
            GradientStop colorOffset = new GradientStop() { Offset = 0.5 };
            Binding binding = new Binding
            {
                Path = new PropertyPath("Background.Color"),
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Thumb), 1)
            };
            BindingOperations.SetBinding(colorOffset, GradientStop.ColorProperty, binding);
            // The gradient runs from top to bottom: white at the top edge, full colour across the
            // middle, and white again at the bottom.
            LinearGradientBrush gradeintBrush = new LinearGradientBrush
            {
                StartPoint = new Point(0.5, 0.0),
                EndPoint = new Point(0.5, 1.0),
                GradientStops = new GradientStopCollection() { new GradientStop(Colors.White, 0.0), colorOffset, new GradientStop(Colors.White, 1.0) }
            };

            elementFactory.SetValue(Ellipse.FillProperty, gradeintBrush);
            return elementFactory;
        }

        // The thumb is created by rectangle
        private static FrameworkElementFactory CreateRectangleThumbFactory()
        {
            // Same structure as the ellipse factory, but it draws a Rectangle that fills the
            // thumb's box.
            FrameworkElementFactory elementFactory = new FrameworkElementFactory(typeof(Rectangle));
            elementFactory.SetValue(Rectangle.StrokeThicknessProperty, new TemplateBindingExtension(Thumb.BorderThicknessProperty));
            elementFactory.SetValue(Rectangle.StrokeProperty, new TemplateBindingExtension(Thumb.BorderBrushProperty));

            GradientStop colorOffset = new GradientStop() { Offset = 0.5 };
            Binding binding = new Binding
            {
                Path = new PropertyPath("Background.Color"),
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Thumb), 1)
            };
            BindingOperations.SetBinding(colorOffset, GradientStop.ColorProperty, binding);
            LinearGradientBrush gradientBrush = new LinearGradientBrush
            {
                StartPoint = new Point(0.5, 0.0),
                EndPoint = new Point(0.5, 1.0),
                GradientStops = new GradientStopCollection() { new GradientStop(Colors.White, 0.0), colorOffset, new GradientStop(Colors.White, 1.0) }
            };

            elementFactory.SetValue(Rectangle.FillProperty, gradientBrush);

            return elementFactory;
        }

        // The thumb is created by diamond
        private static FrameworkElementFactory CreateDiamondThumbFactory()
        {
            FrameworkElementFactory elementFactory = new FrameworkElementFactory(typeof(Rectangle));
            // RenderTransformOrigin of diamond's actual position
            elementFactory.SetValue(Rectangle.RenderTransformOriginProperty, new Point(0.5, 0.5));
            // The square turns about its centre because of the origin set just above. With the
            // default origin it would turn about its top-left corner and swing out of the thumb's
            // box.
            elementFactory.SetValue(Rectangle.RenderTransformProperty, new RotateTransform(45));
            elementFactory.SetValue(Rectangle.StrokeThicknessProperty, new TemplateBindingExtension(Thumb.BorderThicknessProperty));
            elementFactory.SetValue(Rectangle.StrokeProperty, new TemplateBindingExtension(Thumb.BorderBrushProperty));

            GradientStop colorOffset = new GradientStop() { Offset = 0.5 };
            Binding binding = new Binding
            {
                Path = new PropertyPath("Background.Color"),
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Thumb), 1)
            };
            BindingOperations.SetBinding(colorOffset, GradientStop.ColorProperty, binding);
            // The gradient runs corner to corner across the unturned square. After the 45-degree
            // turn it appears as the same top-to-bottom white, colour, white gradient as the
            // ellipse.
            LinearGradientBrush gradientBrush = new LinearGradientBrush
            {
                StartPoint = new Point(0, 0),
                EndPoint = new Point(1, 1),
                GradientStops = new GradientStopCollection() { new GradientStop(Colors.White, 0.0), colorOffset, new GradientStop(Colors.White, 1.0) }
            };

            elementFactory.SetValue(Rectangle.FillProperty, gradientBrush);
            return elementFactory;
        }

        // The thumb is create by half-diamond
        private static FrameworkElementFactory CreateHalfDiamondThumbFactory(double angle)
        {
            // The Polygon's points come from the thumb's width through HalfDiamondConverter. They
            // form the right triangle with corners at the top-left, top-right and bottom-right of
            // the thumb's square, which is its upper-right half.
            FrameworkElementFactory elementFactory = new FrameworkElementFactory(typeof(Polygon));
            // RenderTransformOrigin of half-diamond's actual position
            elementFactory.SetValue(Polygon.RenderTransformOriginProperty, new Point(0.5, 0.5));
            // With angle 0 and width 10, the 45-degree turn about the centre (5,5) moves the
            // corners to about (5,-2.07), (12.07,5) and (5,12.07). That is the right half of a
            // diamond, with its flat side running vertically through the centre. A positive angle
            // turns it further, clockwise on screen.
            elementFactory.SetValue(Polygon.RenderTransformProperty, new RotateTransform(45 + angle));

            // The binding passes the thumb's Width property, not its ActualWidth, so the triangle
            // follows the size set on the thumb.
            TemplateBindingExtension widthBinding = new TemplateBindingExtension();
            widthBinding.Property = Thumb.WidthProperty;
            widthBinding.Converter = new HalfDiamondConverter();
            elementFactory.SetValue(Polygon.PointsProperty, widthBinding);

            // Stroke and fill follow the same pattern as the diamond, so the diagonal gradient is
            // also turned with the triangle.
            elementFactory.SetValue(Polygon.StrokeThicknessProperty, new TemplateBindingExtension(Thumb.BorderThicknessProperty));
            elementFactory.SetValue(Polygon.StrokeProperty, new TemplateBindingExtension(Thumb.BorderBrushProperty));
            GradientStop colorOffset = new GradientStop() { Offset = 0.5 };
            Binding binding = new Binding
            {
                Path = new PropertyPath("Background.Color"),
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Thumb), 1)
            };
            BindingOperations.SetBinding(colorOffset, GradientStop.ColorProperty, binding);
            LinearGradientBrush gradientBrush = new LinearGradientBrush
            {
                StartPoint = new Point(0, 0),
                EndPoint = new Point(1, 1),
                GradientStops = new GradientStopCollection() { new GradientStop(Colors.White, 0.0), colorOffset, new GradientStop(Colors.White, 1.0) }
            };

            elementFactory.SetValue(Polygon.FillProperty, gradientBrush);
            return elementFactory;
        }

        /// <summary>
        /// Create a transparent thumb, the thumb is not visible
        /// </summary>
        private static FrameworkElementFactory CreateTransparentThumbFactory()
        {
            // There is no gradient here; only the stroke follows the thumb's border properties.
            FrameworkElementFactory elementFactory = new FrameworkElementFactory(typeof(Ellipse));
            elementFactory.SetValue(Ellipse.StrokeThicknessProperty, new TemplateBindingExtension(Thumb.BorderThicknessProperty));
            elementFactory.SetValue(Ellipse.StrokeProperty, new TemplateBindingExtension(Thumb.BorderBrushProperty));
            elementFactory.SetValue(Ellipse.FillProperty, Brushes.Transparent);
            return elementFactory;
        }

        private static FrameworkElementFactory CreatePinNodeThumbFactory()
        {
            // Same bindings and vertical gradient as the regular ellipse factory, so pin nodes
            // differ from regular ellipse thumbs only in the colour and size passed in.
            FrameworkElementFactory elementFactory = new FrameworkElementFactory(typeof(Ellipse));
            elementFactory.SetValue(Ellipse.StrokeThicknessProperty, new TemplateBindingExtension(Thumb.BorderThicknessProperty));
            elementFactory.SetValue(Ellipse.StrokeProperty, new TemplateBindingExtension(Thumb.BorderBrushProperty));
            GradientStop colorOffset = new GradientStop() { Offset = 0.5 };
            Binding binding = new Binding
            {
                Path = new PropertyPath("Background.Color"),
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Thumb), 1)
            };
            BindingOperations.SetBinding(colorOffset, GradientStop.ColorProperty, binding);
            LinearGradientBrush gradeintBrush = new LinearGradientBrush
            {
                StartPoint = new Point(0.5, 0.0),
                EndPoint = new Point(0.5, 1.0),
                GradientStops = new GradientStopCollection() { new GradientStop(Colors.White, 0.0), colorOffset, new GradientStop(Colors.White, 1.0) }
            };

            elementFactory.SetValue(Ellipse.FillProperty, gradeintBrush);
            return elementFactory;
        }

        /// <summary>
        /// Turns the thumb's Width into the half-diamond's polygon points. Only the one-way
        /// direction, from template to shape, is supported.
        /// </summary>
        private class HalfDiamondConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                PointCollection points = new PointCollection();
                // A missing or unset width gives an empty point collection, so nothing is drawn
                // instead of the cast below failing.
                if (value == null || value == DependencyProperty.UnsetValue)
                {
                    return points;
                }

                // Example: width 10 gives the points (0,0), (10,0) and (10,10).
                double width = (double)value;
                points.Add(new Point(0, 0));
                points.Add(new Point(width, 0));
                points.Add(new Point(width, width));

                return points;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Points never flow back to Width, so the reverse direction throws.
                throw new NotSupportedException();
            }
        }
        #endregion
    }
}
