using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace BelneLia.Exchange.WebBrowsers
{
    /// <summary>Lets the owner swap a requested URL for another (empty: load as asked).</summary>
    public delegate void BeforeRequestEvent(string url, out string urlToRedirect);

    /// <summary>
    /// Web view of the marketplace screens: a browser with a loading control and an error view on top.
    /// </summary>
    public class BasicWebViewControl : UserControl, IDisposable
    {
        private readonly WebBrowser _Browser = new WebBrowser();
        private readonly ContentControl _Overlay = new ContentControl() { Visibility = Visibility.Collapsed };
        private readonly Dictionary<string, string> _RedirectCache = new Dictionary<string, string>();
        private UIElement _LoadingControl;
        private string _Title = string.Empty;
        private bool _IsLoading;

        public bool UseUrlRedirectedCache { get; set; }
        public BeforeRequestEvent BeforeRequestCallBack { get; set; }
        public Action<string, string> TitleChangedCallBack { get; set; }
        public Action<string, string> IsLoadingChangedCallBack { get; set; }

        public BasicWebViewControl()
        {
            var grid = new Grid();
            grid.Children.Add(_Browser);
            grid.Children.Add(_Overlay);
            this.Content = grid;
            _Browser.Navigating += (s, e) =>
            {
                string url = e.Uri == null ? null : e.Uri.AbsoluteUri;
                string redirect = Redirect(url);
                if (!string.IsNullOrEmpty(redirect) && redirect != url)
                {
                    e.Cancel = true;
                    _Browser.Navigate(redirect);
                    return;
                }
                SetLoading(true);
            };
            _Browser.LoadCompleted += (s, e) =>
            {
                SetLoading(false);
                string title = string.Empty;
                try { title = Convert.ToString(_Browser.InvokeScript("eval", "document.title")); } catch (Exception) { }
                if (title != _Title)
                {
                    string old = _Title;
                    _Title = title;
                    TitleChangedCallBack?.Invoke(old, title);
                }
            };
        }

        private string Redirect(string url)
        {
            if (url == null || BeforeRequestCallBack == null) return null;
            string redirect;
            if (UseUrlRedirectedCache && _RedirectCache.TryGetValue(url, out redirect)) return redirect;
            BeforeRequestCallBack(url, out redirect);
            if (UseUrlRedirectedCache) _RedirectCache[url] = redirect;
            return redirect;
        }

        private void SetLoading(bool isLoading)
        {
            if (_IsLoading == isLoading) return;
            _IsLoading = isLoading;
            _Overlay.Content = isLoading ? _LoadingControl : null;
            _Overlay.Visibility = isLoading && _LoadingControl != null ? Visibility.Visible : Visibility.Collapsed;
            IsLoadingChangedCallBack?.Invoke((!isLoading).ToString(), isLoading.ToString());
        }

        /// <summary>The control shown while a page loads.</summary>
        public void SetLoadingControl(UIElement loading) { _LoadingControl = loading; }

        /// <summary>Shows the error control in place of the page.</summary>
        public void ShowError(UIElement error)
        {
            _IsLoading = false;
            _Overlay.Content = error;
            _Overlay.Visibility = Visibility.Visible;
        }

        public void Navigate(string url)
        {
            _Overlay.Visibility = Visibility.Collapsed;
            string redirect = Redirect(url);
            _Browser.Navigate(new Uri(string.IsNullOrEmpty(redirect) ? url : redirect));
        }

        public void Load(string url) { Navigate(url); }

        /// <summary>Shows the HTML; links relative to the domain resolve against it.</summary>
        public void LoadHtml(string html, string domain)
        {
            _Overlay.Visibility = Visibility.Collapsed;
            if (!string.IsNullOrEmpty(domain) && html != null && !html.Contains("<base "))
                html = "<base href=\"" + domain + "\"/>" + html;
            _Browser.NavigateToString(html ?? string.Empty);
        }

        /// <summary>Forgets the redirect cache and the page.</summary>
        public void ClearData()
        {
            _RedirectCache.Clear();
            _Browser.NavigateToString(" ");
        }

        public void Dispose() { _Browser.Dispose(); }
    }

    /// <summary>
    /// Adorner that covers its element with a loading control (or a message) while no content can be shown.
    /// </summary>
    public class NoConnectionAdorner : Adorner
    {
        private readonly ContentPresenter _Presenter = new ContentPresenter();

        public NoConnectionAdorner(UIElement adornedElement, string message) : base(adornedElement)
        {
            _Presenter.Content = new TextBlock() { Text = message, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
            AddVisualChild(_Presenter);
        }

        /// <summary>Replaces the message with this element.</summary>
        public UIElement LoadingUI
        {
            get { return _Presenter.Content as UIElement; }
            set { _Presenter.Content = value; }
        }

        protected override int VisualChildrenCount { get { return 1; } }
        protected override Visual GetVisualChild(int index) { return _Presenter; }

        protected override Size MeasureOverride(Size constraint)
        {
            _Presenter.Measure(constraint);
            return AdornedElement.RenderSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            _Presenter.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
