/*
 * A single breadcrumb: a menu item whose header shows a shortened label, whose CommandParameter
 * carries the item query and whose Tag carries the removal query. A click, from the header or from
 * the close button, collapses the item and then calls the handler Breadcrumbs passed in. When the
 * parent panel overflows, Breadcrumbs calls RemoveInvisiableItems on every item and
 * ShowNoneVisiableItems on the last visible one, which moves the hidden items' menu items into its
 * own dropdown. The attached MenuPlacement property positions a menu item's popup. Mouse enter and
 * leave swap the close button image and restore the dropdown's open state.
 */
using BelneLia.Exchange.Resource;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using WCFSearchProxyService.Solr.Query;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for BreadcrumbsItem.xaml
    /// </summary>
    public partial class BreadcrumbsItem : UserControl
    {
        /// <summary>
        /// Control if the dropdown menu is shown.
        /// </summary>
        public static readonly DependencyProperty IsShowDropdownMenuProperty =
          DependencyProperty.RegisterAttached("IsShowDropdownMenu", typeof(Visibility), typeof(BreadcrumbsItem), new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// Placement mode of the menu at design-time
        /// </summary>
        public static readonly DependencyProperty MenuPlacementProperty =
          DependencyProperty.RegisterAttached("MenuPlacement", typeof(PlacementMode), typeof(BreadcrumbsItem), new FrameworkPropertyMetadata(PlacementMode.Bottom, FrameworkPropertyMetadataOptions.Inherits, OnMenuPlacementChanged));

        /// <summary>
        /// Set only by the parameterized constructor; after the default constructor it stays null
        /// and clicks do nothing.
        /// </summary>
        private RoutedEventHandler ClickHandler;
        private bool _IsReadOnly;

        /// <summary>
        /// Holds a Visibility for the overflow dropdown, Collapsed by default;
        /// ShowNoneVisiableItems turns it Visible.
        /// </summary>
        public Visibility IsShowDropdownMenu
        {
            get { return (Visibility)GetValue(IsShowDropdownMenuProperty); }
            set { SetValue(IsShowDropdownMenuProperty, value); }
        }

        /// <summary>
        /// Get the placement mode of a given DependencyObject
        /// </summary>
        /// <param name="obj">dependency object</param>
        /// <returns></returns>
        public static PlacementMode GetMenuPlacement(DependencyObject obj)
        {
            return (PlacementMode)obj.GetValue(MenuPlacementProperty);
        }

        /// <summary>
        /// Set the placement mode of a given DependencyObject
        /// </summary>
        /// <param name="obj">dependency object</param>
        /// <param name="value">the placement mode</param>
        public static void SetMenuPlacement(DependencyObject obj, PlacementMode value)
        {
            obj.SetValue(MenuPlacementProperty, value);
        }

        /// <summary>
        /// Handle the changed placement mode event.
        /// </summary>
        /// <param name="o">dependency object</param>
        /// <param name="e">event data</param>
        private static void OnMenuPlacementChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // Only MenuItem targets are handled. Before the item is loaded its template is not
            // applied, so PART_Popup cannot be found yet, and the placement is applied on Loaded
            // instead.
            MenuItem menuItem = o as MenuItem;
            if (menuItem != null)
            {
                if (menuItem.IsLoaded)
                {
                    SetPopupPlacement(menuItem, (PlacementMode)e.NewValue);
                }
                else
                {
                    menuItem.Loaded += (m, v) => SetPopupPlacement(menuItem, (PlacementMode)e.NewValue);
                }
            }
        }

        /// <summary>
        /// Set placement mode at runtime
        /// </summary>
        /// <param name="menuItem">the menu item</param>
        /// <param name="placementMode">the placement mode</param>
        private static void SetPopupPlacement(MenuItem menuItem, PlacementMode placementMode)
        {
            // Looks up the popup by name in the MenuItem template, and a template without
            // PART_Popup is left unchanged. The offsets are fixed and applied for every placement
            // mode.
            Popup popup = menuItem.Template.FindName("PART_Popup", menuItem) as Popup;
            if (popup != null)
            {
                popup.Placement = placementMode;
                popup.VerticalOffset = 18;
                popup.HorizontalOffset = -160;
            }
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public BreadcrumbsItem()
        {
            InitializeComponent();
        }

        public BreadcrumbsItem(bool isReadonly, string displayText, QueryBuilder itemQB, QueryBuilder removeQB, RoutedEventHandler clickEvent)
            : this()
        {
            this.ClickHandler = clickEvent;
            this._IsReadOnly = isReadonly;
            // Only the part after the first ':' is shown, with any leading space. Example: "Vendor:
            // Acme" gives header " Acme". Text without that part ("Home", a title) is shown whole.
            string[] adisplayText = displayText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            string asDisplayValue = adisplayText.Length > 1 ? adisplayText[1] : displayText;
   
            // Labels longer than 20 characters are cut to 20 and get "...", so the header has at
            // most 23 characters; the tooltip keeps the full text.
            if (asDisplayValue.Length > 20)
            {
                asDisplayValue = asDisplayValue.Substring(0, 20) + "...";
            }

            this.itemCtl.Header = asDisplayValue;
            // The item query rides on CommandParameter and the removal query on Tag of the menu
            // item, which is the sender passed to the click handler.
            this.itemCtl.CommandParameter = itemQB;
            this.itemCtl.Click += itemCtl_Click;

            if (removeQB != null)
            {
                // Resets PageIndex to 1 on the passed removal query object itself.
                removeQB.PageIndex = 1;
                this.itemCtl.Tag = removeQB;
            }

            this.itemCtl.ToolTip = displayText + System.Environment.NewLine + ResourceLoader.LoadString(ResourceKeys.Tooltip_RemoveFilter);
        }

        void itemCtl_Click(object sender, RoutedEventArgs e)
        {
            // The item hides itself before the handler runs, so Breadcrumbs.OnItemClick, first in
            // the chain, still finds it counted among the panel's children.
            if (ClickHandler != null)
            {
                this.Visibility = System.Windows.Visibility.Collapsed;
                ClickHandler(sender, e);
            }
        }

        public System.Windows.Controls.Menu GetMenu()
        {
            return this.mainMenu;
        }

        public System.Windows.Controls.MenuItem GetMenuItem()
        {
            return this.itemCtl;
        }

        public void RemoveInvisiableItems()
        {
            // Empties the overflow dropdown so that CheckWhetherPanelIsFull can rebuild it on
            // whichever item is now last visible.
            this.theMenuDropDown.Items.Clear();
        }

        /// <summary>
        /// Makes sure the 15-unit widening below happens only once per item, however many arrange
        /// passes call ShowNoneVisiableItems.
        /// </summary>
        private bool _HasInvisibleItems = false;
        public void ShowNoneVisiableItems(List<System.Windows.UIElement> noneVisList)
        {
            if (noneVisList != null && noneVisList.Count > 0)
            {
                int i = 1;
                if (!_HasInvisibleItems)
                {
                    this.SetValue(FrameworkElement.WidthProperty, this.ActualWidth + 15);
                    _HasInvisibleItems = true;
                }
                this.SetValue(BreadcrumbsItem.IsShowDropdownMenuProperty, System.Windows.Visibility.Visible);

                this.theMenuDropDown.Items.Clear();

                foreach (UIElement item in noneVisList)
                {
                    if (item is BreadcrumbsItem)
                    {
                        BreadcrumbsItem tmBI = item as BreadcrumbsItem;
                        Menu pMenu = tmBI.GetMenu();
                        MenuItem pMenuItem = tmBI.GetMenuItem();


                        // In WPF an element can have only one logical parent, so the menu item is
                        // taken out of its own Menu before it is added to this dropdown.
                        pMenu.Items.Clear();
                        pMenuItem.Visibility = System.Windows.Visibility.Visible;
                        pMenuItem.SetValue(FrameworkElement.WidthProperty, 130.0);
                        pMenuItem.UpdateLayout();
                        pMenuItem.Margin = new Thickness(30, 5, 5, 5);
                        this.theMenuDropDown.Items.Add(pMenuItem);
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// The close button takes the same path as a header click, passing the menu item as sender.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            itemCtl_Click(this.itemCtl, e);
        }

        private void itemCtl_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The close button and its image exist only once the menu item's template is applied,
            // so they are looked up on each enter. The active delete icon is then loaded from this
            // assembly's resources and frozen, which makes it unmodifiable.
            Button btn = Commons.FindChild<Button>(this.itemCtl, "closeButton");
            if (btn != null)
            {
                Image img = Commons.FindChild<Image>(btn, "PART_Image");
                if (img != null)
                {
                    string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    BitmapImage previewImg = new BitmapImage(new Uri("pack://application:,,,/" + assemblyName + ";component/Resources/DeleteItem.png", UriKind.RelativeOrAbsolute));
                    img.Source = previewImg;
                    if (previewImg.CanFreeze)
                    {
                        previewImg.Freeze();
                    }
                }
            }

            // Sets the dropdown's open state to the last state reported by the SubmenuOpened and
            // SubmenuClosed handlers.
            this.theMenuDropDown.IsSubmenuOpen = this.isMenuItemOpen;
        }

        private void itemCtl_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Button btn = Commons.FindChild<Button>(this.itemCtl, "closeButton");
            if (btn != null)
            {
                Image img = Commons.FindChild<Image>(btn, "PART_Image");
                if (img != null)
                {
                    string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    // Leaving restores the disabled delete icon and leaves the dropdown state as
                    // it is.
                    BitmapImage previewImg = new BitmapImage(new Uri("pack://application:,,,/" + assemblyName + ";component/Resources/DeleteItem_Disable.png", UriKind.RelativeOrAbsolute));
                    img.Source = previewImg;
                    if (previewImg.CanFreeze)
                    {
                        previewImg.Freeze();
                    }
                }
            }
        }
        /// <summary>
        /// Tracks whether the overflow dropdown is open, so that itemCtl_MouseEnter can reapply it.
        /// </summary>
        private bool isMenuItemOpen = false;
        private void theMenuDropDown_SubmenuClosed(object sender, RoutedEventArgs e)
        {
            isMenuItemOpen = false;

        }

        private void theMenuDropDown_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            isMenuItemOpen = true;
        }
    }
}
