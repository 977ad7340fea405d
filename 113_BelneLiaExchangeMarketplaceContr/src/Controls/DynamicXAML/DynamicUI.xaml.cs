/*
 * A WPF user control that turns a XAML string into live UI inside its content host and shows a
 * localized "Loading..." text while no source is set. The constructor binds a DynamicUIModel as
 * data context and relays the model's DoSearch requests to this control's own DoSearch event.
 * Setting XAMLSource and loading the control both call Reset, which re-parses the markup and, when
 * IsShownBackground is true, reloads the background image. IsShownBackground must be set before
 * XAMLSource is set, or before the control loads, for Reset to apply a background.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using WCFSearchProxyService;
using WCFSearchProxyService.Solr.Query;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DynamicXAML
{
    /// <summary>
    /// Interaction logic for DynamicUI.xaml
    /// </summary>
    
    public partial class DynamicUI : UserControl
    {
        #region Members

        #region Constructor and loaded

        private DynamicUIModel _Model;

        public DynamicUI()
        {
            this.InitializeComponent();

            // Off by default; Reset and the BackGroundImgSource setter only change Background
            // while this is true.
            IsShownBackground = false;

            _Model = new DynamicUIModel(this);
            this.DataContext = _Model;

            // Search requests raised by the model reach outside subscribers through
            // _Model_DoSearch.
            _Model.DoSearch += _Model_DoSearch;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs Reset again even if the XAMLSource setter already did, so the markup is parsed
            // a second time; an empty source shows the loading text.
            this.Reset(this.XAMLSource);
        }
        #endregion

        #region Events
       
        /// <summary>
        /// DoSearch event raised when the model requests a search
        /// </summary>
        private DoSearchHandler dg;
       
        /// <summary>
        /// Custom accessors keep subscription lock-free: each add or remove builds a new delegate
        /// from the current list and swaps it into dg only if dg has not changed meanwhile.
        /// </summary>
        public event DoSearchHandler DoSearch
        {
            add
            {
                DoSearchHandler dghandler = dg;
                DoSearchHandler previous;

                do
                {
                    previous = dghandler;

                    DoSearchHandler newdghandler = (DoSearchHandler)Delegate.Combine(previous, value);
                    // CompareExchange returns the value it found in dg; if that differs from
                    // previous, another thread won the race and the loop retries with the fresh
                    // list.
                    dghandler = System.Threading.Interlocked.CompareExchange(ref dg, newdghandler, previous);

                } while (dghandler != previous);
            }

            remove
            {
                DoSearchHandler dghandler = dg;
                DoSearchHandler previous;

                do
                {
                    previous = dghandler;
                    // Delegate.Remove returns the list unchanged when value is not in it, so
                    // removing an unknown handler has no effect.
                    DoSearchHandler newdghandler = (DoSearchHandler)Delegate.Remove(previous, value);
                    dghandler = System.Threading.Interlocked.CompareExchange(ref dg, newdghandler, previous);

                } while (dghandler != previous);
            }
        }
        #endregion

        #region Properties
        private string _source = string.Empty;
        /// <summary>
        /// Gets/Sets the XAML Source to be DeserializeX
        /// </summary>
        public string XAMLSource
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
                // Every assignment re-parses and replaces the content, even when the string is the
                // same.
                this.Reset(_source);
            }            
        }

        /// <summary>
        /// Gets/Sets whether shown background image
        /// </summary>
        public bool IsShownBackground { get; set; }

        private ImageSource _BackGroundImgSource;
        /// <summary>
        /// Gets/Sets the backgroud image source
        /// </summary>
        public ImageSource BackGroundImgSource
        {
            get
            {
                return _BackGroundImgSource;
            }
            set
            {
                _BackGroundImgSource = value;
                // The stored value is not read by Reset, which loads its own image, so a later
                // Reset replaces this brush.
                if (IsShownBackground == true)
                {
                    this.Background = new ImageBrush(value);
                }
            }
        } 
        #endregion

        /// <summary>
        /// reset the XAML and background image
        /// </summary>
        /// <param name="source"></param>
        private void Reset(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                this.xamlContainnor.Content = DeserializeXaml(source);
            }
            else
            {
                this.xamlContainnor.Content = ResourceLoader.LoadString("Loading") + "...";
            }   

            //Set background image
            if (this.IsShownBackground == true)
            {
                // When no stream is returned, the image packaged as Background.png is used
                // instead.
                var stream = IsolatedStorageHelper.GetAspenStoreNewsBackgroundImage();
                if (stream != null)
                {
                    BitmapImage backGround = new BitmapImage();
                    backGround.BeginInit();
                    // OnLoad reads the whole stream during EndInit, so the bitmap no longer needs
                    // the stream; freezing it then makes it read-only.
                    backGround.CacheOption = BitmapCacheOption.OnLoad;
                    backGround.StreamSource = stream;
                    backGround.EndInit();

                    if (backGround.CanFreeze)
                    {
                        backGround.Freeze();
                    }
                    this.Background = new ImageBrush(backGround);
                }
                else
                {
                    string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                    // The pack URI points at a resource compiled into this assembly, whose name is
                    // looked up at run time.
                    Uri uir = new Uri("pack://application:,,,/" + assemblyName + ";component/Resources/Background.png", UriKind.RelativeOrAbsolute);
                    var decoder = BitmapFrame.Create(uir);
                    this.Background = new ImageBrush(decoder);
                }
            }
        }
        
        #region Serialize and deserialize the XAML
        private void _Model_DoSearch(QueryBuilder qb)
        {
            // Nothing is raised when no handler has subscribed.
            if (dg != null)
            {
                dg(qb);
            }
        }
     
        /// <summary>
        /// Encodes the string as UTF-8 and parses it with preset prefix mappings, so markup that
        /// does not declare the default, x, mc or d namespaces still parses. Errors from
        /// XamlReader.Load are not caught here.
        /// </summary>
        private object DeserializeXaml(string xaml)
        {
            using (var stream = new MemoryStream())
            {
                // Serialize the XAML to the stream
                var bytes = System.Text.Encoding.UTF8.GetBytes(xaml); //Serialize to a `MemoryStream`
                stream.Write(bytes, 0, bytes.Length);

                // Write leaves the position at the end, so without rewinding the reader would see
                // no data.
                stream.Position = 0;

                var parserContext = new ParserContext();
                parserContext.XmlnsDictionary.Add("", "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
                parserContext.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");
                parserContext.XmlnsDictionary.Add("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
                parserContext.XmlnsDictionary.Add("d", "http://schemas.microsoft.com/expression/blend/2008");
                
                //Deserialize with `XamlReader.Load` to get back the `UIElement`
                return XamlReader.Load(stream, parserContext);
            }
        }

        #endregion

        #endregion
    }
}
