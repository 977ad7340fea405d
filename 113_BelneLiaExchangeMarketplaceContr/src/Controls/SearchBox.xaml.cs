/*
 * A search box user control that wraps SearchTextBox, shows a hint text while the box is unfocused
 * and empty, and hands searches to the host. The constructor records the text box's initial text
 * and background so that the focus and mouse handlers can compare against them and restore them. A
 * finished entry in the text box (TypeReady), the search button and the advanced button each build
 * a StartContext, pass it to ExchangeHost.ActiveExchangeAndDoSearch and then call CloseBackStage.
 * When ExchangeHost is null, none of them does anything. ProductName and ProductInternalVersion
 * are forwarded to the text box each time they are set.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System;

using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.Downloader;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for SearchBox.xaml
    /// </summary>
    public partial class SearchBox : UserControl
    {
        private string _ProductName;
        /// <summary>
        /// Each set overwrites the text box's ProductName immediately; the getter returns the local
        /// copy, not the text box's value.
        /// </summary>
        public string ProductName
        {
            get { return _ProductName; }
            set
            {
                _ProductName = value;
                this.SearchTextBox.ProductName = this._ProductName;
            }
        }
        private string _ProductInternalVersion;
        public string ProductInternalVersion
        {
            get { return _ProductInternalVersion; }
            set
            {
                _ProductInternalVersion = value;
                this.SearchTextBox.ProductInternalVersion = this._ProductInternalVersion;
            }
        }

        /// <summary>
        /// 保存searchbox原始字样
        /// </summary>
        private string _OriText;
        /// <summary>
        /// The text box background captured in the constructor; LostFocus and MouseLeave put it
        /// back after the white highlight.
        /// </summary>
        private Brush _BackBrush;

        public IExchangeHost ExchangeHost { get; set; }


        /// <summary>
        /// Registered with RegisterAttached but read through the instance wrapper below; it
        /// defaults to true, so the advanced button shows unless it is set to false.
        /// </summary>
        public static DependencyProperty ShowAdvanceProperty = DependencyProperty.RegisterAttached(
            "ShowAdvance",
            typeof(bool),
            typeof(SearchBox),

            new FrameworkPropertyMetadata { DefaultValue = true }
            );

        public bool ShowAdvance
        {
            get { return (bool)this.GetValue(ShowAdvanceProperty); }
            set { this.SetValue(ShowAdvanceProperty, value); }
        }

        public SearchBox()
        {
            InitializeComponent();
            // Both are captured after InitializeComponent, so they hold the values from the loaded
            // markup; every later check against the hint text depends on this snapshot.
            this._BackBrush = this.SearchTextBox.Background;
            this._OriText = this.SearchTextBox.Text;
            this.advancedbtn.Content = ResourceLoader.LoadString("AdvancedSearch");
            // A finished entry in the text box runs the same path as a button click; the event
            // args are passed as null, which SearchButton_Click never reads.
            this.SearchTextBox.TypeReady += this.SearchBox_TypeReady;
            //根据Searchbox是否显示edit下拉菜单来调整样式
            this.SearchTextBox.IsShownOnUI = true;
        }

        private void SearchBox_TypeReady(object sender, EventArgs e)
        {
            this.SearchButton_Click(sender, null);
        }

        private void userControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Visibility is applied once, on Loaded, so changing ShowAdvance afterwards does not
            // update the button.
            advancedbtn.Visibility = this.ShowAdvance ? Visibility.Visible : Visibility.Collapsed;
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            // The wait cursor is scoped by the using block around both host calls.
            using (new OverrideCursor(Cursors.Wait))
            {
                if (this.ExchangeHost != null)
                {
                    StartContext ctx = new StartContext();

                    // Hint text or empty text counts as no search: IsSearchPerform is set to false
                    // and no keywords or query are put on the context.
                    if (this.SearchTextBox.Text == this._OriText || string.IsNullOrEmpty(this.SearchTextBox.Text))
                    {
                        ctx.IsSearchPerform = false;
                    }
                    else
                    {
                        var item = this.SearchTextBox.SelectedItem;
                        // A selected suggestion that is not from Solr and has its own query string
                        // is searched by that query; in every other case, including typed text
                        // with no selection, the raw text becomes SearchKeywords. For example,
                        // text "abc" with no selected item gives SearchKeywords = "abc".
                        if (item != null && !item.IsFromSolr && !string.IsNullOrEmpty(item.QueryString))
                        {
                            ctx.IsSearchFromSolr = false;
                            ctx.QueryString = item.QueryString;
                        }
                        else
                        {
                            ctx.SearchKeywords = this.SearchTextBox.Text;
                        }
                    }
                    this.ExchangeHost.ActiveExchangeAndDoSearch(ctx);
                    this.ExchangeHost.CloseBackStage();
                }
            }
        }

        /// <summary>
        /// Unlike SearchButton_Click, this never sets keywords or a query; it only marks
        /// IsSearchPerform false when the box holds the hint or nothing.
        /// </summary>
        private void advancedbtn_Click(object sender, RoutedEventArgs e)
        {
            using (new OverrideCursor(Cursors.Wait))
            {
                if (this.ExchangeHost != null)
                {
                    StartContext ctx = new StartContext();

                    if (this.SearchTextBox.Text == this._OriText || string.IsNullOrEmpty(this.SearchTextBox.Text))
                        ctx.IsSearchPerform = false;
                    this.ExchangeHost.ActiveExchangeAndDoSearch(ctx);
                    this.ExchangeHost.CloseBackStage();
                }
            }
        }

        private void SearchBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // PART_Image is looked up inside the button on every call; if it is not found, the
            // icon swap is skipped but the background and text changes still run.
            Image image = Commons.FindChild<Image>(SearchButton, "PART_Image");
            if (image != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                // The URI points into this assembly's Resources folder; the bitmap is frozen after
                // it is assigned, when it can be, making it read-only.
                System.Uri uri = new System.Uri("pack://application:,,,/" + assemblyName + ";component/" + "Resources/Search_Hover.png", UriKind.RelativeOrAbsolute);
                BitmapImage newIconUri = new BitmapImage(uri);
                image.Source = newIconUri;
                if (newIconUri.CanFreeze)
                {
                    newIconUri.Freeze();
                }
            }
            this.SearchTextBox.Background = System.Windows.Media.Brushes.White;
            //清空textbox的字样
            if (this.SearchTextBox.Text == this._OriText)
                this.SearchTextBox.Text = String.Empty;
            // LostFocus does not restore the font style that was in place before focus.
            this.SearchTextBox.FontStyle = System.Windows.FontStyles.Normal;
        }

        private void SearchBox_LostFocus(object sender, RoutedEventArgs e)
        {
            Image image = Commons.FindChild<Image>(SearchButton, "PART_Image");
            if (image != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                System.Uri uri = new System.Uri("pack://application:,,,/" + assemblyName + ";component/" + "Resources/Search.png", UriKind.RelativeOrAbsolute);
                BitmapImage newIconUri = new BitmapImage(uri);
                image.Source = newIconUri;
                if (newIconUri.CanFreeze)
                {
                    newIconUri.Freeze();
                }
            }
            // The hint comes back only for exactly empty text, so whitespace left in the box stays
            // and is later sent as SearchKeywords.
            this.SearchTextBox.Background = this._BackBrush;
            //lost focus时如果字段为空，则还原为提示语句
            if (this.SearchTextBox.Text == string.Empty)
                this.SearchTextBox.Text = this._OriText;
        }

        /// <summary>
        /// Hovering gives the same icon and white background as focus, and MouseLeave restores the
        /// normal icon and saved background without checking whether the box still has focus.
        /// </summary>
        private void SearchButton_MouseEnter(object sender, MouseEventArgs e)
        {
            Image image = Commons.FindChild<Image>(SearchButton, "PART_Image");
            if (image != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                System.Uri uri = new System.Uri("pack://application:,,,/" + assemblyName + ";component/" + "Resources/Search_Hover.png", UriKind.RelativeOrAbsolute);
                BitmapImage newIconUri = new BitmapImage(uri);
                image.Source = newIconUri;
                if (newIconUri.CanFreeze)
                {
                    newIconUri.Freeze();
                }
            }
            this.SearchTextBox.Background = System.Windows.Media.Brushes.White;
        }

        private void SearchButton_MouseLeave(object sender, MouseEventArgs e)
        {
            Image image = Commons.FindChild<Image>(SearchButton, "PART_Image");
            if (image != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                System.Uri uri = new System.Uri("pack://application:,,,/" + assemblyName + ";component/" + "Resources/Search.png", UriKind.RelativeOrAbsolute);
                BitmapImage newIconUri = new BitmapImage(uri);
                image.Source = newIconUri;
                if (newIconUri.CanFreeze)
                {
                    newIconUri.Freeze();
                }
            }
            this.SearchTextBox.Background = this._BackBrush;
        }
    }
}
