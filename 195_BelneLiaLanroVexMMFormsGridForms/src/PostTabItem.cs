/*
 * Holds the text, status image, tooltips and help visibility shown on a post tab as dependency
 * properties for binding. Writing ModelType rebuilds the help tooltip from a localized format, and
 * writing ACMState picks a status icon and tooltip from the sign and size of the value. Icons load
 * from pack URIs and are cached in a static dictionary shared by every instance.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public class PostTabItem: DependencyObject
    {
        public static readonly DependencyProperty PostTabItemTextProperty =
            DependencyProperty.Register("PostTabItemText", typeof(string), typeof(PostTabItem));
        public static readonly DependencyProperty PostTabItemImageProperty =
            DependencyProperty.Register("PostTabItemImage", typeof(BitmapImage), typeof(PostTabItem));
        public static readonly DependencyProperty HelpVisibilityProperty =
            DependencyProperty.Register("HelpVisibility", typeof(Visibility), typeof(PostTabItem));
        public static readonly DependencyProperty PostTabItemImageToolTipProperty =
            DependencyProperty.Register("PostTabItemImageToolTip", typeof(string), typeof(PostTabItem));
        public static readonly DependencyProperty HelpToolTipProperty =
            DependencyProperty.Register("HelpToolTip", typeof(string), typeof(PostTabItem));

        /// <summary>
        /// Keyed by file name, so each icon is created once and then reused by all tab items.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        private string _modelType;

        public string PostTabItemText
        {
            get { return (string)GetValue(PostTabItemTextProperty); }
            set { SetValue(PostTabItemTextProperty, value); }
        }

        public ImageSource PostTabItemImage
        {
            get { return (ImageSource) GetValue(PostTabItemImageProperty); }
            set { SetValue(PostTabItemImageProperty, value); }
        }

        public Visibility HelpVisibility
        {
            get { return (Visibility) GetValue(HelpVisibilityProperty); }
            set { SetValue(HelpVisibilityProperty, value); }
        }

        public string PostTabItemImageToolTip
        {
            get { return (string)GetValue(PostTabItemImageToolTipProperty); }
            set { SetValue(PostTabItemImageToolTipProperty, value); }
        }

        public string HelpToolTip
        {
            get { return (string)GetValue(HelpToolTipProperty); }
            set { SetValue(HelpToolTipProperty, value); }
        }

        public string ModelType
        {
            get { return _modelType; }
            set
            {
                _modelType = value;
                // The help tooltip is the ToolTip_Help format with the model type inserted, so it
                // follows every assignment, null included.
                HelpToolTip = string.Format(GridFormsResources.ToolTip_Help, _modelType);
            }
        }

        public int ACMState
        {
            // Write-only, and the order of tests matters: 0 is square, and any value from 999999
            // up is caught as incomplete before the positive test sees it, so 1000000 shows the
            // incomplete icon rather than under-specified.
            set
            {
                if (value == 0)
                {
                    PostTabItemImage = GetImageSource(@"Square32.ico");
                    PostTabItemImageToolTip = GridFormsResources.ToolTip_Square;
                }
                else if (value >= 999999)
                {
                    PostTabItemImage = GetImageSource(@"Incomplete16.ico");
                    PostTabItemImageToolTip = GridFormsResources.ToolTip_Incomplete;
                }
                else if (value < 0)
                {
                    PostTabItemImage = GetImageSource(@"OverSpecified32.ico");
                    // The tooltip shows the magnitude, so -3 is formatted as 3.
                    PostTabItemImageToolTip = string.Format(GridFormsResources.ToolTip_OverSpec, value * -1);
                }
                else if (value > 0)
                {
                    PostTabItemImage = GetImageSource(@"UnderSpecified32.ico");
                    PostTabItemImageToolTip = string.Format(GridFormsResources.ToolTip_UnderSpec, value);
                }
            }
        }

        public PostTabItem()
        {
            // Visibility defaults to Visible and the property was registered without metadata, so
            // help starts hidden only because of this line.
            HelpVisibility = Visibility.Collapsed;
        }

        private ImageSource GetImageSource(string imageFileName)
        {
            // On the first request only, builds the pack URI under the TormedorShell component's
            // Images folder, so "Square32.ico" becomes ".../Images/Square32.ico".
            if (!_imageSources.ContainsKey(imageFileName))
            {
                const string prefix = "pack://application:,,,/TormedorShell;component/Images/";
                var builder = new StringBuilder();
                builder.Append(prefix);
                builder.Append(imageFileName);
                _imageSources.Add(imageFileName, new BitmapImage(new System.Uri(builder.ToString(), System.UriKind.RelativeOrAbsolute)));
            }
            return _imageSources[imageFileName];
        }
    }
}
