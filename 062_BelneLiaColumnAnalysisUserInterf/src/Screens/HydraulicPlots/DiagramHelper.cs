using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using System.IO;
using System.Globalization;
using System.Windows.Threading;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Static helper class for hydraulic diagrams
    /// </summary>
    public static class DiagramHelper
    {
        /// <summary>
        /// Convert the RenderTargetBitmap to System Drawing Image
        /// </summary>
        /// <param name="renderImage"></param>
        /// <returns></returns>
        public static System.Drawing.Image GetImageRenderTargetBitmap(RenderTargetBitmap renderImage)
        {
            // Encodes as BMP even though the variable is named pngEncoder; System.Drawing.Bitmap
            // decodes the stream.
            BmpBitmapEncoder pngEncoder = new BmpBitmapEncoder();
            pngEncoder.Frames.Add(BitmapFrame.Create(renderImage));
            MemoryStream ms = new MemoryStream();
            pngEncoder.Save(ms);
            ms.Position = 0;

            // The Bitmap is built from the stream and is closed straight after; callers own the
            // returned image.
            System.Drawing.Bitmap bitmap2;
            using (System.Drawing.Bitmap streamBitmap = new System.Drawing.Bitmap(ms))
            {
                bitmap2 = new System.Drawing.Bitmap(streamBitmap);
            }
            ms.Close();
            ms.Dispose();

            return bitmap2;
        }

        /// <summary>
        /// Method to combine a Visual with a text block to generate a single RenderTargetBitmap
        /// </summary>
        /// <param name="source"></param>
        /// <param name="txb"></param>
        /// <returns></returns>
        public static RenderTargetBitmap GetSelfBitMapSource(this object source, TextBlock txb)
        {

            // The gap and DPI stay at 0 and 96 when the source is already a bitmap.
            double Offset = 0;
            double dpi = 96d;
            //Render the source visual to a RenderTargetBitmap
            var ImageSource = source as RenderTargetBitmap;
            if (ImageSource == null)
            {
                //Textblock does not render equannly seaponlty. SO the source visaul and transform will do a double rendering
                var SourceVisual = source as FrameworkElement;
                if (SourceVisual != null)
                {
                    Offset = 8d;//The gap between the title and the image
                    // Uses the DPI of the title's presentation source. This needs txb to be
                    // connected to a displayed visual, or FromVisual returns null. For example, a
                    // scale factor of 1.25 gives 120 DPI.
                    dpi = PresentationSource.FromVisual(txb).CompositionTarget.TransformToDevice.M11 * 96d;
                    Size size = SourceVisual.RenderSize;

                    //rendering with a white background
                    var Background = new System.Windows.Shapes.Rectangle
                    {
                        Width = size.Width,
                        Height = size.Height,
                        Fill = System.Windows.Media.Brushes.White,
                    };
                    Background.Measure(size);
                    Background.Arrange(new Rect(size));
                    //Render the source 
                    ImageSource = new RenderTargetBitmap(
                    (int)(size.Width * dpi / 96d), (int)(size.Height * dpi / 96d), dpi, dpi, PixelFormats.Pbgra32);
                    SourceVisual.Measure(size);
                    SourceVisual.Arrange(new Rect(size));
                    // The white rectangle is drawn first so transparent plot areas come out white
                    // rather than black.
                    ImageSource.Render(Background);
                    ImageSource.Render(SourceVisual);
                }
                else
                {
                    return null;
                }
            }

            //getting the total size needed for an image with textblock and the source
            //in to one
            double Width = ImageSource.Width;
            double Heigth = ImageSource.Height;
            double textMaigen = 4d;
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                //Rendering the textblockvisual to a drawing context
                FormattedText v;
                Typeface typeFace = new Typeface(txb.FontFamily, txb.FontStyle, txb.FontWeight, txb.FontStretch);

                // Each line of the title is centred over the image and stacked downwards from a
                // top margin of 4.
                foreach (var line in txb.Text.Split('\n'))
                {
                    v = new FormattedText(
                 line.Trim('\r'),
                 CultureInfo.InvariantCulture,
                 txb.FlowDirection,
                 typeFace,
                 txb.FontSize,
                 txb.Foreground);

                    drawingContext.DrawText(v, new Point(Math.Abs(Width / 2d - v.Width / 2d), textMaigen));
                    textMaigen += v.Height;
                    // Widens the canvas when a line is wider than the image.
                    Width = Math.Max(Width, v.Width + Math.Abs(Width / 2d - v.Width / 2d));

                }

                //Rendering the image visusal according to the total size and comming to the center
                drawingContext.DrawImage(ImageSource, new Rect(Width / 2d - ImageSource.Width / 2d, textMaigen + Offset, ImageSource.Width, Heigth));
            }

            //Creating the background of white
            Size totalImage = new Size(Width, Heigth + textMaigen + Offset);

            // The final height is the image height, plus the title lines and margin, plus the gap.
            var bg = new System.Windows.Shapes.Rectangle
            {
                Width = totalImage.Width,
                Height = totalImage.Height,
                Fill = System.Windows.Media.Brushes.White,
            };
            bg.Measure(totalImage);
            bg.Arrange(new Rect(totalImage));

            //Creating the totalimage
            RenderTargetBitmap TotalImage = new RenderTargetBitmap(
              (int)(totalImage.Width * dpi / 96d), (int)(totalImage.Height * dpi / 96d), dpi, dpi, PixelFormats.Pbgra32);
            
            //Adding the background and drawing visual
            TotalImage.Render(bg);
            TotalImage.Render(drawingVisual);

            return TotalImage;
        }

        /// <summary>
        /// Method for copying the hydraulic diagram to clipboard
        /// </summary>
        /// <param name="UI"></param>
        public static void CopyDiagramToClipboard(FrameworkElement UI)
        {           
            if (UI != null)
            {
                Size size = UI.RenderSize;
                // Renders at device DPI so the copied image matches the on-screen resolution; the
                // element has to be displayed.
                double dpi = PresentationSource.FromVisual(UI).CompositionTarget.TransformToDevice.M11 * 96d;
                var bg = new System.Windows.Shapes.Rectangle
                {
                    Width = size.Width,
                    Height = size.Height,
                    Fill = System.Windows.Media.Brushes.White,
                };
                bg.Measure(size);
                bg.Arrange(new Rect(size));
                RenderTargetBitmap image = new RenderTargetBitmap(
                    (int)(size.Width * dpi / 96d), (int)(size.Height * dpi / 96d), dpi, dpi, PixelFormats.Pbgra32);
                image.Render(bg);
                //The textblock does not render equally because of pixelation handling of Wpf text.
                //So the extra drawing will increase the overall replicaiton quality
                UI.Measure(size);
                UI.Arrange(new Rect(size));
                image.Render(UI);                
                Clipboard.SetImage(image);
            }
        }

    }
}
