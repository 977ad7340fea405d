/*
 * Hosts a start page with a title bar, New and Open buttons and a recent-file list, whose title,
 * culture and header brush come from an IProductCommunication. Reload must run after ProductInfo,
 * and optionally HeaderBackground, is set, because it switches the dispatcher thread's UI culture
 * and the resource loader's culture before it loads localized strings. Button clicks reach
 * subscribers through three custom events. An activation flag is kept both here and on the
 * recent-list viewer, so the first click on an inactive window only activates it. The viewer's
 * IsOtherOperationRunning flag keeps New and Open from running at the same time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System;
using BelneLia.Exchange.Launcher;
using System.Threading;
using System.Windows.Input;
using System.Globalization;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.StartUsingControl
{
    /// <summary>
    /// StartUsingControl.xaml 的交互逻辑
    /// </summary>
    public partial class StartUsingControl : UserControl
    {
        /// <summary>
        /// 客户端通讯
        /// </summary>
        private IProductCommunication _ProductInfo = null;
        /// <summary>
        /// The control reads this only in Reload and LoadText, so setting it later needs another
        /// Reload before the title, culture and header change.
        /// </summary>
        public IProductCommunication ProductInfo
        {
            get { return _ProductInfo; }
            set { _ProductInfo = value; }
        }

        /// <summary>
        /// 标题栏背景
        /// </summary>
        public Brush HeaderBackground { get; set; }
        /// <summary>
        /// 最近文件
        /// </summary>
        public Screens.RecentListViewer RecentListViewer
        {
            get { return recentListViewer; }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private event EventHandler _EventHandlerOnClose = null;
        /// <summary>
        /// The explicit accessors keep the delegate in a private field, so the click handlers can
        /// test it for null and invoke it directly.
        /// </summary>
        public event EventHandler EventHandlerOnClose
        {
            add
            {
                _EventHandlerOnClose = (EventHandler)Delegate.Combine(_EventHandlerOnClose, value);
            }
            remove
            {
                _EventHandlerOnClose = (EventHandler)Delegate.Remove(_EventHandlerOnClose, value);
            }
        }
        /// <summary>
        /// 新建文件
        /// </summary>
        private event EventHandler _NewFileEvent = null;
        public event EventHandler NewFileEvent
        {
            add
            {
                _NewFileEvent = (EventHandler)Delegate.Combine(_NewFileEvent, value);
            }
            remove
            {
                _NewFileEvent = (EventHandler)Delegate.Remove(_NewFileEvent, value);
            }
        }

        /// <summary>
        /// 打开其它文件
        /// </summary>
        private event EventHandler _OpenOtherFileEvent = null;
        public event EventHandler OpenOtherFileEvent
        {
            add
            {
                _OpenOtherFileEvent = (EventHandler)Delegate.Combine(_OpenOtherFileEvent, value);
            }
            remove
            {
                _OpenOtherFileEvent = (EventHandler)Delegate.Remove(_OpenOtherFileEvent, value);
            }
        }
        /// <summary>
        /// 是否上一个激活的窗口，默认值为true
        /// </summary>
        bool _IsActivedBefore = true;

        /// <summary>
        /// 初始化 <see cref="StartUsingControl"/> 类的新实例
        /// </summary>
        public StartUsingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// UI线程的UI文化信息。如果UI文化为空，则返回缺省文化
        /// </summary>
        public string UIThreadCulture
        {
            get
            {
                if (_ProductInfo != null)
                {
                    // For example, "zh-CN" becomes "zh-Hans", any other value such as "de-DE"
                    // passes through unchanged, and with no ProductInfo the result is "en-US".
                    if (_ProductInfo.UICulture == "zh-CN")
                    {
                        return "zh-Hans";
                    }

                    return _ProductInfo.UICulture;
                }

                return "en-US";
            }
        }

        /// <summary>
        /// 重新加载
        /// </summary>
        public void Reload()
        {
            // Sets the culture on the control's dispatcher thread rather than the calling thread,
            // then copies it into ResourceLoader so the LoadString calls in LoadText use the same
            // language.
            this.Dispatcher.Thread.CurrentUICulture = new CultureInfo(this.UIThreadCulture);
            ResourceLoader.Culture = this.Dispatcher.Thread.CurrentUICulture;

            LoadText();
        }

        /// <summary>
        /// 加载文本
        /// </summary>
        private void LoadText()
        {
            // With no ProductInfo the title is just the localized prefix followed by a space.
            titleTextBlock.Text = ResourceLoader.LoadString("StartUsing") + " " + (_ProductInfo != null ? _ProductInfo.ProductName : string.Empty);

            // An explicit HeaderBackground wins. Otherwise the product name is upper-cased and
            // tested for each marker in order, so a name that contains both markers gets the first
            // gradient.
            if (this.HeaderBackground != null)
            {
                TitlebarBorder.Background = this.HeaderBackground;
            }
            else if(_ProductInfo != null && _ProductInfo.ProductName != null && _ProductInfo.ProductName.ToUpper().Contains("HYSYS"))
            {
                // Vertical gradient from top (0.5,0) to bottom (0.5,1), with stops at 0, 0.228,
                // 0.682 and 0.985.
                LinearGradientBrush brush = new LinearGradientBrush { StartPoint = new System.Windows.Point(0.5, 0), EndPoint = new System.Windows.Point(0.5, 1) };
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FF2EAA97"), 0));
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FF248F7F"), 0.228));
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FF24B6A0"), 0.682));
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FF5BCCBB"), 0.985));
                TitlebarBorder.Background = brush;
            }
            else if (_ProductInfo != null && _ProductInfo.ProductName != null && _ProductInfo.ProductName.ToUpper().Contains("PLUS"))
            {
                TitlebarBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 163, 213));
            }
            else
            {

                // Fallback gradient, also used when ProductInfo or its name is null; it has the
                // same geometry and stop offsets as the first gradient but other colours.
                LinearGradientBrush brush = new LinearGradientBrush { StartPoint = new System.Windows.Point(0.5, 0), EndPoint = new System.Windows.Point(0.5, 1) };
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FFA3A1E0"), 0));
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FFDADAEE"), 0.228));
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FF99A4A3"), 0.682));
                brush.GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FFE6EAE9"), 0.985));
                TitlebarBorder.Background = brush;
            }

            newBtn.Content = ResourceLoader.LoadString("New");
            openBtn.Content = ResourceLoader.LoadString("Open");

            // The recent list reloads after the culture switch so its text follows the same
            // language.
            this.recentListViewer.Reload();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Close is ignored while the window counts as not yet activated, so the click that
            // activates the window never closes the page.
            if (_EventHandlerOnClose != null && IsWindowActived())
            {
                _EventHandlerOnClose(sender, new EventArgs());
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void openBtn_Click(object sender, RoutedEventArgs e)
        {
            if (IsWindowActived())
            {
                // Guard shared with recentListViewer: while one operation runs, further New or
                // Open clicks return without raising anything.
                if (recentListViewer.IsOtherOperationRunning)
                {
                    return;
                }

                recentListViewer.IsOtherOperationRunning = true;
                if (_OpenOtherFileEvent != null)
                {
                    _OpenOtherFileEvent(sender, new EventArgs());
                }
                // Subscribers run synchronously, so the guard stays set for the whole time they
                // run.
                recentListViewer.IsOtherOperationRunning = false;
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void newBtn_Click(object sender, RoutedEventArgs e)
        {
            if (IsWindowActived())
            {
                if (recentListViewer.IsOtherOperationRunning)
                {
                    return;
                }

                recentListViewer.IsOtherOperationRunning = true;
                if (_NewFileEvent != null)
                {
                    _NewFileEvent(sender, new EventArgs());
                }
                recentListViewer.IsOtherOperationRunning = false;
            }
        }

        /// <summary>
        /// 鼠标悬浮事件
        /// </summary>
        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            // Entering an inactive window clears both flags, which marks the next mouse-down as an
            // activation click.
            if (!Window.GetWindow(this).IsActive)
            {
                SetWindowActived(false);
            }
        }

        /// <summary>
        /// 鼠标单击事件，统一作Handle处理，因为需要丢弃第一个鼠标单击事件
        /// 只是作为激活窗体的作用，并不作为鼠标单击事件进行处理
        /// </summary>
        private void UserControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Trace: the window is inactive and MouseEnter has cleared both flags. The first
            // mouse-down sees IsWindowActived as false, so Handled is true and the buttons never
            // get the click. The flags then become true, and the second click goes through.
            e.Handled = !IsWindowActived();
            SetWindowActived(true);
        }

        /// <summary>
        /// 设置窗口是否激活之前的一个状态
        /// </summary>
        /// <param name="isActived"></param>
        private void SetWindowActived(bool isActived)
        {
            this._IsActivedBefore = isActived;
            // Both copies are written together, so this control and the viewer see the same state.
            this.recentListViewer.IsActivedBefore = isActived;
        }

        /// <summary>
        /// 窗体是否激活过
        /// </summary>
        private bool IsWindowActived()
        {
            // True if either copy is set, so a true value written to the viewer's flag also lets
            // the buttons here respond.
            return this._IsActivedBefore || this.recentListViewer.IsActivedBefore;
        }
    }
}
