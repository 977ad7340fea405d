/*
 * A ribbon toggle button that opens an attached ContextMenu beneath itself when checked, and acts
 * as a plain toggle when the menu is missing or empty. Assigning Menu moves the Closed handler
 * from the old menu to the new one and hands it the button's DataContext; later DataContext
 * changes are forwarded by the constructor's handler. The mouse-down override and the Closed
 * handler share two flags, so that pressing the button while its menu is open leaves it checked.
 */
using Infragistics.Windows.Ribbon;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.ABE.SafetyPlugin.Controls
{
    public class ButtonDropDownTool : ToggleButtonTool
    {
        public static readonly DependencyProperty MenuProperty =
            DependencyProperty.Register("Menu", typeof(ContextMenu), typeof(ButtonDropDownTool),
            new UIPropertyMetadata(null, OnMenuChanged));

        /// <summary>
        /// Set when OnClick opens the menu and cleared when the menu closes. OnMouseLeftButtonDown
        /// uses it to tell whether a press happened while the menu was showing.
        /// </summary>
        private bool _isMenuVisible = false;
        /// <summary>
        /// Raised by a left press on the button while the menu is visible. It is reset after one
        /// Closed event, so only that single close skips unchecking.
        /// </summary>
        private bool _isMenuClosingOnClick = false;

        #region Constructor

        public ButtonDropDownTool()
        {
            // A ContextMenu lives in its own popup and does not inherit the button's DataContext,
            // so it is copied across on every change.
            this.DataContextChanged += (sender, e) =>
            {
                if (Menu != null)
                {
                    Menu.DataContext = DataContext;
                }
            };

        }

        #endregion Constructor

        #region Properties

        public ContextMenu Menu
        {
            get { return (ContextMenu)GetValue(MenuProperty); }
            set { SetValue(MenuProperty, value); }
        }

        #endregion Properties

        #region Private Methods

        public static void OnMenuChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var sender = (ButtonDropDownTool)o;
            var newMenu = ((ContextMenu)e.NewValue);
            var oldMenu = ((ContextMenu)e.OldValue);

            // Unwire
            if (oldMenu != null)
            {
                sender._UnwireMenuClosed(oldMenu);
            }

            // Wire
            sender._WireMenuClosed();

            if (newMenu != null)
            {
                newMenu.DataContext = sender.DataContext;
            }
        }

        private void _WireMenuClosed()
        {
            if (this.Menu != null)
            {
                this.Menu.Closed += OnMenuClosed;
            }
        }

        private void _UnwireMenuClosed(ContextMenu menu)
        {
            if (menu != null)
            {
                menu.Closed -= OnMenuClosed;
            }
        }

        #endregion Private Methods

        #region Protected Methods

        protected override void OnClick()
        {
            // if there is no Menu - treat ButtonDropDownTool as if it was ToggleButtonTool
            if (this.Menu == null || Menu.Items.Count == 0)
            {
                // With nothing to open, the checked state is flipped here before the base click
                // runs.
                this.IsChecked = !this.IsChecked;
            }

            base.OnClick();

            // The menu opens only if the button is checked after the base click and has items. It
            // is anchored to the button's bottom edge.
            if (this.IsChecked == true && this.Menu != null && Menu.Items.Count > 0)
            {
                this.Menu.PlacementTarget = this;
                this.Menu.Placement = PlacementMode.Bottom;
                this.Menu.IsOpen = true;
                _isMenuVisible = true;
            }
        }

        private void OnMenuClosed(object sender, RoutedEventArgs e)
        {
            // A close caused by pressing the button keeps it checked. Any other close unchecks it,
            // so the toggle state follows the menu.
            if (!_isMenuClosingOnClick)
            {
                this.IsChecked = false;
            }
            _isMenuClosingOnClick = false;
            _isMenuVisible = false;
        }

        /// <summary>
        /// Override so we can know when the user clicks the ButtonDowDownTool
        /// and the menu is open
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            if (this.Menu != null &&
                e.ChangedButton == MouseButton.Left &&
                _isMenuVisible)
            {
                // This tells the Menu.Closed handler that the menu was
                // closed by clicking on the ButtonDropDown and should stay checked
                _isMenuClosingOnClick = true;
            }
        }

        #endregion Protected Methods
    }

}
