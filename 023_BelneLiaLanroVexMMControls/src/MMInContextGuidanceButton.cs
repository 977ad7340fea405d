/*
 * Provides a small WPF control that hosts an in-context guidance button, plus the static code that
 * places that button over or beside other content. When loaded, the control builds an inner relay
 * button bound one-way to app-wide product settings and puts it in its template border, either
 * directly or wrapped in WindowsFormsHost and ElementHost. When that button asks for its
 * properties, the context id is resolved in order from a generator delegate, a bubbling
 * ContextIdRequested event, and finally a cached id built from the attached help id. Attached
 * properties set on a ContentControl swap in a cached per-type DataTemplate that pairs the content
 * with a button. A deferred hit test of the content's top-right corner then fills in unset column
 * and hosting choices. XamTabControl injection uses one shared post-tab template whose button
 * reads its help values from the selected tab's content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls.Converters;
using BelneLia.Engineering.GridControls;
using BelneLia.InContextGuidance.Widgets;
using BelneLia.InContextGuidance.Widgets.Primitive;
using XamTabControl = Infragistics.Windows.Controls.XamTabControl;
using Binding = System.Windows.Data.Binding;
using WindowsFormsHost = System.Windows.Forms.Integration.WindowsFormsHost;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Display a circle small button used to link to MM inContext Guidance.
    /// <para/>
    /// Can be injected into parent container(like ContentControl/XamTabControl post-tab area etc.) to 
    /// <para/>display inContext Guidance button within a post-tab area or overlapped on top-right of the target.
    /// <para/>
    /// <para/>InContextId returned by contextIdGenerator is dependent upon product application text file which should
    /// <para/>be deployed by each product beforehand as per Corp/inContext Guidance settings.xml configuration content.
    /// <para/>HelpId/HelpFile of the target could be emplace to generate an InContextId rather than corp settings from settings.xml document:
    /// <para/>          "HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\<ProductName>\<ProductVersion>\Paths\installPath" +
    /// <para/>          "\GUI\Help\inContext Guidance\Settings\settings.xml"
    /// </summary>
    [TemplatePart(Name = PART_Border, Type = typeof(Border))]
    public class MMInContextGuidanceButton : Control
    {
        #region Constants
        /// <summary>
        /// Name of the Border the template must supply; OnApplyTemplate looks it up, and without it
        /// ReInitializeContent never creates the inner button.
        /// </summary>
        private const string PART_Border = "PART_Border";

        #endregion

        #region DependencyProperties

        /// <summary>
        /// Optional first source of the context id; ResolveContextId invokes it on every request
        /// and passes its result into the ContextIdRequested event as the starting value.
        /// </summary>
        public static readonly DependencyProperty ContextIdGeneratorProperty =
            DependencyProperty.Register(
                nameof(ContextIdGenerator),
                typeof(Func<string>),
                typeof(MMInContextGuidanceButton));

        /// <summary>
        /// The routed event <see cref="ContextIdRequested"/> is occurred before processing default ContextId resolving actions.
        /// <para/>   For example, dynamic or preload resource cased scenario may not be good to give CLI InContext ContextId 
        /// <para/>   in ContextIdGenerator.
        /// <para/>
        /// <para/>The routed event has bubbling strategy, and will be continuously bubbling welll until it is set as Handled as True.
        /// </summary>
        public static readonly RoutedEvent ContextIdRequestedEvent =
            EventManager.RegisterRoutedEvent(
                nameof(ContextIdRequested),
                RoutingStrategy.Bubble,
                typeof(EventHandler<ContextIdRequestedEventArgs>),
                typeof(MMInContextGuidanceButton));

        /// <summary>
        /// Attached margin read in two places: the per-type template binds the injected button's
        /// Margin to it, and the top-right hit test subtracts it from the target width. Default is
        /// 2 on each side.
        /// </summary>
        public static readonly DependencyProperty MarginInTemplateProperty =
              DependencyProperty.RegisterAttached(
                    "MarginInTemplate",
                    typeof(Thickness),
                    typeof(MMInContextGuidanceButton),
                    new FrameworkPropertyMetadata(new Thickness(2)));

        /// <summary>
        /// Nullable on purpose: null means not decided yet, which lets UpdateInjectionPosition fill
        /// it in from the hit test, while an explicit true or false is never overwritten there. The
        /// template passes it through a converter into the button's Grid.Column.
        /// </summary>
        public static readonly DependencyProperty StaysInIsolatedColumnProperty =
              DependencyProperty.RegisterAttached(
                    "StaysInIsolatedColumn",
                    typeof(bool?),
                    typeof(MMInContextGuidanceButton),
                    new FrameworkPropertyMetadata());

        /// <summary>
        /// Usable both attached to an injection target and directly on the button, where each
        /// change rebuilds the inner content. The per-type template binds the button's value to the
        /// target's, so a value written onto the target reaches the button.
        /// </summary>
        public static readonly DependencyProperty StaysInElementHostProperty =
              DependencyProperty.RegisterAttached(
                    nameof(StaysInElementHost),
                    typeof(bool?),
                    typeof(MMInContextGuidanceButton),
                    new FrameworkPropertyMetadata(OnStaysInElementHostPropertyChanged));

        /// <summary>
        /// Inherits down the element tree, so setting true on a container reaches its descendants;
        /// the change callback then turns off UsedInTemplate wherever it was true.
        /// </summary>
        public static readonly DependencyProperty SuppressAutoInjectionProperty =
              DependencyProperty.RegisterAttached(
                    "SuppressAutoInjection",
                    typeof(bool),
                    typeof(MMInContextGuidanceButton),
                    new FrameworkPropertyMetadata(
                        false,
                        FrameworkPropertyMetadataOptions.Inherits,
                        OnSuppressAutoInjectionPropertyChanged));

        /// <summary>
        /// Setting true on a ContentControl installs the generated template and schedules placement
        /// detection; false or null removes the local ContentTemplate.
        /// </summary>
        public static readonly DependencyProperty UsedInTemplateProperty =
              DependencyProperty.RegisterAttached(
                    "UsedInTemplate",
                    typeof(bool?),
                    typeof(MMInContextGuidanceButton),
                    new FrameworkPropertyMetadata(OnUsedInTemplatePropertyChanged));

        #endregion

        #region Static Fields

        /// <summary>
        /// Cache of generated templates keyed by the exact runtime type of the target, because each
        /// template's bindings search for ancestors of that type; all instances of one type share
        /// one template.
        /// </summary>
        private static readonly Dictionary<Type, DataTemplate> _contentTemplates =
            new Dictionary<Type, DataTemplate>();

        /// <summary>
        /// Created on first use by GenericPostTabContentTemplate and then shared by every
        /// XamTabControl injected afterwards.
        /// </summary>
        private static DataTemplate? _genericPostTabContentTemplate;

        /// <summary>
        /// Types registered through RegisterContentControlToAllowInjection; a type also counts as
        /// allowed when it derives from one of them.
        /// </summary>
        private static readonly List<Type> _allowedInjectionTypes =
            new List<Type>();

        #endregion

        #region Instance Fields

        /// <summary>
        /// Template part that holds the inner button or its WindowsFormsHost wrapper; null until
        /// OnApplyTemplate finds it.
        /// </summary>
        private Border? _border;

        /// <summary>
        /// Button currently placed in the border; kept so Unloaded can detach its request handler
        /// and a reset can ask it to requery.
        /// </summary>
        private InContextGuidanceRelayActionButton? _internalButton;

        /// <summary>
        /// Id built from the help attached properties and kept until HelpId or HelpFile changes. A
        /// null or empty result is not treated as cached, so generation runs again on the next
        /// request.
        /// </summary>
        private string? _inContextGuidanceContextId;

        /// <summary>
        /// Set after the first Loaded; later rebuilds use it to queue an extra measure for a
        /// WindowsFormsHost.
        /// </summary>
        private bool _everLoaded;

        #endregion

        #region Constructors

        /// <summary>
        /// Registers the default style, places the button at the top-right of its layout cell by
        /// default, and hooks HelpFile and HelpId changes for this type only, so a cached context
        /// id is dropped when either of them changes.
        /// </summary>
        static MMInContextGuidanceButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(MMInContextGuidanceButton),
                new FrameworkPropertyMetadata(typeof(MMInContextGuidanceButton)));

            HorizontalAlignmentProperty.OverrideMetadata(
                typeof(MMInContextGuidanceButton),
                new FrameworkPropertyMetadata(HorizontalAlignment.Right));

            VerticalAlignmentProperty.OverrideMetadata(
                typeof(MMInContextGuidanceButton),
                new FrameworkPropertyMetadata(VerticalAlignment.Top));

            MMInContextGuidance.HelpFileProperty.OverrideMetadata(
                typeof(MMInContextGuidanceButton),
                new FrameworkPropertyMetadata(OnMMInContextGuidanceHelpFilePropertyChanged));

            MMInContextGuidance.HelpIdProperty.OverrideMetadata(
                typeof(MMInContextGuidanceButton),
                new FrameworkPropertyMetadata(OnMMInContextGuidanceHelpIdPropertyChanged));
        }

        /// <summary>
        /// Content is built on Loaded rather than here because ReInitializeContent needs both the
        /// template border and IsLoaded; Unloaded tears it down so that a reload builds a fresh
        /// button.
        /// </summary>
        public MMInContextGuidanceButton()
        {
            Loaded += MMInContextGuidanceButton_Loaded;
            Unloaded += MMInContextGuidanceButton_Unloaded;
        }

        #endregion

        #region Properties and Events

        /// <summary>
        /// A null delegate or a null result moves resolution on to the event handlers and then to
        /// the help id.
        /// </summary>
        public Func<string?>? ContextIdGenerator
        {
            get => (Func<string?>)GetValue(ContextIdGeneratorProperty);
            set => SetValue(ContextIdGeneratorProperty, value);
        }

        /// <summary>
        /// Handlers are stored as routed event handlers, so an ancestor can also listen by adding a
        /// handler for ContextIdRequestedEvent and will see the event as it bubbles up from this
        /// button.
        /// </summary>
        public event EventHandler<ContextIdRequestedEventArgs> ContextIdRequested
        {
            add => AddHandler(ContextIdRequestedEvent, value);
            remove => RemoveHandler(ContextIdRequestedEvent, value);
        }

        /// <summary>
        /// Determine whether the inContext Guidance button is hosted within an element host.
        /// <para/>
        /// <para/> True indicates the button is wrapped in a WindowsFormsHost, false indicates it is placed directly,
        /// <para/> null indicates the setting will be automatically calculated during injection.
        /// </summary>
        public bool? StaysInElementHost
        {
            get => (bool?)GetValue(StaysInElementHostProperty);
            set => SetValue(StaysInElementHostProperty, value);
        }

        #endregion

        #region Main implementation

        /// <summary>
        /// The rebuild runs before _everLoaded is set, so the first load never queues the extra
        /// measure, while a later reload does.
        /// </summary>
        private void MMInContextGuidanceButton_Loaded(object sender, RoutedEventArgs e)
        {
            ReInitializeContent();
            _everLoaded = true;
        }

        /// <summary>
        /// Detaching the handler and clearing the border child releases the inner button; Loaded
        /// creates a new one, so no state on the old button survives an unload.
        /// </summary>
        private void MMInContextGuidanceButton_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_internalButton is not null)
            {
                _internalButton.InContextGuidancePropertiesRequested -= InctxButton_InContextGuidancePropertiesRequested;
                _internalButton = null;
            }

            if (_border is not null)
            {
                _border.Child = null;
            }
        }

        /// <summary>
        /// Only records the border; content is built at Loaded or when StaysInElementHost changes,
        /// not here.
        /// </summary>
        public override void OnApplyTemplate()
        {
            _border = GetTemplateChild(PART_Border) as Border;

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Each measure pass of this control also invalidates a WindowsFormsHost child's measure,
        /// so that child is measured again instead of keeping its earlier result.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if (_border?.Child is WindowsFormsHost whost)
            {
                whost.InvalidateMeasure();
            }

            return base.MeasureOverride(constraint);
        }

        /// <summary>
        /// Replaces the border's child with a newly created inner button when the template border
        /// exists and the control is loaded; otherwise it does nothing and the next Loaded builds
        /// it. A null StaysInElementHost counts as false here.
        /// </summary>
        private void ReInitializeContent()
        {
            if (_border is not null && IsLoaded)
            {
                _internalButton = CreateInContextGuidanceButton();

                // With element hosting, WindowsFormsHost and ElementHost give the button its own
                // window handle, which lets it show above Win32 content that plain WPF drawing
                // cannot cover; the button is centred inside that host.
                if (StaysInElementHost.GetValueOrDefault())
                {
                    _internalButton.HorizontalAlignment = HorizontalAlignment.Center;
                    _internalButton.VerticalAlignment = VerticalAlignment.Center;

                    _border.Child = new WindowsFormsHost
                    {
                        Child = new System.Windows.Forms.Integration.ElementHost
                        {
                            Child = _internalButton,
                        },
                    };

                    // When hosting is switched after the control has already loaded, layout may
                    // already have run, so a measure is queued at Input priority for the new host.
                    if (_everLoaded)
                    {
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(InvalidateMeasure));
                    }
                }
                else
                {
                    _border.Child = _internalButton;
                }
            }
        }

        /// <summary>
        /// Builds a fresh relay button whose product name, version and closed state follow the
        /// app-wide settings one-way, so changing those settings updates every existing button. The
        /// handler wired here is what supplies the context id.
        /// </summary>
        private InContextGuidanceRelayActionButton CreateInContextGuidanceButton()
        {
            var btn = new InContextGuidanceRelayActionButton()
            {
                Uid = "PART_InContextGuidanceRelayActionButton",
            };

            btn.SetBinding(
                InContextControlBase.ProductNameProperty,
                new Binding()
                {
                    Source = AppLevelControlSettings.Default,
                    Path = new PropertyPath(AppLevelControlSettings.CfsUsedProductNameProperty),
                    Mode = BindingMode.OneWay,
                });

            btn.SetBinding(
                InContextControlBase.ProductVersionProperty,
                new Binding()
                {
                    Source = AppLevelControlSettings.Default,
                    Path = new PropertyPath(AppLevelControlSettings.CfsUsedProductVersionProperty),
                    Mode = BindingMode.OneWay,
                });

            // Hiding guidance buttons globally reaches the button as its feature-closed flag.
            btn.SetBinding(
                InContextControlBase.IsInContextGuidanceFeatureClosedProperty,
                new Binding()
                {
                    Source = AppLevelControlSettings.Default,
                    Path = new PropertyPath(AppLevelControlSettings.HideInContextGuidanceButtonsProperty),
                    Mode = BindingMode.OneWay,
                });

            btn.InContextGuidancePropertiesRequested += InctxButton_InContextGuidancePropertiesRequested;

            return btn;
        }

        /// <summary>
        /// Called by the inner button each time it asks for its properties, so the id is resolved
        /// on demand rather than stored on the button.
        /// </summary>
        private void InctxButton_InContextGuidancePropertiesRequested(object sender, InContextGuidancePropertiesRequestedEventArgs e)
        {
            // Need to resolve context id when InContext button requesting inContext properties.
            e.ContextId = ResolveContextId();
        }

        /// <summary>
        /// Resolves in three steps: the generator result, then whatever the event handlers leave in
        /// ContextId, then the help-id fallback. For example, a generator returning null with no
        /// handler setting a value falls through to GetContextIdFromLocalHelp, while a handler that
        /// sets a non-blank id wins over the generator.
        /// </summary>
        private string? ResolveContextId()
        {
            var contextId = ContextIdGenerator?.Invoke();

            var eventArgs = new ContextIdRequestedEventArgs()
            {
                ContextId = contextId,
            };

            // Give caller a chance to respond the request.
            OnContextIdRequested(eventArgs);

            // Use caller-specifided context id when caller has decided one.
            if (!string.IsNullOrWhiteSpace(eventArgs.ContextId))
            {
                // A null, empty or whitespace-only value, whether from the generator or a handler,
                // is passed over in favour of the help-id fallback.
                return eventArgs.ContextId;
            }

            // Make method fallback.
            return GetContextIdFromLocalHelp();
        }

        /// <summary>
        /// Stamps the routed event and source onto the given args before raising them, so overrides
        /// that call base need not set either.
        /// </summary>
        protected virtual void OnContextIdRequested(ContextIdRequestedEventArgs args)
        {
            args.RoutedEvent = MMInContextGuidanceButton.ContextIdRequestedEvent;
            args.Source = this;

            RaiseEvent(args);
        }

        /// <summary>
        /// Returns the cached id when it is non-empty; otherwise it asks GenerateContextId and
        /// stores the result.
        /// </summary>
        private string? GetContextIdFromLocalHelp()
        {
            if (!string.IsNullOrEmpty(_inContextGuidanceContextId))
            {
                return _inContextGuidanceContextId;
            }

            var id = GenerateContextId();

            _inContextGuidanceContextId = id;

            return _inContextGuidanceContextId;
        }

        /// <summary>
        /// Needs a non-null HelpId on this button; HelpFile and HelpContext are passed along as
        /// they are. Returns null when HelpId is null or when no app-wide generator delegate is
        /// set.
        /// </summary>
        protected virtual string? GenerateContextId()
        {
            var helpId = MMInContextGuidance.GetHelpId(this);

            if (helpId is not null)
            {
                return AppLevelControlSettings.Default.InContextGuidanceContextIdGenerator?.Invoke(
                    new InContextGuidanceContextIdGenerationArgs(
                        helpId,
                        MMInContextGuidance.GetHelpFile(this),
                        MMInContextGuidance.GetHelpContext(this)));
            }

            return null;
        }

        /// <summary>
        /// Clearing before the requery call means any id resolution that the call triggers
        /// regenerates from the current help values.
        /// </summary>
        private void ResetInContextGuidanceContextId()
        {
            _inContextGuidanceContextId = null;

            _internalButton?.TryRequeryContextProperties();
        }

        /// <summary>
        /// Reached only for MMInContextGuidanceButton through the metadata override; HelpContext
        /// has no such hook, so a HelpContext change on its own keeps the cached id.
        /// </summary>
        private static void OnMMInContextGuidanceHelpFilePropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if (d is MMInContextGuidanceButton button)
            {
                button.ResetInContextGuidanceContextId();
            }
        }

        private static void OnMMInContextGuidanceHelpIdPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if (d is MMInContextGuidanceButton button)
            {
                button.ResetInContextGuidanceContextId();
            }
        }
        #endregion


        #region Attached Properties

        /// <summary>
        /// The attached-property accessors reject a null element with ArgumentNullException before
        /// calling GetValue or SetValue.
        /// </summary>
        public static Thickness GetMarginInTemplate(
            UIElement ctrl)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            return (Thickness)ctrl.GetValue(MarginInTemplateProperty);
        }

        public static void SetMarginInTemplate(
            UIElement ctrl,
            Thickness value)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            ctrl.SetValue(MarginInTemplateProperty, value);
        }

        public static bool? GetStaysInIsolatedColumn(
            UIElement ctrl)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            return (bool?)ctrl.GetValue(StaysInIsolatedColumnProperty);
        }

        public static void SetStaysInIsolatedColumn(
            UIElement ctrl,
            bool? value)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            ctrl.SetValue(StaysInIsolatedColumnProperty, value);
        }

        public static bool? GetStaysInElementHost(
            UIElement ctrl)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            return (bool?)ctrl.GetValue(StaysInElementHostProperty);
        }

        public static void SetStaysInElementHost(
            UIElement ctrl,
            bool? value)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            ctrl.SetValue(StaysInElementHostProperty, value);
        }

        /// <summary>
        /// Only the button reacts; on an injection target the value does nothing by itself and
        /// reaches the templated button only through its binding.
        /// </summary>
        private static void OnStaysInElementHostPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if (d is MMInContextGuidanceButton btn)
            {
                btn.ReInitializeContent();
            }
        }

        public static bool GetSuppressAutoInjection(
            UIElement ctrl)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            return (bool)ctrl.GetValue(SuppressAutoInjectionProperty);
        }

        public static void SetSuppressAutoInjection(
            UIElement ctrl,
            bool value)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            ctrl.SetValue(SuppressAutoInjectionProperty, value);
        }

        /// <summary>
        /// Acts only when the new value is true; turning suppression back off does not restore
        /// UsedInTemplate. Because the property inherits, this runs for each affected descendant
        /// UIElement.
        /// </summary>
        private static void OnSuppressAutoInjectionPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if ((d is UIElement ctrl)
                && (bool)e.NewValue is true)
            {
                if (GetUsedInTemplate(ctrl) == true)
                {
                    SetUsedInTemplate(ctrl, false);
                }
            }
        }

        public static bool? GetUsedInTemplate(UIElement ctrl)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            return (bool?)ctrl.GetValue(UsedInTemplateProperty);
        }

        public static void SetUsedInTemplate(UIElement ctrl, bool? value)
        {
            if (ctrl == null) throw new ArgumentNullException(nameof(ctrl));

            ctrl.SetValue(UsedInTemplateProperty, value);
        }

        private static void OnUsedInTemplatePropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if (d is not UIElement ctrl) return;

            var newUsedInTemplate = (bool?)e.NewValue;

            // Elements that are not ContentControls accept the value, but nothing changes for
            // them.
            if (ctrl is ContentControl cc)
            {
                if (newUsedInTemplate.GetValueOrDefault())
                {
                    // The template is chosen by the target's runtime type so that the ancestor
                    // bindings inside it find this very control.
                    cc.ContentTemplate = ResolveContentDataTemplate(ctrl.GetType());

                    InvalidateInjectionPosition(cc);
                }
                else
                {
                    // ClearValue removes only a local value, so a ContentTemplate coming from a
                    // style applies again.
                    cc.ClearValue(ContentControl.ContentTemplateProperty);
                }
            }
        }

        /// <summary>
        /// Returns the cached template for the type, or builds and stores one, so each type's
        /// template is built once.
        /// </summary>
        private static DataTemplate ResolveContentDataTemplate(Type targetType)
        {
            if (_contentTemplates.ContainsKey(targetType))
            {
                return _contentTemplates[targetType];
            }

            var buildin = GenerateDataTemplateForInContextButton(targetType);

            _contentTemplates[targetType] = buildin;

            return buildin;
        }

        /// <summary>
        /// Builds a Grid with a star column and an auto column; the ContentPresenter stays in
        /// column 0 and shows the content. The button's column comes from StaysInIsolatedColumn
        /// through the converter. In column 0 it shares the cell with the content and, with its
        /// Right and Top defaults, sits over the content's top-right corner. In column 1 it gets
        /// its own space to the right.
        /// </summary>
        private static DataTemplate GenerateDataTemplateForInContextButton(Type targetType)
        {
            var root = new FrameworkElementFactory(typeof(Grid));

            var leftColumn = new FrameworkElementFactory(typeof(ColumnDefinition));
            leftColumn.SetValue(ColumnDefinition.WidthProperty, new GridLength(1, GridUnitType.Star));

            var rightColumn = new FrameworkElementFactory(typeof(ColumnDefinition));
            rightColumn.SetValue(ColumnDefinition.WidthProperty, new GridLength(1, GridUnitType.Auto));

            root.AppendChild(leftColumn);
            root.AppendChild(rightColumn);

            var cpa = new FrameworkElementFactory(typeof(ContentPresenter));
            // An empty Binding takes the whole DataContext, which inside a ContentTemplate is the
            // control's Content.
            cpa.SetBinding(ContentPresenter.ContentProperty, new Binding());

            root.AppendChild(cpa);

            var inctxBtn = new FrameworkElementFactory(typeof(MMInContextGuidanceButton));

            // FindAncestor with targetType at level 1 binds to the nearest enclosing control of
            // that type, which is the control that owns this template.
            inctxBtn.SetBinding(
                MarginProperty,
                new Binding()
                {
                    RelativeSource =
                        new RelativeSource(RelativeSourceMode.FindAncestor,
                            targetType,
                            1),
                    Path = new PropertyPath(MarginInTemplateProperty),
                    Mode = BindingMode.OneWay,
                });

            inctxBtn.SetBinding(
                Grid.ColumnProperty,
                new Binding()
                {
                    RelativeSource =
                        new RelativeSource(RelativeSourceMode.FindAncestor,
                            targetType,
                            1),
                    Path = new PropertyPath(StaysInIsolatedColumnProperty),
                    Converter = new InContextGuidanceButtonGridColumnConverter(),
                    Mode = BindingMode.OneWay,
                });

            // This binding is how values written onto the target by UpdateInjectionPosition reach
            // the button and trigger its rebuild.
            inctxBtn.SetBinding(
                StaysInElementHostProperty,
                new Binding()
                {
                    RelativeSource =
                        new RelativeSource(RelativeSourceMode.FindAncestor,
                            targetType,
                            1),
                    Path = new PropertyPath(StaysInElementHostProperty),
                    Mode = BindingMode.OneWay,
                });

            root.AppendChild(inctxBtn);

            return new DataTemplate() { VisualTree = root, };
        }
        #endregion

        #region Static Utils Methods

        /// <summary>
        /// Walks up from 'from' itself, preferring the visual parent and falling back to the
        /// logical parent, and returns the first element the filter accepts. upperLimit is tested
        /// after the filter, so it can itself be returned, but nothing above it is visited.
        /// </summary>
        public static DependencyObject? FindAncestorElement(
            DependencyObject from,
            Func<DependencyObject, bool> filter,
            DependencyObject? upperLimit = null)
        {
            DependencyObject? current = from ?? throw new ArgumentNullException(nameof(from));

            if (filter == null) throw new ArgumentNullException(nameof(filter));

            while (current != null)
            {
                if (filter(current))
                {
                    return current;
                }
                if (current == upperLimit)
                {
                    break;
                }
                current = FindParent(current);
            }

            return null;

            DependencyObject? FindParent(DependencyObject target)
            {
                return VisualTreeHelper.GetParent(target) ?? LogicalTreeHelper.GetParent(target);
            }
        }

        /// <summary>
        /// Breadth-first search through visual children, starting with 'from' at layer 0; children
        /// are expanded only below the layer limit, which is raised to at least 1. With the default
        /// of 40, elements at layer 40 are tested but their children are not.
        /// </summary>
        public static DependencyObject? FindDescendantElement(
            DependencyObject from,
            Func<DependencyObject, bool> filter,
            int detectionLayersLimit = 40)
        {
            if (from == null) throw new ArgumentNullException(nameof(from));

            if (filter == null) throw new ArgumentNullException(nameof(filter));

            var layered = new Queue<(DependencyObject, int)>();

            layered.Enqueue((from, 0));

            return InternalFindDescendantElement(layered, filter, Math.Max(1, detectionLayersLimit));
        }

        /// <summary>
        /// Each call dequeues one element and recurses on the remaining queue, so elements are
        /// tested in order of depth and siblings in child order.
        /// </summary>
        private static DependencyObject? InternalFindDescendantElement(
            Queue<(DependencyObject, int)> layeredObjects,
            Func<DependencyObject, bool> filter,
            int detectionLayersLimit)
        {
            if (layeredObjects.Count > 0)
            {
                (var src, var layer) = layeredObjects.Dequeue();

                if (filter(src))
                {
                    return src;
                }

                if (layer < detectionLayersLimit)
                {
                    var childCount = VisualTreeHelper.GetChildrenCount(src);
                    for (var i = 0; i < childCount; i++)
                    {
                        layeredObjects.Enqueue((VisualTreeHelper.GetChild(src, i), layer + 1));
                    }
                }

                return InternalFindDescendantElement(layeredObjects, filter, detectionLayersLimit);
            }

            return null;
        }
        #endregion

        #region Specially Injecting Target
        /// <summary>
        /// Leaves a control that already has a post-tab template untouched and returns false;
        /// otherwise it assigns the shared generic template and returns true.
        /// </summary>
        public static bool InjectIntoXamTabControl(XamTabControl tc)
        {
            if (tc == null) throw new ArgumentNullException(nameof(tc));

            if (tc.PostTabItemContentTemplate == null)
            {
                tc.PostTabItemContentTemplate = GenericPostTabContentTemplate;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a live element tree with the same binding layout as the generic post-tab
        /// template: a button whose DataContext is the nearest XamTabControl's selected content and
        /// whose HelpId, HelpFile and HelpContext are read from that content.
        /// </summary>
        private static UIElement CreateGenericPostTabItemContent()
        {
            var content = new MMInContextGuidanceButton()
            {
                VerticalAlignment = VerticalAlignment.Center,
            };

            content.SetBinding(
                DataContextProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(XamTabControl), 1),
                    Path = new PropertyPath(TabControl.SelectedContentProperty),
                    Mode = BindingMode.OneWay,
                });

            // These bindings have no explicit source, so they read the attached help values from
            // the DataContext, which is the selected tab's content. Switching tabs can therefore
            // change HelpId and reset the cached context id.
            content.SetBinding(
                MMInContextGuidance.HelpIdProperty,
                new Binding()
                {
                    Path = new PropertyPath(MMInContextGuidance.HelpIdProperty),
                    Mode = BindingMode.OneWay,
                });

            content.SetBinding(
                MMInContextGuidance.HelpFileProperty,
                new Binding()
                {
                    Path = new PropertyPath(MMInContextGuidance.HelpFileProperty),
                    Mode = BindingMode.OneWay,
                });

            content.SetBinding(
                MMInContextGuidance.HelpContextProperty,
                new Binding()
                {
                    Path = new PropertyPath(MMInContextGuidance.HelpContextProperty),
                    Mode = BindingMode.OneWay,
                });

            // Wraps the button in a horizontal panel with the same negative bottom margin as the
            // template's root.
            var panel = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Margin = new Thickness(0, 0, 0, -4),
                Children = { content, }
            };

            return panel;
        }

        /// <summary>
        /// Builds the template on first access and reuses it afterwards.
        /// </summary>
        private static DataTemplate GenericPostTabContentTemplate =>
            _genericPostTabContentTemplate ?? (_genericPostTabContentTemplate = CreateGenericPostTabContentTemplate());

        /// <summary>
        /// Builds a horizontal StackPanel with the tab area's own content first and the button
        /// after it, vertically centred and 4 units to the right of that content.
        /// </summary>
        private static DataTemplate CreateGenericPostTabContentTemplate()
        {
            var root = new FrameworkElementFactory(typeof(StackPanel));
            root.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            root.SetValue(
                MarginProperty,
                new Thickness(0, 0, 0, -4));

            var cpa = new FrameworkElementFactory(typeof(ContentPresenter));
            cpa.SetBinding(
                ContentPresenter.ContentProperty,
                new Binding());

            root.AppendChild(cpa);

            var inctxBtn = new FrameworkElementFactory(typeof(MMInContextGuidanceButton));

            inctxBtn.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            inctxBtn.SetValue(
                MarginProperty,
                new Thickness(4, 0, 0, 0));

            // Each use of the template gets its own button, and each button follows whichever tab
            // is selected in its own nearest XamTabControl.
            inctxBtn.SetBinding(
                DataContextProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(XamTabControl), 1),
                    Path = new PropertyPath(TabControl.SelectedContentProperty),
                    Mode = BindingMode.OneWay
                });

            // These are the same source-less bindings as in CreateGenericPostTabItemContent: help
            // values come from the selected content.
            inctxBtn.SetBinding(
                MMInContextGuidance.HelpIdProperty,
                new Binding()
                {
                    Path = new PropertyPath(MMInContextGuidance.HelpIdProperty),
                    Mode = BindingMode.OneWay,
                });

            inctxBtn.SetBinding(
                MMInContextGuidance.HelpFileProperty,
                new Binding()
                {
                    Path = new PropertyPath(MMInContextGuidance.HelpFileProperty),
                    Mode = BindingMode.OneWay,
                });

            inctxBtn.SetBinding(
                MMInContextGuidance.HelpContextProperty,
                new Binding()
                {
                    Path = new PropertyPath(MMInContextGuidance.HelpContextProperty),
                    Mode = BindingMode.OneWay,
                });

            root.AppendChild(inctxBtn);

            return new DataTemplate()
            {
                VisualTree = root,
            };
        }
        #endregion

        #region Generic ContentControl PostContent Support
        /// <summary>
        /// Null and already registered types are ignored, so repeated registration has no further
        /// effect.
        /// </summary>
        public static void RegisterContentControlToAllowInjection(
            Type contentControlType)
        {
            if (contentControlType != null)
            {
                if (!_allowedInjectionTypes.Contains(contentControlType))
                {
                    _allowedInjectionTypes.Add(contentControlType);
                }
            }
        }

        /// <summary>
        /// True for a registered type or any type that derives from or implements one; false for
        /// null.
        /// </summary>
        public static bool IsAllowedContentControl(
            Type contentControlType)
        {
            return contentControlType != null
                   && (_allowedInjectionTypes.Contains(contentControlType)
                       || _allowedInjectionTypes.Any(x => x.IsAssignableFrom(contentControlType)));
        }
        #endregion

        #region Injection Position Support
        /// <summary>
        /// Placement detection needs real sizes, so it is deferred through the dispatcher at Loaded
        /// priority, which runs after the higher-priority layout and render work.
        /// </summary>
        public static void InvalidateInjectionPosition(
            ContentControl cc)
        {
            if (cc == null) throw new ArgumentNullException(nameof(cc));

            cc.Dispatcher.BeginInvokeOnce(
                () => UpdateInjectionPosition(cc),
                DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Fills only the settings that the target left null. It writes StaysInIsolatedColumn as
        /// the inverse of the corner check when that check is conclusive, and StaysInElementHost
        /// from whether a window host covers the corner. Example: a TextBox under the corner gives
        /// available false, so the button moves to an isolated column and is hosted directly.
        /// </summary>
        private static void UpdateInjectionPosition(
            ContentControl injectionTarget)
        {
            if (injectionTarget == null) throw new ArgumentNullException(nameof(injectionTarget));

            var stayInIsolated = GetStaysInIsolatedColumn(injectionTarget);

            var stayInElementHost = GetStaysInElementHost(injectionTarget);

            // When both values are already set, no hit test is done at all.
            if (stayInIsolated == null || stayInElementHost == null)
            {
                InjectionHelper.CheckInjectionPoint(
                    injectionTarget,
                    out var isTopRightAvailable,
                    out var isWindowsFormsHostOverlapped);

                // A WindowsFormsHost under the corner yields null here, so the column choice stays
                // unset and only element hosting is turned on.
                if (stayInIsolated == null && isTopRightAvailable != null)
                {
                    SetStaysInIsolatedColumn(injectionTarget, !isTopRightAvailable.Value);
                }

                if (stayInElementHost == null)
                {
                    SetStaysInElementHost(injectionTarget, isWindowsFormsHostOverlapped);
                }
            }
        }

        private static class InjectionHelper
        {
            /// <summary>
            /// Tests one point near the target's top-right corner. It finds the first visible
            /// HwndHost or potentially overlapping control under that point and climbs its visual
            /// parents up to the target. The first match decides the result, and a missing
            /// FrameworkElement content counts as a free corner.
            /// </summary>
            public static void CheckInjectionPoint(
                ContentControl injectionTarget,
                out bool? isTopRightCornerAvailable,
                out bool isWindowsFormsHostOverlapped)
            {
                if (injectionTarget.Content is FrameworkElement fe)
                {
                    // Example: a target 300 wide with the default margin of 2 all round gives a
                    // check point of (300 - 2 - 2 - 24, 2 + 2 + 24) = (272, 28) in target
                    // coordinates, which is then shifted into the content's coordinates by the
                    // content's offset.
                    var injectionMargin = GetMarginInTemplate(injectionTarget);

                    // Position of the top-right corner where the button would be placed
                    var checkPoint = new Point(injectionTarget.ActualWidth
                                               - injectionMargin.Left
                                               - injectionMargin.Right
                                               - 24,
                        injectionMargin.Top
                        + injectionMargin.Bottom
                        + 24);

                    // Calculate relative position to the Children (Overlapped control should have render size)
                    var p0 = new Point();

                    // The target translate point to the parent, whether the parent is visible is not important
                    var renderSizeOffsetPoint =
                        fe.TranslatePoint(p0, injectionTarget);

                    // Make the check point relative to the content
                    var relativePosition = checkPoint - (Vector)renderSizeOffsetPoint;

                    // This does not work when the overlapped control if "Visibility" is "Collapsed/Hidden" 
                    var ele = FindElementAtPosition(fe, relativePosition, fe);

                    // Climbs from the hit element toward the target by visual parent; a parent
                    // that is not a UIElement ends the climb, and the corner then counts as free.
                    while (ele != injectionTarget && ele != null)
                    {
                        if (ele is HwndHost)
                        {
                            // A WindowsFormsHost leaves corner availability undecided (null), and
                            // any other HwndHost marks it unavailable; both set the window-host
                            // flag.
                            isTopRightCornerAvailable = ele is WindowsFormsHost ? null : false;

                            isWindowsFormsHostOverlapped = true;
                            return;
                        }

                        if (IsPotentialOverlappedControl(ele))
                        {
                            // Overlapped by a regular control
                            isTopRightCornerAvailable = false;
                            isWindowsFormsHostOverlapped = false;
                            return;
                        }

                        ele = VisualTreeHelper.GetParent(ele) as UIElement;
                    }
                }

                // Reached when the content is not a FrameworkElement, nothing under the point
                // matched, or the climb ended without a match.
                isTopRightCornerAvailable = true;
                isWindowsFormsHostOverlapped = false;
            }

            /// <summary>
            /// Searches depth-first in child order and returns the first HwndHost or potentially
            /// overlapping control whose render rectangle contains the point. Hidden, collapsed and
            /// non-FrameworkElement branches are skipped whole, so nothing inside them is ever
            /// reported.
            /// </summary>
            private static UIElement? FindElementAtPosition(
                UIElement element,
                Point relativeCheckPoint,
                UIElement relativeTarget)
            {
                if (element is not FrameworkElement check ||
                    check.Visibility != Visibility.Visible)
                {
                    return null;
                }

                // Covert to relative position
                var p0 = new Point();

                // Rectangles are computed in relativeTarget's coordinates, the same space as the
                // check point, from each element's offset and RenderSize.
                var renderSizeOffsetPoint = check.TranslatePoint(p0, relativeTarget);

                var renderSizeArgedRect = new Rect(renderSizeOffsetPoint, check.RenderSize);

                if (!renderSizeArgedRect.Contains(relativeCheckPoint))
                {
                    // not overlapped
                    return null;
                }

                // A window host is returned as soon as it contains the point, without searching
                // its children.
                if (check is HwndHost hwhost)
                {
                    return hwhost;
                }

                // An overlapping control ends the search here, and its children are not examined.
                if (IsPotentialOverlappedControl(check))
                {
                    return check;
                }

                var children = VisualTreeHelper.GetChildrenCount(element);

                for (var i = 0; i < children; i++)
                {
                    if (VisualTreeHelper.GetChild(
                            element,
                            i) is UIElement child)
                    {
                        var ret = FindElementAtPosition(
                            child,
                            relativeCheckPoint,
                            relativeTarget);

                        if (ret != null)
                        {
                            return ret;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// The order of the tests decides the results. ButtonBase and GroupBox are
            /// ContentControls and TextBox is a Control, so they must match before the container
            /// and general Control rules. A TabControl with tabs on top counts as a container only
            /// because it is tested before the final Control rule; with tabs elsewhere it falls
            /// through and counts as overlapping.
            /// </summary>
            private static bool IsPotentialOverlappedControl(UIElement temp)
            {
                // Controls that overlap the button.
                if (temp is TextBox
                    || temp is TextBlock
                    || temp is ButtonBase
                    || temp is GroupBox
                    || temp is MMGroupBox
                    || temp is DataGrid)
                {
                    return true;
                }
                // Containers that do not overlap the button.
                else if (temp is ContentPresenter
                         || temp is ContentControl
                         || temp is Border)
                {
                    // ContentPresenters, Borders and ContentControls not matched above are passed
                    // through, so the search continues into their children.
                    return false;
                } // Tabs placed on top
                else if (temp is TabControl
                         {
                             TabStripPlacement: System.Windows.Controls.Dock.Top,
                         })
                {
                    return false;
                }
                // Overlapped
                else if (temp is Control)
                {
                    return true;
                }

                // Elements that are not Controls, such as panels, do not count unless they are
                // TextBlocks.
                return false;
            }
        }
        #endregion
    }
}
