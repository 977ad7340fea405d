/*
 * Hosts one form page inside the shell. Its content is either set directly or, when ContentProgId
 * is set, resolved through the Unity container from the forms catalog. Many shell operations
 * (zoom, form settings, view-model dump, next and complete checks, close) go to the inner
 * MMTabPage or content when there is one, and otherwise act on this page's own view model and
 * registered scroll areas. Paste, drop, copy, prompts, scripting path messages and the next button
 * are turned into events published on the container's event aggregator or passed to virtual hooks
 * for derived pages. On load it can queue focus to the first control, and it turns controls
 * read-only when the shell reports a matching active mode.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.Internal;
using BelneLia.LanroVex.MMControls.Plotting;
using BelneLia.LanroVex.MMControls.ScrollArea;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.InContextGuidance.Widgets;
using BelneLia.Visualisation.CommonShell;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Globalization;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMTabPage : MMViewModelContainer, IShellZoomable, IShellPrintSupport, IShellAdhocPlotSupport, IFormSettings, IShellActivable, IShellContextualRibbonEnabled
    {
        #region ContentProgIdProperty

        /// <summary>
        /// Setting this property swaps in a minimal code-built template and rebuilds Content from
        /// the forms catalog. See OnContentProgIdChanged and UpdateContent.
        /// </summary>
        public static readonly DependencyProperty ContentProgIdProperty = DependencyProperty.Register(
            "ContentProgId",
            typeof(string),
            typeof(MMTabPage),
            new FrameworkPropertyMetadata(OnContentProgIdPropertyChanged));

        public string ContentProgId
        {
            get { return (string)GetValue(ContentProgIdProperty); }
            set { SetValue(ContentProgIdProperty, value); }
        }

        /// <summary>
        /// Static WPF change callback. It only forwards the old and new strings to the instance
        /// method on the page whose value changed.
        /// </summary>
        private static void OnContentProgIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as MMTabPage).OnContentProgIdChanged((string)e.OldValue, (string)e.NewValue);
        }

        /// <summary>
        /// A non-empty prog id replaces the control template with a bordered ContentPresenter. That
        /// template has no PART_ScrollViewer or PART_ContentBorder, so after OnApplyTemplate both
        /// templated fields are null, and ApplyZoomFactor and UpdateChildInnerBorder fall back to
        /// working on Content directly.
        /// </summary>
        private void OnContentProgIdChanged(string oldType, string newType)
        {
            if (!string.IsNullOrEmpty(ContentProgId))
            {
                // The border's brush, thickness and background are template-bound to the page's
                // own properties, so setting them on the page still shows around the resolved
                // content.
                FrameworkElementFactory container = new FrameworkElementFactory(typeof(Border), "PART_OutBorder");
                container.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(Border.BorderBrushProperty));
                container.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(Border.BorderThicknessProperty));
                container.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(Border.BackgroundProperty));

                container.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));

                Template = new ControlTemplate(typeof(MMTabPage))
                {
                    VisualTree = container
                };
            }

            // UpdateContent needs both a container and a prog id. It also runs from
            // OnUnityContainerChanged, so content appears whichever of the two arrives last.
            if (oldType != newType)
            {
                UpdateContent();
            }
        }
        #endregion // End of ContentProgIdProperty

        #region Zoom for step-out forms

        /// <summary>
        /// Both are captured in OnApplyTemplate from the named template parts. They stay null when
        /// the current template lacks those parts.
        /// </summary>
        private ScrollViewer _templatedScrollViewer = null;
        private ScrollViewerInnerBorder _templatedBorder = null;

        /// <summary>
        /// Checked first in ShouldRemeasureChild. When true it forces a remeasure on every scroll
        /// viewer resize or zoom, whatever RecalculateContentSizeNever says.
        /// </summary>
        public static readonly DependencyProperty RecalculateContentSizeAlwaysProperty =
            DependencyProperty.Register("RecalculateContentSizeAlways", typeof(bool), typeof(MMTabPage));

        public bool RecalculateContentSizeAlways
        {
            get { return (bool)GetValue(RecalculateContentSizeAlwaysProperty); }
            set { SetValue(RecalculateContentSizeAlwaysProperty, value); }
        }

        /// <summary>
        /// Only consulted when RecalculateContentSizeAlways is false. When true it stops any
        /// remeasure, so the stretch check on Content is skipped.
        /// </summary>
        public static readonly DependencyProperty RecalculateContentSizeNeverProperty =
            DependencyProperty.Register("RecalculateContentSizeNever", typeof(bool), typeof(MMTabPage));

        public bool RecalculateContentSizeNever
        {
            get { return (bool)GetValue(RecalculateContentSizeNeverProperty); }
            set { SetValue(RecalculateContentSizeNeverProperty, value); }
        }

        /// <summary>
        /// Resolves the aggregator on each call without checking UnityContainer, so the container
        /// must be set before the next button or a script reaches this.
        /// </summary>
        protected void OnNextButtonClicked()
        {
            UnityContainer.Resolve<IEventAggregator>().GetEvent<NextButtonClickedEvent>().Publish(new NextButtonClickedEventArgs());
        }

        /// <summary>
        /// OnContentChanged sets this to true when the new content can zoom itself. This class only
        /// ever sets it to true.
        /// </summary>
        public static readonly DependencyProperty SupressScrollViewerInTempalteProperty =
            DependencyProperty.Register("SupressScrollViewerInTempalte", typeof(bool), typeof(MMTabPage));

        public bool SupressScrollViewerInTempalte
        {
            get { return (bool)GetValue(SupressScrollViewerInTempalteProperty); }
            set { SetValue(SupressScrollViewerInTempalteProperty, value); }
        }

        public static readonly DependencyProperty AvoidScrollViewerCalculationProperty =
            DependencyProperty.Register("AvoidScrollViewerCalculation", typeof(bool), typeof(MMTabPage));

        public bool AvoidScrollViewerCalculation
        {
            get { return (bool)GetValue(AvoidScrollViewerCalculationProperty); }
            set { SetValue(AvoidScrollViewerCalculationProperty, value); }
        }

        /// <summary>
        /// Publishes an empty UpdateAllEventArgs through the container's aggregator. Like
        /// OnNextButtonClicked, it needs UnityContainer to be set.
        /// </summary>
        protected void OnUpdateAll()
        {
            UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateAllEvent>().Publish(new UpdateAllEventArgs());
        }

        /// <summary>
        /// Virtual, so a derived page can change how a caption reaches the shell. The base version
        /// publishes the caption text as it is.
        /// </summary>
        protected virtual void OnSetCaption(string caption)
        {
            UnityContainer.Resolve<IEventAggregator>().GetEvent<SetCaptionEvent>().Publish(new SetCaptionEventArgs(caption));
        }

        /// <summary>
        /// Bubbling event whose value is the default context menu. InitContextMenu raises it before
        /// opening the menu, and handlers may add or remove items. If they leave it empty, the menu
        /// is not opened.
        /// </summary>
        public static readonly RoutedEvent DefaultContextMenuInvokingEvent = EventManager.RegisterRoutedEvent("DefaultContextMenuInvoking",
            RoutingStrategy.Bubble, typeof(EventHandler<RoutedEventArgs<ContextMenu>>), typeof(MMTabPage));

        public event EventHandler<RoutedEventArgs<ContextMenu>> DefaultContextMenuInvoking
        {
            add { AddHandler(DefaultContextMenuInvokingEvent, value); }
            remove { RemoveHandler(DefaultContextMenuInvokingEvent, value); }
        }

        /// <summary>
        /// Holds one element name or a comma-separated list. FindZoomTarget looks the names up with
        /// FindName in this page's name scope.
        /// </summary>
        public static readonly DependencyProperty ZoomElementNameProperty =
            DependencyProperty.Register("ZoomElementName", typeof(string), typeof(MMTabPage));
        /// <summary>
        /// Built once on first need by BuildDefaultContextMenu and then reused, so handlers of
        /// DefaultContextMenuInvoking see the items left by earlier openings.
        /// </summary>
        private ContextMenu _defaultContextMenu;
        /// <summary>
        /// Matched by exact runtime type in ShouldSkipToCreateContextMenu. A right-click starting
        /// inside a ScrollBar gets no default menu, but a subclass of ScrollBar does not match.
        /// </summary>
        private static readonly List<Type> _ControlTypesToSkip = new List<Type>() { typeof(ScrollBar) };

        #endregion // Zoom for step-out forms

        /// <summary>
        /// Registers Copy as a class-level command binding for every MMTabPage. It also sets the
        /// default style key, makes Tab cycle inside the page rather than leave it, and keeps the
        /// page itself out of the tab order.
        /// </summary>
        static MMTabPage()
        {
            CommandManager.RegisterClassCommandBinding(typeof(MMTabPage),
                new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTabPage), new FrameworkPropertyMetadata(typeof(MMTabPage)));

            KeyboardNavigation.TabNavigationProperty.OverrideMetadata(
                typeof(MMTabPage),
                new FrameworkPropertyMetadata(KeyboardNavigationMode.Cycle));

            IsTabStopProperty.OverrideMetadata(typeof(MMTabPage), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// The path is relative to the page's DataContext. The converter turns the case into its
        /// file path, or null on any failure, and the result lands in the attached DataForClipboard
        /// property that OnCopy reads.
        /// </summary>
        private readonly Binding _clipboardCaseFullFilePathBinding = new Binding("ResolvedCxsProvider.Case")
        {
            Mode = BindingMode.OneWay,
            FallbackValue = null,
            Converter = new CxsCaseToPathConverter()
        };

        /// <summary>
        /// Same source path as the file-path binding, but converted to the case's application name
        /// for the clipboard payload.
        /// </summary>
        private readonly Binding _clipboardApplicationNameBinding = new Binding("ResolvedCxsProvider.Case")
        {
            Mode = BindingMode.OneWay,
            FallbackValue = null,
            Converter = new CxsCaseToAppNameConverter()
        };

        // any plot control on current page.
        private readonly List<IMMScrollAreaPlot> _scrollAreas = new List<IMMScrollAreaPlot>();

        /// <summary>
        /// Any exception while reading CaseFullFilePath is swallowed, and null is returned, as it
        /// is for a non-CxsCase value. The binding therefore always gets a path or null and never
        /// fails.
        /// </summary>
        private class CxsCaseToPathConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                CxsCase c = value as CxsCase;
                if (c != null)
                {
                    try
                    {
                        return c.CaseFullFilePath;
                    }
                    catch (Exception)
                    {
                    }
                }
                return null;
            }

            /// <summary>
            /// The bindings that use this converter are OneWay, so ConvertBack is never needed and
            /// throws.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Mirrors CxsCaseToPathConverter but reads ApplicationName, with the same
        /// swallow-and-return-null behaviour.
        /// </summary>
        private class CxsCaseToAppNameConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                CxsCase c = value as CxsCase;
                if (c != null)
                {
                    try
                    {
                        return c.ApplicationName;
                    }
                    catch (Exception)
                    {
                    }
                }
                return null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Wires the clipboard bindings, the routed handlers for the next button, prompts, F4 and
        /// scripting paths, and the load and unload hooks. It creates LayoutSettingControls and
        /// watches it, so scroll areas that register after a settings restore still receive their
        /// stored settings.
        /// </summary>
        public MMTabPage()
        {
            SetBinding(DataForClipboard.CaseFullFilePathProperty, _clipboardCaseFullFilePathBinding);
            SetBinding(DataForClipboard.ApplicationNameProperty, _clipboardApplicationNameBinding);

            AddHandler(MMNextButton.NextEvent, new RoutedEventHandler(MMNextButton_Next));
            AddHandler(AesControlBase.PromptDisplayedEvent, new EventHandler<RoutedEventArgs<string>>(InnerControl_PromptDisplayedEvent));

            AddHandler(AesXamComboEdit.F4KeyDownEvent, new EventHandler(Combo_F4KeyDownEvent));
            Loaded += MMTabPage_Loaded;
            Unloaded += MMTabPage_Unloaded;
            AddHandler(AesVariableControlBase.ScriptingDisplayVariablePathEvent, new EventHandler<RoutedEventArgs<string>>(InnerControl_ScriptingDisplayVariablePathEvent));

            LayoutSettingControls = new ObservableCollection<IScrollAreaSettings>();
            LayoutSettingControls.CollectionChanged += ChildScrollAreas_CollectionChanged;

            // A preview executed handler runs before the command's target handles Paste, so
            // derived pages see the parsed paths first. The handler does not mark the event
            // handled.
            CommandManager.AddPreviewExecutedHandler(
                this,
                PreviewExecute);
        }

        /// <summary>
        /// Intercepts both the scroll-area paste command and the standard Paste command, parses the
        /// clipboard text, and passes the paths to OnPreviewVariableDataPaste.
        /// </summary>
        private void PreviewExecute(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Command == MMScrollAreaCommand.PasteCommand || e.Command == ApplicationCommands.Paste)
            {
                // While ScrollAreaDropHelper reports a drop in progress, paste interception is
                // skipped completely.
                if(ScrollAreaDropHelper.IsDropping)
                {
                    return;
                }

                // The hook is called only when there is clipboard text in the expected format and
                // ViewModel, ResolvedCxsProvider and Case are all non-null. Otherwise the paste
                // passes through unchanged.
                string data = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                if (!string.IsNullOrEmpty(data) &&
                    ViewModel != null &&
                    ViewModel.ResolvedCxsProvider != null &&
                    ViewModel.ResolvedCxsProvider.Case != null)
                {
                    IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(data,
                                                                                    ViewModel.ResolvedCxsProvider.Case.CaseFullFilePath,
                                                                                    1000000);

                    OnPreviewVariableDataPaste(paths, e);
                }
            }
        }

        /// <summary>
        /// Activates the window that owns the page when a drag enters it. The base behaviour runs
        /// either way.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            Window window = Window.GetWindow(this);
            if (window != null)
            {
                window.Activate();
            }
            base.OnDragEnter(e);
        }

        /// <summary>
        /// Finds the nearest MMScrollAreaBase above the drop point. If that area refuses the drop,
        /// the payload is not parsed and the hook is skipped, but base processing still runs.
        /// </summary>
        protected override void OnPreviewDrop(DragEventArgs e)
        {
            MMScrollAreaBase dropTarget = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;
            if(dropTarget != null && !dropTarget.CanDrop(e.OriginalSource as DependencyObject))
            {
                base.OnPreviewDrop(e);
                return;
            }

            if (e.Data!= null)
            {
                string data = string.Empty;
                // The "ZALDETIA Format" payload may come as a string or as a MemoryStream. A stream is
                // decoded as UTF-8, and any other type leaves the data empty, so the drop is
                // ignored.
                object da = e.Data.GetData("ZALDETIA Format");
                if(da is string)
                {
                    data = (string)da;
                }
                else if(da is MemoryStream)
                {
                    data = Encoding.UTF8.GetString(((MemoryStream)da).ToArray());
                }

                if (!string.IsNullOrEmpty(data) &&
                    ViewModel != null &&
                    ViewModel.ResolvedCxsProvider != null &&
                    ViewModel.ResolvedCxsProvider.Case != null)
                {
                    IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(data,
                                                                                    ViewModel.ResolvedCxsProvider.Case.CaseFilePath,
                                                                                    1000000);

                    OnPreviewVariableDataDrop(paths, e);
                }
            }

            // Runs in every case after the hook, so an override must mark the event handled to
            // stop normal drop processing.
            base.OnPreviewDrop(e);
        }

        protected virtual void OnPreviewVariableDataPaste(IEnumerable<string> paths, RoutedEventArgs e)
        {
            // Used to allow derived pages to have a chance of intercepting the paste operation
            return;
        }

        protected virtual void OnPreviewVariableDataDrop(IEnumerable<string> paths, DragEventArgs e)
        {
            // Used to allow derived pages to have a chance of intercepting the drop operation
            return;
        }

        /// <summary>
        /// Clears any prompt this page published, using the same owner that OnDisplayPrompt sets.
        /// </summary>
        private void MMTabPage_Unloaded(object sender, RoutedEventArgs e)
        {
            OnClearPrompt();
        }

        /// <summary>
        /// Outside the designer, local MinWidth and MinHeight values are cleared on load. Focus is
        /// then queued only if the page is enabled and Tag is not a boxed false. For example, Tag =
        /// false suppresses it, while Tag = null or a string still focuses, because the as-cast
        /// gives null and the ?? makes it true.
        /// </summary>
        private void MMTabPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                if (MinWidth > 0 || MinHeight > 0)
                {
                    ClearValue(MinWidthProperty);
                    ClearValue(MinHeightProperty);
                }
            }

            if (IsEnabled)
            {
                if ((Tag as bool?)??true)
                {
                    // Queued at Loaded priority, so child controls are laid out before
                    // InternalDoFocusFirstControl looks for a focusable element.
                    Dispatcher.BeginInvoke(new Action(InternalDoFocusFirstControl), DispatcherPriority.Loaded);
                }
            }

            if (UnityContainer != null)
            {

                //send an event to refresh the plot wizard ribbon, this is a point where we can recapture info from DS for current TabPage
                UnityContainer.Resolve<IEventAggregator>().GetEvent<RefreshPlotWizardRibbonEvent>().Publish(new RefreshPlotWizardRibbonEventArgs());

                // Works as a request and reply through the aggregator. The fields are read right
                // after Publish returns, so only subscribers that fill ActiveMode and
                // NavigationGroupToSelect during Publish affect the read-only check.
                GetDocumentActiveModeEventArgs eventArgs = new GetDocumentActiveModeEventArgs();
                UnityContainer.Resolve<IEventAggregator>().GetEvent<GetDocumentActiveModeEvent>().Publish(eventArgs);
                if ( eventArgs.ActiveMode as string == "PSVPlus" && eventArgs.NavigationGroupToSelect == "PSVPlus")
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    DisableControls(this);
                }
            }

            // Runs on every load, so the guidance button position is recomputed after the page is
            // re-added to the tree.
            InvalidateInContextGuidanceButtonLayout();
        }

        /// <summary>
        /// Public so that other code can ask for the guidance button to be placed again after this
        /// page's layout changes.
        /// </summary>
        public void InvalidateInContextGuidanceButtonLayout()
        {
            MMInContextGuidanceButton.InvalidateInjectionPosition(this);
        }

        /// <summary>
        /// Walks the visual tree depth-first and disables every known input type it meets. One
        /// element may match several of the casts below and get each one applied. Only elements
        /// present in the visual tree at that moment are reached.
        /// </summary>
        private void DisableControls(DependencyObject parent)
        {
            if (parent == null)
            {
                return;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);

                bool enterChild = true;
                TextBox tb = child as TextBox;

                // Text boxes are also greyed, because a disabled TextBox keeps its foreground from
                // the page style.
                if (tb != null)
                {
                    tb.IsEnabled = false;
                    tb.Foreground = Brushes.DarkGray;
                }

                ComboBox cbx = child as ComboBox;

                if (cbx != null)
                {
                    cbx.IsEnabled = false;
                }

                ListBox lbx = child as ListBox;

                if (lbx != null)
                {
                    lbx.IsEnabled = false;
                }

                Button button = child as Button;

                if (button != null)
                {
                    button.IsEnabled = false;
                }

                RadioButton rdbutton = child as RadioButton;

                if (rdbutton != null)
                {
                    rdbutton.IsEnabled = false;
                }


                XamDataGrid xamGrid = child as XamDataGrid;

                if (xamGrid != null)
                {
                    xamGrid.IsEnabled = false;
                }

                GridControlDataGrid gcdg = child as GridControlDataGrid;
                // Depends only on this page's Parent and header text (compared ignoring case), not
                // on the child. It is still recomputed for every child visited.
                MMTabItem tabitem = this.Parent == null ? null : this.Parent as MMTabItem;
                bool isMaterialTab = tabitem != null && tabitem.Header != null &&
                    tabitem.Header.ToString().Equals(Properties.Resources.MMTabPage_Header_Material, StringComparison.OrdinalIgnoreCase);
                // On the material tab, a GridControlDataGrid stays enabled and its subtree is not
                // visited, so rows in it can still be selected.
                if (gcdg != null && isMaterialTab)
                {
                    // Allow component row selection for the material tab
                    enterChild = false;
                }
                // Other grids are disabled at once. The cell recolouring is queued at Loaded
                // priority, so it runs once the grid has built its rows, and every non-null cell
                // becomes dark grey with normal weight.
                if (gcdg != null && !isMaterialTab)
                {
                    gcdg.IsEnabled = false;
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (gcdg.Items != null)
                        {
                            foreach (DataRow row in gcdg.Items)
                            {
                                for (int j = 0; j < row.AvailableColumnsCount; ++j)
                                {
                                    if (row[j] != null)
                                    {
                                        row[j].Foreground = Brushes.DarkGray;
                                        row[j].FontWeight = FontWeights.Normal;
                                    }
                                }
                            }
                        }
                    }), DispatcherPriority.Loaded);
                }

                MMAdvancedComboEdit mmAdvancedComboEdit = child as MMAdvancedComboEdit;

                if (mmAdvancedComboEdit != null)
                {
                    mmAdvancedComboEdit.IsEnabled = false;
                    mmAdvancedComboEdit.IsReadOnly = true;
                }

                // For the editor types, IsReadOnly is set as well as IsEnabled, so the value stays
                // read-only even if something later enables the control again.
                AesXamComboEdit comboEdit = child as AesXamComboEdit;

                if (comboEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    comboEdit.IsEnabled = false;
                    comboEdit.IsReadOnly = true;
                }

                AesXamCheckEdit checkEdit = child as AesXamCheckEdit;

                if (checkEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    checkEdit.IsEnabled = false;
                }

                AesXamValueEdit valueEdit = child as AesXamValueEdit;

                if (valueEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    valueEdit.IsEnabled = false;
                    valueEdit.IsReadOnly = true;
                }

                AesXamMaskedEdit maskedEdit = child as AesXamMaskedEdit;

                if (maskedEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    maskedEdit.IsEnabled = false;
                    maskedEdit.IsReadOnly = true;
                }

                MMBasisEdit mmBasisEdit = child as MMBasisEdit;

                if (mmBasisEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmBasisEdit.IsEnabled = false;
                    mmBasisEdit.IsReadOnly = true;
                }

                MMListPicker mmListPicker = child as MMListPicker;

                if (mmListPicker != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmListPicker.IsEnabled = false;
                }

                MMTextEdit mmTextEdit = child as MMTextEdit;

                if (mmTextEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmTextEdit.IsEnabled = false;
                    mmTextEdit.IsReadOnly = true;
                }

                MMRichTextBox mmRichTextBox = child as MMRichTextBox;

                if (mmRichTextBox != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmRichTextBox.IsEnabled = false;
                    mmRichTextBox.IsReadOnly = true;
                }

                MMCheckBox mmCheckBox = child as MMCheckBox;

                if (mmCheckBox != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmCheckBox.IsEnabled = false;
                }

                MMValueEdit mmValueEdit = child as MMValueEdit;

                if (mmValueEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmValueEdit.IsEnabled = false;
                    mmValueEdit.IsReadOnly = true;
                }

                MMVariableEdit mmVariableEdit = child as MMVariableEdit;

                if (mmVariableEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmVariableEdit.IsEnabled = false;
                    mmVariableEdit.IsReadOnly = true;
                }

                MMSpinBox mmSpinBox = child as MMSpinBox;

                if (mmSpinBox != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmSpinBox.IsEnabled = false;
                }

                MMComboBox mmComboBox = child as MMComboBox;

                if (mmComboBox != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmComboBox.IsEnabled = false;
                    mmComboBox.IsReadOnly = true;
                }

                MMComboEdit mmComboEdit = child as MMComboEdit;

                if (mmComboEdit != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmComboEdit.IsEnabled = false;
                    mmComboEdit.IsReadOnly = true;
                }

                MMComboButton mmComboButton = child as MMComboButton;

                if (mmComboButton != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmComboButton.IsEnabled = false;
                    mmComboButton.IsReadOnly = true;
                }

                // Group boxes also get a grey foreground, so their headers look disabled along
                // with their contents.
                MMGroupBox mmGroupBox = child as MMGroupBox;

                if (mmGroupBox != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmGroupBox.IsEnabled = false;
                    mmGroupBox.Foreground = Brushes.DarkGray;
                }

                MMFortran mmFortran = child as MMFortran;
                if (mmFortran != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmFortran.IsEnabled = false;
                    mmFortran.IsReadOnly = true;
                }

                MMExpander mmExpander = child as MMExpander;
                if (mmExpander != null)
                {
                    // if the active mode is PSVPlus, make everything in this tab readonly.
                    mmExpander.IsEnabled = false;
                }

                // Recursion goes on below matched controls as well, so nested editors inside a
                // disabled container are also switched off one by one.
                if (enterChild)
                {
                    DisableControls(child);
                }
            }
        }

        /// <summary>
        /// Dispatcher entry point. It checks that the screen is active before calling the virtual
        /// method, so overrides are not called for pages on inactive screens.
        /// </summary>
        private void InternalDoFocusFirstControl()
        {
            if(!IsParentScreenActiveResolved)
            {
                return;
            }
            DoFocusFirstControl();
        }

        /// <summary>
        /// Leaves focus alone when an enabled element inside the page already has keyboard focus.
        /// Otherwise it moves focus forward from the page to the first focusable element.
        /// </summary>
        protected virtual void DoFocusFirstControl()
        {
            if(!IsParentScreenActiveResolved)
            {
                return;
            }
            if (IsKeyboardFocusWithin)
            {
                IInputElement focusedElement = Keyboard.FocusedElement;
                if (focusedElement != null && focusedElement.IsEnabled)
                {
                    return;
                }
            }
            // IsTabbing holds a special marker only while MoveFocus runs, then goes back to None.
            // Handlers that read the flag during this move see the marker rather than a real Tab.
            MMNavigationHelper.SetIsTabbing(this, (int)KeyTabbing.MicrosoftBugSeriesToFix);
            var tr = new TraversalRequest(FocusNavigationDirection.Next);

            // Update the focus to the first focusable element.
            MoveFocus(tr);

            MMNavigationHelper.SetIsTabbing(this, (int)KeyTabbing.None);
        }

        /// <summary>
        /// Content is rebuilt with the new container before the base class reacts. The aggregator
        /// hook then gets each container's aggregator, or null for a null container, so
        /// subscriptions can move from the old one to the new one.
        /// </summary>
        protected override void OnUnityContainerChanged(
            IUnityContainer oldContainer,
            IUnityContainer newContainer)
        {
            UpdateContent();

            base.OnUnityContainerChanged(oldContainer, newContainer);
            OnEventAggregatorChanged(oldContainer == null ? null : oldContainer.Resolve<IEventAggregator>(),
                newContainer == null ? null : newContainer.Resolve<IEventAggregator>());
        }

        /// <summary>The form's event aggregator (the container's) changed; forms subscribe here.</summary>
        protected virtual void OnEventAggregatorChanged(IEventAggregator oldValue, IEventAggregator newValue)
        {
        }

        /// <summary>
        /// Looks up the control type for ContentProgId in the forms catalog and creates it through
        /// Unity, so its dependencies are injected. An unknown id returns a null type and leaves
        /// Content as it was.
        /// </summary>
        private void UpdateContent()
        {
            if (UnityContainer != null && !string.IsNullOrEmpty(ContentProgId))
            {
                Type type = UnityContainer.Resolve<MMFormsCatalog>().LookupControlType(ContentProgId);
                if (type != null)
                {
                    Content = UnityContainer.Resolve(type);
                    MMTabPage page = Content as MMTabPage;
                    // An inner page that has no binding of its own gets IsOuterTabItemAccessible
                    // bound one-way to this page's value. RemoveDefaultBindings undoes this.
                    if (page != null && BindingOperations.GetBinding(page, MMTabItem.IsOuterTabItemAccessibleProperty) == null)
                    {
                        BindingOperations.SetBinding(page, MMTabItem.IsOuterTabItemAccessibleProperty,
                            new Binding()
                            {
                                Source = this,
                                Path = new PropertyPath(MMTabItem.IsOuterTabItemAccessibleProperty),
                                Mode = BindingMode.OneWay,
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Places the sub-page in a window with a five-unit margin that sizes itself to the
        /// content, cannot be resized, stays out of the taskbar and opens centred on its owner.
        /// </summary>
        protected void ShowSubPage(MMTabPage subPage, string title, bool showAsDialog)
        {
            if (subPage == null)
            {
                throw new ArgumentNullException("subPage");
            }

            Window window = new Window
            {
                Content = new Border { Margin = new Thickness(5), Child = subPage },
                Title = title,
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
            };

            ShowWindow(window, showAsDialog);
        }

        /// <summary>
        /// When the page sits in a WPF window, that window becomes the owner, and ShowDialog blocks
        /// until the new window closes. With no parent window, the same flag is handed to
        /// NativeMethods.ShowWindow.
        /// </summary>
        protected void ShowWindow(Window window, bool showAsDialog)
        {
            if (window == null)
            {
                throw new ArgumentNullException("window");
            }

            Window parent = Window.GetWindow(this);
            if (parent != null)
            {
                window.Owner = parent;
                if (showAsDialog)
                {
                    window.ShowDialog();
                }
                else
                {
                    window.Show();
                }
            }
            else
            {
                NativeMethods.ShowWindow(window, showAsDialog);
            }
        }

        /// <summary>
        /// With no prog id, this page's own ViewModel is dumped, and that view model must not be
        /// null. With a prog id, the inner page's view model is dumped, or null is returned if
        /// there is no inner page or model.
        /// </summary>
        public string DumpViewModel()
        {
            if (string.IsNullOrEmpty(ContentProgId))
            {
                return ViewModel.DumpData(true);
            }
            else
            {
                MMTabPage page = Content as MMTabPage;
                if (page != null)
                {
                    CxvViewModel viewModel = page.ViewModel;
                    if (viewModel != null)
                    {
                        return viewModel.DumpData(true);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same routing as DumpViewModel, but the view model writes its dump to the given file. The
        /// return value is passed through unchanged.
        /// </summary>
        public string DumpViewModelTo(
            string fileName)
        {
            if (string.IsNullOrEmpty(ContentProgId))
            {
                return ViewModel.DumpData(fileName);
            }
            else
            {
                MMTabPage page = Content as MMTabPage;
                if (page != null)
                {
                    CxvViewModel viewModel = page.ViewModel;
                    if (viewModel != null)
                    {
                        return viewModel.DumpData(fileName);
                    }
                }
            }
            return null;
        }

        private void MMNextButton_Next(object sender, RoutedEventArgs e)
        {
            OnNextButtonClicked();
        }

        /// <summary>
        /// Returns -1 with null messages when this page has no prog id and its view model is not an
        /// MMViewModel. Returns 0 with null messages when a prog id is set but no inner MMViewModel
        /// is found, so callers can tell these two cases apart.
        /// </summary>
        public int NextHit(out string messages, string[] complete)
        {
            MMViewModel viewModel;
            if (string.IsNullOrEmpty(ContentProgId))
            {
                viewModel = ViewModel as MMViewModel;
                if (viewModel != null)
                {
                    return viewModel.NextHit(out messages, complete);
                }
                else
                {
                    messages = null;
                    return -1;
                }
            }
            else
            {
                MMTabPage page = Content as MMTabPage;
                if (page != null)
                {
                    viewModel = page.ViewModel as MMViewModel;
                    if (viewModel != null)
                    {
                        return viewModel.NextHit(out messages, complete);
                    }
                }
            }
            messages = null;
            return 0;
        }

        /// <summary>
        /// Asks the reachable MMViewModel, which is either this page's own or the inner page's.
        /// Returns null when neither exists, separate from a true or false answer.
        /// </summary>
        public bool? CheckComplete(string[] complete)
        {
            if (string.IsNullOrEmpty(ContentProgId))
            {
                MMViewModel viewModel = ViewModel as MMViewModel;
                if (viewModel != null)
                {
                    return viewModel.CheckComplete(complete);
                }
            }
            else
            {
                MMTabPage page = Content as MMTabPage;
                if (page != null)
                {
                    MMViewModel viewModel = page.ViewModel as MMViewModel;
                    if (viewModel != null)
                    {
                        return viewModel.CheckComplete(complete);
                    }
                }
            }
            return null;
        }

        #region Event Handlers

        /// <summary>
        /// Marked handled, so a prompt raised inside a nested page is published once, by the
        /// innermost page, with that page as owner.
        /// </summary>
        private void InnerControl_PromptDisplayedEvent(object sender, RoutedEventArgs<string> e)
        {
            OnDisplayPrompt(e.Value);

            e.Handled = true;
        }

        /// <summary>
        /// Any F4 from an AesXamComboEdit inside the page is republished globally with empty args.
        /// The routed event is not marked handled.
        /// </summary>
        private void Combo_F4KeyDownEvent(object sender, EventArgs e)
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IEventAggregator>().GetEvent<ComboF4KeyDownEvent>().Publish(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The owner field lets subscribers link the prompt to this page, and OnClearPrompt sends
        /// the same owner on unload.
        /// </summary>
        protected virtual void OnDisplayPrompt(string prompt)
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IEventAggregator>().GetEvent<DisplayPromptEvent>().Publish(new DisplayPromptEventArgs() { Prompt = prompt, owner = this });
            }
        }

        protected virtual void OnClearPrompt()
        {
            if (UnityContainer != null)
            {
                UnityContainer.Resolve<IEventAggregator>().GetEvent<ClearPromptEvent>().Publish(new ClearPromptEventArgs() { owner = this });
            }
        }

        /// <summary>
        /// set the property to need to be used for custome handled cases
        /// e.g. in sequential form, check whether the user will move to next sibling
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Tab and Shift+Tab set IsTabbing while the key is down. OnPreviewKeyUp resets it to
            // None, so the flag is only set between key down and key up.
            if (e.Key == Key.Tab)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    MMNavigationHelper.SetIsTabbing(this, (int)KeyTabbing.ShiftTab);
                }
                else
                {
                    MMNavigationHelper.SetIsTabbing(this, (int)KeyTabbing.Tab);
                }
            }
            else if(e.Key == Key.V && Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (ScrollAreaDropHelper.IsDropping)
                {
                    return;
                }
                string data = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                if (!string.IsNullOrEmpty(data) &&
                    ViewModel != null &&
                    ViewModel.ResolvedCxsProvider != null &&
                    ViewModel.ResolvedCxsProvider.Case != null)
                {
                    IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(data,
                                                                                    ViewModel.ResolvedCxsProvider.Case.CaseFullFilePath,
                                                                                    1000000);

                    OnPreviewVariableDataPaste(paths, e);
                }
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Any key release resets IsTabbing to None, not only the release of Tab.
        /// </summary>
        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            MMNavigationHelper.SetIsTabbing(this, (int)KeyTabbing.None);
            base.OnKeyUp(e);
        }

        #endregion Event Handlers

        #region Zoom for step-out forms

        public string ZoomElementName
        {
            get { return (string)GetValue(ZoomElementNameProperty); }
            set { SetValue(ZoomElementNameProperty, value); }
        }

        /// <summary>
        /// The order is: a named zoom target, which is supported unless it is zoomable itself and
        /// declines; then content that is IShellZoomable; then CanContentZoom, which is true unless
        /// a derived page overrides it.
        /// </summary>
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                FrameworkElement zoomTarget = FindZoomTarget();
                if (zoomTarget != null)
                {
                    return !(zoomTarget is IShellZoomable) || ((IShellZoomable)zoomTarget).SupportsZoom;
                }

                IShellZoomable zoomable = Content as IShellZoomable;
                if (zoomable != null)
                {
                    return zoomable.SupportsZoom;
                }
                return CanContentZoom;
            }
        }

        /// <summary>
        /// Follows the same order as SupportsZoom and returns early when zoom is not supported. For
        /// example, Zoom(1.5) on a named Grid target sets a 1.5 ScaleTransform on that Grid.
        /// </summary>
        void IShellZoomable.Zoom(double factor)
        {
            if (!((IShellZoomable)this).SupportsZoom)
            {
                return;
            }

            FrameworkElement zoomTarget = FindZoomTarget();
            if (zoomTarget != null)
            {
                if (zoomTarget is IShellZoomable)
                {
                    ((IShellZoomable)zoomTarget).Zoom(factor);
                }
                else
                {
                    ApplyZoomFactorToElement(zoomTarget, factor);
                }
            }
            else
            {
                IShellZoomable zoomable = Content as IShellZoomable;
                if (zoomable != null)
                {
                    zoomable.Zoom(factor);
                }
                else
                {
                    ApplyZoomFactor(factor);
                }
            }
        }

        /// <summary>
        /// A name without commas is looked up directly. For a list, names are trimmed and empty
        /// entries skipped: ZoomElementName "a,, b" tries "a" and then "b", and returns the first
        /// one found whose Visibility is Visible. When none match, the result is null and zoom
        /// falls back to the content.
        /// </summary>
        private FrameworkElement FindZoomTarget()
        {
            if (!string.IsNullOrEmpty(ZoomElementName))
            {
                if (!ZoomElementName.Contains(','))
                {
                    return FindName(ZoomElementName) as FrameworkElement;
                }
                else                                // For reporting forms, use the first visible one as zoom target.
                {
                    foreach (string name in ZoomElementName.Split(','))
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            FrameworkElement elementToZoom = FindName(name.Trim()) as FrameworkElement;
                            if (elementToZoom != null && elementToZoom.Visibility == Visibility.Visible)
                            {
                                return elementToZoom;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers the templated inner border, then asks for a child remeasure if the scroll viewer
        /// part exists too. Without those parts, as in the prog-id template, it scales Content.
        /// </summary>
        protected virtual void ApplyZoomFactor(double zoomFactor)
        {
            if (_templatedBorder != null)
            {
                ApplyZoomFactorToElement(_templatedBorder, zoomFactor);
                if (_templatedScrollViewer != null)
                {
                    UpdateChildInnerBorder();
                }
            }
            else
            {
                FrameworkElement element = Content as FrameworkElement;
                if (element != null)
                {
                    ApplyZoomFactorToElement(element, zoomFactor);
                }
            }
        }

        protected virtual bool CanContentZoom
        {
            get { return true; }
        }

        /// <summary>
        /// A factor of zero or below, or exactly 1, resets both transforms to identity, so Zoom(0)
        /// or Zoom(-2) just removes any zoom. Other factors, such as 2, set a uniform layout scale,
        /// so layout and scroll bars see the larger size. The render transform is always reset.
        /// </summary>
        private static void ApplyZoomFactorToElement(FrameworkElement element, double factor)
        {
            if (factor <= 0 || factor == 1)
            {
                element.LayoutTransform = System.Windows.Media.Transform.Identity;
                element.RenderTransform = System.Windows.Media.Transform.Identity;
            }
            else
            {
                element.LayoutTransform = new ScaleTransform(factor, factor);
                element.RenderTransform = System.Windows.Media.Transform.Identity;
            }
        }

        /// <summary>
        /// Called on each template application. The size handler is attached to whatever scroll
        /// viewer the current template provides.
        /// </summary>
        public override void OnApplyTemplate()
        {
            _templatedScrollViewer = GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
            if (_templatedScrollViewer != null)
            {
                _templatedScrollViewer.SizeChanged += new SizeChangedEventHandler(scrollViewer_SizeChanged);
            }

            _templatedBorder = GetTemplateChild("PART_ContentBorder") as ScrollViewerInnerBorder;
            base.OnApplyTemplate();
        }

        private void scrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Ignores SizeChanged events whose old and new sizes are equal, so a remeasure happens
            // only when the viewport has really changed.
            if (e.PreviousSize != e.NewSize)
            {
                UpdateChildInnerBorder();
            }
        }

        /// <summary>
        /// Marks the inner border so its descendants are measured again, then asks it to recompute
        /// its scroll bars. This only happens when ShouldRemeasureChild agrees.
        /// </summary>
        protected void UpdateChildInnerBorder()
        {
            if (_templatedBorder != null && ShouldRemeasureChild())
            {
                _templatedBorder.ShouldRemeasureDescendants = true;
                _templatedBorder.UpdateScollBars();
            }
        }

        /// <summary>
        /// Always wins over Never. When neither is set, the answer depends on whether Content can
        /// stretch.
        /// </summary>
        private bool ShouldRemeasureChild()
        {
            if (RecalculateContentSizeAlways)
            {
                return true;
            }

            if (RecalculateContentSizeNever)
            {
                return false;
            }

            FrameworkElement child = Content as FrameworkElement;
            return IsChildStrechable(child);
        }

        /// <summary>
        /// An AutoFitPanel always counts as stretchable, and null never does. An element that
        /// stretches in neither direction does not count. A Grid counts only with a star row while
        /// it stretches vertically, or a star column while it stretches horizontally. Example: a
        /// Grid with VerticalAlignment Stretch and rows Auto,* is stretchable, and the same Grid
        /// with Auto rows only is not.
        /// </summary>
        private bool IsChildStrechable(FrameworkElement element)
        {
            if (element == null)
            {
                return false;
            }
            if (element is AutoFitPanel)
            {
                return true;
            }

            if (element.HorizontalAlignment != HorizontalAlignment.Stretch &&
                element.VerticalAlignment != VerticalAlignment.Stretch)
            {
                return false;
            }

            Grid grid = element as Grid;
            if (grid != null)
            {
                // Determine whether we have star-row definition and does the star height participate in boundary finding
                if (grid.VerticalAlignment == VerticalAlignment.Stretch)
                {
                    if (grid.RowDefinitions.FirstOrDefault(rd => rd.Height.IsStar) != null)
                    {
                        return true;
                    }
                }

                // Determine whether we have star-col definition and does the star width participate in boundary finding
                if (grid.HorizontalAlignment == HorizontalAlignment.Stretch)
                {
                    if (grid.ColumnDefinitions.FirstOrDefault(cd => cd.Width.IsStar) != null)
                    {
                        return true;
                    }
                }
                return false;
            }

            // A non-Grid element reaching this line stretches in at least one direction, which is
            // enough.
            return true; // Default consider to be strechable
        }

        /// <summary>
        /// Sends a variable path to the scripting console, skipping repeats. For variable controls
        /// the last source control is remembered, so the same control never sends twice in a row
        /// even with a new path. For scroll areas the last path string is remembered. The event is
        /// always marked handled.
        /// </summary>
        private void InnerControl_ScriptingDisplayVariablePathEvent(object sender, RoutedEventArgs<string> e)
        {
            if (typeof(AesVariableControlBase).IsInstanceOfType(e.OriginalSource) && e.Value != null)
            {
                if (UnityContainer != null && e.OriginalSource != sPrevMMControl)
                {
                    sPrevMMControl = e.OriginalSource;
                    UnityContainer.Resolve<IEventAggregator>().GetEvent<ScriptingConsoleMessageEvent>().Publish(new ScriptingConsoleMessageEventArgs() { Message = e.Value });
                }
            }
            else if (typeof(MMScrollAreaBase).IsInstanceOfType(e.OriginalSource) && e.Value != null && UnityContainer != null && e.Value != sPrevPath)
            {
                sPrevPath = e.Value;
                UnityContainer.Resolve<IEventAggregator>().GetEvent<ScriptingConsoleMessageEvent>().Publish(new ScriptingConsoleMessageEventArgs() { Message = e.Value });
            }

            e.Handled = true;
        }

        /// <summary>
        /// The last control and the last scroll-area path sent. They are tracked separately, so a
        /// control message never resets the scroll-area check.
        /// </summary>
        private object sPrevMMControl;
        private string sPrevPath;

        #endregion // Zoom for step-out forms

        #region MMNextButton event raising from script side

        /// <summary>
        /// Script entry point that publishes the same event as a click on an MMNextButton inside
        /// the page.
        /// </summary>
        public void DoNextButtonFromScript()
        {
            OnNextButtonClicked();
        }

        #endregion // MMNextButton event raising from script side

        #region Default context menu building

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseRightButtonDown(e);
        }

        /// <summary>
        /// Called before the ContextMenu event occurs. It'll be called for events from child elements during bubble-up handling
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // Runs before the base class, so when the default menu opens, the event is already
            // handled and no further menu processing follows.
            InitContextMenu(e);
            base.OnContextMenuOpening(e);
        }


        /// <summary>
        /// Acts only when no local ContextMenu is set on the page and the click did not start in a
        /// skipped control type. The menu is opened only if it still has items after
        /// DefaultContextMenuInvoking handlers have run. The args may be null, in which case only
        /// the handled flag is not set.
        /// </summary>
        internal void InitContextMenu(ContextMenuEventArgs e)
        {
            if (ReadLocalValue(ContextMenuProperty) == DependencyProperty.UnsetValue)
            {
                if(ShouldSkipToCreateContextMenu(e.OriginalSource))
                {
                    return;
                }

                if (_defaultContextMenu == null)
                {
                    _defaultContextMenu = new ContextMenu();
                    BuildDefaultContextMenu(_defaultContextMenu);
                }
                if (_defaultContextMenu.Items.Count > 0)
                {
                    this.OnDefaultContextMenuInvoking(new RoutedEventArgs<ContextMenu>(_defaultContextMenu, DefaultContextMenuInvokingEvent, this));

                    // Important, somehow the event handling will cause items to be cleared.
                    if (_defaultContextMenu.Items.Count > 0)
                    {
                        _defaultContextMenu.IsOpen = true;
                        if (e != null)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks visual parents from the click source up to this page. A source that is not a
        /// Visual makes VisualTreeHelper.GetParent throw, which is caught and treated as skip, so
        /// no default menu appears.
        /// </summary>
        private bool ShouldSkipToCreateContextMenu(object originalSource)
        {
            DependencyObject element = originalSource as DependencyObject;
            while(element != null && element != this)
            {
                if (_ControlTypesToSkip.Contains(element.GetType()))
                {
                    return true;
                }
                try
                {
                    element = VisualTreeHelper.GetParent(element);
                }
                catch
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The icon is loaded from the Images folder of the assembly that defines AesControlBase,
        /// not from the derived page's assembly. Overrides can add to the menu or replace it, and a
        /// menu left empty is never opened.
        /// </summary>
        protected virtual void BuildDefaultContextMenu(ContextMenu menu)
        {
            string imageBasePath = "pack://application:,,,/" +
                                   typeof(AesControlBase).Assembly.FullName +
                                   ";component/Images/";
            if (menu != null)
            {
                var copyImage = new Image();
                copyImage.Source = new BitmapImage(new Uri(imageBasePath + "Copy16.ico"));
                menu.Items.Add(
                              new MenuItem()
                              {
                                  Header = Properties.Resources.ContextMenuHeaderCopyVars,
                                  InputGestureText = "",
                                  Command = ApplicationCommands.Copy,
                                  CommandTarget = this, // Note: this is necessary!!! Not the control who contains the menu
                                  Icon = copyImage,
                              });
            }
        }

        /// <summary>
        /// Raises the bubbling event from this page, so handlers on this page or its ancestors can
        /// edit the menu before it opens.
        /// </summary>
        protected virtual void OnDefaultContextMenuInvoking(RoutedEventArgs<ContextMenu> e)
        {
            RaiseEvent(e);
        }
        #endregion // Default context menu building

        #region CommandTarget for RMB context menu specifically
        /// <summary>
        /// Class-level handler registered in the static constructor. It is marked handled, so an
        /// outer MMTabPage does not copy again.
        /// </summary>
        private static void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as MMTabPage).OnCopy(e);
            e.Handled = true;
        }

        /// <summary>
        /// Also marked handled, so the Copy menu item is enabled or disabled by this page alone.
        /// </summary>
        private static void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as MMTabPage).OnCanCopy(e);
            e.Handled = true;
        }

        /// <summary>
        ///  Derived screen can override to have its own logic
        /// </summary>
        protected virtual void OnCopy(ExecutedRoutedEventArgs e)
        {
            // Monikers go into a HashSet, so duplicates from several controls collapse. The
            // clipboard is written only when at least one moniker exists, along with the case path
            // and application name from the attached properties.
            HashSet<string> monikers = new HashSet<string>();
            if (Content != null)
            {
                AddVariableChild(Content as DependencyObject, monikers);
                CopyVariables(monikers);
            }
            if (monikers.Count > 0)
            {
                ClipboardHelper.CreateClipboard(monikers, null, DataForClipboard.GetCaseFullFilePath(this), DataForClipboard.GetApplicationName(this));
            }
        }

        /// <summary>
        /// Derived screen can override to perform variable copy
        /// </summary>
        protected virtual void CopyVariables(ICollection<string> monikers)
        {
        }

        /// <summary>
        /// Copy is enabled when at least one visible variable control, scroll area or
        /// IVariableControl with variables is found under Content.
        /// </summary>
        protected virtual void OnCanCopy(CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = HasVariableChild(Content as DependencyObject);
        }

        /// <summary>
        /// Uses the same rules as AddVariableChild but stops at the first match. An element whose
        /// own Visibility is not Visible hides its whole subtree.
        /// </summary>
        private static bool HasVariableChild(DependencyObject parent)
        {
            UIElement ui = parent as UIElement;
            if (ui == null)
            {
                return false;
            }
            if (ui.Visibility != Visibility.Visible)
            {
                return false;
            }

            // Note: only AesVariableEdit, AesOptionGroup are of supported variable-related controls, not including AesGroupBox
            if (parent is AesVariableControlBase)
            {
                // Filter out those multi-cell controls
                if (!(parent is AesGroupBox) && 
                    !(parent is AesCmdButton) && 
                    !(parent is AesExpander) &&
                    !(parent is AesOptionGroup))
                {
                    return true;
                }
            }
            else
            {
                if(parent is MMScrollArea)
                {
                    return true;
                }
                if(parent is MMScrollAreaBase)
                {
                    return true;
                }
                if(parent is MMScrollAreaMS)
                {
                    return true;
                }
            }

            // An IVariableControl answers for its own subtree, and its children are not searched.
            if(parent is IVariableControl)
            {
                return ((IVariableControl)parent).HasVariables;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                if (HasVariableChild(VisualTreeHelper.GetChild(parent, i)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks in this order: single-cell Aes variable controls add their moniker and stop;
        /// scroll areas hand off to their own copy helpers and stop; an IVariableControl adds its
        /// monikers and stops; anything else, including multi-cell Aes controls, is searched child
        /// by child. Hidden elements are skipped with their subtree.
        /// </summary>
        public static void AddVariableChild(DependencyObject parent,
                                            ICollection<string> monikers)
        {
            UIElement ui = parent as UIElement;
            if (ui == null)
            {
                return;
            }
            if (ui.Visibility != Visibility.Visible)
            {
                return;
            }

            // Note: only AesVariableEdit, AesOptionGroup are of supported variable-related controls, not including AesGroupBox
            if (parent is AesVariableControlBase)
            {
                // Filter out those multi-cell controls
                if (!(parent is AesGroupBox) &&
                    !(parent is AesCmdButton) &&
                    !(parent is AesExpander) &&
                    !(parent is AesOptionGroup))
                {
                    // A variable exposed as ISL adds nothing, but the return still stops the
                    // search below that control.
                    CxvVariableData variable =
                        ((AesVariableControlBase)parent).Variable as CxvVariableData;
                    // For ISL variable, just skip
                    if (variable != null && variable.ResolvedExposeAs == CxvVariableTypeCode.ISL)
                    {
                        return;
                    }

                    string cxsItemPath = DataForClipboard.GetCxsItemMoniker(parent);
                    if (!string.IsNullOrEmpty(cxsItemPath) && !monikers.Contains(cxsItemPath))
                    {
                        monikers.Add(cxsItemPath);
                    }
                    return;
                }
            }
            else
            {
                MMScrollArea tempScrollArea = parent as MMScrollArea;
                if(tempScrollArea != null)
                {
                    MMScrollAreaCommand.CopyAllVariables(tempScrollArea, monikers);
                    return;
                }
                MMScrollAreaBase tempScrollAreaBase = parent as MMScrollAreaBase;
                if(tempScrollAreaBase != null)
                {
                    MMScrollAreaManualLayoutCommand.CopyAllVariables(tempScrollAreaBase, monikers);
                    return;
                }
                MMScrollAreaMS tempScrollAreaMS = parent as MMScrollAreaMS;
                if(tempScrollAreaMS != null)
                {
                    MMScrollAreaMS.CopyAllVariables(tempScrollAreaMS, monikers);
                    return;
                }
            }

            if(parent is IVariableControl)
            {
                IEnumerable<string> names = ((IVariableControl)parent).GetVariableMonikers();
                if(names != null)
                {
                    foreach(string name in names)
                    {
                        monikers.Add(name);
                    }
                }
                return;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                AddVariableChild(VisualTreeHelper.GetChild(parent, i), monikers);
            }
        }
        #endregion // CommandTarget for RMB context menu specifically

        #region Form settings
        /// <summary>
        /// Scroll areas add themselves here to take part in saving and restoring form settings.
        /// Stored settings are matched to them by Name.
        /// </summary>
        public ObservableCollection<IScrollAreaSettings> LayoutSettingControls { get; private set; }

        /// <summary>
        /// Only additions are handled. Each new area gets the stored value with the same name, if
        /// that value is non-empty. A name with no stored entry gives a default pair with a null
        /// value and is skipped. Removing an area leaves its stored value in place.
        /// </summary>
        private void ChildScrollAreas_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (e.NewItems != null && _scrollAreaSettings != null && _scrollAreaSettings.Count > 0)
                {
                    foreach (IScrollAreaSettings sa in e.NewItems)
                    {
                        KeyValuePair<string, string> kvp = _scrollAreaSettings.FirstOrDefault(x => string.Equals(x.Key, sa.Name, StringComparison.InvariantCulture));
                        if (!string.IsNullOrEmpty(kvp.Value))
                        {
                            sa.RestoreGridSettings(kvp.Value);
                        }
                    }
                }
            }
        }

        /// <returns>XML string:
        /// 
        /// <pageRoot>
        ///   <scrollAreas>
        ///     <scrollArea id="scrollArea1">6|field1|200;field2|350; etc.</scrollArea>
        ///     <scrollArea id="scrollArea2">4|field5|200;field6|350; etc.</scrollArea>
        ///     etc.
        ///   </scrollAreas>
        /// </pageRoot>
        /// </returns>
        public virtual string SaveFormSettings()
        {
            // Content that implements IFormSettings, such as an inner page resolved by prog id,
            // takes over entirely. Otherwise only areas with a non-empty name and non-empty
            // settings are written, and a later area with the same name overwrites an earlier one.
            IFormSettings content = Content as IFormSettings;
            if(content != null)
            {
                return content.SaveFormSettings();
            }

            var settings = new Dictionary<string, string>();
            foreach (IScrollAreaSettings sa in LayoutSettingControls)
            {
                string name = sa.Name;
                if (!string.IsNullOrEmpty(name))
                {
                    string value = sa.SaveGridSettings();
                    if (!string.IsNullOrEmpty(value))
                    {
                        settings[name] = value;
                    }
                }
            }

            if (settings.Count > 0)
            {
                XDocument doc = new XDocument(new XElement("pageRoot"));

                XElement scrollAreaRoot = new XElement("scrollAreas");
                doc.Root.Add(scrollAreaRoot);
                foreach (KeyValuePair<string, string> kvp in settings)
                {
                    XElement element = new XElement("scrollArea");
                    element.SetAttributeValue("id", kvp.Key);
                    element.SetValue(kvp.Value);
                    scrollAreaRoot.Add(element);
                }

                return doc.ToString();
            }

            // No qualifying areas give null rather than an empty pageRoot document.
            return null;
        }

        public virtual void RestoreFormSettings(string settings)
        {
            // Hands off to IFormSettings content in the same way as SaveFormSettings. Otherwise a
            // null or empty string does nothing, and only the first scrollAreas element is read.
            // XDocument.Parse throws on malformed XML.
            IFormSettings content = Content as IFormSettings;
            if(content != null)
            {
                content.RestoreFormSettings(settings);
                return;
            }

            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            XDocument doc = XDocument.Parse(settings);
            if (doc == null)
            {
                return;
            }

            XElement tabPageElement = doc.Root.Elements("scrollAreas").FirstOrDefault();
            if (tabPageElement == null)
            {
                return;
            }

            if (_scrollAreaSettings == null)
            {
                _scrollAreaSettings = new Dictionary<string, string>();
            }

            foreach (XElement element in tabPageElement.Elements())
            {
                // An id that is already stored is replaced, which includes a second restore that
                // brings back the same ids.
                _scrollAreaSettings[(string)element.Attribute("id")] = element.Value;
            }

            // Areas already registered get their values now. Areas registered later get theirs
            // through ChildScrollAreas_CollectionChanged.
            RestoreScrollAreaSettings();
        }

        /// <summary>
        /// For each stored id, the first registered area with that exact name restores its value.
        /// Ids with no area stay stored for later, and areas with no id are left untouched.
        /// </summary>
        public void RestoreScrollAreaSettings()
        {
            if (LayoutSettingControls.Count == 0)
            {
                return;
            }
            if (_scrollAreaSettings == null)
            {
                return;
            }
            foreach (string id in _scrollAreaSettings.Keys)
            {
                IScrollAreaSettings sa = LayoutSettingControls.FirstOrDefault(x => string.Equals(x.Name, id, StringComparison.InvariantCulture));
                if (sa != null)
                {
                    sa.RestoreGridSettings(_scrollAreaSettings[id]);
                }
            }
        }

        /// <summary>
        /// Built up across restores and never cleared here. It feeds both RestoreScrollAreaSettings
        /// and the late registration handler.
        /// </summary>
        private Dictionary<string, string> _scrollAreaSettings;
        #endregion // Form settings

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            // When content zooms itself, the scroll viewer in the template is suppressed, so the
            // page does not also scroll and scale it.
            if (newContent is IShellZoomable)
            {
                SupressScrollViewerInTempalte = true;
            }

            // Moves the contextual-ribbon change handlers from the old content to the new one
            // before the base class reacts.
            ContextualRibbonHelper.UpdateEventHandler(oldContent, newContent);
            base.OnContentChanged(oldContent, newContent);
        }

        #region Close and Dispose

        public override bool OnClosing()
        {
            return base.OnClosing();
        }

        public override void OnClosed()
        {
            // An inner page handles its own closing. In that case this page's own ScrollAreas list
            // is neither disposed nor cleared.
            MMTabPage childPage = Content as MMTabPage;
            if (childPage != null)
            {
                childPage.OnClosed();
            }
            else
            {
                foreach (IMMScrollAreaPlot plotArea in ScrollAreas)
                {
                    plotArea.Dispose();
                }
                ScrollAreas.Clear();
            }

            base.OnClosed();
        }

        protected override void DisposeViewModel()
        {
            // Clears the binding given to the inner page before the base class disposes the view
            // model.
            RemoveDefaultBindings();
            base.DisposeViewModel();
        }

        /// <summary>
        /// Drops the binding this page gave its inner page (IsOuterTabItemAccessible), so the inner page no longer holds this one.
        /// </summary>
        private void RemoveDefaultBindings()
        {
            MMTabPage page = Content as MMTabPage;
            if (page != null && BindingOperations.GetBinding(page, MMTabItem.IsOuterTabItemAccessibleProperty) != null)
            {
                BindingOperations.ClearBinding(page, MMTabItem.IsOuterTabItemAccessibleProperty);
            }
        }

        #endregion // Close and Dispose

        #region Shell Adhoc Plot Support

        /// <summary>
        /// By default the page cannot be printed, preview follows CanPrint, and each custom print
        /// method returns false. Derived pages override these to take part.
        /// </summary>
        public virtual bool CanPrintPreview
        {
            get { return CanPrint; }
        }

        public virtual bool CanPrint
        {
            get { return false; }
        }

        public virtual IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            return null;
        }

        public virtual bool DoCustomPrintPreview()
        {
            return false;
        }

        public virtual bool DoCustomPrint()
        {
            return false;
        }

        public virtual bool DoCustomPrintSetup()
        {
            return false;
        }

        #endregion // Shell Adhoc Plot Support

        #region For script by contect menu

        /// <summary>
        /// The base page returns null and restores nothing. Derived pages override both methods to
        /// keep shell settings.
        /// </summary>
        public virtual string SaveCommonShellSettings()
        {
            return null;
        }

        public virtual void RestoreCommonShellSettings(string settings)
        {
        }

        #endregion // For script by contect menu

        #region IShellActivable

        /// <summary>
        /// Null until the first OnScreenIsActiveStatusChanged call. After that it holds the last
        /// status reported for this page.
        /// </summary>
        public bool? IsParentScreenActive { get; private set;}

        /// <summary>
        /// Starts at this page and walks visual parents. The first IShellActivable with a value
        /// decides, and the walk stops at a ScreenContentControl. For example, a nested page with
        /// no value inside an outer page set to true resolves to true. If nothing on the way has a
        /// value, the result is false and automatic focus is skipped.
        /// </summary>
        public bool IsParentScreenActiveResolved
        {
            get
            {
                FrameworkElement ancestor = this;
                while(ancestor != null)
                {
                    IShellActivable activable = ancestor as IShellActivable;
                    if(activable != null)
                    {
                        if(activable.IsParentScreenActive.HasValue)
                        {
                            return activable.IsParentScreenActive.Value;
                        }
                    }
                    if(activable is ScreenContentControl)
                    {
                        break;
                    }
                    ancestor = VisualTreeHelper.GetParent(ancestor) as FrameworkElement;
                }
                return false;
            }
        }

        /// <summary>
        /// Records the new status. Becoming active queues the same first-control focus as Loaded
        /// does, at Loaded priority.
        /// </summary>
        public virtual void OnScreenIsActiveStatusChanged(bool oldIsActive, bool newIsActive)
        {
            IsParentScreenActive = newIsActive;
            if (newIsActive)
            {
                Dispatcher.BeginInvoke(new Action(InternalDoFocusFirstControl), DispatcherPriority.Loaded);
            }
        }

        #endregion // IShellActivable

        #region IShellContextualRibbonEnabled implementation

        /// <summary>
        /// Created on first access and kept, so OnContentChanged and the ribbon properties all
        /// share one helper.
        /// </summary>
        protected ShellContextualRibbonEnabledHelper ContextualRibbonHelper
        {
            get 
            {
                if (_contextualRibbonHelper == null)
                {
                    _contextualRibbonHelper = new ShellContextualRibbonEnabledHelper(this);
                }

                return _contextualRibbonHelper;
            }
        }

        /// <summary>
        /// The setter stores the raw header. The getter hands it to the helper, which may return a
        /// different header.
        /// </summary>
        public string ContextualRibbonHeader
        {
            get 
	        {
                return ContextualRibbonHelper.GetContextualRibbonHeader(_contextualRibbonHeader);
            }
            set
            {
                _contextualRibbonHeader = value;
            }
        }

        public ObservableCollection<RibbonTabItem> ContextualRibbonTabs
        {
            get
            {
                // Passed by ref, so the helper can create the collection once and keep it in this
                // field.
                return ContextualRibbonHelper.GetContextualRibbonTabs(ref _contextualRibbonTabs);
            }
        }

        public event EventHandler ContextualRibbonTabsChanged;

        protected virtual void OnContextualRibbonTabsChanged()
        {
            if (ContextualRibbonTabsChanged != null)
            {
                ContextualRibbonTabsChanged(this, EventArgs.Empty);
            }
        }

        public void RaiseContextualRibbonTabsChanged()
        {
            OnContextualRibbonTabsChanged();
        }

        /// <summary>
        /// Does nothing if the helper was never created, because then no handlers were attached to
        /// the content.
        /// </summary>
        public void DetachContextualRibbonTabsChanged()
        {
            if (_contextualRibbonHelper != null)
            {
                _contextualRibbonHelper.DetachContextualRibbonTabsChanged(this.Content);
            }
        }

        /// <summary>
        /// Created empty on first access, so callers always get a collection to add tab names to.
        /// </summary>
        public ObservableCollection<string> RequiredContextualTabs
        {
            get
            {
                if (_requiredContextualTabs == null)
                {
                    _requiredContextualTabs = new ObservableCollection<string>();
                }

                return _requiredContextualTabs;
            }
        }

        private ShellContextualRibbonEnabledHelper _contextualRibbonHelper;
        private string _contextualRibbonHeader;
        private ObservableCollection<RibbonTabItem> _contextualRibbonTabs;

        private ObservableCollection<string> _requiredContextualTabs;
        #endregion // IShellContextualRibbonEnabled implementation

        #region Post tab item content

        public static readonly DependencyProperty PostTabItemContentProperty =
            DependencyProperty.Register(
            "PostTabItemContent",
            typeof(object),
            typeof(MMTabPage));

        public object PostTabItemContent
        {
            get { return GetValue(PostTabItemContentProperty); }
            set { SetValue(PostTabItemContentProperty, value); }
        }

        public static readonly DependencyProperty PostTabItemContentTemplateProperty =
            DependencyProperty.Register(
            "PostTabItemContentTemplate",
            typeof(DataTemplate),
            typeof(MMTabPage));

        public DataTemplate PostTabItemContentTemplate
        {
            get { return (DataTemplate)GetValue(PostTabItemContentTemplateProperty); }
            set { SetValue(PostTabItemContentTemplateProperty, value); }
        }

        public static readonly DependencyProperty SubScreenTitleProperty =
            DependencyProperty.Register(
            "SubScreenTitle",
            typeof(string),
            typeof(MMTabPage));

        public string SubScreenTitle
        {
            get { return (string)GetValue(SubScreenTitleProperty); }
            set { SetValue(SubScreenTitleProperty, value); }
        }
        #endregion // Post tab item content

        #region IShellAdhocPlotSupport

        /// <summary>
        /// Returns the same list instance every time. Plot areas added here are disposed and
        /// cleared by OnClosed when there is no inner page.
        /// </summary>
        public List<IMMScrollAreaPlot> ScrollAreas 
        {
            get 
	        { 
		        return _scrollAreas;
	        }
        }

        /// <summary>
        /// Only the first non-null area that can be plotted and is visible decides, and later areas
        /// are not checked. Areas that are not plotable or not visible are skipped, and false is
        /// returned when none qualify.
        /// </summary>
        public virtual bool HasDataToDisplayPlot
        {
            get 
	        {
                foreach (IMMScrollAreaPlot scrollArea in ScrollAreas)
                {
                    if (scrollArea != null && scrollArea.Plotable)
                    {
                        if ((scrollArea as UIElement).IsVisible)
                        {
                            return scrollArea.HasVisibleFieldsToCreatePlot;
                        }
                    }
                }
                return false;
            }
        }

        #endregion // IShellAdhocPlotSupport

        #region IShellAdhocPlotSupport (For plot type filtering)

        public static readonly DependencyProperty PlotBehaviorProperty = DependencyProperty.Register(
            "PlotBehavior",
            typeof(RibbonGalleryPlotBehavior),
            typeof(MMTabPage));

        public RibbonGalleryPlotBehavior PlotBehavior
        {
            get { return (RibbonGalleryPlotBehavior)GetValue(PlotBehaviorProperty); }
            set { SetValue(PlotBehaviorProperty, value); }
        }

        /// <summary>
        /// Without a PlotBehavior, the built-in plot types pass through unchanged.
        /// </summary>
        public virtual IEnumerable<string> FilterBuiltInPlotTypes(IEnumerable<string> builtInPlotTypes)
        {
            if (PlotBehavior != null)
            {
                return PlotBehavior.FilterBuiltInPlotTypes(builtInPlotTypes);
            }
            return builtInPlotTypes;
        }
        #endregion // IShellAdhocPlotSupport (For plot type filtering)

        #region Activate Sibling Tabpage

        /// <summary>
        /// Out-of-range indexes, including negative ones, and pages outside a tab strip return
        /// null. Otherwise the item's content comes from ForceGetContent and is cast to MMTabPage.
        /// </summary>
        protected MMTabPage ResolveNeighborTabPage(int tabIndex)
        {
            MMTabStrip parent = FindParentTabStrip();
            if (parent != null &&
                parent.Items.Count > tabIndex &&
                tabIndex >= 0)
            {
                return parent.Items[tabIndex].ForceGetContent() as MMTabPage;
            }
            return null;
        }

        /// <summary>
        /// Matches the first tab item whose ContentProgId equals the given id, ignoring case. No
        /// match gives null.
        /// </summary>
        protected MMTabPage ResolveNeighborTabPage(string tabProgId)
        {
            MMTabStrip parent = FindParentTabStrip();
            if (parent != null)
            {
            	MMTabItem result = parent.Items.FirstOrDefault(
                    x => string.Equals(x.ContentProgId, tabProgId, StringComparison.InvariantCultureIgnoreCase));
                if(result != null)
                {
                    return result.ForceGetContent() as MMTabPage;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares ContentType for exact equality, so a tab whose content is a subclass of T does
        /// not match.
        /// </summary>
        protected T ResolveNeighborTabPage<T>()
            where T: MMTabPage
        {
            MMTabStrip parent = FindParentTabStrip();
            if (parent != null)
            {
                MMTabItem result = parent.Items.FirstOrDefault(x => x.ContentType == typeof(T));
                if (result != null)
                {
                    return result.ForceGetContent() as T; 
                }
            }
            return null; 
        }

        /// <summary>
        /// Finds the nearest MMTabStrip above this page. Each ResolveNeighborTabPage overload
        /// returns null when there is none.
        /// </summary>
        private MMTabStrip FindParentTabStrip()
        {
            return GridControlHelper.GetAncestor<MMTabStrip>(this, null);
        }

        #endregion // Activate Sibling Tabpage

        #region InContextGuidance Context Id

        /// <summary>
        /// The delegate is created once and bound to this instance. Calling it runs the overridden
        /// GenerateInContextGuidanceContextId of a derived page, while the base version returns
        /// null.
        /// </summary>
        public Func<string> ContextIdGenerator
        {
            get
            {
                return _contextIdGenerator ?? (_contextIdGenerator = GenerateInContextGuidanceContextId);
            }
        }

        private Func<string> _contextIdGenerator;

        protected virtual string GenerateInContextGuidanceContextId()
        {
            return null;
        }
        #endregion // InContextGuidance Context Id
    }
}
