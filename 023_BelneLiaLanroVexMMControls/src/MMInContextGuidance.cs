using System;
using System.Windows;
using Infragistics.Windows;
using Infragistics.Windows.Ribbon;
using BelneLia.Visualisation.CommonShell;
namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// When injected into controls, unlocks the injected control to give access to In Context Guidance data as embedded resources
    /// </summary>
    public static class MMInContextGuidance
    {
        /// <summary>
        /// DependencyProperty that sets the Help Id that will determine which Guidance to show in the ICG Form
        /// </summary>
        public static readonly DependencyProperty HelpIdProperty =
            DependencyProperty.RegisterAttached("HelpId", typeof(int?), typeof(MMInContextGuidance),
             new FrameworkPropertyMetadata
              {
                  DefaultValue = null,
                  Inherits = true,
                  PropertyChangedCallback = OnHelpIdPropertyChanged
              }
                    );

        /// <summary>
        /// Retrieves the currently set Help Id that will be displayed
        /// </summary>
        /// <param name="obj">Usually just the control in which the value is stored</param>
        /// <returns></returns>
        public static int? GetHelpId(DependencyObject obj)
        {
            // Returns null when neither this element nor any ancestor has a Help Id, since the
            // property inherits down the element tree and defaults to null.
            return (int?)obj.GetValue(HelpIdProperty);
        }

        /// <summary>
        /// Sets the Help Id that will be used to determine launch In Context Guidance when triggered
        /// </summary>
        /// <param name="obj">Usually just the control in which the value is stored</param>
        /// <param name="value">Help Id of ICG</param>
        public static void SetHelpId(DependencyObject obj, int? value)
        {
            // Setting a local value here fires OnHelpIdPropertyChanged, which may mark the element
            // for the help button; the same value reached by inheritance does not.
            obj.SetValue(HelpIdProperty, value);
        }

   
        /// <summary>
        /// DependencyProperty that sets the HelpFile that will be associated with the MMInContextGuidanceButton.
        /// This can be customized to specify which implementation of IInContextGuidanceService should supply In Context Guidance.
        /// </summary>
        public static readonly DependencyProperty HelpFileProperty =
            DependencyProperty.RegisterAttached("HelpFile", typeof(string), typeof(MMInContextGuidance),
             new FrameworkPropertyMetadata
             {
                 DefaultValue = null,
                 Inherits = true,
                 PropertyChangedCallback = OnHelpFilePropertyChanged
             });

        /// <summary>
        /// Retrieves the currently set HelpFile.
        /// </summary>
        /// <param name="obj">Usually just the control in which the value is stored</param>
        /// <returns></returns>
        public static string GetHelpFile(DependencyObject obj)
        {
            // Null when no element on the ancestor chain has set a help file.
            return (string) obj.GetValue(HelpFileProperty);
        }

        /// <summary>
        /// Sets the HelpFile that will be used to launch In Context Guidance for this window.
        /// </summary>
        /// <param name="obj">Usually just the control in which the value is stored</param>
        /// <param name="value">path to the help file</param>
        public static void SetHelpFile(DependencyObject obj, string value)
        {
            // A local value can trigger injection checks for this element, and child elements
            // inherit the value unless they set their own.
            obj.SetValue(HelpFileProperty, value);
        }

        /// <summary>
        /// DependencyProperty that sets the HelpContext Object. This object can be used to determine a specific topic within a help file
        ///     or provide a topic when no Help Id exists, automatically creating a Help Id that corresponds to it.
        /// </summary>
        public static readonly DependencyProperty HelpContextProperty =
            DependencyProperty.RegisterAttached("HelpContext", typeof(object), typeof(MMInContextGuidance),
             new FrameworkPropertyMetadata
             {
                 DefaultValue = null,
                 Inherits = true
             });

        /// <summary>
        /// Retrieves the current HelpContext object.
        /// </summary>
        /// <param name="obj">Usually just the control in which the value is stored</param>
        /// <returns></returns>
        public static object GetHelpContext(DependencyObject obj)
        {
            // Not watched by a change callback, so setting only the context never marks an element
            // for the help button.
            return obj.GetValue(HelpContextProperty);
        }

        /// <summary>
        /// Sets the HelpContext object that may be used in combination with Help Id to determine a specific topic within a help file.
        /// </summary>
        /// <param name="obj">Usually just the control in which the value is stored</param>
        /// <param name="value">Value that uses in combination with Help Id determines a specific topic within a help file.</param>
        public static void SetHelpContext(DependencyObject obj, object value)
        {
            obj.SetValue(HelpContextProperty, value);
        }      
        /// <summary>
        /// Get the value of a DependencyProperty was inherited.
        /// </summary>
        /// <param name="d">DependencyObject</param>
        /// <param name="dp">DependencyProperty</param>
        /// <returns>True, if the value of the DependencyProperty was inherited.</returns>
        public static bool IsAssignedByInheritance(DependencyObject d, DependencyProperty dp)
        {
            // Reports only the base value source, so a value from a style setter or template is
            // not counted as inherited.
            ValueSource pvs = DependencyPropertyHelper.GetValueSource(d, dp);
            return (pvs.BaseValueSource == BaseValueSource.Inherited);
        }

        /// <summary>
        /// Silently handles when HelpID property has changed.
        /// </summary>
        /// <param name="d">DependencyObject</param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        /// <remarks>
        /// We need to put if statement in order to avoid the MMInContextGuidance to be injected when the value is default or inherited.
        /// </remarks>
        private static void OnHelpIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a value set on this element itself should cause injection; without this filter
            // every descendant inheriting the value would be checked, not just the element that
            // set it.
            BaseValueSource bvs = DependencyPropertyHelper.GetValueSource(d, e.Property).BaseValueSource;
            if ((BaseValueSource.Default != bvs) && (BaseValueSource.Inherited != bvs))
            {
                InContextGuidanceInjector.CheckToInjectInContextGuidance(d);
            }
        }

        /// <summary>
        /// Silently handles when HelpFile property has changed.
        /// </summary>
        /// <param name="d">DependencyObject</param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        /// <remarks>
        /// We need to put if statement in order to avoid the MMInContextGuidance to be injected when the value is default or inherited.
        /// </remarks>
        private static void OnHelpFilePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same filter as for Help Id: descendants that receive the file by inheritance are
            // skipped.
            BaseValueSource bvs = DependencyPropertyHelper.GetValueSource(d, e.Property).BaseValueSource;
            if ((BaseValueSource.Default != bvs) && (BaseValueSource.Inherited != bvs))
            {
                InContextGuidanceInjector.CheckToInjectInContextGuidance(d);
            }
        }

        /// <summary>
        /// Contains all logic to inject In Context Guidance Button into a DependencyObject based on custom Dependency Properties
        /// </summary>
        private static class InContextGuidanceInjector
        {
            /// <summary>
            /// Checks the necessary conditions to inject the In Context Guidance button into the provided Dependency Object
            /// </summary>
            /// <param name="d">Potential dependency object to inject</param>
            public static void CheckToInjectInContextGuidance(DependencyObject d)
            {
                // Attached properties may sit on plain DependencyObjects; only FrameworkElements
                // have a Loaded event and can hold the button.
                FrameworkElement fe = d as FrameworkElement;
                if (fe != null)
                {
                    if (IsCorrectTargetToInject(fe))
                    {
                        if (!MMInContextGuidanceButton.GetSuppressAutoInjection(fe))
                        {

                            // HasValue means injection was already decided for this element, which
                            // keeps a second property change from attaching another Loaded
                            // handler.
                            if (!MMInContextGuidanceButton.GetUsedInTemplate(fe).HasValue)
                            {
                                // We cannot find the template when the FrameworkElement is created.  Therefore,
                                // we must wait until the FrameworkElement is loaded.
                                if (!fe.IsLoaded)
                                {
                                    // Waits until loading finishes, so the visual tree can be
                                    // searched for a button already present in the template.
                                    fe.Loaded += Element_Loaded;
                                }
                                else
                                {
                                    // The MMInContextGuidance button may already be set due to changing the value of the UsedInTemplate property property.
                                    TryInjectInContextGuidance(fe);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Silently handles when the Element loads
            /// </summary>
            /// <param name="sender">FrameworkElement</param>
            /// <param name="e">RoutedEventArgs</param>
            private static void Element_Loaded(object sender, RoutedEventArgs e)
            {
                // Fires once: the handler removes itself, so a later reload does not repeat
                // injection.
                FrameworkElement fe = sender as FrameworkElement;
                TryInjectInContextGuidance(fe);
                fe.Loaded -= Element_Loaded;
            }

            /// <summary>
            /// Determines if the supplied element should be injected with MMInContextGuidanceButton.
            /// </summary>
            /// <param name="element">element targeted for injection</param>
            /// <returns>True, if the element is a correct target for injection.  False if otherwise.</returns>
            private static bool IsCorrectTargetToInject(FrameworkElement element)
            {
                // CommonShellWindow is left out, unlike every other Window.
                if (element is Window && !(element is CommonShellWindow))
                {
                    return true;
                }

                if (element is ScreenContentControl)
                {
                    return true;
                }

                // Covers further container types registered with the button class, beyond windows
                // and ScreenContentControl.
                if (MMInContextGuidanceButton.IsAllowedContentControl(element.GetType()))
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Attempts to inject MMInContextGuidance into the provided element.
            /// </summary>
            /// <param name="fe">Element that MMInContextGuidance should be injected into.</param>
            private static void TryInjectInContextGuidance(FrameworkElement fe)
            {
                // Skips elements whose visual tree already holds a help button, so the button
                // appears only once.
                if (Utilities.GetDescendantFromType<MMInContextGuidanceButton>(fe, true, null) == null
                    && !MMInContextGuidanceButton.GetSuppressAutoInjection(fe))
                {
                    // Checked again because the flag may have been set between the Loaded
                    // subscription and this call.
                    if (!MMInContextGuidanceButton.GetUsedInTemplate(fe).HasValue)
                    {
                        string helpFile = GetHelpFile(fe);
                        int? helpId = GetHelpId(fe);
                        // Null and 0 are excluded; for example a Help Id of 0 set on a
                        // window never marks it, while 1 does.
                        if ((helpId != null) && (helpId.Value != 0))
                        {
                            // HelpId is of a valid type.
                            MMInContextGuidanceButton.SetUsedInTemplate(fe, true);
                        }
                    }
                }
            }
        }
    }
}
