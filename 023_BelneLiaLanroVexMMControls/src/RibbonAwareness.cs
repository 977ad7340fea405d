using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CommonShell = BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls
{
    public sealed class RibbonAwareness : DependencyObject
    {
        /// <summary>
        /// Defines the contextual screen for an AttachedProperty.
        /// </summary>
        public static readonly DependencyProperty ContextualScreenProperty
     = DependencyProperty.RegisterAttached("ContextualScreen", typeof(CommonShell.ScreenContentControl), typeof(RibbonAwareness), new PropertyMetadata(OnContextualScreenPropertyChanged));

        /// <summary>
        /// Helper for setting ContextualScreen on Contextual Controls.
        /// </summary>
        /// <param name="target">UI element to set contextual screen on. This UIElement is also used to track active focus using its IsKeyboardFocusWithinProperty.</param>
        /// <param name="screen">CommonShell.ScreenContentControl that will manage contextual tabs.</param>
        public static void SetContextualScreen(UIElement target, CommonShell.ScreenContentControl screen)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            target.SetValue(ContextualScreenProperty, screen);
        }

        public static CommonShell.ScreenContentControl GetContextualScreen(UIElement target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            return (CommonShell.ScreenContentControl)target.GetValue(ContextualScreenProperty);
        }

        /// <summary>
        /// Defines the contextual ribbon tab for an AttachedProperty.
        /// </summary>
        public static readonly DependencyProperty ContextualRibbonTabProperty
            = DependencyProperty.RegisterAttached("ContextualRibbonTab", typeof(string), typeof(RibbonAwareness), new PropertyMetadata(OnContextualRibbonTabPropertyChanged));

        /// <summary>
        /// Helper for setting ContextualRibbonTab on Contextual Controls.
        /// </summary>
        /// <param name="target">UI element to set contextual ribbon tab on.</param>
        /// <param name="contextualRibbonTabKey">Key of the tab to selected. Typically the Ribbon Tab name.</param>
        public static void SetContextualRibbonTab(UIElement target, string contextualRibbonTabKey)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            target.SetValue(ContextualRibbonTabProperty, contextualRibbonTabKey);
        }

        public static string GetContextualRibbonTab(UIElement target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            return (string)target.GetValue(ContextualRibbonTabProperty);
        }

        /// <summary>
        /// Is called whenever the 'ContextualScreenProperty' DependencyProperty changes.
        /// Kicks off the remainder of the chain for adding the capability of selecting or removing a contextual tab on a given CommonShell.ScreenContentControl.
        /// Also initializes the trigger for when the given DependencyObject needs the contextual tab to be added or removed.
        /// </summary>
        /// <param name="d">A DependencyObject to attach the 'ContextualScreenProperty' to.</param>
        /// <param name="e">The arguments for the DependencyPropertyChangedEvent that triggered this method.</param>
        private static void OnContextualScreenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Both attached properties route here, so the handlers are wired whichever of the two
            // is set last. If a required value is still missing, nothing happens.
            UpdateContextualInformation(d as UIElement);
        }

        /// <summary>
        /// Is called whenever the 'ContextualRibbonTabProperty' DependencyProperty changes.
        /// There is a dependency on the existence of a CommonShell.ScreenContentControl to operate properly.
        /// This dependency will be checked and the change will be aborted if it is not satisfied.
        /// Kicks off the remainder of the chain for adding the capability of selecting or removing a contextual tab on a given CommonShell.ScreenContentControl.
        /// Also initializes the trigger for when the given DependencyObject needs the contextual tab to be added or removed.
        /// </summary>
        /// <param name="d">A DependencyObject to attach the 'ContextualRibbonTabProperty' to.</param>
        /// <param name="e">The arguments for the DependencyPropertyChangedEvent that triggered this method.</param>
        private static void OnContextualRibbonTabPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UpdateContextualInformation(d as UIElement);
        }

        /// <summary>
        /// Specfies the ActiveRibbonLinkedElementProperty to be read only.
        /// </summary>
        private static readonly DependencyPropertyKey ActiveRibbonLinkedElementPropertyKey =
            DependencyProperty.RegisterAttachedReadOnly("ActiveRibbonLinkedElement", typeof(UIElement), typeof(RibbonAwareness), null);

        /// <summary>
        /// Defines the active ribbon linked element for an AttachedProperty.
        /// </summary>
        public static readonly DependencyProperty ActiveRibbonLinkedElementProperty =
            ActiveRibbonLinkedElementPropertyKey.DependencyProperty;

        /// <summary>
        /// Helper for setting ActiveRibbonLinkedElement on a screen.
        /// </summary>
        /// <param name="target">CommonShell.ScreenContentControl that will store the currently active ribbon linked element.</param>
        /// <param name="element">Element that will be tracked by the target CommonShell.ScreenContentControl.</param>
        private static void SetActiveRibbonLinkedElement(CommonShell.ScreenContentControl target, UIElement element)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            target.SetValue(ActiveRibbonLinkedElementPropertyKey, element);
        }

        public static UIElement GetActiveRibbonLinkedElement(CommonShell.ScreenContentControl target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            return (UIElement)target.GetValue(ActiveRibbonLinkedElementProperty);
        }

        /// <summary>
        /// Is called whenever the 'ContextualRibbonTabProperty' or 'ContextualScreenProperty' DependencyProperty changes.
        /// Checks the stateof the given UIElement (DependencyObject) and changes the state of the given Screen hosting it.
        /// Also initializes the trigger for when the given DependencyObject needs the contextual tab to be added or removed.
        /// </summary>
        /// <param name="target">The UI element,DependencyObject to check for state change.</param>
        private static void UpdateContextualInformation(UIElement target)
        {
            if (target == null)
            {
                return;
            }

            var screen = GetContextualScreen(target);
            if (screen == null)
            {
                return;
            }

            var tab = GetContextualRibbonTab(target);
            // A null, empty or whitespace key is treated as unset. This matches the check in the
            // focus handler.
            if (string.IsNullOrWhiteSpace(tab))
            {
                return;
            }

            // The state is applied immediately, so an element that already has focus when the
            // properties are set shows its tab without waiting for a focus change.
            if (target.IsKeyboardFocusWithin)
            {
                ShowOrHideContextualRibbonTab(screen, target, tab);
            }

            // Removing the handler before adding it keeps exactly one subscription, however many
            // times either attached property changes. Without it, each change would add another
            // handler and every focus change would show or hide the tab several times.
            target.IsKeyboardFocusWithinChanged -= target_IsKeyboardFocusWithinChanged;
            target.IsKeyboardFocusWithinChanged += target_IsKeyboardFocusWithinChanged;
        }

        /// <summary>
        /// Handles any changes to the WPF.Controls.UIElement's IsKeyboardFocusWithinChanged event.
        /// Will Add or Remove the ContextualTab of the parent Common.Shell.ScreenContentControl based on the Focus change.
        /// </summary>
        /// <param name="sender">WPF.Controls.UIElement to add or remove a contextual tab on.</param>
        /// <param name="e">The WPF.Controls.UIElement's change event arguments.</param>
        private static void target_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The screen and tab are read again on every focus change, so later changes to either
            // attached property take effect.
            var target = sender as UIElement;
            var tab = GetContextualRibbonTab(target);
            if(string.IsNullOrWhiteSpace(tab))
            {
                return;
            }
            var screen = GetContextualScreen(target);
            if (screen == null)
            {
                return;
            }

            ShowOrHideContextualRibbonTab(screen, target, tab);
        }

        /// <summary>
        /// Determines if a specific tab is to be added or removed from a screen depending
        /// on the focus of the target element.
        /// </summary>
        /// <param name="screen">CommonShell.ScreenContentControl that will add or remove the contextual tab.</param>
        /// <param name="target">WPF.Controls.UIElement that the screen responds to when changing its focus within itself.</param>
        /// <param name="tab">Specifies the CommonShell.ScreenContentControl's contextual tab</param>
        private static void ShowOrHideContextualRibbonTab(CommonShell.ScreenContentControl screen, UIElement target, string tab)
        {
            // Focus within the target decides the direction. Gaining focus adds the tab, records
            // the target as the screen's active element and publishes it. Losing focus removes the
            // tab and publishes a null element.
            if (target.IsKeyboardFocusWithin)
            {
                // The Contains check keeps a tab key from being added twice when several elements
                // share it or focus re-enters.
                if (!screen.RequiredContextualTabs.Contains(tab))
                {
                    screen.RequiredContextualTabs.Add(tab);
                }
                SetActiveRibbonLinkedElement(screen, target);
                PublishRibbonLinkedElementChangedEvent(screen, target);
                // Tab selection is deferred at Loaded priority. This lets the ribbon react to the
                // updated RequiredContextualTabs before EnsureContextualTabSelected looks for a
                // visible contextual group.
                target.Dispatcher.BeginInvoke(new Action<CommonShell.ScreenContentControl, UIElement, string>(EnsureContextualTabSelected), System.Windows.Threading.DispatcherPriority.Loaded, screen, target, tab);
            }
            else
            {
                // Removal drops the key even when another element on the same screen registered
                // the same key.
                if (screen.RequiredContextualTabs.Contains(tab))
                {
                    screen.RequiredContextualTabs.Remove(tab);
                }
                // A null element means no ribbon-linked element is active on this screen. The
                // ActiveRibbonLinkedElement property is not cleared here, so it keeps the last
                // focused element.
                PublishRibbonLinkedElementChangedEvent(screen, null);
            }
        }

        private static void EnsureContextualTabSelected(CommonShell.ScreenContentControl screen, UIElement target, string tab)
        {
            // The check runs later than the focus change that queued it. If focus has since left
            // and removed the required tabs, an empty list stops it from selecting anything.
            if (string.IsNullOrWhiteSpace(tab) || screen.RequiredContextualTabs.Count == 0)
                return;

            // Selection only applies when the screen has a container and the active window is a
            // CommonShellWindow. Otherwise nothing is selected.
            if (screen.UnityContainer == null)
                return;
            var shellWindow = screen.UnityContainer.Resolve<CommonShell.IShellApplication>().ActiveWindow as CommonShell.CommonShellWindow;
            if (shellWindow == null)
                return;
            var ribbon = shellWindow.Ribbon;
            if (ribbon == null)
                return;

            // A group qualifies only if it is visible, has at least one tab, and has a Key that
            // matches the tab string exactly, case included. A group that is still hidden is
            // skipped.
            var contextualTabGroup = ribbon.ContextualTabGroups.FirstOrDefault(x => x.IsVisible && x.Tabs.Count > 0 && string.Equals(x.Key, tab));
            if (contextualTabGroup != null)
            {
                // An existing selection inside the group is kept. Only when no tab in it is
                // selected does the first tab get selected.
                if (!contextualTabGroup.Tabs.Any(x => x.IsSelected))
                    contextualTabGroup.Tabs.First().IsSelected = true;
            }
        }

        private static void PublishRibbonLinkedElementChangedEvent(CommonShell.ScreenContentControl screen, UIElement target)
        {
            // Publishing is skipped when there is no container. The selection step resolves
            // through the same container and checks it too.
            if (screen == null || screen.UnityContainer == null)
            {
                return;
            }
            screen.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<RibbonLinkedElementChangedEvent>().Publish(new RibbonLinkedElementChangedEventArgs(screen, target));
        }
    }

    /// <summary>
    /// Carries the screen and the element that now holds the ribbon link. ActiveElement is null
    /// when focus has left.
    /// </summary>
    public class RibbonLinkedElementChangedEventArgs
    {
        public CommonShell.ScreenContentControl ActiveScreen { get; private set; }
        public UIElement ActiveElement { get; private set; }

        public RibbonLinkedElementChangedEventArgs(CommonShell.ScreenContentControl screen, UIElement element)
        {
            ActiveScreen = screen;
            ActiveElement = element;
        }
    }

    public class RibbonLinkedElementChangedEvent : CommonShell.RoutedCompositePresentationEvent<RibbonLinkedElementChangedEventArgs>
    {
        /// <summary>
        /// With Direct routing, the event is set for its subscribers rather than routed through a
        /// tree.
        /// </summary>
        public RibbonLinkedElementChangedEvent() { RoutingStrategy = CommonShell.CompositeEventRoutingStrategy.Direct; }
    }
}
