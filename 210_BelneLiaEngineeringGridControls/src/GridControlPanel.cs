using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.ComponentModel;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Panel;
using BelneLia.Engineering.GridControls.Internal;
using System.Collections.ObjectModel;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents a WPF GridControl panel, used for DataGridControl.
    /// </summary>
    [ContentProperty("GridControls")]
    public class GridControlPanel : System.Windows.Controls.Control
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies the <see cref="ActiveGridControlProperty"/> dependency property. 
        /// </summary>
        public static readonly DependencyProperty ActiveGridControlProperty = DependencyProperty.Register(
            "ActiveGridControl",
            typeof(GridControl),
            typeof(GridControlPanel),
            new FrameworkPropertyMetadata(OnActiveGridControlPropertyChanged));
        /// <summary>
        /// Identifies the <see cref="HeaderContextMenuProperty"/> dependency property.
        /// </summary> 
        public static readonly DependencyProperty HeaderContextMenuProperty = DependencyProperty.Register(
            "HeaderContextMenu",
            typeof(ContextMenu),
            typeof(GridControlPanel));
        /// <summary>
        /// Identifies the <see cref="ZoomFactorProperty"/> dependency property.
        /// </summary> 
        public static readonly DependencyProperty ZoomFactorProperty = DependencyProperty.Register(
            "ZoomFactor",
            typeof(double),
            typeof(GridControlPanel),
            new FrameworkPropertyMetadata(1.0));
        /// <summary>
        /// Identifies the <see cref="PostTabItemTextProperty"/> dependency property.
        /// </summary> 
        public static readonly DependencyProperty PostTabItemTextProperty = DependencyProperty.Register(
            "PostTabItemText",
            typeof(string),
            typeof(GridControlPanel));

        #endregion

        #region Routed Commands

        /// <summary>
        /// Raised to adding a new <see cref="GridControl"/> into the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedUICommand AddNewGridCommand = new RoutedUICommand(
            "Add",
            "AddNewGrid",
            typeof(GridControlPanel));
        /// <summary>
        /// Raised to clone the <see cref="ActiveGridControl"/> in the <see cref="GridControlPanel"/>. 
        /// </summary>
        public static readonly RoutedUICommand CloneCurrentGridCommand = new RoutedUICommand(
            "Clone",
            "CloneCurrentGrid",
            typeof(GridControlPanel));
        /// <summary>
        /// Raised to rename the <see cref="ActiveGridControl"/> in the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedUICommand RenameCurrentGridCommand = new RoutedUICommand(
            "Rename",
            "RenameCurrentGrid",
            typeof(GridControlPanel));
        /// <summary>
        /// Raised to remove the <see cref="ActiveGridControl"/> from the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedUICommand RemoveCurrentGridCommand = new RoutedUICommand(
            "Remove",
            "RemoveCurrentGrid",
            typeof(GridControlPanel));

        #endregion

        #region Routed Events

        /// <summary>
        /// Occurs when the <see cref="GridControlPanel.ActiveGridControlProperty"/> changed.
        /// </summary>
        public static readonly RoutedEvent ActiveGridControlChangedEvent = EventManager.RegisterRoutedEvent(
            "ActiveGridControlChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<GridControl>),
            typeof(GridControlPanel));
        /// <summary>
        /// Raised when the <see cref="GridControl"/> had added manually to the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedEvent GridControlAddedManuallyEvent = EventManager.RegisterRoutedEvent(
            "GridControlAddedManually",
            RoutingStrategy.Bubble,
            typeof(EventHandler<GridControlEventArgs>),
            typeof(GridControlPanel));
        /// <summary>
        /// Raised when the <see cref="GridControl"/> had cloned in the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedEvent GridControlClonedEvent = EventManager.RegisterRoutedEvent(
            "GridControlCloned",
            RoutingStrategy.Bubble,
            typeof(EventHandler<GridControlClonedEventArgs>),
            typeof(GridControlPanel));
        /// <summary>
        /// Raised when the <see cref="GridControl"/> had renamed.
        /// </summary>
        public static readonly RoutedEvent GridControlRenamedEvent = EventManager.RegisterRoutedEvent(
            "GridControlRenamed",
            RoutingStrategy.Bubble,
            typeof(EventHandler<GridControlRenamedEventArgs>),
            typeof(GridControlPanel));
        /// <summary>
        /// Raised when the <see cref="GridControl"/> ready to remove from the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedEvent GridControlRemovingManuallyEvent = EventManager.RegisterRoutedEvent(
            "GridControlRemovingManually",
            RoutingStrategy.Bubble,
            typeof(EventHandler<GridControlRemovingEventArgs>),
            typeof(GridControlPanel));
        /// <summary>
        /// Raised when the <see cref="GridControl"/> had removed from the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedEvent GridControlRemovedManuallyEvent = EventManager.RegisterRoutedEvent(
            "GridControlRemovedManually",
            RoutingStrategy.Bubble,
            typeof(EventHandler<GridControlEventArgs>),
            typeof(GridControlPanel));
        /// <summary>
        /// Raised when command is executing in the <see cref="GridControlPanel"/>.
        /// </summary>
        public static readonly RoutedEvent CommandExecutingEvent = EventManager.RegisterRoutedEvent(
            "CommandExecuting",
            RoutingStrategy.Bubble,
            typeof(EventHandler<CommandExecutingEventArgs>),
            typeof(GridControlPanel));

        #endregion

        private INameProvider _defaultNameProvider;
        private readonly TabControlHelper _tabHelper;

        static GridControlPanel()
        {
            // Lets the theme's default style for GridControlPanel supply the template that
            // OnApplyTemplate hands to the tab helper.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GridControlPanel), new FrameworkPropertyMetadata(typeof(GridControlPanel)));
            // The panel itself is skipped by Tab navigation, so keyboard focus passes to the
            // elements inside it.
            Control.IsTabStopProperty.OverrideMetadata(typeof(GridControlPanel), new FrameworkPropertyMetadata(false));
            // Class bindings apply to every instance, which is why the handlers are static and
            // receive the panel as sender.
            CommandManager.RegisterClassCommandBinding(typeof(GridControlPanel), new CommandBinding(AddNewGridCommand, AddNewGridCommand_Executed, AddNewGridCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(GridControlPanel), new CommandBinding(CloneCurrentGridCommand, CloneCurrentGridCommand_Executed, CloneCurrentGridCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(GridControlPanel), new CommandBinding(RenameCurrentGridCommand, RenameCurrentGridCommand_Executed, RenameCurrentGridCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(GridControlPanel), new CommandBinding(RemoveCurrentGridCommand, RemoveCurrentGridCommand_Executed, RemoveCurrentGridCommand_CanExecute));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlPanel"/> class.
        /// </summary>
        public GridControlPanel()
        {
            _tabHelper = new TabControlHelper(this);

            // The collection is created once here and has a private setter, so this
            // CollectionChanged subscription covers every grid the collection ever holds. That
            // includes XAML content, which the ContentProperty attribute routes into GridControls.
            GridControls = new ObservableCollection<GridControl>();
            GridControls.CollectionChanged += GridControls_CollectionChanged;
        }

        /// <summary>
        /// Every grid added to GridControls, including grids declared as XAML content, gets a
        /// one-way binding to the panel's ZoomFactor. This is what keeps a single zoom level across
        /// all tabs. A local value later set on a grid's ZoomFactor replaces its binding, and that
        /// grid then stops following the panel.
        /// </summary>
        void GridControls_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for Remove and Reset notifications, which need no binding.
            if (e.NewItems != null)
            {
                foreach (GridControl control in e.NewItems)
                {
                    Binding binding = new Binding();
                    binding.Source = this;
                    binding.Path = new PropertyPath(GridControlPanel.ZoomFactorProperty);
                    binding.Mode = BindingMode.OneWay;

                    control.SetBinding(GridControl.ZoomFactorProperty, binding);
                }
            }
        }        

        #region Properties

        /// <summary>
        /// The grid controls associated with the <see cref="GridControlPanel"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<GridControl> GridControls
        {
            get;
            private set;
        }

        /// <summary>
        /// One of the <see cref="GridControlPanel.GridControls"/>.
        /// </summary>
        public GridControl ActiveGridControl
        {
            get { return (GridControl)GetValue(ActiveGridControlProperty); }
            set { SetValue(ActiveGridControlProperty, value); }
        }

        /// <summary>
        /// <see cref="ContextMenu"/> instance that will be applied to its <see cref="GridControlPanel.GridControls"/>.
        /// </summary>
        public ContextMenu HeaderContextMenu
        {
            get { return (ContextMenu)GetValue(HeaderContextMenuProperty); }
            set { SetValue(HeaderContextMenuProperty, value); }
        }

        /// <summary>
        /// Current zoom factor applied to the <see cref="GridControl"/> in the <see cref="GridControlPanel.GridControls"/>.
        /// </summary>
        public double ZoomFactor
        {
            get { return (double)GetValue(ZoomFactorProperty); }
            set { SetValue(ZoomFactorProperty, value); }
        }
        /// <summary>
        /// Gets or sets an object source that is used to provide a customized post tab item that appears next to the <see cref="GridControlPanel.GridControls"/>.
        /// </summary>
        public string PostTabItemText
        {
            get { return (string)GetValue(PostTabItemTextProperty); }
            set { SetValue(PostTabItemTextProperty, value); }
        }

        /// <summary>
        /// <see cref="INameProvider"/> instance used to customize <see cref="GridControl"/> name for custom user action. 
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INameProvider NameProvider
        {
            get;
            set;
        }

        /// <summary>
        /// Resolved <see cref="INameProvider"/> instance that <see cref="GridControlPanel"/> uses to customize <see cref="GridControl"/> name for custom user action. 
        /// </summary>
        /// <remarks>
        /// If no <see cref="INameProvider"/> had specified, use a default name provider instead.
        /// </remarks>
        public INameProvider ResolvedNameProvider
        {
            get
            {
                // NameProvider takes precedence whenever it is set. Otherwise one
                // DefaultNameProvider is created on first use and cached, and that same instance
                // is reused if NameProvider is later cleared.
                if (NameProvider == null)
                {
                    if (_defaultNameProvider == null) 
                    {
                        _defaultNameProvider = new DefaultNameProvider(this);
                    }
                    return _defaultNameProvider;
                }
                return NameProvider;
            }
        }                

        /// <summary>
        /// A method to call to create a GridControl instance.
        /// </summary>
        public Func<GridControl> ChildGridControlGenerator
        {
            get;
            set;
        }        

        #endregion        

        #region Events

        /// <summary>
        /// Occurs when the active grid control changes.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<GridControl> ActiveGridControlChanged
        {
            add { AddHandler(ActiveGridControlChangedEvent, value); }
            remove { RemoveHandler(ActiveGridControlChangedEvent, value); }
        }
        /// <summary>
        /// Occurs when a <see cref="GridControl"/> added manually.
        /// </summary>
        public event EventHandler<GridControlEventArgs> GridControlAddedManually
        {
            add { AddHandler(GridControlAddedManuallyEvent, value); }
            remove { RemoveHandler(GridControlAddedManuallyEvent, value); }
        }
        /// <summary>
        /// Occurs when the <see cref="GridControl"/> cloned.
        /// </summary>
        public event EventHandler<GridControlClonedEventArgs> GridControlCloned
        {
            add { AddHandler(GridControlClonedEvent, value); }
            remove { RemoveHandler(GridControlClonedEvent, value); }
        }
        /// <summary>
        /// Occurs when the <see cref="GridControl"/> renamed.
        /// </summary>
        public event EventHandler<GridControlRenamedEventArgs> GridControlRenamed
        {
            add { AddHandler(GridControlRenamedEvent, value); }
            remove { RemoveHandler(GridControlRenamedEvent, value); }
        } 
        /// <summary>
        /// Occurs when the <see cref="GridControl"/> was ready to remove manually.
        /// </summary>
        public event EventHandler<GridControlRemovingEventArgs> GridControlRemovingManually
        {
            add { AddHandler(GridControlRemovingManuallyEvent, value); }
            remove { RemoveHandler(GridControlRemovingManuallyEvent, value); }
        }       
        /// <summary>
        /// Occurs when a <see cref="GridControl"/> removed manually.
        /// </summary>
        public event EventHandler<GridControlEventArgs> GridControlRemovedManually
        {
            add { AddHandler(GridControlRemovedManuallyEvent, value); }
            remove { RemoveHandler(GridControlRemovedManuallyEvent, value); }
        }
        /// <summary>
        /// Occurs when a command has executed from user actions.
        /// </summary>
        public event EventHandler<CommandExecutingEventArgs> CommandExecuting
        {
            add { AddHandler(CommandExecutingEvent, value); }
            remove { RemoveHandler(CommandExecutingEvent, value); }
        }

        #endregion

        /// <summary>
        /// Invoked whenever the effective value of the <see cref="ActiveGridControlProperty"/> changes. 
        /// </summary>
        /// <param name="oldValue">The old <see cref="GridControlPanel.ActiveGridControl"/>.</param>
        /// <param name="newValue">The new <see cref="GridControlPanel.ActiveGridControl"/>.</param>
        protected virtual void OnActiveGridControlChanged(GridControl oldValue, GridControl newValue)
        {
            //Raise ActiveGridControlChanged event.
            this.RaiseEvent(
                new RoutedPropertyChangedEventArgs<GridControl>(oldValue, newValue, ActiveGridControlChangedEvent)
                {
                    Source = this
                });            
        }       

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate()"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // This runs on every template application, not only the first.
            _tabHelper.InitializeOnTemplateApplied();

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Raises the <see cref="CommandExecuting"/> event.
        /// </summary>
        /// <param name="command">The command that is executing.</param>
        /// <returns><b>true</b> if command execution was not canceled; otherwise, <b>false</b>.</returns>
        protected virtual bool OnCommandExecuting(ICommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            CommandExecutingEventArgs args = new CommandExecutingEventArgs(
                command,
                GridControlPanel.CommandExecutingEvent,
                this);

            RaiseEvent(args);

            // true means go ahead. The result is the negation of Cancel after every handler along
            // the route has run.
            return !args.Cancel;
        }
        /// <summary>
        /// Raises the <see cref="GridControlAddedManually"/> event.
        /// </summary>
        /// <param name="GridControl"></param>
        protected virtual void OnGridControlAddedManually(GridControl GridControl)
        {
            if (GridControl == null)
            {
                throw new ArgumentNullException("GridControl");
            }

            RaiseEvent(new GridControlEventArgs(GridControl, GridControlPanel.GridControlAddedManuallyEvent, this));
        }
        /// <summary>
        /// Raises the <see cref="GridControlCloned"/> event.
        /// </summary>
        /// <param name="basedGridControl"></param>
        /// <param name="clonedGridControl"></param>
        protected virtual void OnGridControlCloned(GridControl basedGridControl, GridControl clonedGridControl)
        {
            if (basedGridControl == null)
            {
                throw new ArgumentNullException("basedGridControl");
            }
            if (clonedGridControl == null)
            {
                throw new ArgumentNullException("clonedGridControl");
            }

            RaiseEvent(new GridControlClonedEventArgs(basedGridControl, clonedGridControl, GridControlPanel.GridControlClonedEvent, this));
        }
        /// <summary>
        /// Raises the <see cref="GridControlRenamed"/> event.
        /// </summary>
        /// <param name="oldTitle"></param>
        /// <param name="newTitle"></param>
        /// <param name="GridControl"></param>
        protected virtual void OnGridControlRenamed(string oldTitle, string newTitle, GridControl GridControl)
        {
            if (oldTitle == null)
            {
                throw new ArgumentNullException("oldTitle");
            }
            if (newTitle == null)
            {
                throw new ArgumentNullException("newTitle");
            }
            if (GridControl == null)
            {
                throw new ArgumentNullException("GridControl");
            }

            GridControlRenamedEventArgs args = new GridControlRenamedEventArgs(
                oldTitle,
                newTitle,
                GridControl,
                GridControlRenamedEvent,
                this);

            RaiseEvent(args);

            // Handlers may replace NewTitle. When the rename is not canceled, the grid ends up
            // with the value left in args, which can differ from the name the provider returned.
            if (!args.Cancel)
            {
                //Change the GridControl title to specified name.
                GridControl.Title = args.NewTitle;
            }
            else
            {
                GridControl.Title = oldTitle;
            }
        }        
        /// <summary>
        /// Raises the <see cref="GridControlRemovingManually"/> event.
        /// </summary>
        /// <param name="GridControl"></param>
        protected virtual bool OnGridControlRemoving(GridControl GridControl)
        {
            if (GridControl == null)
            {
                throw new ArgumentNullException("GridControl");
            }

            GridControlRemovingEventArgs args = new GridControlRemovingEventArgs(GridControl, GridControlPanel.GridControlRemovingManuallyEvent, this);

            RaiseEvent(args);

            return !args.Cancel;
        }
        /// <summary>
        /// Raises the <see cref="GridControlRemovedManually"/> event.
        /// </summary>
        /// <param name="GridControl"></param>
        protected virtual void OnGridControlRemovedManually(GridControl GridControl)
        {
            if (GridControl == null)
            {
                throw new ArgumentNullException("GridControl");
            }

            RaiseEvent(new GridControlEventArgs(GridControl, GridControlPanel.GridControlRemovedManuallyEvent, this));
        }

        /// <summary>
        /// The title always overwrites whatever the generator set. ChildGridControlGenerator must
        /// return a non-null grid; a null result throws NullReferenceException when the title is
        /// assigned.
        /// </summary>
        private GridControl CreateChildGridControl(string title)
        {
            GridControl gridControl;

            if (ChildGridControlGenerator != null)
            {
                gridControl = ChildGridControlGenerator();
                gridControl.Title = title;
            }
            else
            {
                gridControl = new GridControl { Title = title };
            }

            return gridControl;
        }

        /// <summary>
        /// ActiveGridControl is registered on GridControlPanel and is not attached, so d is always
        /// a GridControlPanel.
        /// </summary>
        private static void OnActiveGridControlPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GridControlPanel).OnActiveGridControlChanged((GridControl)e.OldValue, (GridControl)e.NewValue);
        }        

        private static void AddNewGridCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;
            string title = panel.ResolvedNameProvider.GenerateNewNameForAdding();
            // Returning a null or empty name is how the provider declines adding. No grid is
            // created and no event is raised.
            if (string.IsNullOrEmpty(title))
            {
                return;
            }

            GridControl gridControl = panel.CreateChildGridControl(title);
            // The order matters here. Adding first lets CollectionChanged bind the zoom before the
            // grid becomes active. Activating next raises ActiveGridControlChanged, which
            // therefore comes before GridControlAddedManually.
            panel.GridControls.Add(gridControl);
            panel.ActiveGridControl = gridControl;            

            panel.OnGridControlAddedManually(gridControl);
        }
        private static void AddNewGridCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;

            // WPF requeries CanExecute often, so CommandExecuting fires on every query rather than
            // once per execution, and a handler that sets Cancel keeps the command disabled.
            // CommandExecuting is raised even while no grid is active. This also means Add is
            // enabled whether or not some grid is active.
            e.CanExecute = panel.OnCommandExecuting(GridControlPanel.AddNewGridCommand);
        }

        private static void CloneCurrentGridCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;
            GridControl activeGrid = panel.ActiveGridControl;
            // ActiveGridControl is non-null here because CanExecute required it.
            string title = panel.ResolvedNameProvider.GenereteNewNameForCloning(activeGrid.Title);
            if (string.IsNullOrEmpty(title))
            {
                //not allow add the null or empty name
                return;
            }

            // Only the title is derived from the source grid. The new grid is built the same way
            // as an added one, from ChildGridControlGenerator or a plain GridControl.
            // GridControlCloned hands handlers both grids.
            GridControl gridControl = panel.CreateChildGridControl(title);
            
            panel.GridControls.Add(gridControl);
            // Same order as adding: the grid is bound to the zoom, then activated, and only then
            // is GridControlCloned raised.
            panel.ActiveGridControl = gridControl;

            panel.OnGridControlCloned(activeGrid, gridControl);
        }
        private static void CloneCurrentGridCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;

            e.CanExecute = panel.ActiveGridControl != null && 
                panel.OnCommandExecuting(GridControlPanel.CloneCurrentGridCommand); 
        }

        private static void RenameCurrentGridCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;
            GridControl activeGrid = panel.ActiveGridControl;

            // This must be read before the assignment below so the event can report the previous
            // title. OnGridControlRenamed throws ArgumentNullException for a null title, and by
            // that point the new title has already been assigned.
            string oldTitle = activeGrid.Title;

            // As with adding, a null or empty name from the provider leaves the title unchanged
            // and raises no event.
            string newTitle = panel.ResolvedNameProvider.GenerateNewNameForRenaming(activeGrid.Title);
            if (string.IsNullOrEmpty(newTitle))
            {
                //not rename
                return;
            }

            // The new title is applied before the event is raised, so handlers already see it on
            // the grid.
            activeGrid.Title = newTitle;
         
            panel.OnGridControlRenamed(oldTitle, newTitle, activeGrid);
        }       
        private static void RenameCurrentGridCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;

            e.CanExecute = panel.ActiveGridControl != null &&
                panel.OnCommandExecuting(GridControlPanel.RenameCurrentGridCommand); 
        }

        private static void RemoveCurrentGridCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;
            // OnGridControlRemoving throws ArgumentNullException if no grid is active.
            GridControl gridControl = panel.ActiveGridControl;

            // Handlers of GridControlRemovingManually can veto the removal. When canceled, the
            // grid stays in the collection and GridControlRemovedManually is not raised.
            if (!panel.OnGridControlRemoving(gridControl))
            {
                return;
            }

            panel.GridControls.Remove(gridControl);

            panel.OnGridControlRemovedManually(gridControl);
        }
        private static void RemoveCurrentGridCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            GridControlPanel panel = sender as GridControlPanel;

            e.CanExecute = panel.ActiveGridControl != null && 
                panel.OnCommandExecuting(GridControlPanel.RemoveCurrentGridCommand);           
        }
    }
}
