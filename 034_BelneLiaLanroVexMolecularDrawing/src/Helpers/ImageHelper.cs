using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.LanroVex.MolecularDrawing.Helpers
{
    public static class ImageHelper
    {
        #region Fields

        private const double DefaultDpi = 96;

        #endregion

        #region Methods

        /// <summary>
        /// This method renders and returns the DrawingVisual into a RenderTargetBitmap with given size.
        /// If the image size is less than the target size, it will not be resized and keep the currently size.
        /// </summary>
        /// <param name="drawingVisual">The source visual to render</param>
        /// <param name="sourceSize">The source visual size</param>
        /// <param name="targetSize">The target size to render</param>
        /// <returns>The bitmap of source visual.</returns>
        public static RenderTargetBitmap GetRenderTargetBitmapLessThanTargetSize(DrawingVisual drawingVisual, Size sourceSize, Size targetSize)
        {
            if (null == drawingVisual)
            {
                throw new ArgumentNullException("drawingVisual");
            }

            // The Viewbox child is given the source size so the Viewbox can work out how much to
            // scale it.
            Viewbox box = new Viewbox
            {
                Child = new VectorImage(drawingVisual)
                {
                    Width = sourceSize.Width,
                    Height = sourceSize.Height
                }
            };

            if (sourceSize.Width < targetSize.Width && sourceSize.Height < targetSize.Height)
            {
                box.Width = sourceSize.Width;
                box.Height = sourceSize.Height;
            }

            // The white grid fills the whole target, so any area the drawing does not cover comes
            // out white instead of transparent.
            Grid grid = new Grid
            {
                Width = targetSize.Width,
                Height = targetSize.Height,
                Background = Brushes.White
            };

            grid.Children.Add(box);
            // The grid must be measured and arranged before rendering. An element that has had no
            // layout renders nothing.
            grid.Measure(targetSize);
            grid.Arrange(new Rect(targetSize));

            // The bitmap is always the full target size, truncated to whole pixels.
            RenderTargetBitmap resultBitmap = new RenderTargetBitmap((int)targetSize.Width, (int)targetSize.Height, DefaultDpi, DefaultDpi, PixelFormats.Default);
            resultBitmap.Render(grid);

            return resultBitmap;
        }
        #endregion

        #region Private Classes

        /// <summary>
        /// Hosts a DrawingVisual as an element so layout containers such as Viewbox can size and
        /// place it.
        /// </summary>
        private class VectorImage : FrameworkElement
        {
            #region Fields

            private readonly DrawingVisual _dv;

            #endregion

            #region Constructors and Destructors

            public VectorImage(DrawingVisual dv)
            {
                this._dv = dv;
                // The visual is registered as a child, and the two overrides below report it, so
                // WPF renders it and includes it in layout.
                this.AddVisualChild(_dv);
            }

            #endregion

            #region Protected Properties

            protected override int VisualChildrenCount
            {
                get
                {
                    return 1;
                }
            }

            #endregion

            #region Protected Methods

            protected override Visual GetVisualChild(int index)
            {
                // The index is ignored because there is only ever one child.
                return _dv;
            }

            #endregion
        }

        #endregion
    }
}
