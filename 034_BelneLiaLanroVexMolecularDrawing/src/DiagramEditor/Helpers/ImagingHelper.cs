/*
 * Turns diagram content into bitmaps and half-transparent preview copies. GetImageFromDiagram
 * chooses the selection, all diagram elements or the primary layer's viewport. It builds an
 * unparented visual of that content and passes it to the private GetBitmapSourceFrom, which scales
 * it by the zoom inside a Viewbox, pads it with a background Border and renders it at 96 DPI.
 * CreateVisualCanvasFrom never moves the source elements: each one is replaced by a small canvas
 * holding a VisualBrush of it, placed relative to the group's top-left corner.
 * CreatePreviewElement copies one element by a XAML round trip, and falls back to rendering it to
 * a bitmap when parsing fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers
{
    /// <summary>
    /// This class provides functionality to apply imaging to a diagram or elements in a diagram
    /// </summary>
    internal static class ImagingHelper
    {
        #region private members

        /// <summary>
        /// Blank space of 10 units on every side of each image. GetScaledWidth and GetScaledHeight
        /// add the same 20 units per axis, so the Image size matches the bitmap's pixel size.
        /// </summary>
        private static readonly Thickness ImageMargin = new Thickness(10);
        /// <summary>
        /// At 96 DPI one bitmap pixel equals one device-independent unit, so the pixel size equals
        /// the Border's layout size.
        /// </summary>
        private const double DefaultDpi = 96.0;

        #endregion

        #region internal methods

        /// <summary>
        /// Gets an image from diagram
        /// Notes:
        ///     Image is created by visual tree, it won't be changed when its styles are changed.
        ///     If an element's orientation is changed, its style must be updated by calling Arrange and Measure functions.
        /// </summary>
        internal static Image GetImageFromDiagram(Diagram diagram, ImagePrintOption printOption, Brush background, double zoomScale)
        {
            if (diagram == null)
            {
                throw new ArgumentNullException("diagram");
            }

            Image image = null;
            // Each option sizes the Image from the unscaled visual. Example: a 200x100 canvas at
            // zoom 1.5 gives a 300x150 viewbox, a 320x170 border and a 320x170 Image. Any other
            // option value leaves image null, and null is returned.
            if (printOption == ImagePrintOption.Selection)
            {
                Canvas canvas = CreateVisualCanvasFrom(diagram.Selection);
                image = new Image
                {
                    Source = GetBitmapSourceFrom(canvas, background, zoomScale, ImageMargin),
                    Width = GetScaledWidth(canvas.Width, zoomScale),
                    Height = GetScaledHeight(canvas.Height, zoomScale)
                };
            }
            else if (printOption == ImagePrintOption.All)
            {
                Canvas canvas = CreateVisualCanvasFrom(diagram.DiagramElements.Cast<UIElement>());
                image = new Image
                {
                    Source = GetBitmapSourceFrom(canvas, background, zoomScale, ImageMargin),
                    Width = GetScaledWidth(canvas.Width, zoomScale),
                    Height = GetScaledHeight(canvas.Height, zoomScale)
                };
            }
            else if (printOption == ImagePrintOption.Viewport)
            {
                // The layer is captured through a VisualBrush, so it stays in its own tree.
                // Uniform stretch fits the layer's content into the viewport-sized rectangle and
                // keeps its aspect ratio.
                Rectangle rectangle = new Rectangle()
                {
                    Width = diagram.PrimaryLayer.HorizontalViewport,
                    Height = diagram.PrimaryLayer.VerticalViewport,
                    Fill = new VisualBrush(diagram.PrimaryLayer) { Stretch = Stretch.Uniform }
                };

                image = new Image
                {
                    Source = GetBitmapSourceFrom(rectangle, background, zoomScale, ImageMargin),
                    Width = GetScaledWidth(rectangle.Width, zoomScale),
                    Height = GetScaledHeight(rectangle.Height, zoomScale)
                };
            }

            if (image != null)
            {
                // The Image has no parent to lay it out, so layout is run here at its own width
                // and height before it is returned.
                image.Measure(new Size(image.Width, image.Height));
                image.Arrange(new Rect(new Size(image.Width, image.Height)));
            }

            return image;
        }

        /// <summary>
        /// Gets bitmap source from list of elements
        /// </summary>
        internal static RenderTargetBitmap GetBitmapSourceFrom(IEnumerable<UIElement> elements, Brush background, double zoomScale)
        {
            if (elements == null)
            {
                throw new ArgumentNullException("elements");
            }

            Canvas canvas = CreateVisualCanvasFrom(elements);
            // Same rendering path as GetImageFromDiagram, with the standard 10-unit margin, but
            // the bitmap itself is returned.
            return GetBitmapSourceFrom(canvas, background, zoomScale, ImageMargin);
        }

        /// <summary>
        /// Creates canvas from list of elements
        /// </summary>
        internal static Canvas CreateVisualCanvasFrom(IEnumerable<UIElement> elements)
        {
            if (elements == null)
            {
                throw new ArgumentNullException("elements");
            }

            // Only Visible elements take part; Hidden and Collapsed ones neither appear nor widen
            // the bounds. An empty result gives a 0x0 canvas, because both loops are skipped and
            // the maximums stay 0.
            List<UIElement> imagingElements = elements.Where(element => element.Visibility == Visibility.Visible).ToList();
            double minLeft = double.MaxValue, minTop = double.MaxValue;
            double maxWidth = 0.0, maxHeight = 0.0;

            // Regions are cached per element for the positioning pass below. An element that
            // appears twice in the input makes Add throw.
            Dictionary<UIElement, Rect> elementRectDict = new Dictionary<UIElement, Rect>();

            foreach (UIElement element in imagingElements)
            {
                Rect region = ClipRegionHelper.GetElementActualRegion(element);
                elementRectDict.Add(element, region);
                minLeft = Math.Min(minLeft, region.Left);
                minTop = Math.Min(minTop, region.Top);
            }

            // Width and height run from the group's top-left corner to the furthest right and
            // bottom edges. Example: regions (10,20,30x40) and (50,5,20x20) give minLeft 10 and
            // minTop 5, a 60x55 canvas, and children at (0,15) and (40,0).
            foreach (Rect rectangle in elementRectDict.Values)
            {
                maxWidth = Math.Max(maxWidth, rectangle.Right - minLeft);
                maxHeight = Math.Max(maxHeight, rectangle.Bottom - minTop);
            }

            Canvas canvas = new Canvas { Width = maxWidth, Height = maxHeight };
            foreach (UIElement element in imagingElements)
            {
                Rect rect = elementRectDict[element];
                // A brush-based copy is added instead of the element itself, since a UIElement can
                // have only one parent.
                UIElement imagingElement = GetImagingElement(element, rect.Size);
                Canvas.SetLeft(imagingElement, rect.Left - minLeft);
                Canvas.SetTop(imagingElement, rect.Top - minTop);
                canvas.Children.Add(imagingElement);
            }

            return canvas;
        }

        /// <summary>
        /// Create preview element
        /// </summary>
        internal static UIElement CreatePreviewElement(UIElement element, bool addBorder)
        {
            FrameworkElement rawElement = element as FrameworkElement;
            FrameworkElement copyElement = null;
            try
            {
                // Round-tripping through XAML gives an independent copy that can be placed in
                // another tree while the original stays where it is.
                copyElement = XamlReader.Parse(XamlWriter.Save(rawElement)) as FrameworkElement;
            }
            catch (XamlParseException)
            {
                // A known issue of this method:
                // If some dynamically created Freezable object was used in the element, the XamlParseExcepion will be encountered
                Diagram parentDiagram = Diagram.GetParentDiagram(rawElement);
                // Without a parent diagram, the fallback renders on white at scale 1.
                Brush background = parentDiagram == null ? Brushes.White : parentDiagram.Background;
                double zoomScale = parentDiagram == null ? 1 : parentDiagram.ZoomScale;
                Transform originalTransform = rawElement.RenderTransform;
                // The bitmap is taken with an identity transform, so the element's rotation is
                // applied only once, when the transform is reassigned to the preview below. The
                // finally block puts the original transform back even if rendering throws.
                rawElement.RenderTransform = Transform.Identity;
                RenderTargetBitmap bitmap;
                try
                {
                    // A zero margin makes the bitmap match the element's own size. A stand-in is
                    // rendered, because the element may still have a visual parent.
                    bitmap = GetBitmapSourceFrom((FrameworkElement)GetImagingElement(rawElement, new Size(rawElement.Width, rawElement.Height)), background, zoomScale, new Thickness(0));
                }
                finally
                {
                    rawElement.RenderTransform = originalTransform;
                }
                // The Viewbox lets the bitmap stretch to whatever size the preview is given below.
                copyElement = new Viewbox { Child = new Image { Source = bitmap } };
            }

            if (addBorder)
            {
                // The grid carries the half opacity, size and transform for both the dashed
                // outline and the copy.
                Grid borderAssembly = new Grid()
                {
                    Opacity = 0.5,
                    Width = rawElement.Width,
                    Height = rawElement.Height,
                    RenderTransform = rawElement.RenderTransform,
                    RenderTransformOrigin = rawElement.RenderTransformOrigin
                };

                // A dashed outline, 4 units on and 4 off. It has no size set, so it fills the
                // grid.
                borderAssembly.Children.Add(new Rectangle
                {
                    Stroke = Brushes.DarkSlateGray,
                    StrokeThickness = 1.0,
                    StrokeDashArray = new DoubleCollection { 4, 4 }
                });
                borderAssembly.Children.Add(copyElement);

                // Clearing these lets the copy fill the grid and stops the transform from being
                // applied on both the grid and the copy.
                copyElement.ClearValue(FrameworkElement.WidthProperty);
                copyElement.ClearValue(FrameworkElement.HeightProperty);
                copyElement.ClearValue(UIElement.RenderTransformProperty);
                return borderAssembly;
            }
            else
            {
                // Without a border, the copy itself takes the half opacity and the original's size
                // and transform.
                copyElement.Opacity = 0.5;

                copyElement.Width = rawElement.Width;
                copyElement.Height = rawElement.Height;
                copyElement.RenderTransform = rawElement.RenderTransform;
                copyElement.RenderTransformOrigin = rawElement.RenderTransformOrigin;
                return copyElement;
            }
        }

        #endregion

        #region private methods
        /// <summary>
        /// Get bitmap from a specified canvas
        /// </summary>
        private static RenderTargetBitmap GetBitmapSourceFrom(FrameworkElement element, Brush background, double zoomScale, Thickness margin)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // The element becomes the Viewbox's child, which scales it by zoomScale. The Border
            // around it adds the margin and paints the background.
            Viewbox viewbox = new Viewbox { Width = element.Width * zoomScale, Height = element.Height * zoomScale, Child = element };
            Border border = new Border
            {
                Background = background,
                Width = viewbox.Width + margin.Left + margin.Right,
                Height = viewbox.Height + margin.Top + margin.Bottom,
                Child = viewbox
            };

            border.Measure(new Size(border.Width, border.Height));
            border.Arrange(new Rect(new Size(border.Width, border.Height)));
            // The (int) casts drop fractions. Example: a 101x51 element at zoom 1.5 gives a
            // 151.5x76.5 viewbox, a 171.5x96.5 border and a 171x96 bitmap.
            RenderTargetBitmap bitmap = new RenderTargetBitmap((int)border.ActualWidth, (int)border.ActualHeight, DefaultDpi, DefaultDpi, PixelFormats.Default);
            bitmap.Render(border);
            return bitmap;
        }

        /// <summary>
        /// Gets scaled width
        /// </summary>
        private static double GetScaledWidth(double width, double zoomScale)
        {
            // Must add the same margin as the Border built in GetBitmapSourceFrom, so the Image
            // shows the bitmap at one unit per pixel.
            return width * zoomScale + ImageMargin.Left + ImageMargin.Right;
        }

        /// <summary>
        /// Gets scaled height
        /// </summary>
        private static double GetScaledHeight(double height, double zoomScale)
        {
            return height * zoomScale + ImageMargin.Top + ImageMargin.Bottom;
        }

        /// <summary>
        /// Gets imaging element from original element
        /// </summary>
        private static UIElement GetImagingElement(UIElement element, Size size)
        {
            // The rectangle is three times the element's size and filled with a non-stretched
            // VisualBrush. With the brush's default centre alignment, the element's rendering sits
            // in the middle, so content drawn up to a full width or height beyond its bounds still
            // fits.
            Rectangle alikeRectangle = new Rectangle
            {
                Width = size.Width * 3,
                Height = size.Height * 3,
                Fill = new VisualBrush(element)
                {
                    Stretch = Stretch.None
                }
            };

            // Shifting by one size centres the rectangle on the returned canvas. For a 40x20
            // element, the 120x60 rectangle sits at (-40,-20), with its centre at (20,10).
            Canvas.SetLeft(alikeRectangle, -size.Width);
            Canvas.SetTop(alikeRectangle, -size.Height);

            Canvas imagingElement = new Canvas
            {
                Width = size.Width,
                Height = size.Height,
            };

            // Copying the Z-index keeps the original stacking order among the canvas children.
            Panel.SetZIndex(imagingElement, Panel.GetZIndex(element));
            imagingElement.Children.Add(alikeRectangle);

            return imagingElement;
        }

        #endregion
    }
}
