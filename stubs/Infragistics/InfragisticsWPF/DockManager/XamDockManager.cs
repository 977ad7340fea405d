// Stand-in for Infragistics.Windows.DockManager.XamDockManager: holds docked split panes and a document host,
// tracks the active pane and saves/loads the pane layout as XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Infragistics.Windows.DockManager.Events;

namespace Infragistics.Windows.DockManager
{
    public class XamDockManager : ContentControl
    {
        public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached("InitialLocation", typeof(InitialPaneLocation), typeof(XamDockManager), new FrameworkPropertyMetadata(InitialPaneLocation.DockedLeft));
        public static readonly DependencyProperty FloatingSizeProperty = DependencyProperty.RegisterAttached("FloatingSize", typeof(Size), typeof(XamDockManager), new FrameworkPropertyMetadata(Size.Empty));
        public static readonly DependencyProperty FloatingLocationProperty = DependencyProperty.RegisterAttached("FloatingLocation", typeof(Point?), typeof(XamDockManager), new FrameworkPropertyMetadata(null));

        private readonly List<ContentPane> _activationOrder = new List<ContentPane>();
        private ContentPane _activePane;

        public XamDockManager()
        {
            Panes.CollectionChanged += OnPanesChanged;
        }

        public ObservableCollection<SplitPane> Panes { get; } = new ObservableCollection<SplitPane>();

        public bool HasDocumentContentHost => Content is DocumentContentHost;

        public FloatingWindowVisibility FloatingWindowVisibility { get; set; }

        public ContentPane ActivePane => _activePane;

        public event RoutedPropertyChangedEventHandler<ContentPane> ActivePaneChanged;

        public event EventHandler<InitializePaneContentEventArgs> InitializePaneContent;

        public static InitialPaneLocation GetInitialLocation(DependencyObject d) => (InitialPaneLocation)d.GetValue(InitialLocationProperty);

        public static void SetInitialLocation(DependencyObject d, InitialPaneLocation value) => d.SetValue(InitialLocationProperty, value);

        public static Size GetFloatingSize(DependencyObject d) => (Size)d.GetValue(FloatingSizeProperty);

        public static void SetFloatingSize(DependencyObject d, Size value) => d.SetValue(FloatingSizeProperty, value);

        public static Point? GetFloatingLocation(DependencyObject d) => (Point?)d.GetValue(FloatingLocationProperty);

        public static void SetFloatingLocation(DependencyObject d, Point? value) => d.SetValue(FloatingLocationProperty, value);

        /// <summary>Document inside the document host, else where its outermost split pane was put.</summary>
        public static PaneLocation GetPaneLocation(DependencyObject pane)
        {
            DependencyObject outermost = null;
            for (DependencyObject d = LogicalTreeHelper.GetParent(pane); d != null; d = LogicalTreeHelper.GetParent(d))
            {
                if (d is DocumentContentHost)
                    return PaneLocation.Document;
                if (d is SplitPane)
                    outermost = d;
                if (d is XamDockManager)
                    break;
            }
            if (outermost == null)
                return PaneLocation.Unknown;
            switch (GetInitialLocation(outermost))
            {
                case InitialPaneLocation.DockedTop: return PaneLocation.DockedTop;
                case InitialPaneLocation.DockedRight: return PaneLocation.DockedRight;
                case InitialPaneLocation.DockedBottom: return PaneLocation.DockedBottom;
                case InitialPaneLocation.DockableFloating: return PaneLocation.Floating;
                case InitialPaneLocation.FloatingOnly: return PaneLocation.FloatingOnly;
                default: return PaneLocation.DockedLeft;
            }
        }

        /// <summary>Every content pane, most recently activated first or in the order they stand.</summary>
        public IEnumerable<ContentPane> GetPanes(PaneNavigationOrder order)
        {
            List<ContentPane> panes = new List<ContentPane>();
            foreach (SplitPane split in Panes)
                Collect(split, panes);
            if (Content is DocumentContentHost host)
                Collect(host, panes);
            if (order == PaneNavigationOrder.ActivationOrder)
                panes = panes.OrderBy(p => _activationOrder.Contains(p) ? _activationOrder.IndexOf(p) : int.MaxValue).ToList();
            return panes;
        }

        internal void SetActivePane(ContentPane pane)
        {
            _activationOrder.Remove(pane);
            _activationOrder.Insert(0, pane);
            if (_activePane != pane)
            {
                ContentPane old = _activePane;
                _activePane = pane;
                if (pane.PaneLocation == PaneLocation.Document && Content is DocumentContentHost host)
                    host.ActiveDocument = pane;
                ActivePaneChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<ContentPane>(old, pane));
            }
        }

