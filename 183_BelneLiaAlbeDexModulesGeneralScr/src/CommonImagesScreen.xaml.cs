/*
 * Builds a browsable catalogue of the images exposed by the CommonImages singleton. The
 * constructor reflects over every property typed ImageSource and turns each into an ImageRecord
 * holding the property name, a size text and a preview image. It then binds the resulting
 * observable collection to the grid. Multi-frame bitmap frames list every frame size and use their
 * smallest thumbnail of height 32 or less as the preview.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.Visualisation.CommonImages;
using BelneLia.AlbeDex.Infrastructure;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Represents a record about an image.
    /// </summary>
    public class ImageRecord
    {
        #region Properties (3) 

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        public ImageSource Image { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        public string Size { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Interaction logic for CommonImagesScreen.xaml.
    /// </summary>
    public partial class CommonImagesScreen : BelneLia.Visualisation.CommonShell.ScreenContentControl
    {
        #region Fields (1) 

        private ObservableCollection<ImageRecord> _imageRecords;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonImagesScreen"/> class.
        /// </summary>
        public CommonImagesScreen()
        {
            // Created before the layout and the loop so ImageRecords is never null while records
            // are added.
            _imageRecords = new ObservableCollection<ImageRecord>();

            InitializeComponent();

            Header = "Common Images";

            HeaderImage = CommonImages.Instance.GetCustomImageSource("Picture_32", 14);

            // TypeDescriptor enumerates the singleton's properties, and only those whose declared
            // type is exactly ImageSource are kept, so a property declared as a subtype such as
            // BitmapImage is skipped.
            PropertyDescriptorCollection propertyDescriptors = TypeDescriptor.GetProperties(CommonImages.Instance);
            foreach (PropertyDescriptor propertyDescriptor in propertyDescriptors)
            {
                if (propertyDescriptor.PropertyType == typeof(ImageSource))
                {
                    ImageSource imageSource = propertyDescriptor.GetValue(CommonImages.Instance) as ImageSource;

                    string size = string.Empty;
                    BitmapImage bitmapImage = imageSource as BitmapImage;
                    BitmapFrame frameImage = imageSource as BitmapFrame;
                    // A plain BitmapImage has one size, written as width x height in pixels, for
                    // example 16x16.
                    if (bitmapImage != null)
                    {
                        size = string.Format("{0}x{1}", bitmapImage.PixelWidth, bitmapImage.PixelHeight);
                    }
                    else if (frameImage != null)
                    {
                        // For a decoded frame, every frame from its decoder is listed,
                        // comma-separated, and the smallest thumbnail no taller than 32 pixels
                        // becomes the preview. Example: frames 16x16, 32x32 and 48x48 give the
                        // size text 16x16,32x32,48x48; 48 is over the limit and 16 beats 32, so
                        // the 16x16 thumbnail is shown.
                        BitmapSource desiredSource = null;
                        if (frameImage.Decoder.Frames.Count > 0)
                        {
                            foreach (BitmapFrame frame in frameImage.Decoder.Frames)
                            {
                                if (!string.IsNullOrEmpty(size))
                                {
                                    size += ",";
                                }

                                size += string.Format("{0}x{1}", frame.Thumbnail.PixelWidth, frame.Thumbnail.PixelHeight);

                                if ((int)frame.Thumbnail.PixelHeight <= 32)
                                {
                                    if (desiredSource == null ||
                                        frame.Thumbnail.PixelHeight < desiredSource.PixelHeight)
                                    {
                                        desiredSource = frame.Thumbnail;
                                    }
                                }
                            }
                            
                            // If no frame is 32 pixels or less, or the decoder has no frames, the
                            // original frame stays as the image.
                            if (desiredSource != null)
                            {
                                imageSource = desiredSource;
                            }
                        }
                    }
                    else
                    {
                        // Reached for any other ImageSource kind and for a null property value,
                        // since both casts then yield null; the record keeps that image as it is.
                        size = "!Missing";
                    }

                    ImageRecords.Add(new ImageRecord()
                    {
                        Name = propertyDescriptor.Name,
                        Size = size,
                        Image = imageSource
                    });
                }
            }

            _dataGrid.DataSource = ImageRecords;
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Gets the factory key.</summary>
        public static string FactoryKey
        {
            get { return AOLwnScreenFactoryKeys.CommonImagesScreenFactory; }
        }

        /// <summary>
        /// Gets the image records.
        /// </summary>
        /// <value>The image records.</value>
        public ObservableCollection<ImageRecord> ImageRecords
        {
            get { return _imageRecords; }
        }
        #endregion Properties 
    }
}
