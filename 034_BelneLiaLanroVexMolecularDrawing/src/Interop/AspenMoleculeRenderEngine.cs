/*
 * Turns molecule text, either mole-file lines or one SMILES string, into an image. A fresh
 * MolecularDrawingCanvas is laid out, the fragment is read and imported into it, and the canvas
 * produces a DrawingVisual and its size. MoleculeImage then rasterises that visual at 96 DPI. The
 * font size given to each new canvas is kept between 8 and 32.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.LanroVex.MolecularDrawing.Serialization;

namespace BelneLia.LanroVex.MolecularDrawing.Interop
{
    //This class is used to take a molecule file or SMILES notation then create a bitmap image out of it.
    internal class AspenMoleculeRenderEngine : IMoleculeRenderEngine
    {
        /// <summary>
        /// Layout size given to the canvas before the fragment is imported.
        /// </summary>
        private static readonly System.Windows.Size MeasuredCanvasSize = new System.Windows.Size(1024, 768);
        private static readonly System.Windows.Thickness ImageMargin = new System.Windows.Thickness(20);

        private class MoleculeImage : IMoleculeImage
        {
            #region Constructors

            /// <summary>
            /// VectorImage and Size are assigned before GenerateBitmapImage because it reads both.
            /// </summary>
            public MoleculeImage(string[] moleFileLines, System.Windows.Size size, DrawingVisual vectorImage)
            {
                MoleFileLines = moleFileLines;
                Size = size;
                VectorImage = vectorImage;
                BitmapImage = GenerateBitmapImage();
            }

            #endregion

            #region Methods

            RenderTargetBitmap GenerateBitmapImage()
            {
                // Width and height are truncated to whole pixels, so a size of 300.7 by 200.2
                // gives a 300 by 200 bitmap.
                RenderTargetBitmap output = new RenderTargetBitmap((int)Size.Width, (int)Size.Height, DefaultDpi, DefaultDpi, PixelFormats.Default);
                output.Render(VectorImage);

                return output;
            }

            #endregion

            #region Properties

            public string[] MoleFileLines { get; private set; }

            public System.Windows.Size Size { get; private set; }

            public DrawingVisual VectorImage { get; private set; }

            public RenderTargetBitmap BitmapImage { get; private set; }

            #endregion
        }

        private const double MinFontSize = 8;
        private const double MaxFontSize = 32;
        private const double DefaultDpi = 96; 
        private double _fontSize = 20;

        #region Properties

        public double FontSize
        {
            get
            {
                return _fontSize;
            }

            set
            {
                // Clamped to [8, 32]: setting 40 stores 32, and setting 5 stores 8.
                _fontSize = Math.Max(MinFontSize, Math.Min(MaxFontSize, value)); 
            }
        }

        #endregion

        #region Methods

        public IMoleculeImage GetMoleculeImage(string[] moleFileLines)
        {
            return GetImage(moleFileLines, FragmentFileFormat.MoleFile);
        }

        public IMoleculeImage GetMoleculeImage(string smilesNotation)
        {
            // The SMILES string is wrapped in a one-element array so that both formats share
            // GetImage.
            return GetImage(new string[] { smilesNotation }, FragmentFileFormat.SmilesFile);
        }

        private IMoleculeImage GetImage(string[] moleculeLines, FragmentFileFormat fragmentFileFormat)
        {
            var canvas = new MolecularDrawingCanvas()
            {
                FontSize = this.FontSize
            };

            // The canvas is measured and arranged at a fixed size before the fragment is read into
            // it.
            canvas.Measure(MeasuredCanvasSize);
            canvas.Arrange(new Rect(MeasuredCanvasSize));

            var fragment = FragmentReader.Read(moleculeLines, canvas, fragmentFileFormat);
            canvas.ImportFragment(fragment);
            canvas.UpdateLayout();

            System.Windows.Size size;
            // Uses a white background and a 20-unit margin on each side; the out parameter
            // supplies the size used for the bitmap.
            var result = canvas.CreateVectorImage(Brushes.White, ImageMargin, out size);

            return new MoleculeImage(moleculeLines, size, result);
        }
        #endregion
    }
}
