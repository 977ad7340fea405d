/*
 * Provides the shared behaviour of controls that display a bound Variable object: dependency
 * properties for the variable and its path, clipboard copy, paste and clear commands, a default
 * context menu, and drag-and-drop of the variable. The constructor binds the DataForClipboard
 * attached properties to the case file path, application name, item moniker and value. Those
 * attached values then feed OnCopy, both drag paths and the IDraggingDataProvider members. It also
 * queues extra auto-bindings so IsMMEnabled, Prompt and Visibility follow the variable through
 * multi-value converters. Command handling is registered once per type in the static constructor
 * and forwarded to virtual On* methods that subclasses override. A drag starts either from the
 * mouse-move threshold or from a DataObject copying event, and both paths build the same
 * DataObject.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering.Internal;
using BelneLia.WpfControls.Engineering.Properties;
using Infragistics.Windows;
using Infragistics.Windows.Editors;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// The base class for all variable controls.
    /// </summary>
    public abstract class AesVariableControlBase : AesAutoBindControlBase, IDraggingDataProvider
    {
        #region DependencyProperties

        /// <summary>
        /// Identifies the Variable dependency property.
        /// </summary>
        public static readonly DependencyProperty VariableProperty =
            DependencyProperty.Register(
                "Variable",
                typeof(object),
                typeof(AesVariableControlBase),
                new FrameworkPropertyMetadata(OnVariablePropertyChanged));

        /// <summary>
        /// Gets or sets the Variable shown in the control.
        /// </summary>
        public object Variable
        {
            // Returns whatever object was assigned or bound. The type is object, so no shape is
            // enforced here; bindings that read members such as Value or CxsItemMoniker simply get
            // nothing from a path the object lacks.
            get { return GetValue(VariableProperty); }
            // Setting a new value runs OnVariablePropertyChanged, which passes the old and new
            // objects on to OnVariableChanged.
            set { SetValue(VariableProperty, value); }
        }
        /// <summary>
        /// Identifies the VariablePath dependency property.
        /// </summary>
        public static readonly DependencyProperty VariablePathProperty =
            DependencyProperty.Register(
                "VariablePath",
                typeof(string),
                typeof(AesVariableControlBase));

        /// <summary>
        /// Gets or sets the VariablePath of the variable that is shown in the control.
        /// </summary>
        [Localizability(LocalizationCategory.NeverLocalize)]
        public string VariablePath
        {
            // Mapped to Variable through GenerateVariablePathToVariableBindingItems. Any non-null
            // path is also announced through the scripting event when the control is about to gain
            // keyboard focus.
            get { return (string)GetValue(VariablePathProperty); }
            set { SetValue(VariablePathProperty, value); }
        }

        /// <summary>
        /// Identifies the ShouldBindIsEnabledToIsReadOnly dependency property.
        /// </summary>
        public static readonly DependencyProperty ShouldBindIsEnabledToIsReadOnlyProperty =
            DependencyProperty.Register(
                "ShouldBindIsEnabledToIsReadOnly",
                typeof(bool),
                typeof(AesVariableControlBase), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Gets or sets a value indicating whether the control's IsMMEnabled property binded to variables IsReadOnly.Note this will allways bind to variable IsEnabled.
        /// </summary>
        public bool ShouldBindIsEnabledToIsReadOnly
        {
            // The default IsMMEnabled binding binds to this property by name on the control, so
            // changing it later makes the enabled state re-evaluate.
            get { return (bool)GetValue(ShouldBindIsEnabledToIsReadOnlyProperty); }
            set { SetValue(ShouldBindIsEnabledToIsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Identifies the DefaultVisibility dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultVisibilityProperty =
            DependencyProperty.Register(
                "DefaultVisibility",
                typeof(Visibility),
                typeof(AesVariableControlBase),
                new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Gets or sets the default visibility of the control if the control's 'Visibilty'
        /// property is not set and there is no binding available for the 'Visibility'
        /// property of the control.
        /// </summary>
        public Visibility DefaultVisibility
        {
            // Feeds the visibility multi-binding as its second input. It is also copied as that
            // binding's fallback when the binding is built.
            get { return (Visibility)GetValue(DefaultVisibilityProperty); }
            set { SetValue(DefaultVisibilityProperty, value); }
        }
        #endregion

        #region Routed Events

        /// <summary>
        /// Identifies the DefaultContextMenuInvoking routed event.
        /// </summary>
        public static readonly RoutedEvent DefaultContextMenuInvokingEvent =
            EventManager.RegisterRoutedEvent(
                "DefaultContextMenuInvoking",
                RoutingStrategy.Bubble,
                typeof(EventHandler<RoutedEventArgs<ContextMenu>>),
                typeof(AesVariableControlBase));

        /// <summary>
        /// Occurs when a context menu is showing.
        /// </summary>
        public event EventHandler<RoutedEventArgs<ContextMenu>> DefaultContextMenuInvoking
        {
            // Handlers receive the lazily built default menu as event data and may add or remove
            // items. The menu opens only if it still has items after they run.
            add { AddHandler(DefaultContextMenuInvokingEvent, value); }
            remove { RemoveHandler(DefaultContextMenuInvokingEvent, value); }
        }

        #region RoutedCommand

        #region ClearVariableCommand

        /// <summary>
        /// Shared by every instance. The context menu's Clear item shows this command's text,
        /// because that item sets no Header of its own.
        /// </summary>
        private static readonly RoutedUICommand _clearVariableCommand =
            new RoutedUICommand(Properties.Resources.Clear, "Clear", typeof(AesVariableControlBase));

        /// <summary>
        /// Gets the value for the clear command.
        /// </summary>
        public static RoutedUICommand ClearVariableCommand
        {
            get { return _clearVariableCommand; }
        }
        #endregion

        #endregion

        #region AesscriptingDisplayVariablePathEvent RoutedEvent

        /// <summary>
        /// Identifies the ScriptingDisplayVariablePathEvent routed event.
        /// </summary>
        public static readonly RoutedEvent ScriptingDisplayVariablePathEvent =
            EventManager.RegisterRoutedEvent(
                "ScriptingDisplayVariablePathEvent",
                RoutingStrategy.Bubble,
                typeof(EventHandler<RoutedEventArgs<string>>),
                typeof(AesVariableControlBase));


        /// <summary>
        /// Occurs when a variable path is getting displayed by a UI element.
        /// It is used by AprCh to retrieve a variable path, when a user adds a UI control
        /// in Scripting.
        /// </summary>
        public event EventHandler<RoutedEventArgs<string>> ScriptingVariablePathDisplayed
        {
            // Raised from OnScriptingVariablePathDisplayed with the path as event data. It
            // bubbles, so one container can handle it for all the variable controls nested inside
            // it.
            add { AddHandler(ScriptingDisplayVariablePathEvent, value); }
            remove { RemoveHandler(ScriptingDisplayVariablePathEvent, value); }
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs once for the type. The class command bindings and class handler apply to every
        /// instance and subclass, so no per-instance CommandBindings are needed.
        /// </summary>
        static AesVariableControlBase()
        {
            // Copy and Paste use the standard application commands, so keyboard shortcuts and the
            // context menu items both reach the same static handlers below.
            CommandManager.RegisterClassCommandBinding(
                typeof(AesVariableControlBase),
                new CommandBinding(
                    ApplicationCommands.Copy,
                    Copy_Executed,
                    Copy_CanExecute));

            CommandManager.RegisterClassCommandBinding(
                typeof(AesVariableControlBase),
                new CommandBinding(
                    ApplicationCommands.Paste,
                    Paste_Executed,
                    Paste_CanExecute));

            // ClearVariableCommand is the class's own command. Its CanExecute handler checks the
            // simulator state before asking the control.
            CommandManager.RegisterClassCommandBinding(
                typeof(AesVariableControlBase),
                new CommandBinding(
                    ClearVariableCommand,
                    Clear_Executed,
                    Clear_CanExecute));

            // The final true registers the handler for events that are already handled as well,
            // though DataObjectCopyingEvent itself still ignores events marked handled.
            EventManager.RegisterClassHandler(
                typeof(AesVariableControlBase),
                DataObject.CopyingEvent,
                new DataObjectCopyingEventHandler(DataObjectCopyingEvent), true);
        }

        /// <summary>
        /// Reacts only to copy events that start a drag. When the source is an AesValueControlBase,
        /// the default drag of its content is cancelled and replaced by OnDrag, which offers the
        /// variable's moniker, case data and text instead.
        /// </summary>
        private static void DataObjectCopyingEvent(object source, DataObjectEventArgs e)
        {
            if (e.IsDragDrop && !e.Handled)
            {
                if (source is AesValueControlBase control)
                {
                    e.CancelCommand();
                    control.OnDrag(e);
                }
            }
        }

        /// <summary>
        /// Has no Source or RelativeSource, so it resolves against the DataContext. A missing
        /// provider or case leaves the attached value null through the fallback.
        /// </summary>
        readonly Binding _clipboardCaseFullFilePathBinding = new Binding("ResolvedCxsProvider.Case.CaseFullFilePath")
        {
            Mode = BindingMode.OneWay,
            FallbackValue = null
        };
        readonly Binding _clipboardApplicationNameBinding = new Binding("ResolvedCxsProvider.Case.ApplicationName")
        {
            Mode = BindingMode.OneWay,
            FallbackValue = null
        };
        /// <summary>
        /// PriorityBinding uses the first child binding that yields a value. That is
        /// Variable.CxsItemMoniker when the variable has that member, otherwise
        /// Variable.Variable.CxsItemMoniker for a variable that holds another one under its own
        /// Variable property.
        /// </summary>
        readonly PriorityBinding _clipboardItemMonikerBinding = new PriorityBinding
        {
            Bindings =
            {
                new Binding(VariableProperty.Name + ".CxsItemMoniker")
                {
                    RelativeSource = RelativeSource.Self,
                    Mode = BindingMode.OneWay,
                },
                new Binding(VariableProperty.Name + "." + VariableProperty.Name + ".CxsItemMoniker")
                {
                    RelativeSource = RelativeSource.Self,
                    Mode = BindingMode.OneWay,
                }
            }
        };
        /// <summary>
        /// Uses the same two-level lookup as the moniker binding, applied to Value. The result
        /// becomes the default TextForCopy.
        /// </summary>
        readonly PriorityBinding _clipboardValueBinding = new PriorityBinding
        {
            Bindings =
            {
                new Binding(VariableProperty.Name + ".Value")
                {
                    RelativeSource = RelativeSource.Self,
                    Mode = BindingMode.OneWay,
                },
                new Binding(VariableProperty.Name + "." + VariableProperty.Name + ".Value")
                {
                    RelativeSource = RelativeSource.Self,
                    Mode = BindingMode.OneWay,
                }
            }
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="AesVariableControlBase"/> class.
        /// </summary>
        protected AesVariableControlBase()
        {
            // The bindings are kept in fields so ShouldSerializeProperty can recognise these exact
            // instances and leave them out of serialization.
            SetBinding(DataForClipboard.CaseFullFilePathProperty, _clipboardCaseFullFilePathBinding);
            SetBinding(DataForClipboard.ApplicationNameProperty, _clipboardApplicationNameBinding);
            SetBinding(DataForClipboard.CxsItemMonikerProperty, _clipboardItemMonikerBinding);
            SetBinding(DataForClipboard.ValueProperty, _clipboardValueBinding);

            // Each ExtraAutoBindingItem pairs a target property with the source properties it
            // depends on. CreateIsMMEnabledBinding is virtual and is called here from the base
            // constructor, so an override runs before the subclass constructor body and must not
            // rely on state that body sets up.
            AutoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(
                    IsMMEnabledProperty,
                    VariableProperty,
                    CreateIsMMEnabledBinding()));

            // CreatePromptBinding receives this control as the source of all eight of its inputs.
            AutoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(
                    PromptProperty,
                    VariableProperty,
                    CreatePromptBinding(this)));

            // Two source properties are listed because the visibility binding reads both
            // Variable.IsVisible and DefaultVisibility.
            AutoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(
                    VisibilityProperty,
                    CreateVisibilityBinding(this))
                {
                    SourceProperties =
                    {
                        VariableProperty,
                        DefaultVisibilityProperty
                    }
                });
        }

        #region Load and Unload

        /// <summary>
        /// Called when the variable changed.
        /// </summary>
        /// <param name="oldValue">The old variable.</param>
        /// <param name="newValue">The new variable.</param>
        protected virtual void OnVariableChanged(object oldValue, object newValue)
        {
        }
        #endregion

        #region Create Bindings
        /// <summary>
        /// Builds a three-input MultiBinding for IsMMEnabled: the variable's IsEnabled, its
        /// IsReadOnly, and a third value. When no property name is given, the third value is a
        /// pathless binding to the constant true. Otherwise it reads the named property from the
        /// element, which CreateIsMMEnabledBinding uses for ShouldBindIsEnabledToIsReadOnly. The
        /// converter receives the values in exactly this order.
        /// </summary>
        internal static BindingBase CreateDefaultIsMMEnabledBinding(
            UIElement element,
            string shouldBindIsEnabledToIsReadOnlyPropertyName)
        {
            MultiBinding result = new MultiBinding
            {
                Bindings =
                {
                    new Binding(VariableProperty.Name + ".IsEnabled")
                    {
                        Source = element
                    },
                    new Binding(VariableProperty.Name + ".IsReadOnly")
                    {
                        Source = element
                    },
                    string.IsNullOrEmpty(shouldBindIsEnabledToIsReadOnlyPropertyName) ? new Binding() { Source = true } : new Binding(shouldBindIsEnabledToIsReadOnlyPropertyName)
                    {
                        Source = element
                    },
                },
                Converter = new AesControlIsEnabledConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = true //this will work even if controls fallback to false
            };

            return result;
        }
        /// <summary>
        /// Collects eight inputs for AesControlPromptConverter in a fixed order: the variable's
        /// VariablePrompt and DisabledPrompt, the element's IsEnabled and IsMMEnabled, the element
        /// itself through the pathless binding, then the variable's LowerLimit, UpperLimit and
        /// IsReadOnly. Reordering them changes which value the converter sees at each index. An
        /// empty string is the fallback.
        /// </summary>
        internal static BindingBase CreatePromptBinding(UIElement element)
        {
            MultiBinding result = new MultiBinding
            {
                Bindings =
                {
                    new Binding(VariableProperty.Name + ".VariablePrompt")
                    {
                        Source = element
                    },
                    new Binding(VariableProperty.Name + ".DisabledPrompt")
                    {
                        Source = element
                    },
                    new Binding(UIElement.IsEnabledProperty.Name)
                    {
                        Source = element
                    },
                    new Binding("IsMMEnabled")
                    {
                        Source = element
                    },
                    new Binding
                    {
                        Source = element
                    },
                    new Binding(VariableProperty.Name + ".LowerLimit")
                    {
                        Source = element
                    },
                    new Binding(VariableProperty.Name + ".UpperLimit")
                    {
                        Source = element
                    },
                    new Binding(VariableProperty.Name + ".IsReadOnly")
                    {
                        Source = element
                    },
                },
                Converter = new AesControlPromptConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = string.Empty
            };

            return result;
        }

        /// <summary>
        /// Combines Variable.IsVisible with DefaultVisibility through
        /// AesControlVisibilityConverter. The fallback is the DefaultVisibility value read when
        /// this method runs, so a later change to DefaultVisibility reaches the second input but
        /// not the fallback.
        /// </summary>
        internal static BindingBase CreateVisibilityBinding(AesVariableControlBase control)
        {
            MultiBinding result = new MultiBinding
            {
                Bindings =
                {
                    new Binding(VariableProperty.Name + ".IsVisible")
                    {
                        Source = control,
                        Mode = BindingMode.OneWay
                    },
                    new Binding
                    {
                        Source = control,
                        Path = new PropertyPath(DefaultVisibilityProperty),
                        Mode = BindingMode.OneWay
                    },
                },
                Converter = new AesControlVisibilityConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = control.DefaultVisibility
            };

            return result;
        }

        #region ContextMenu

        /// <summary>
        /// Subclasses can replace the IsMMEnabled binding. The default passes this control and the
        /// ShouldBindIsEnabledToIsReadOnly property name to CreateDefaultIsMMEnabledBinding.
        /// </summary>
        protected virtual BindingBase CreateIsMMEnabledBinding()
        {
            return CreateDefaultIsMMEnabledBinding(this, ShouldBindIsEnabledToIsReadOnlyProperty.Name);
        }
        #endregion

        #endregion

        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // The default menu is handled first. If it opened, the event reaches the base handler
            // already marked handled.
            InitContextMenu(e);
            base.OnContextMenuOpening(e);
        }

        #region Context Menu
        /// <summary>
        /// Built on first use and then reused for every later opening on this control, together
        /// with any items that handlers added to it.
        /// </summary>
        private ContextMenu _defaultContextMenu;

        internal void InitContextMenu(ContextMenuEventArgs e)
        {
            // A ContextMenu set locally on the control takes precedence, and then the default menu
            // is neither built nor shown. Only a local value counts here; a menu supplied by a
            // style or template does not suppress the default one.
            if (ReadLocalValue(FrameworkElement.ContextMenuProperty) == DependencyProperty.UnsetValue)
            {
                if (_defaultContextMenu == null)
                {
                    _defaultContextMenu = new ContextMenu();
                    BuildDefaultContextMenu(_defaultContextMenu);
                }

                // An override of BuildDefaultContextMenu that adds no items leaves the menu empty,
                // and then no event is raised.
                if (_defaultContextMenu.Items.Count > 0)
                {
                    OnDefaultContextMenuInvoking(new RoutedEventArgs<ContextMenu>(_defaultContextMenu, DefaultContextMenuInvokingEvent, this));

                    // Handlers may have emptied the menu, so the count is checked again before
                    // opening.
                    if (_defaultContextMenu.Items.Count > 0)
                    {
                        // The menu is opened directly rather than assigned to ContextMenu, so the
                        // local value stays unset and the check above passes again next time.
                        _defaultContextMenu.IsOpen = true;

                        // InitContextMenu is internal and may be called without event data, so e
                        // is optional.
                        if (e != null)
                        {
                            // Marking the event handled stops the framework from opening another
                            // menu for the same click.
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the default context menu.
        /// </summary>
        /// <param name="menu">The menu.</param>
        protected virtual void BuildDefaultContextMenu(ContextMenu menu)
        {
            // 16 size icons for context menu
            string location = @"pack://application:,,,/" + typeof(AesControlBase).Assembly.FullName + @";component/Images/";

            // Adds, in order, Undo, Cut, Copy, Paste, Select All and Clear, with separators after
            // Undo, after Paste and after Select All. Every item targets this control. The icons
            // load through a pack URI from the Images folder of the assembly that holds
            // AesControlBase.
            if (menu != null)
            {
                Image undoIconImage = new Image();
                undoIconImage.Source = new BitmapImage(new Uri(location + @"Undo16.ico"));
                // InputGestureText is set empty so no shortcut text appears beside the item.
                menu.Items.Add(new MenuItem
                {
                    Header = Properties.Resources.ContextMenuHeaderUndo,
                    InputGestureText = string.Empty,
                    Command = ApplicationCommands.Undo,
                    CommandTarget = this,
                    Icon = undoIconImage
                });
                menu.Items.Add(new Separator());
                Image cutIconImage = new Image();
                cutIconImage.Source = new BitmapImage(new Uri(location + @"Cut16.ico"));
                menu.Items.Add(new MenuItem
                {
                    Header = Properties.Resources.ContextMenuHeaderCut,
                    InputGestureText = string.Empty,
                    Command = ApplicationCommands.Cut,
                    CommandTarget = this,
                    Icon = cutIconImage
                });
                Image copyIconImage = new Image();
                copyIconImage.Source = new BitmapImage(new Uri(location + @"Copy16.ico"));
                menu.Items.Add(new MenuItem
                {
                    Header = Properties.Resources.ContextMenuHeaderCopy,
                    InputGestureText = string.Empty,
                    Command = ApplicationCommands.Copy,
                    CommandTarget = this,
                    Icon = copyIconImage
                });
                Image pasteIconImage = new Image();
                pasteIconImage.Source = new BitmapImage(new Uri(location + @"Paste16.ico"));
                menu.Items.Add(new MenuItem
                {
                    Header = Properties.Resources.ContextMenuHeaderPaste,
                    InputGestureText = string.Empty,
                    Command = ApplicationCommands.Paste,
                    CommandTarget = this,
                    Icon = pasteIconImage
                });
                menu.Items.Add(new Separator());
                // Select All is the only item without an icon.
                menu.Items.Add(new MenuItem
                {
                    Header = Properties.Resources.ContextMenuHeaderSelectAll,
                    InputGestureText = string.Empty,
                    Command = ApplicationCommands.SelectAll,
                    CommandTarget = this
                });
                menu.Items.Add(new Separator());
                Image clearIconImage = new Image();
                clearIconImage.Source = new BitmapImage(new Uri(location + @"Clear16.ico"));
                // No Header is set, so the item shows the text of ClearVariableCommand.
                menu.Items.Add(new MenuItem
                {
                    Command = ClearVariableCommand,
                    CommandTarget = this,
                    Icon = clearIconImage,
                });
            }
        }

        /// <summary>
        /// Re-establishes the 'CommandTarget' property binding of the menu items if any.
        /// </summary>
        /// <param name="menu">The menu whose CommandTarget need to be corrected.</param>
        /// <param name="target">The CommandTarget.</param>
        protected void CorrectCommandTarget(ContextMenu menu, Control target)
        {
            // Points the Undo, Copy, Paste, Cut and Select All items at another control. The Clear
            // item and any other commands keep their existing target, and separators are skipped
            // by the MenuItem check. A null menu or a null target changes nothing.
            if (menu != null && target != null)
            {
                foreach (object item in menu.Items)
                {
                    if (item is MenuItem)
                    {
                        MenuItem mi = item as MenuItem;

                        if (mi.Command == ApplicationCommands.Undo)
                        {
                            mi.CommandTarget = target;
                        }
                        else if (mi.Command == ApplicationCommands.Copy)
                        {
                            mi.CommandTarget = target;
                        }
                        else if (mi.Command == ApplicationCommands.Paste)
                        {
                            mi.CommandTarget = target;
                        }
                        else if (mi.Command == ApplicationCommands.Cut)
                        {
                            mi.CommandTarget = target;
                        }
                        else if (mi.Command == ApplicationCommands.SelectAll)
                        {
                            mi.CommandTarget = target;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the 'DefaultContextMenuInvoking' routed event.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected virtual void OnDefaultContextMenuInvoking(RoutedEventArgs<ContextMenu> e)
        {
            // Raised on this control, so the event bubbles from here up to its ancestors.
            RaiseEvent(e);
        }
        #endregion
        #region Behaviors for serialization and custom binding
        /// <summary>
        /// Determines whether [should serialize property] [the specified dp].
        /// </summary>
        /// <param name="dp">The dp.</param>
        /// <returns></returns>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            #region Do not serialize the clipboard bindings

            // Each check returns false when Helpers.PropertyAndBindingMatch reports that dp is the
            // given clipboard property carrying the binding held in the matching field.
            if (Internal.Helpers.PropertyAndBindingMatch(this, dp, DataForClipboard.CaseFullFilePathProperty, _clipboardCaseFullFilePathBinding))
            {
                return false;
            }

            if (Internal.Helpers.PropertyAndBindingMatch(this, dp, DataForClipboard.ApplicationNameProperty, _clipboardApplicationNameBinding))
            {
                return false;
            }

            if (Internal.Helpers.PropertyAndBindingMatch(this, dp, DataForClipboard.CxsItemMonikerProperty, _clipboardItemMonikerBinding))
            {
                return false;
            }

            if (Internal.Helpers.PropertyAndBindingMatch(this, dp, DataForClipboard.ValueProperty, _clipboardValueBinding))
            {
                return false;
            }

            #endregion
            // Every other property follows the serialization rules of the base class.
            return base.ShouldSerializeProperty(dp);
        }

        /// <summary>
        /// Generates the variable path to variable binding items.
        /// </summary>
        /// <param name="items">The items.</param>
        protected override void GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items)
        {
            // Registers one mapping from VariablePath to Variable for the auto-bind helper. A null
            // list is ignored.
            if (items != null)
                items.Add(new VariablePathToVariableBindingItem(VariablePathProperty, VariableProperty));
        }

        /// <summary>
        /// Generates the variable to value binding items.
        /// </summary>
        /// <param name="items">The items.</param>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
        }

        /// <summary>
        /// Called when the control is about to receive keyboard focus.
        /// </summary>
        /// <param name="e">
        /// An object that contains the event data.
        /// </param>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // Raised in the preview phase, before focus actually moves. It fires for any non-null
            // path, including an empty one.
            if (this.VariablePath != null)
            {
                OnScriptingVariablePathDisplayed(VariablePath);
            }
            base.OnPreviewGotKeyboardFocus(e);
        }

        /// <summary>
        /// Called when the variable path is displayed in the control. In response to this event,
        /// the variable path is associated to a scripting profile, for e.g.
        /// </summary>
        /// <param name="path">The variable path that is displayed in the control.</param>
        public virtual void OnScriptingVariablePathDisplayed(string path)
        {
            // Public and virtual, so callers or subclasses can announce a path other than
            // VariablePath.
            RoutedEventArgs<string> e = new RoutedEventArgs<string>(path, ScriptingDisplayVariablePathEvent, this);
            RaiseEvent(e);
        }
        #endregion
        #region Copy

        /// <summary>
        /// The class binding passes the control as sender. The command is marked handled after
        /// OnCopy so it does not route any further.
        /// </summary>
        private static void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as AesVariableControlBase).OnCopy(e);
            e.Handled = true;
        }

        private static void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as AesVariableControlBase).OnCanCopy(e);
            e.Handled = true;
        }

        /// <summary>
        /// Called when copy command is executed.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnCopy(ExecutedRoutedEventArgs e)
        {
            // Copies a single moniker together with TextForCopy, the case path and the application
            // name. The moniker may be null when neither moniker binding produced one.
            ClipboardHelper.CreateClipboard(
                new Collection<string>( new[] {DataForClipboard.GetCxsItemMoniker(this)}),
                TextForCopy,
                DataForClipboard.GetCaseFullFilePath(this),
                DataForClipboard.GetApplicationName(this));
        }

        /// <summary>
        /// Called when the copy command needs to be determined for its availablity.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnCanCopy(CanExecuteRoutedEventArgs e)
        {
            // Copy is available when either the text or the moniker is non-empty. For example, a
            // variable whose Value gives "3.5" but that has no moniker can still be copied as
            // text.
            e.CanExecute = !string.IsNullOrEmpty(TextForCopy) || !string.IsNullOrEmpty(DataForClipboard.GetCxsItemMoniker(this));
        }

        /// <summary>
        /// Gets the text that is copied to clipboard.
        /// </summary>
        public virtual string TextForCopy
        {
            get
            {
                // Defaults to the attached clipboard value that comes from the Value binding.
                // Subclasses can return different text, and both copy and drag use it.
                return DataForClipboard.GetValue(this);
            }
        }

        #endregion

        #region Paste

        /// <summary>
        /// OnPaste does nothing in this class, so paste has no effect unless a subclass overrides
        /// it.
        /// </summary>
        private static void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as AesVariableControlBase).OnPaste(e);
            e.Handled = true;
        }

        private static void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            (sender as AesVariableControlBase).OnCanPaste(e);
            e.Handled = true;
        }

        /// <summary>
        /// Called when paste command is executed.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnPaste(ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Called when the paste command needs to be determined for its availablity.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnCanPaste(CanExecuteRoutedEventArgs e)
        {
            try
            {
                //get data from the clipboard as string
                string text = ClipboardWrapper.GetData(DataFormats.Text) as string;
                // Paste is enabled only when the clipboard holds text and the control is enabled,
                // IsMMEnabled and not read-only. An exception from the clipboard read is caught,
                // and CanExecute then keeps whatever value it already had.
                e.CanExecute = text != null && IsEnabled && IsMMEnabled && !IsReadOnly;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Called when user clears the control.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnClear(ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Clears the value.
        /// </summary>
        public void ClearValue()
        {
            // Passes null as event data, so any OnClear override must accept a null argument.
            OnClear(null);
        }

        /// <summary>
        /// Called when the clear command needs to be determined for its availablity.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            // Clear stays disabled unless a subclass overrides this.
            e.CanExecute = false;
        }

        /// <summary>
        /// Lets other code in the assembly query the clear state without the simulator check done
        /// in Clear_CanExecute.
        /// </summary>
        internal void CanClear(CanExecuteRoutedEventArgs e)
        {
            OnCanClear(e);
        }

        private static void Clear_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as AesVariableControlBase).OnClear(e);
            e.Handled = true;
        }

        private static void Clear_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var control = sender as AesVariableControlBase;
            // While the simulator runs or is paused by the user, Clear is disabled without
            // consulting OnCanClear. Otherwise the control decides.
            if (SimulatorStatusHelperForControls.Default.IsRunning || SimulatorStatusHelperForControls.Default.IsPausedByUser)
            {
                e.CanExecute = false;
            }
            else
            {
                control.OnCanClear(e);
            }
            e.Handled = true;
        }
        #endregion

        #region PreviewMouseEvent Handlers

        /// <summary>
        /// Where the left button went down, in the coordinates of _mousedragControl. It is compared
        /// with the current position to detect a drag.
        /// </summary>
        private Point _mouseDownPosition;
        /// <summary>
        /// The variable control a drag may start from. It is set on button down only when a
        /// ValueEditor inside it is not in edit mode, and cleared on button up or after a
        /// mouse-move drag.
        /// </summary>
        private AesVariableControlBase _mousedragControl;

        /// <summary>
        /// Called when <see cref="FrameworkElement.PreviewMouseLeftButtonDown"/> is called.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            //we need to ingore the start of drag opeation if the editor is in edit mode ( double click on the editor when it is readonly )
            var var = e.OriginalSource as DependencyObject;
            // The original source can sit inside a nested variable control, so the nearest
            // ancestor of that type becomes the drag source, not necessarily this control. Preview
            // events tunnel, so each variable control on the route runs this lookup from the same
            // original source.
            AesVariableControlBase controlBase = Infragistics.Windows.Utilities.GetAncestorFromType(var, typeof(AesVariableControlBase), true) as AesVariableControlBase;

            if (controlBase != null)
            {
                // A drag is armed only for controls that contain a ValueEditor. Without one, or
                // when no variable control is found above the source, nothing is armed.
                ValueEditor editor = Infragistics.Windows.Utilities.GetDescendantFromType(controlBase, typeof(ValueEditor), true) as ValueEditor;
                if (editor != null)
                {
                    // An editor in edit mode disarms the drag, so the click goes to the editor as
                    // usual.
                    if (!editor.IsInEditMode)
                    {
                        _mousedragControl = controlBase;
                        // Measured relative to the armed control, the same way OnPreviewMouseMove
                        // measures the current position.
                        _mouseDownPosition = e.GetPosition(_mousedragControl);
                        base.OnPreviewMouseLeftButtonDown(e);
                    }
                    else
                    {
                        _mousedragControl = null;
                        base.OnPreviewMouseLeftButtonDown(e);
                    }
                    // Returns early so the base handler runs only once per call.
                    return;
                }
            }
            _mousedragControl = null;
            base.OnPreviewMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Called when <see cref="FrameworkElement.PreviewMouseLeftButtonUp"/> is called.
        /// </summary>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Releasing the button before the threshold is crossed disarms the drag.
            if (_mousedragControl != null)
            {
                _mousedragControl = null;
            }
            base.OnPreviewMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Static, so it is shared by every instance. While any OnDrag is inside DoDragDrop,
        /// further OnDrag calls on any control return at once.
        /// </summary>
        private static bool isDraging = false;

        /// <summary>
        /// Called when <see cref="UIElement.PreviewMouseMove"/> is called.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            // Runs only while the left button is down, the event is unhandled, and a drag was
            // armed on button down.
            if (Mouse.LeftButton == MouseButtonState.Pressed && !e.Handled && _mousedragControl != null)
            {
                Vector diff = e.GetPosition(_mousedragControl) - _mouseDownPosition;

                // A drag starts once either axis moves beyond the system minimum. For example,
                // with a minimum of 4 pixels a move of (3, 2) does nothing, while (5, 0) starts
                // the drag.
                if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                    Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    string cxsMoniker = DataForClipboard.GetCxsItemMoniker(_mousedragControl);
                    // Without a moniker there is nothing to drag. The control stays armed, and the
                    // check repeats on the next move.
                    if (!string.IsNullOrEmpty(cxsMoniker))
                    {
                        // An exception while building or running the drag is caught here, so mouse
                        // handling continues to the base handler.
                        try
                        {
                            Collection<string> cxsMonikers = new Collection<string>(new[] { cxsMoniker });
                            string filePath = DataForClipboard.GetCaseFullFilePath(_mousedragControl);
                            string appName = DataForClipboard.GetApplicationName(_mousedragControl);
                            string textToClipboard = _mousedragControl.TextForCopy;

                            DataObject dataObject = new DataObject();
                            // The two custom formats are added only when the helper returns data
                            // for them. Plain text is always present, and it is empty when
                            // TextForCopy is null.
                            MemoryStream zaldetiaFileXmlStream = ClipboardHelper.GetZaldetiaFileXml(filePath, appName);
                            if (zaldetiaFileXmlStream != null)
                            {
                                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaFileXmlStream);
                            }
                            string xml = ClipboardHelper.GetZaldetiaSelectionXml(cxsMonikers, filePath, appName);
                            if (xml != null)
                            {
                                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, xml);
                            }
                            dataObject.SetData(DataFormats.Text, textToClipboard ?? string.Empty);
                            // Marked handled before DoDragDrop, which blocks until the drop ends.
                            // The drag is disarmed afterwards.
                            e.Handled = true;
                            System.Windows.DragDrop.DoDragDrop(_mousedragControl, dataObject, DragDropEffects.Copy);
                            _mousedragControl = null;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The base handler runs in every case, after any drag has finished.
            base.OnPreviewMouseMove(e);
        }

        /// <summary>
        /// Called when drag of this control takes place.
        /// </summary>
        protected virtual void OnDrag(RoutedEventArgs e)
        {
            // Prevents re-entry while a drag started through this path is still in progress.
            if (isDraging == true)
            {
                return;
            }

            string cxsMoniker = DataForClipboard.GetCxsItemMoniker(this);
            // Only a null moniker stops the drag here. An empty one still proceeds, which differs
            // from the mouse-move path.
            if (cxsMoniker == null)
            {
                return;
            }

            e.Handled = true;

            // Set before DoDragDrop, which blocks until the drop completes, and cleared after it
            // returns.
            isDraging = true;

            Collection<string> cxsMonikers = new Collection<string>(new[] { cxsMoniker });
            string filePath = DataForClipboard.GetCaseFullFilePath(this);
            string appName = DataForClipboard.GetApplicationName(this);
            string textToClipboard = TextForCopy;
            DataObject dataObject = new DataObject();

            // Builds the same data as the mouse-move path: the two custom formats when available,
            // plus text.
            MemoryStream zaldetiaFileXmlStream = ClipboardHelper.GetZaldetiaFileXml(filePath, appName);
            if (zaldetiaFileXmlStream != null)
            {
                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaFileXmlStream);
            }
            string xml = ClipboardHelper.GetZaldetiaSelectionXml(cxsMonikers, filePath, appName);
            if (xml != null)
            {
                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, xml);
            }
            dataObject.SetData(DataFormats.Text, textToClipboard ?? string.Empty);

            System.Windows.DragDrop.DoDragDrop(this, dataObject, DragDropEffects.Copy);
            isDraging = false;
        }
        #endregion

        #region IDraggingDataProvider
        /// <summary>
        /// These expose the attached clipboard values through the interface, so a drag consumer
        /// reads the same path, application name and moniker that OnCopy uses.
        /// </summary>
        string IDraggingDataProvider.CaseFullFilePath { get { return DataForClipboard.GetCaseFullFilePath(this); } }
        string IDraggingDataProvider.ApplicationName { get { return DataForClipboard.GetApplicationName(this); } }
        string IDraggingDataProvider.CxsMoniker { get { return DataForClipboard.GetCxsItemMoniker(this); } }
        #endregion
        #region EventHandlers
        /// <summary>
        /// Property-changed callback for Variable. It casts the sender and forwards the old and new
        /// values to the virtual OnVariableChanged.
        /// </summary>
        private static void OnVariablePropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as AesVariableControlBase).OnVariableChanged(e.OldValue, e.NewValue);
        }
        #endregion
    }
}