        internal void OnPaneClosed(ContentPane pane)
        {
            _activationOrder.Remove(pane);
            if (_activePane == pane)
            {
                ContentPane next = _activationOrder.FirstOrDefault(p => p.Visibility == Visibility.Visible);
                _activePane = null;
                if (next != null)
                    SetActivePane(next);
                else
                    ActivePaneChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<ContentPane>(pane, null));
            }
        }

        /// <summary>The pane layout as XML: split panes (with location and floating size), tab groups and pane names.</summary>
        public string SaveLayout()
        {
            XElement root = new XElement("xamDockManager");
            XElement docked = new XElement("panes");
            foreach (SplitPane split in Panes)
                docked.Add(Save(split));
            root.Add(docked);
            if (Content is DocumentContentHost host)
                root.Add(new XElement("documentHost", host.Panes.OfType<FrameworkElement>().Select(Save)));
            return root.ToString();
        }

        /// <summary>
        /// Rebuilds the layout. Panes already in the dock manager are moved into place by name; for the others a
        /// new pane is made and InitializePaneContent lets the application fill it.
        /// </summary>
        public void LoadLayout(string layout)
        {
            XElement root = XElement.Parse(layout);
            Dictionary<string, ContentPane> existing = GetPanes(PaneNavigationOrder.VisibleOrder).Where(p => !string.IsNullOrEmpty(p.Name)).GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (ContentPane pane in existing.Values)
                (pane.Parent as ItemsControl)?.Items.Remove(pane);

            Panes.Clear();
            foreach (XElement split in root.Element("panes").Elements("split"))
                Panes.Add((SplitPane)Load(split, existing));

            XElement documents = root.Element("documentHost");
            if (documents != null)
            {
                DocumentContentHost host = Content as DocumentContentHost ?? new DocumentContentHost();
                host.Panes.Clear();
                foreach (XElement split in documents.Elements())
                    host.Panes.Add(Load(split, existing));
                Content = host;
            }
        }

        private static void Collect(ItemsControl container, List<ContentPane> panes)
        {
            foreach (object item in container.Items)
            {
                if (item is ContentPane pane)
                    panes.Add(pane);
                else if (item is ItemsControl inner)
                    Collect(inner, panes);
            }
        }

        private static XElement Save(FrameworkElement element)
        {
            if (element is ContentPane pane)
                return new XElement("contentPane", new XAttribute("name", pane.Name ?? string.Empty), new XAttribute("visible", pane.Visibility == Visibility.Visible));
            ItemsControl container = (ItemsControl)element;
            XElement saved = new XElement(element is TabGroupPane ? "tabGroup" : "split", container.Items.OfType<FrameworkElement>()
                .Where(e => !(e is ContentPane p) || p.SaveInLayout).Select(Save));
            if (element is SplitPane)
            {
                saved.Add(new XAttribute("location", GetInitialLocation(element)));
                Size size = GetFloatingSize(element);
                if (!size.IsEmpty)
                    saved.Add(new XAttribute("floatingSize", size.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
            return saved;
        }

        private FrameworkElement Load(XElement element, Dictionary<string, ContentPane> existing)
        {
            if (element.Name == "contentPane")
            {
                string name = (string)element.Attribute("name");
                ContentPane pane;
                if (!existing.TryGetValue(name, out pane))
                {
                    pane = new ContentPane { Name = name };
                    InitializePaneContent?.Invoke(this, new InitializePaneContentEventArgs(pane));
                }
                pane.Visibility = (bool)element.Attribute("visible") ? Visibility.Visible : Visibility.Collapsed;
                return pane;
            }
            ItemsControl container = element.Name == "tabGroup" ? (ItemsControl)new TabGroupPane() : new SplitPane();
            if (element.Attribute("location") != null)
                SetInitialLocation(container, (InitialPaneLocation)Enum.Parse(typeof(InitialPaneLocation), (string)element.Attribute("location")));
            if (element.Attribute("floatingSize") != null)
                SetFloatingSize(container, Size.Parse((string)element.Attribute("floatingSize")));
            foreach (XElement child in element.Elements())
                container.Items.Add(Load(child, existing));
            return container;
        }

        private void OnPanesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (object pane in e.OldItems)
                    RemoveLogicalChild(pane);
            if (e.NewItems != null)
                foreach (object pane in e.NewItems)
                    AddLogicalChild(pane);
            if (e.Action == NotifyCollectionChangedAction.Reset)
                foreach (object pane in LogicalTreeHelper.GetChildren(this).OfType<SplitPane>().ToList())
                    RemoveLogicalChild(pane);
        }
    }
}
