/*
 * Provides a WPF search box that shows a resource placeholder prompt while empty and unfocused,
 * and passes the typed text or a picked suggestion to the exchange host to run a search. The
 * focus, mouse and loaded handlers swap the search button's image between the normal and hover
 * pictures, switch the box background, and clear or restore the placeholder. The background,
 * placeholder text and font style captured in the constructor are the state those handlers
 * restore. A search starts from the button click or the box's TypeReady event, and the
 * search-complete event subscribed in Load resets the box to its placeholder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Logging;
using WCFSearchProxyService.Solr.Results;
using System.Windows.Controls;
using BelneLia.Exchange.Resource;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows.Media.Effects;
using UserControl = System.Windows.Controls.UserControl;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens {
    /// <summary>
    /// Interaction logic for SearchBoxViewer.xaml
    /// </summary>
    public partial class SearchBoxViewer : UserControl , IDisposable  {
        #region Fields

        /// <summary>
        /// Background from XAML, restored on lost focus and mouse leave; white replaces it while
        /// focused or hovered.
        /// </summary>
        private Brush _BackBrush;
        /// <summary>
        /// Placeholder prompt; text equal to it counts as "nothing typed" when a search starts.
        /// </summary>
        private string _OriText;
        /// <summary>
        /// The box's initial font style, used as the placeholder style so placeholder text can be
        /// told apart from typed text.
        /// </summary>
        private FontStyle _FontStyle;
        /// <summary>
        /// Set only by the two-argument constructor; SearchButton_Click calls it to run the search.
        /// </summary>
        IExchangeHost _Host;
        #endregion

        #region Constructors

        /// <summary>
        /// Captures background, placeholder and font style before any handler can change them.
        /// </summary>
        public SearchBoxViewer() {
            InitializeComponent();
            _BackBrush = SearchBox.Background;
            _OriText = ResourceLoader.LoadString("SearchBox_DefaultSearchText");
            _FontStyle = SearchBox.FontStyle;

            // TypeReady routes into the same path as a button click.
            SearchBox.TypeReady += SearchBox_TypeReady;
            SearchBox.IsShownOnUI = true;
        }

        /// <summary>
        /// Chains to the default constructor first so the captured defaults exist before product
        /// info and the binding are applied.
        /// </summary>
        public SearchBoxViewer(IProductCommunication productCom , IExchangeHost eHost)
            : this()
        {
            if (eHost == null)
            {
                throw new ArgumentNullException("IExchangeHost");
            }

            _Host = eHost;

            SearchBox.ProductName = productCom.ProductName;
            SearchBox.ProductInternalVersion = productCom.ProductInternalVersion;
            SearchBox.ProductInternalVersion = productCom.ProductInternalVersion;
            SearchBox.ProductName = productCom.ProductName;

            // Enables the control only while productCom reports IsLoadingDataCompleted as true;
            // OneWay means the control never writes back.
            Binding binding = new Binding();
            binding.Source = productCom;
            binding.Path = new PropertyPath("IsLoadingDataCompleted");
            binding.Mode = BindingMode.OneWay;
            BindingOperations.SetBinding(this, IsEnabledProperty, binding);
        }

        void SearchBox_TypeReady(object sender, EventArgs e) {
            // Null event args are passed because the click handler does not read them.
            SearchButton_Click(sender , null);
        }

        /// <summary>
        /// Builds the StartContext in one of three ways: placeholder or empty text sets
        /// IsSearchPerform false; a selected suggestion not from Solr with a query string sends
        /// that query string; otherwise the raw text goes as keywords, e.g. typing "camera" with no
        /// selection gives SearchKeywords = "camera".
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e) {
            // The wait cursor lasts until the host call returns and the using block disposes it.
            using (new OverrideCursor(Cursors.Wait)) {
                StartContext context = new StartContext();
                if (SearchBox.Text == _OriText || string.IsNullOrEmpty(SearchBox.Text)) {
                    context.IsSearchPerform = false;
                }
                else {
                    TermItem sItem = SearchBox.SelectedItem;
                    if (sItem != null && !sItem.IsFromSolr && !string.IsNullOrEmpty(sItem.QueryString)) {
                        context.IsSearchFromSolr = false;
                        context.QueryString = sItem.QueryString;
                    }
                    else {
                        context.SearchKeywords = SearchBox.Text;
                    }
                }

                this._Host.ActiveExchangeAndDoSearch(context);
            }
        }

        private void SearchBox_GotFocus(object sender , RoutedEventArgs e) {
            SetFocusStyle();
        }

        private void SearchBox_LostFocus(object sender , RoutedEventArgs e) {
            SetLostFocusStyle();
        }

        private void SearchBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            SetFocusStyle();
        }

        #endregion
        #region Methods

        private void SetFocusStyle() {
            Image img = Commons.FindChild<System.Windows.Controls.Image>(SearchButton, "PART_Image");
            if (img != null) {
                string dllName = Assembly.GetExecutingAssembly().GetName().Name;
                Uri uri = new Uri("pack://application:,,,/" + dllName + ";component/Resources/Search_Hover.png", UriKind.RelativeOrAbsolute);
                BitmapImage image = new BitmapImage(uri);
                img.Source = image;
                // Freezing makes the bitmap read-only, which WPF can handle more cheaply.
                if (image.CanFreeze) {
                    image.Freeze();
                }
            }

            SearchBox.Background = Brushes.White;

            // Clears only when both text and style still match the placeholder, so text the user
            // typed that happens to equal the prompt, now in normal style, is kept.
            if (SearchBox.Text == _OriText && SearchBox.FontStyle == _FontStyle) {
                SearchBox.Text = string.Empty;
            }
            SearchBox.FontStyle = FontStyles.Normal;

        }

        /// <summary>
        /// Reverses SetFocusStyle: normal image, original background, and the placeholder back in
        /// its original style if the box was left empty.
        /// </summary>
        private void SetLostFocusStyle() {
            Image img = Commons.FindChild<System.Windows.Controls.Image>(SearchButton, "PART_Image");
            if (img != null) {
                string dllName = Assembly.GetExecutingAssembly().GetName().Name;
                Uri uri = new Uri("pack://application:,,,/" + dllName + ";component/Resources/Search.png", UriKind.RelativeOrAbsolute);
                BitmapImage image = new BitmapImage(uri);
                img.Source = image;
                if (image.CanFreeze) {
                    image.Freeze();
                }
            }

            SearchBox.Background = _BackBrush;
            if (SearchBox.Text == string.Empty) {
                SearchBox.FontStyle = _FontStyle;
                SearchBox.Text = _OriText;
            }
            else {
                SearchBox.FontStyle = FontStyles.Normal;
            }
        }

        /// <summary>
        /// Changes only the image and background; the text is left alone so hovering never clears
        /// the placeholder.
        /// </summary>
        private void SearchButton_MouseEnter(object sender, MouseEventArgs e) {
            Image img = Commons.FindChild<Image>(SearchButton, "PART_Image");
            if (img != null) {
                string dllName = Assembly.GetExecutingAssembly().GetName().Name;
                Uri uri = new Uri("pack://application:,,,/" + dllName + ";component/Resources/Search_Hover.png", UriKind.RelativeOrAbsolute);
                BitmapImage image = new BitmapImage(uri);
                img.Source = image;
                if (image.CanFreeze) {
                    image.Freeze();
                }
            }

            SearchBox.Background = Brushes.White;

        }

        /// <summary>
        /// Subscribes the reset handler so each completed search returns the box to its
        /// placeholder.
        /// </summary>
        public void Load(Transform screenTransform, IParameter navParameter, IEventAggregator eventAggregator, IExchangeHost exchangeHost) {
            eventAggregator.GetEvent<CalveRiaSearchCompleteEvent>().Subscribe(IsSearchCompleted);
        }

        /// <summary>
        /// Mirror of SearchButton_MouseEnter, restoring the normal image and captured background.
        /// </summary>
        private void SearchButton_MouseLeave(object sender, MouseEventArgs e) {
            Image img = Commons.FindChild<Image>(SearchButton, "PART_Image");
            if (img != null) {
                string dllName = Assembly.GetExecutingAssembly().GetName().Name;
                Uri uri = new Uri("pack://application:,,,/" + dllName + ";component/Resources/Search.png", UriKind.RelativeOrAbsolute);
                BitmapImage image = new BitmapImage(uri);
                img.Source = image;
                if (image.CanFreeze) {
                    image.Freeze();
                }
            }

            SearchBox.Background = _BackBrush;


        }

        /// <summary>
        /// Opens the help page for the exchange overview.
        /// </summary>
        public void On_F1KeyDown(IEventAggregator eventaggregator) {
            Commons.ShowCHMHelpById(eventaggregator, MarketplaceSettings.HelpRelativeURL_ExchangeOverView);
        }

        #endregion

        #region IDisposable Members

        public void Dispose() {

        }

        #endregion

        /// <summary>
        /// Shows the placeholder once loaded, replacing any text already in the box.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            SearchBox.Text = this._OriText;
        }

        /// <summary>
        /// Resets text and style to the placeholder after a search, whether or not the box has
        /// focus.
        /// </summary>
        private void IsSearchCompleted(CalveRiaSearchCompleteEventArgs e) {
            SearchBox.FontStyle = _FontStyle;
            SearchBox.Text = this._OriText;
        }
    }
}
