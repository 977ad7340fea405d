// Stand-in for Infragistics.Windows.Ribbon's XamRibbon, tabs, groups, menus and ribbon window: plain WPF containers
// (the ribbon a tab control of its tabs, the window's content host the ribbon above the content and the status bar below).
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Infragistics.Windows.Ribbon
{
    public enum QuickAccessToolbarLocation
    {
        AboveRibbon,
        BelowRibbon,
    }

    public class RibbonGroup : ItemsControl
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(RibbonGroup));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(RibbonGroup));
        public static readonly DependencyProperty MaximumSizeProperty = DependencyProperty.RegisterAttached("MaximumSize", typeof(RibbonToolSizingMode), typeof(RibbonGroup), new FrameworkPropertyMetadata(RibbonToolSizingMode.ImageAndTextLarge));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }

        /// <summary>The tool that opens the group's dialog, if any.</summary>
        public object DialogBoxLauncherTool { get; set; }

        public static RibbonToolSizingMode GetMaximumSize(DependencyObject d) => (RibbonToolSizingMode)d.GetValue(MaximumSizeProperty);

        public static void SetMaximumSize(DependencyObject d, RibbonToolSizingMode value) => d.SetValue(MaximumSizeProperty, value);

        public static readonly DependencyProperty MinimumSizeProperty = DependencyProperty.RegisterAttached("MinimumSize", typeof(RibbonToolSizingMode), typeof(RibbonGroup), new FrameworkPropertyMetadata(RibbonToolSizingMode.ImageOnly));

        public static void SetMinimumSize(DependencyObject d, RibbonToolSizingMode value) => d.SetValue(MinimumSizeProperty, value);
    }

    [System.Windows.Markup.ContentProperty("RibbonGroups")]
    public partial class RibbonTabItem : TabItem
    {
        public ObservableCollection<RibbonGroup> RibbonGroups { get; } = new ObservableCollection<RibbonGroup>();

        /// <summary>The selected tab shows its groups side by side.</summary>
        public RibbonTabItem()
        {
            FrameworkElementFactory row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            Content = new ItemsControl { ItemsSource = RibbonGroups, ItemsPanel = new ItemsPanelTemplate(row) };
        }
    }

    /// <summary>Tabs shown only while their context applies.</summary>
    [System.Windows.Markup.ContentProperty("Tabs")]
    public partial class ContextualTabGroup : FrameworkContentElement
    {
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(ContextualTabGroup), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(ContextualTabGroup));

        public string Key { get; set; }

        /// <summary>The colour behind the group's tabs, when one is set.</summary>
        public Color? BaseBackColor { get; set; }

        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }

        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }

        public ObservableCollection<RibbonTabItem> Tabs { get; } = new ObservableCollection<RibbonTabItem>();
    }

    public class QuickAccessToolbar : ItemsControl
    {
    }

    public class ApplicationMenu : MenuItem
    {
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(ImageSource), typeof(ApplicationMenu));

        public ImageSource Image { get { return (ImageSource)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }

        public string Caption { get { return Header as string; } set { Header = value; } }
    }

    public class ApplicationMenu2010 : ItemsControl
    {
    }

    public partial class XamRibbon : Control
    {
        /// <summary>The ribbon shows its tabs in a tab control.</summary>
        static XamRibbon()
        {
            FrameworkElementFactory tabs = new FrameworkElementFactory(typeof(Infragistics.Windows.Controls.XamTabControl));
            tabs.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding("Tabs") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamRibbon), new FrameworkPropertyMetadata(typeof(XamRibbon)));
            TemplateProperty.OverrideMetadata(typeof(XamRibbon), new FrameworkPropertyMetadata(new ControlTemplate(typeof(XamRibbon)) { VisualTree = tabs }));
        }

        public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register("IsMinimized", typeof(bool), typeof(XamRibbon), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register("Theme", typeof(string), typeof(XamRibbon), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty QuickAccessToolbarLocationProperty = DependencyProperty.Register("QuickAccessToolbarLocation", typeof(QuickAccessToolbarLocation), typeof(XamRibbon), new FrameworkPropertyMetadata(QuickAccessToolbarLocation.AboveRibbon));

        public ObservableCollection<RibbonTabItem> Tabs { get; } = new ObservableCollection<RibbonTabItem>();

        public ObservableCollection<ContextualTabGroup> ContextualTabGroups { get; } = new ObservableCollection<ContextualTabGroup>();

        public QuickAccessToolbar QuickAccessToolbar { get; set; } = new QuickAccessToolbar();

        public ApplicationMenu ApplicationMenu { get; set; }

        public ApplicationMenu2010 ApplicationMenu2010 { get; set; }

        /// <summary>The selected tab: a tab of Tabs or of a visible contextual tab group.</summary>
        public RibbonTabItem SelectedTab
        {
            get { return Tabs.Concat(ContextualTabGroups.Where(g => g.IsVisible).SelectMany(g => g.Tabs)).FirstOrDefault(t => t.IsSelected); }
            set
            {
                foreach (RibbonTabItem tab in Tabs.Concat(ContextualTabGroups.SelectMany(g => g.Tabs)))
                    tab.IsSelected = tab == value;
            }
        }

        public bool IsMinimized { get { return (bool)GetValue(IsMinimizedProperty); } set { SetValue(IsMinimizedProperty, value); } }

        public string Theme { get { return (string)GetValue(ThemeProperty); } set { SetValue(ThemeProperty, value); } }

        public QuickAccessToolbarLocation QuickAccessToolbarLocation { get { return (QuickAccessToolbarLocation)GetValue(QuickAccessToolbarLocationProperty); } set { SetValue(QuickAccessToolbarLocationProperty, value); } }

        /// <summary>The ribbon tool a quick access toolbar placeholder stands for; null for any other element.</summary>
        public static FrameworkElement GetOriginalTool(DependencyObject tool) => (tool as QatPlaceholderTool)?.Target as FrameworkElement;
    }

    /// <summary>The window's content: the ribbon above the content, the status bar below it.</summary>
    public class RibbonWindowContentHost : ContentControl
    {
        static RibbonWindowContentHost()
        {
            FrameworkElementFactory ribbon = new FrameworkElementFactory(typeof(ContentPresenter));
            ribbon.SetValue(DockPanel.DockProperty, Dock.Top);
            ribbon.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(RibbonProperty));
            FrameworkElementFactory statusBar = new FrameworkElementFactory(typeof(ContentPresenter));
            statusBar.SetValue(DockPanel.DockProperty, Dock.Bottom);
            statusBar.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(StatusBarProperty));
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(ribbon);
            panel.AppendChild(statusBar);
            panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonWindowContentHost), new FrameworkPropertyMetadata(typeof(RibbonWindowContentHost)));
            TemplateProperty.OverrideMetadata(typeof(RibbonWindowContentHost), new FrameworkPropertyMetadata(new ControlTemplate(typeof(RibbonWindowContentHost)) { VisualTree = panel }));
        }

        public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register("Ribbon", typeof(XamRibbon), typeof(RibbonWindowContentHost));
        public static readonly DependencyProperty StatusBarProperty = DependencyProperty.Register("StatusBar", typeof(StatusBar), typeof(RibbonWindowContentHost));

        public XamRibbon Ribbon { get { return (XamRibbon)GetValue(RibbonProperty); } set { SetValue(RibbonProperty, value); } }

        public StatusBar StatusBar { get { return (StatusBar)GetValue(StatusBarProperty); } set { SetValue(StatusBarProperty, value); } }
    }

    public class XamRibbonWindow : Window
    {
        /// <summary>The ribbon of the window's RibbonWindowContentHost.</summary>
        public XamRibbon Ribbon => (Content as RibbonWindowContentHost)?.Ribbon;
    }
}
