using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.Visualisation.CommonShell.RibbonSupport
{
    /// <summary>
    /// Collection of ribbon locator related functionality
    /// </summary>
    internal class ContextualRibbonInternal : DependencyObject
    {
        /// <summary>
        /// Attached property to the screen content control to store all activated context ribbon tab groups
        /// </summary>
        internal static readonly DependencyProperty ActivatedContextualTabsProperty =
            DependencyProperty.RegisterAttached("IsRegisteredRibbon",
                                               typeof (List<string>),
                                               typeof (ContextualRibbonInternal),
                                               new PropertyMetadata(null));
        

        /// <summary>
        /// Returns null until the first activation has been recorded for this screen.
        /// </summary>
        internal static List<string> GetActivatedContextualTabs(DependencyObject target)
        {
            return target.GetValue(ActivatedContextualTabsProperty) as List<string>;
        }

        internal static void SetActivatedContextualTabs(DependencyObject target, List<string> value)
        {
            target.SetValue(ActivatedContextualTabsProperty, value);
        }

        /// <summary>
        /// Sets the activated info based on newly activated context id
        /// </summary>
        /// <param name="screen">Screen content control</param>
        /// <param name="contextId">context tab group id</param>
        /// <returns>The screen was updated or not. If false means the context id has already activated. 
        /// For this case we should ignore the ribbon updating call because the expectation is that Ribbon is not invalidated.</returns>
        internal static bool RecordContextualTabActivation(ScreenContentControl screen, string contextId)
        {
            // A missing screen is reported as "not updated", so callers skip invalidating the
            // ribbon.
            if (screen == null)
                return false;

            var result = true;
            var activatedIds = GetActivatedContextualTabs(screen);

            if (activatedIds == null)
            {
                 // The list is created lazily on the first activation and then mutated in place,
                 // so later additions do not go through SetValue and raise no property change.
                 activatedIds = new List<string> {contextId};
                SetActivatedContextualTabs(screen, activatedIds);
                result = true;
            }
            else
            {
                // A context id that is already recorded is not added again, and false tells the
                // caller the ribbon does not need refreshing.
                result = !activatedIds.Contains(contextId);
                if (result)
                    activatedIds.Add(contextId);
            }

            return result;
        }
    }
}
