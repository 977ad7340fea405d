using System;
using System.ComponentModel;

using Infragistics.Windows;
using Infragistics.Windows.Controls;

using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Static holder for attached properties and helper methods; it is never instantiated for its
    /// own state, and deriving from DependencyObject is not needed for the attached properties to
    /// work.
    /// </summary>
    [ToolboxItem(false)]
	public class MMControlHelper : DependencyObject
    {
        #region Attached Properties

        /// <summary>
        /// coerces the size, margins, and alignments of a XamTabControl (of category MMTabStrip) and its selected MM tab page
        /// </summary>
        public static readonly DependencyProperty FixScrollProblemProperty =
            DependencyProperty.RegisterAttached("FixScrollProblem", typeof(bool), typeof(MMControlHelper),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender,
            new PropertyChangedCallback(FixScrollProblemPropertyChanged)));

        public static bool GetFixScrollProblem(DependencyObject obj)
        {
            return (bool)obj.GetValue(FixScrollProblemProperty);
        }

        public static void SetFixScrollProblem(DependencyObject obj, bool value)
        {
            obj.SetValue(FixScrollProblemProperty, value);
        }

        /// <summary>
        /// hooks on to changes in the XamTabControl (of category MMTabStrip) which should perform
        /// the scroll problem fix
        /// </summary>
        private static void FixScrollProblemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamTabControl tabControl = d as XamTabControl;
            if (tabControl == null) return;

            // Only a change to true does anything; setting the property back to false leaves
            // earlier size clears and the SizeChanged handler in place.
            if ((bool)e.NewValue)
            {
                //Should be XamTabControl (of category MMTabStrip)

                //Validate that XamTabControl (of category MMTabStrip) should actually perform this scroll fix
                MMTabStrip tabStrip = tabControl.TemplatedParent as MMTabStrip;
                // The fix applies only when the tab control is the template part of an MMTabStrip
                // whose logical parent is an MMTabTemplate; any other XamTabControl is ignored.
                if (tabStrip != null
                    && tabStrip.Parent is MMTabTemplate)
                {
                    //No control should any sizing restrictions amongst the hierarchy
                    //this will coerce and apply these changes only once - though it is possible to apply multiple times
                    CleanFixSize(tabStrip.Parent as MMTabTemplate);

                    // SelectedContent can be null or another type before a page is selected, so
                    // only an MMTabPage is cleared here.
                    if (tabControl.SelectedContent is MMTabPage)
                        CleanFixSize(tabControl.SelectedContent as MMTabPage);

                    //hook on for changes requiring a re-evaluation of the the scroll fix
                    tabControl.SizeChanged += (a, b) =>
                        {
                            // The selected page can change between size changes, so the current
                            // selection is read again each time.
                            if (tabControl.SelectedContent is MMTabPage)
                                CleanFixSize(tabControl.SelectedContent as MMTabPage);
                        };
                }
            }
        }

        /// <summary>
        /// clears any fixed size and minimum size on the target so that
        /// the parent XamTabControl/selected MMTabPage does not suffer from the
        /// scroll overflowing problem.
        /// </summary>
        private static void CleanFixSize(FrameworkElement target)
        {
            // Skips the writes when nothing is fixed, which avoids a needless invalidate on every
            // SizeChanged.
            if (target != null
                && (!double.IsNaN(target.Width) || !double.IsNaN(target.Height) || target.MinWidth != 0 || target.MinHeight != 0))
            {
                // NaN means Auto sizing in WPF, so the element takes its size from its parent
                // instead of a fixed value.
                target.Width = double.NaN;
                target.Height = double.NaN;
                target.MinWidth = 0;
                target.MinHeight = 0;
                target.InvalidateVisual();
            }
        }

        /// <summary>
        /// coerces the size of a MMScrollAreaBase (in the MMTabControl.dll) via row and column sizings
        /// </summary>
        public static readonly DependencyProperty FixMMScrollAreaBaseScrollProperty =
            DependencyProperty.RegisterAttached("FixMMScrollAreaBaseScroll", typeof(bool), typeof(MMControlHelper),
            new UIPropertyMetadata(false, new PropertyChangedCallback(FixMMScrollAreaBaseScrollPropertyChanged)));

        public static bool GetFixMMScrollAreaBaseScroll(DependencyObject obj)
        {
            return (bool)obj.GetValue(FixMMScrollAreaBaseScrollProperty);
        }

        public static void SetFixMMScrollAreaBaseScroll(DependencyObject obj, bool value)
        {
            obj.SetValue(FixMMScrollAreaBaseScrollProperty, value);
        }

        /// <summary>
        /// hooks on to changes in the MMScrollAreaBase (in the MMTabControl.dll), specifically if it is contained within a
        /// Grid. Then define the Grid's row and column definitions to the "*" length such that
        /// the MMTabFrame area (within the tabcontrol.dll) is expanded to fully fit the MMScrollAreaBase,
        /// so that the scroll bars are shown if necessary.
        /// 
        /// hence the height and width are coerced to the actual heights of its parent element.
        /// this function is intended to only be used by MM.
        /// particularly for table custom editors especially where its rows are constantly
        /// updated to reflect dynamically changing table sizes of N x M elements.
        /// where N and M can go up till thousands.
        /// </summary>
        private static void FixMMScrollAreaBaseScrollPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MMScrollAreaBase scrollBase = d as MMScrollAreaBase;
            if (scrollBase == null) return;

            // As with the tab fix, clearing the flag does not undo the star sizing or remove the
            // bindings.
            if ((bool)e.NewValue)
            {
                if (scrollBase.Parent is Grid)
                {
                    Grid parent = scrollBase.Parent as Grid;

                    // Grid.GetRow returns 0 when no row is set, so a grid with rows but no
                    // explicit row on the scroll area stretches row 0.
                    if (parent.RowDefinitions.Count > 0)
                        parent.RowDefinitions[Grid.GetRow(scrollBase)].Height = new GridLength(1, GridUnitType.Star);

                    if (parent.ColumnDefinitions.Count > 0)
                        parent.ColumnDefinitions[Grid.GetColumn(scrollBase)].Width = new GridLength(1, GridUnitType.Star);

                    // Binding to the parent's ActualHeight keeps the scroll area exactly the size
                    // of its grid cell, so content larger than that scrolls instead of growing the
                    // grid.
                    Binding heightBinding = new Binding("ActualHeight");
                    heightBinding.Source = parent;
                    // Any Height or Width the scroll area already had is replaced by these
                    // bindings.
                    scrollBase.SetBinding(MMScrollAreaBase.HeightProperty, heightBinding);

                    Binding widthBinding = new Binding("ActualWidth");
                    widthBinding.Source = parent;
                    scrollBase.SetBinding(MMScrollAreaBase.WidthProperty, widthBinding);
                }
            }
        }

        /// <summary>
        /// sets CanContentScroll of the ScrollViewer within a MMScrollAreaBase (in the MMTabControl.dll) to "false"
        /// so that the scroll bar thumb will recalibrate relative to viewportHeight / totalHeight.
        /// </summary>
        public static readonly DependencyProperty DisableCanContentScrollProperty =
            DependencyProperty.RegisterAttached("DisableCanContentScroll", typeof(bool), typeof(MMControlHelper),
            new PropertyMetadata(false, new PropertyChangedCallback(DisableCanContentScrollPropertyChanged)));

        public static bool GetDisableCanContentScroll(DependencyObject obj)
        {
            return (bool)obj.GetValue(DisableCanContentScrollProperty);
        }

        public static void SetDisableCanContentScroll(DependencyObject obj, bool value)
        {
            obj.SetValue(DisableCanContentScrollProperty, value);
        }

        /// <summary>
        /// hooks on to the Loaded event of a MMScrollAreaBase (in the MMTabControl.dll) where
        /// the scrollviewer's CanContentScroll is set to false.
        /// hence when the scrollbar thumb positions are recalculated,
        /// the viewport height will use pixel.value
        /// else the autocalculated viewport height uses pixel.value / change.value
        /// </summary>
        private static void DisableCanContentScrollPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MMScrollAreaBase scrollbase = d as MMScrollAreaBase;
            if (scrollbase == null) return;

            // A handler is added on every change to true and runs on each Loaded, which can fire
            // again when the element is re-attached to the tree.
            if ((bool)e.NewValue)
            {
                //Technote1:
                //MM uses this on a MMScrollAreaBase (in the MMTabControl.dll) that has no parent.
                //need to wait for it to be loaded before the scrollviewer part is created via attaching
                //to its Loaded event
                scrollbase.Loaded += (o, e1) =>
                    {
                        // The ScrollViewer comes from the control template, so it exists only
                        // after the template is applied, which is why the lookup waits for Loaded.
                        ScrollViewer scrollViewer = Utilities.GetDescendantFromType(scrollbase, 
                            typeof(ScrollViewer), true) as ScrollViewer;

                        // With CanContentScroll false the ScrollViewer scrolls by pixels rather
                        // than by items, so the thumb size follows viewport height over total
                        // height.
                        if (scrollViewer != null)
                            scrollViewer.CanContentScroll = false;
                    };
            }
        }

        ///<summary>
        /// unfortunately the MM's custom table style and MMTableViewer/custom editor does not
        /// respond to the inbuilt WPF Foreground for TextBox in the Table Style.Setter.  We hook onto the
        /// SizeChanged event of the control to override the black foreground on black background scenarion in the custom editor
        /// in MM. 
        ///</summary>
        public static readonly DependencyProperty IsCoerceBlackForegroundProperty =
            DependencyProperty.RegisterAttached("IsCoerceBlackForeground", typeof(bool), typeof(MMControlHelper),
            new PropertyMetadata(false, new PropertyChangedCallback(IsCoerceBlackForegroundPropertyChanged)));

        public static bool GetIsCoerceBlackForeground(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsCoerceBlackForegroundProperty);
        }

        public static void SetIsCoerceBlackForeground(DependencyObject obj, bool value)
        {
            obj.SetValue(IsCoerceBlackForegroundProperty, value);
        }

        /// <summary>
        /// Sets a black foreground and dark gray background on the first "TextBox" that is embedded in a control.
        /// Useful for the brown datasheet MMTableViewer editor in MM
        /// </summary>
        private static void IsCoerceBlackForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Control control = d as Control;
            if (control == null)
                return;

            // Each SizeChanged repeats the lookup, so a TextBox that is recreated later is
            // recoloured on the next resize rather than at once.
            if ((bool)e.NewValue)
            {
                //Technote1:
                //This works only when we forcefully fires an event that tells WPF
                //that it has completed rendering process.  I am using the SizeChanged
                //event for this occasion.

                control.SizeChanged += (a, b) =>
                {
                    // Only the first TextBox found is changed; any others in the control keep
                    // their style.
                    TextBox currentTextBox = Utilities.GetDescendantFromType(control,
                        typeof(TextBox),true) as TextBox;

                    if (currentTextBox != null)
                    {
                        // Setting these locally overrides the style setters, which take lower
                        // precedence than local values.
                        currentTextBox.Foreground = Brushes.Black;
                        currentTextBox.Background = Brushes.DarkGray;
                    }
                };
            }
        }

        public static bool GetCoerceTextWrapping(DependencyObject obj)
        {
            return (bool)obj.GetValue(CoerceTextWrappingProperty);
        }

        public static void SetCoerceTextWrapping(DependencyObject obj, bool value)
        {
            obj.SetValue(CoerceTextWrappingProperty, value);
        }

        /// <summary>
        /// The owner type here is Control rather than MMControlHelper, unlike the other attached
        /// properties in this class.
        /// </summary>
        public static readonly DependencyProperty CoerceTextWrappingProperty =
            DependencyProperty.RegisterAttached("CoerceTextWrapping", typeof(bool), typeof(Control),
            new UIPropertyMetadata(false, new PropertyChangedCallback(CoerceTextWrappingPropertyChanged)));
        
        private static void CoerceTextWrappingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Control textBlockWrapText = d as Control;
            if (textBlockWrapText == null)
                return;

            if ((bool)e.NewValue)
            {
                // Wrapping is applied lazily on the first mouse wheel over the control, not when
                // the flag is set.
                textBlockWrapText.PreviewMouseWheel += (a, b) =>
                    {
                        // A direct cast is used, so a descendant that is not a TextBlock would
                        // throw; a null result is handled below.
                        TextBlock textBlock = (TextBlock)Utilities.GetDescendantFromType(textBlockWrapText, typeof(TextBlock), true);

                        if (textBlock != null)
                            textBlock.TextWrapping = TextWrapping.Wrap;
                    };
            }
        }
		
		/// <summary>
		/// Asks the host, through the event aggregator, whether listing is allowed. Subscribers set
		/// CanExecute on the shared args during Publish, so the value read afterwards reflects
		/// their answer.
		/// </summary>
		public static bool CanListEOVariables(IUnityContainer unityContainer, object parameter)
        {
            if (unityContainer == null)
                return false;

            AesXamValueEditBrowse editor = parameter as AesXamValueEditBrowse;

            if (editor == null)
                return false;

            // The args carry the editor so a subscriber can decide per editor.
            EOVariableQueryCanExecuteEventArgs queryEventArgs = new EOVariableQueryCanExecuteEventArgs(editor);

            unityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableQueryCanExecuteEvent>()
                .Publish(queryEventArgs);

            return queryEventArgs.CanExecute;
        }
		
		/// <summary>
		/// Publishes a request for the host to list EO variables for the given editor; it returns
		/// silently when the container or the editor is missing.
		/// </summary>
		public static void ListToSelectEOVariables(IUnityContainer unityContainer, object parameter)
        {
            if (unityContainer == null)
                return;

            AesXamValueEditBrowse editor = parameter as AesXamValueEditBrowse;

            if (editor == null)
                return;
            
            unityContainer.Resolve<IEventAggregator>()
                .GetEvent<EOVariableListingEvent>().Publish(new EOVariableListingEventArgs(editor));
        }

        /// <summary>
        /// List hybrid variables for selection
        /// </summary>
        /// <param name="unityContainer">An IUnityContainer</param>
        /// <param name="parameter">The current selected editor</param>
        public static void ListToHybridVariables(IUnityContainer unityContainer, object parameter)
        {
            if (unityContainer == null)
                return;

            AesXamValueEditBrowse editor = parameter as AesXamValueEditBrowse;

            if (editor == null)
                return;

            unityContainer.Resolve<IEventAggregator>()
                .GetEvent<HybridVariableListingEvent>().Publish(new HybridVariableListingEventArgs(editor));
        }

        /// <summary>
        /// Nullable so an unset value (null) can be told apart from an explicit false.
        /// </summary>
        public static readonly DependencyProperty EnforceMinimumProperty =
            DependencyProperty.RegisterAttached("EnforceMinimum", typeof(bool?), typeof(MMControlHelper), new PropertyMetadata(null));

        [TypeConverter(typeof(NullableConverter<bool>))]
        public static bool? GetEnforceMinimum(DependencyObject obj)
        {
            return (bool?)obj.GetValue(EnforceMinimumProperty);
        }
        [TypeConverter(typeof(NullableConverter<bool>))]
        public static void SetEnforceMinimum(DependencyObject obj, bool? value)
        {
            obj.SetValue(EnforceMinimumProperty, value);
        }

        /// <summary>
        /// Determine if a registry is open.
        /// </summary>
        /// <param name="container">An IUnityContainer</param>
        /// <param name="registryKey">Registry key</param>
        /// <returns>True is the registry is open, false otherwise</returns>
        public static bool IsRegistryOpen(IUnityContainer container, string registryKey)
        {
            // Unlike the other helpers, a null container throws here rather than returning false.
            if (container == null)
                throw new ArgumentNullException("container");

            // TryResolve gives null instead of throwing when IAppConfig is not registered, which
            // maps to false.
            IAppConfig currentConfig = container.TryResolve<IAppConfig>();

            bool isOpen;
            if (currentConfig != null)
            {
                // Any exception from the config lookup is treated as a closed registry.
                try
                {
                    isOpen = currentConfig.IsRegistryOpen(registryKey);
                }
                catch (Exception)
                {
                    isOpen = false;
                }
            }
            else
            {
                return false;
            }

            return isOpen;
        }

        #endregion Attached Properties
    }
}
