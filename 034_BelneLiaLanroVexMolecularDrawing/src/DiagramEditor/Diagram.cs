using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.BuiltInDrawings;


namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    /// <summary>
    /// A diagram editing host.
    /// </summary>
    [ContentProperty("DiagramElements")]
    public class Diagram : FrameworkElement, IDisposable
    {
        /// <summary>
        /// Transaction flags used for previewed operations.
        /// </summary>
        public const int TransactionPreviewFlags = 257;

        /// <summary>
        /// Transaction flags used for silent operations.
        /// </summary>
        public const int TransactionSilentFlags = 3;

        #region Non-Public Methods
        /// <summary>
        /// Raises the host's clipboard veto event and reports whether a handler set Cancel.
        /// isCanExecute picks the CanExecute event; otherwise the Executed event is raised.
        /// </summary>
        private bool IsClipboardOperationCanceled(bool isCanExecute, ClipboardOperationType operationType)
        {
            ClipboardCancelEventArgs args = new ClipboardCancelEventArgs(operationType);
            if (isCanExecute)
                OnClipboardCanExecuteInvoked(args);
            else
                OnClipboardExecutedInvoked(args);
            return args.Cancel;
        }
        /// <summary>
        /// All bindings live on the primary layer, so a command reaches them only when it is routed
        /// from inside that layer or explicitly targeted at it. The context menu items set
        /// CommandTarget to the same layer.
        /// </summary>
        private void InitializeCommandBindings()
        {
            CommandTarget.CommandBindings.Add(
            new CommandBinding(
                ApplicationCommands.Cut,
                (source, args) =>
                {
                    if (IsClipboardOperationCanceled(false, ClipboardOperationType.Cut))
                        return;
                    // The selection image goes to the system clipboard before CutExecuting is
                    // raised, so it is placed even when a handler takes over the data.
                    ClipboardHelper.SetImageIntoClipboard(
                        ImagingHelper.GetBitmapSourceFrom(Selection, this.Background, ZoomScale));
                    CopyExecutingEventArgs e = new CopyExecutingEventArgs();
                    OnCutExecuting(e);
                    // A handler that sets Handled supplies the in-process data itself, and the
                    // selected elements are then not removed. Setting Data to null leaves nothing
                    // to paste, because HasData only checks for null.
                    if (e.Handled)
                    {
                        ClipboardHelper.ClipboardData = e.Data;
                        return;
                    }
                    // Each selected element is serialized with XamlWriter onto its own line. Paste
                    // splits on Environment.NewLine, and this one-element-per-line layout is what
                    // lets it rebuild the elements.
                    StringBuilder _clipboard = new StringBuilder();
                    foreach (UIElement element in this.Selection)
                    {
                        _clipboard.AppendLine(XamlWriter.Save(element));
                    }
                    ClipboardHelper.ClipboardData = _clipboard.ToString();
                    // Removal happens after the text has been captured. Elements whose
                    // PreviewElementRemoved is canceled stay in the diagram even though they were
                    // copied.
                    RemoveSelectedElements();
                },
                (source, args) =>
                {
                    if (IsClipboardOperationCanceled(true, ClipboardOperationType.Cut))
                    {
                        args.CanExecute = false;
                        return;
                    }
                    // A cancel from the host disables the command regardless of the selection or
                    // the read-only state.
                    args.CanExecute = !this.IsReadOnly && this.Selection.Count > 0;
                }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Copy,
                    (source, args) =>
                    {
                        if (IsClipboardOperationCanceled(false, ClipboardOperationType.Copy))
                            return;
                        ClipboardHelper.SetImageIntoClipboard(
                            ImagingHelper.GetBitmapSourceFrom(Selection, this.Background, ZoomScale));
                        CopyExecutingEventArgs e = new CopyExecutingEventArgs();
                        OnCopyExecuting(e);
                        if (e.Handled)
                        {
                            ClipboardHelper.ClipboardData = e.Data;
                            return;
                        }
                        StringBuilder _clipboard = new StringBuilder();
                        foreach (UIElement element in this.Selection)
                        {
                            _clipboard.AppendLine(XamlWriter.Save(element));
                        }
                        ClipboardHelper.ClipboardData = _clipboard.ToString();
                    },
                    (source, args) =>
                    {
                        if (IsClipboardOperationCanceled(true, ClipboardOperationType.Copy))
                        {
                            args.CanExecute = false;
                            return;
                        }
                        // Copy stays available in read-only mode because it does not change the
                        // diagram. Only the selection count matters.
                        args.CanExecute = this.Selection.Count > 0;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Paste,
                    (source, args) =>
                    {
                        if (IsClipboardOperationCanceled(false, ClipboardOperationType.Paste))
                            return;
                        // A Point parameter comes from the context menu and holds the click
                        // position in canvas coordinates. Keyboard paste has no parameter, and the
                        // elements then keep the positions stored in their markup.
                        Nullable<Point> position = null;
                        if (args.Parameter != null)
                            position = (Point)args.Parameter;
                        // Handlers receive the in-process clipboard data and the target position.
                        // Setting Handled skips the default parsing and placement entirely.
                        PasteExecutingEventArgs e = new PasteExecutingEventArgs(ClipboardHelper.ClipboardData, position);
                        OnPasteExecuting(e);
                        if (e.Handled)
                            return;
                        // One element per line, as written by Cut and Copy, and blank lines are
                        // dropped. The data is read from the in-process store, not from the system
                        // clipboard.
                        string[] elementsToAdd = ClipboardHelper.ClipboardData.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        IList<UIElement> pasteElements = new List<UIElement>();
                        // All lines are parsed before any element is added, so markup that fails
                        // to parse throws before the diagram is touched.
                        foreach (string element in elementsToAdd)
                        {
                            pasteElements.Add((UIElement)XamlReader.Parse(element));
                        }
                        foreach (UIElement item in pasteElements)
                        {
                            this.AddElement(item);
                            // Layout is brought up to date for each element so the sizes and
                            // positions read below reflect the newly added element.
                            item.UpdateLayout();
                        }
                        // Every field starts as NaN so the first element seeds the bounds. Only
                        // TopLeft is used afterwards: the smallest left and smallest top among the
                        // pasted elements.
                        Rect originalSelectionBounds = new Rect(Double.NaN, Double.NaN, Double.NaN, Double.NaN);
                        if (position.HasValue)
                        {
                            foreach (FrameworkElement element in pasteElements)
                            {
                                Point elementPosition = GetElementPosition(element);
                                double width = GetElementWidth(element);
                                double height = GetElementHeight(element);

                                double top = elementPosition.Y;
                                double left = elementPosition.X;
                                double right = left + element.Width;
                                double bottom = top + element.Height;

                                // A NaN coordinate can only seed a bound. Any later numeric
                                // coordinate replaces it, and a NaN never replaces a number.
                                if (Double.IsNaN(originalSelectionBounds.Left) ||
                                    !Double.IsNaN(left) && left < originalSelectionBounds.Left)
                                {
                                    originalSelectionBounds.X = left;
                                }
                                if (Double.IsNaN(originalSelectionBounds.Right) ||
                                    !Double.IsNaN(right) && right > originalSelectionBounds.Right)
                                {
                                    originalSelectionBounds.Width = right - originalSelectionBounds.Left;
                                }
                                if (Double.IsNaN(originalSelectionBounds.Top) ||
                                    !Double.IsNaN(top) && top < originalSelectionBounds.Top)
                                {
                                    originalSelectionBounds.Y = top;
                                }
                                if (Double.IsNaN(originalSelectionBounds.Bottom) ||
                                    !Double.IsNaN(bottom) && bottom < originalSelectionBounds.Bottom)
                                {
                                    originalSelectionBounds.Height = bottom - originalSelectionBounds.Top;
                                }
                            }
                        }
                        if (position.HasValue)
                        {
                            foreach (UIElement element in pasteElements)
                            {
                                // Each element keeps its offset from the set's top-left corner.
                                // The pasted set therefore lands with that corner at the click
                                // point and its internal layout unchanged. Elements at (40,30) and
                                // (100,80) pasted at (200,200) end up at (200,200) and (260,250).
                                Vector positionOffset = Point.Subtract(GetElementPosition(element), originalSelectionBounds.TopLeft);
                                PositionElement(element, Point.Add(position.Value, positionOffset));
                            }
                        }
                    },
                    (source, args) =>
                    {
                        if (IsClipboardOperationCanceled(true, ClipboardOperationType.Paste))
                        {
                            args.CanExecute = false;
                            return;
                        }
                        // Enablement follows only the in-process store. Content another program
                        // puts on the system clipboard does not enable Paste, and data copied in
                        // one diagram can be pasted into any other diagram in the same process.
                        args.CanExecute = !this.IsReadOnly && ClipboardHelper.HasData();
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Delete,
                    (source, args) =>
                    {
                        RemoveSelectedElements();
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.Selection.Count > 0;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Print,
                    (source, args) =>
                    {
                    },
                    (source, args) =>
                    {
                        args.CanExecute = true;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.PrintPreview,
                    (source, args) =>
                    {
                    },
                    (source, args) =>
                    {
                        args.CanExecute = true;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Undo,
                    (source, args) =>
                    {
                        if (this.TransactionManager == null) return;
                        int count = 1;
                        // An int parameter undoes that many steps at once. Any other parameter
                        // falls back to one step.
                        if (args.Parameter != null && args.Parameter is int)
                            count = (int)args.Parameter;
                        this.TransactionManager.Undo(count);
                    },
                    (source, args) =>
                    {
                        // Undo and redo are disabled in read-only mode and when TransactionManager
                        // has been set to null.
                        args.CanExecute = !this.IsReadOnly && this.TransactionManager != null && this.TransactionManager.CanUndo;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Redo,
                    (source, args) =>
                    {
                        if (this.TransactionManager == null) return;
                        int count = 1;
                        if (args.Parameter != null && args.Parameter is int)
                            count = (int)args.Parameter;
                        this.TransactionManager.Redo(count);
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.TransactionManager != null && this.TransactionManager.CanRedo;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.ZoomIn,
                    (source, args) =>
                    {
                        if (args.Parameter != null && args.Parameter is Point)
                        {
                            ZoomIn((Point)args.Parameter);
                        }
                    },
                    (source, args) =>
                    {
                        // ZoomIn, ZoomOut and ZoomActualSize need a Point zoom centre as their
                        // parameter. Without one, for example when invoked from a key gesture,
                        // they are disabled.
                        args.CanExecute = args.Parameter != null && args.Parameter is Point;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.ZoomOut,
                    (source, args) =>
                    {
                        if (args.Parameter != null && args.Parameter is Point)
                        {
                            ZoomOut((Point)args.Parameter);
                        }
                    },
                    (source, args) =>
                    {
                        args.CanExecute = args.Parameter != null && args.Parameter is Point;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.ZoomFitToScreen,
                    (source, args) =>
                    {
                        ZoomFitToScreen();
                    },
                    (source, args) =>
                    {
                        args.CanExecute = true;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.ZoomActualSize,
                    (source, args) =>
                    {
                        // Resets to scale 1 around the given point, which keeps that point at the
                        // same screen position. The parameterless ZoomActualSize method is not
                        // used here.
                        if (args.Parameter != null && args.Parameter is Point)
                            ZoomToScale(1, (Point)args.Parameter);
                    },
                    (source, args) =>
                    {
                        args.CanExecute = args.Parameter != null && args.Parameter is Point;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.BringToFront,
                    (source, args) =>
                    {
                        BringToFront(this.Selection);
                    },
                    (source, args) =>
                    {
                        // Reordering is offered only when something overlaps the selection,
                        // because changing z-order between elements that do not touch has no
                        // visible effect. The full overlap search runs on every command requery.
                        bool elementsOverlapped = this.GetOverlappedUIElements(FilterOrderingElements(this.Selection)).Count > 0;
                        args.CanExecute = !this.IsReadOnly && elementsOverlapped;

                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.SendToBack,
                    (source, args) =>
                    {
                        SendToBack(this.Selection);
                    },
                    (source, args) =>
                    {
                        bool elementsOverlapped = this.GetOverlappedUIElements(FilterOrderingElements(this.Selection)).Count > 0;
                        args.CanExecute = !this.IsReadOnly && elementsOverlapped;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.BringForward,
                    (source, args) =>
                    {
                        BringForward(this.Selection);
                    },
                    (source, args) =>
                    {
                        bool elementsOverlapped = this.GetOverlappedUIElements(FilterOrderingElements(this.Selection)).Count > 0;
                        args.CanExecute = !this.IsReadOnly && elementsOverlapped;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.SendBackward,
                    (source, args) =>
                    {
                        SendBackward(this.Selection);
                    },
                    (source, args) =>
                    {
                        bool elementsOverlapped = this.GetOverlappedUIElements(FilterOrderingElements(this.Selection)).Count > 0;
                        args.CanExecute = !this.IsReadOnly && elementsOverlapped;
                    }));

            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.FlipHorizontal,
                    (source, args) =>
                    {
                        foreach (UIElement element in this.Selection)
                        {
                            FlipElement(element, FlipAxis.Horizontal);
                        }
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.Selection.Count > 0;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.FlipVertical,
                    (source, args) =>
                    {
                        foreach (UIElement element in this.Selection)
                        {
                            FlipElement(element, FlipAxis.Vertical);
                        }
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.Selection.Count > 0;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.RotateLeft,
                    (source, args) =>
                    {
                        foreach (UIElement element in Selection)
                        {
                            RotateElement(element, -90);
                        }
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.Selection.Count > 0;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.RotateRight,
                    (source, args) =>
                    {
                        foreach (UIElement element in Selection)
                        {
                            RotateElement(element, 90);
                        }
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.Group,
                    (source, args) =>
                    {
                        GroupElements(Selection);
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.Selection.Count > 1;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.Ungroup,
                    (source, args) =>
                    {
                        // Ungroup acts only when exactly one element is selected and it is a
                        // DiagramGroup. Otherwise it does nothing.
                        DiagramGroup group = (this.Selection.Count == 1) ? this.Selection[0] as DiagramGroup : null;
                        if (group != null)
                            UngroupElements(group);
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.Selection.Count == 1 && this.Selection[0] is DiagramGroup;
                    }));
            CommandTarget.CommandBindings.Add(
                new CommandBinding(
                    DiagramCommands.Regroup,
                    (source, args) =>
                    {
                        RegroupElements();
                    },
                    (source, args) =>
                    {
                        args.CanExecute = !this.IsReadOnly && this.CanRegroup;
                    }));
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the class-wide metadata and handlers of <see cref="Diagram"/>.
        /// </summary>
        static Diagram()
        {
            // Sets a type-wide minimum size of 320×180 for every Diagram, unless an instance sets
            // its own MinWidth or MinHeight.
            FrameworkElement.MinWidthProperty.OverrideMetadata(typeof(Diagram), new FrameworkPropertyMetadata(320d));
            FrameworkElement.MinHeightProperty.OverrideMetadata(typeof(Diagram), new FrameworkPropertyMetadata(180d));
            // The final true registers the handler for events already marked handled, so a double
            // click is still detected when a child element handled the underlying press. The
            // preview and bubbling variants for both buttons go to the same handler, which tells
            // them apart by RoutedEvent.
            EventManager.RegisterClassHandler(typeof(Diagram), UIElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(HandleDoubleClick), true);
            EventManager.RegisterClassHandler(typeof(Diagram), UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(HandleDoubleClick), true);
            EventManager.RegisterClassHandler(typeof(Diagram), UIElement.PreviewMouseRightButtonDownEvent, new MouseButtonEventHandler(HandleDoubleClick), true);
            EventManager.RegisterClassHandler(typeof(Diagram), UIElement.MouseRightButtonDownEvent, new MouseButtonEventHandler(HandleDoubleClick), true);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Diagram"/> class.
        /// </summary>
        public Diagram()
        {
            // The order matters. InitializeFields creates the read-only wrappers and the
            // transaction manager, and InitializeComponent creates the layers. The command
            // bindings are attached to CommandTarget, which is the primary layer and stays null
            // until InitializeComponent has run.
            InitializeFields();
            InitializeComponent();
            InitializeCommandBindings();
        }

        #endregion //Constructors

        #region Destructor

        /// <summary>
        /// Releases all resources used by this <see cref="Diagram"/>.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this <see cref="Diagram"/>.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Disposing is raised only on an explicit Dispose call. Nothing else is released here.
            if (disposing)
                this.OnDisposing();
        }

        #endregion // Destructor

        #region Public Properties

        /// <summary>
        /// Gets the children collection for this diagram.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UIElementCollection DiagramElements
        {
            get
            {
                return this.PrimaryLayer.Children;
            }
        }

        /// <summary>
        /// Adds a diagram element to the diagram and positions it.
        /// </summary>
        /// <param name="element">The element to add.
        /// This may not be null, and cannot be a child of another container.</param>
        /// <param name="position">Destination position.</param>
        /// <returns>
        /// true if the element was added; otherwise false.
        /// </returns>
        public bool AddElement(UIElement element, Point position)
        {
            if (element == null) throw new ArgumentNullException("element");

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Add"))
            {
                try
                {
                    // An element that is already in the diagram also returns true and is only
                    // moved. When a PreviewElementAdded handler cancels, the element is not
                    // positioned and false is returned.
                    if (AddElement(element))
                    {
                        PositionElement(element, position);
                        return true;
                    }
                }
                catch
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a diagram element to the diagram.
        /// </summary>
        /// <param name="element">The element to add.
        /// This may not be null, and cannot be a child of another container.</param>
        /// <returns>
        /// true if the element was added; otherwise false.
        /// </returns>
        public bool AddElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            // An element already in the primary layer counts as added: the method returns true
            // without raising events or creating a change record.
            if (this.PrimaryLayer.Children.Contains(element)) return true;

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Add"))
            {
                // The preview is raised only when the transaction allows events. Otherwise the add
                // goes ahead without giving handlers a chance to cancel.
                if (transaction.ShouldRaiseEvents)
                {
                    PreviewElementAddedEventArgs e = new PreviewElementAddedEventArgs(element);
                    this.OnPreviewElementAdded(e);
                    if (e.Cancel)
                        return false;
                }
                return AddElementNoPreview(element);
            }
        }

        /// <summary>
        /// Adds a diagram element to the diagram, without raising <see cref="PreviewElementAdded"/> event.
        /// </summary>
        /// <param name="element">The element to add.
        /// This may not be null, and cannot be a child of another container.</param>
        /// <returns>
        /// true if the element was added; otherwise false.
        /// </returns>
        public bool AddElementNoPreview(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            if (this.PrimaryLayer.Children.Contains(element)) return true;
            bool result = true;
            // The element joins the layer before the transaction opens. It is therefore already a
            // child when the change record, the element's notification service and ElementAdded
            // see it.
            this.PrimaryLayer.AddElement(element);
            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Add"))
            {
                try
                {
                    // Undo removes and redo re-adds through the NoPreview paths, so replaying
                    // history never consults preview handlers again.
                    transaction.AddChangeRecord(() => RemoveElementNoPreview(element), () => AddElementNoPreview(element));
                    IElementNotifiedService elementNotifiedService = GetElementService(element, typeof(IElementNotifiedService)) as IElementNotifiedService;
                    if (elementNotifiedService != null)
                        elementNotifiedService.OnElementAddedIntoDiagram(this);
                    // OnElementAdded raises the event only while the element is in the primary
                    // layer. A notification service that removed it again therefore suppresses
                    // ElementAdded.
                    if (transaction.ShouldRaiseEvents)
                        this.OnElementAdded(new ElementAddedEventArgs(element));
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds a name label to the given diagram element using the default label URI.
        /// </summary>
        /// <param name="element">The element to add a name label for.</param>
        /// <returns>
        /// true if a name label was added; otherwise false.
        /// </returns>
        public bool AddNameLabelToElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            return AddNameLabelToElement(element, string.Empty);
        }

        /// <summary>
        /// Adds a name label to the given diagram element using the given label URI.
        /// </summary>
        /// <param name="element">The element to add a name label for.</param>
        /// <param name="labelUri">The URI of the name label to add.</param>
        /// <returns>
        /// true if a name label was added; otherwise false.
        /// </returns>
        public bool AddNameLabelToElement(UIElement element, string labelUri)
        {
            if (element == null) throw new ArgumentNullException("element");


            INameLabelService nameLabelService =
                GetElementService(element, typeof(INameLabelService)) as INameLabelService;
            // Without an INameLabelService on the element, nothing is added and false is returned.
            if (nameLabelService == null) return false;
            return nameLabelService.AddNameLabel(this, labelUri);
        }

        /// <summary>
        /// Removes all the selected diagram elements from the diagram.
        /// </summary>
        public void RemoveSelectedElements()
        {
            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Remove"))
            {
                try
                {
                    List<UIElement> selectedElements = new List<UIElement>();
                    //before raising the events, we copy the selection to avoid exception
                    if (transaction.ShouldRaiseEvents)
                    {
                        foreach (var element in new List<UIElement>(this.Selection))
                        {
                            PreviewElementRemovedEventArgs e = new PreviewElementRemovedEventArgs(element);
                            OnPreviewElementRemoved(e);
                            // Elements whose removal is canceled are neither removed nor
                            // unselected.
                            if (!e.Cancel)
                                selectedElements.Add(element);
                        }
                    }
                    else
                    {
                        // The elements are copied into a separate list because
                        // RemoveElementNoPreview unselects each one, which changes the list behind
                        // Selection during enumeration.
                        foreach (var element in this.Selection)
                            selectedElements.Add(element);
                    }

                    foreach (var element in selectedElements)
                        RemoveElementNoPreview(element);
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Removes a diagram element to the diagram.
        /// </summary>
        /// <param name="element">The element to remove.</param>
        /// <returns>
        /// true if the removing was successful; otherwise false.
        /// </returns>
        public bool RemoveElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            // An element that is not a direct child of the primary layer counts as already
            // removed: true is returned and no events are raised.
            if (!this.PrimaryLayer.Children.Contains(element)) return true;

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Remove"))
            {
                try
                {
                    // PreviewElementRemoved is raised only when the transaction allows events, and
                    // only for elements in the primary layer.
                    if (transaction.ShouldRaiseEvents)
                    {
                        PreviewElementRemovedEventArgs e = new PreviewElementRemovedEventArgs(element);
                        OnPreviewElementRemoved(e);
                        if (e.Cancel)
                            return false;
                    }
                    return RemoveElementNoPreview(element);
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Removes a diagram element to the diagram without raising <see cref="PreviewElementRemoved"/> event.
        /// </summary>
        /// <param name="element">The element to remove.</param>
        /// <returns>
        /// true if the removing was successful; false otherwise.
        /// </returns>
        public bool RemoveElementNoPreview(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            bool result = true;
            if (!this.PrimaryLayer.Children.Contains(element)) return result;

            // An element without an IModifyService cannot be removed. False is returned, and the
            // element stays in the diagram and stays selected.
            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;
            // Unselecting first raises ElementsUnselected and drops the element's adorners while
            // the element is still in the diagram.
            if (this.IsSelected(element))
                this.Unselect(element);

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Remove"))
            {
                try
                {
                    // The modify service performs the actual removal from the layer; this method
                    // itself never touches the children collection.
                    modifyService.RemoveElement(this);
                    IElementNotifiedService elementNotifiedService = GetElementService(element, typeof(IElementNotifiedService)) as IElementNotifiedService;
                    if (elementNotifiedService != null)
                        elementNotifiedService.OnElementRemovedFromDiagram(this);
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Determines whether a diagram element can be moved.
        /// </summary>
        /// <param name="element">The element to test.</param>
        /// <returns>
        /// true if the element can be moved; otherwise false.
        /// </returns>
        public bool CanMoveElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            return modifyService.CanMove(this);
        }

        /// <summary>
        /// Gets the position of a diagram element.
        /// </summary>
        /// <param name="element">The element to position.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// A <see cref="Point"/> describing the position of the element.
        /// </returns>
        public static Point GetElementPosition(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            return DiagramLayer.GetElementPosition(element);
        }

        /// <summary>
        /// Sets the position of a diagram element.
        /// </summary>
        /// <param name="element">The element to position.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="newPosition">A <see cref="Point"/> describing the new position of the element.</param>
        /// <remarks>
        /// Calling this method may modify the size of an element, as some elements can be constrained
        /// to specific dimensions or ratios. A constrained element is positioned and sized to fit entirely
        /// within the bounds specified in place of the ideal bounds, so the final size and position of an
        /// element may not match the given values exactly.
        /// </remarks>
        public void PositionElement(UIElement element, Point newPosition)
        {
            if (element == null) throw new ArgumentNullException("element");
            // A NaN coordinate, such as one left over from an unset paste bound, is ignored
            // instead of moving the element.
            if (Double.IsNaN(newPosition.X) || Double.IsNaN(newPosition.Y)) return;

            //remove the move command if the element does not move
            if (GeometryHelper.AreRoughlyEqual(GetElementPosition(element), newPosition))
                return;

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null) return;

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Move object"))
            {
                try
                {
                    modifyService.PositionElement(this, newPosition);
                    // Layout is updated at once so later reads of the element's position and size
                    // in the same operation see the new values.
                    this.UpdateLayout();
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the width of a diagram element.
        /// </summary>
        /// <param name="element">The element to measure.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// The measured width of the element if set; otherwise the actual width of the element.
        /// </returns>
        public double GetElementWidth(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            // The element must be a FrameworkElement, because the cast result is read without a
            // check. An explicit Width wins. An auto (NaN) width falls back to ActualWidth, which
            // is 0 before the first layout pass.
            FrameworkElement realElement = element as FrameworkElement;
            if (!Double.IsNaN(realElement.Width))
                return realElement.Width;
            return realElement.ActualWidth;
        }

        /// <summary>
        /// Gets the height of an element.
        /// </summary>
        /// <param name="element">The element to measure.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// The measured height of the element if set; otherwise the actual height of the element.
        /// </returns>
        public double GetElementHeight(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            FrameworkElement realElement = element as FrameworkElement;
            if (!Double.IsNaN(realElement.Height))
                return realElement.Height;
            return realElement.ActualHeight;
        }

        /// <summary>
        /// Gets the size of a diagram element.
        /// </summary>
        /// <param name="element">The element to measure.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// A <see cref="Size"/> describing the size of the element.
        /// </returns>
        public Size GetElementSize(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            return new Size(GetElementWidth(element), GetElementHeight(element));
        }

        /// <summary>
        /// Determines whether the size of a diagram element can be changed.
        /// </summary>
        /// <param name="element">The element to test.</param>
        /// <returns>
        /// true if the element can be resized; otherwise false.
        /// </returns>
        public bool CanResizeElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            return modifyService.CanResize(this);
        }

        /// <summary>
        /// Sets the size of a diagram element.
        /// </summary>
        /// <param name="element">The element to resize.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="size">A <see cref="Size"/> describing the new size of the element, in negative values are ignored.</param>
        /// <remarks>
        /// Calling this method may modify the position and size of an element, as some elements can be
        /// constrained to specific dimensions or ratios. A constrained element is positioned and sized to
        /// fit entirely within the bounds specified in place of the ideal bounds, so the final size and
        /// position of an element may not match the given values exactly.
        /// </remarks>
        public void SetElementSize(UIElement element, Size size)
        {
            if (element == null) throw new ArgumentNullException("element");
            // NaN, infinite or negative sizes are ignored without an exception, while a size of 0
            // is passed on. Elements that refuse resizing are also left alone silently.
            if (Double.IsNaN(size.Width) || Double.IsInfinity(size.Width) || size.Width < 0) return;
            if (Double.IsNaN(size.Height) || Double.IsInfinity(size.Height) || size.Height < 0) return;

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null) return;
            if (!modifyService.CanResize(this)) return;

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Change size"))
            {
                try
                {
                    modifyService.SizeElement(this, size);
                    this.UpdateLayout();
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Sets the width of a diagram element.
        /// </summary>
        /// <param name="element">The element to resize.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="width">The new width of the element.</param>
        /// <remarks>
        /// Calling this method may modify the position and size of an element, as some elements can be
        /// constrained to specific dimensions or ratios. A constrained element is positioned and sized to
        /// fit entirely within the bounds specified in place of the ideal bounds, so the final size and
        /// position of an element may not match the given values exactly.
        /// </remarks>
        public void SetElementWidth(UIElement element, double width)
        {
            if (element == null) throw new ArgumentNullException("element");
            // The other dimension comes from the explicit size if one is set, otherwise from the
            // current actual size.
            SetElementSize(element, new Size(width, GetElementHeight(element)));
        }

        /// <summary>
        /// Sets the height of a diagram element.
        /// </summary>
        /// <param name="element">The element to resize.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="height">The new height of the element.</param>
        /// <remarks>
        /// Calling this method may modify the position and size of an element, as some elements can be
        /// constrained to specific dimensions or ratios. A constrained element is positioned and sized to
        /// fit entirely within the bounds specified in place of the ideal bounds, so the final size and
        /// position of an element may not match the given values exactly.
        /// </remarks>
        public void SetElementHeight(UIElement element, double height)
        {
            if (element == null) throw new ArgumentNullException("element");
            SetElementSize(element, new Size(GetElementWidth(element), height));
        }

        /// <summary>
        /// Determines whether a quick tool should be displayed for an element.
        /// </summary>
        /// <param name="element">The element to test.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// true if a quick tool should be present if <paramref name="element"/> is selected; otherwise false.
        /// </returns>
        public bool ShouldShowQuickTool(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            return modifyService.ShouldShowQuickTool(this);
        }

        /// <summary>
        /// Removes all the elements from the diagram.
        /// </summary>
        public void Clear()
        {
            // Clearing the selection first raises one ElementsUnselected for all elements instead
            // of one per removal.
            this.UnselectAll();
            using (TransactionContext transaction = new TransactionContext(this))
            {
                // The children are copied to a list because each removal changes DiagramElements.
                // Elements whose PreviewElementRemoved is canceled remain after Clear.
                foreach (UIElement element in this.DiagramElements.Cast<UIElement>().ToList())
                {
                    this.RemoveElement(element);
                }
            }
        }
        #endregion

        #region Custom Code

        //#region Attached properties

        private void PrepareTransform(UIElement element)
        {
            // Guarantees the element has a TransformGroup containing a RotateTransform and a
            // ScaleTransform. A RenderTransform that is not a TransformGroup is replaced, not
            // wrapped, so its effect is lost.
            TransformGroup transformGroup = element.RenderTransform as TransformGroup;
            if (transformGroup == null)
            {
                transformGroup = new TransformGroup();
                element.RenderTransform = transformGroup;
            }
            RotateTransform rotateTransform = null;
            ScaleTransform scaleTransform = null;
            // If a group holds several transforms of the same kind, the last one found is the one
            // tracked here.
            foreach (Transform transform in transformGroup.Children)
            {
                if (transform is RotateTransform)
                    rotateTransform = transform as RotateTransform;
                if (transform is ScaleTransform)
                    scaleTransform = transform as ScaleTransform;
            }
            if (rotateTransform == null)
            {
                rotateTransform = new RotateTransform();
                rotateTransform.Angle = 0;
                transformGroup.Children.Add(rotateTransform);
            }
            if (scaleTransform == null)
            {
                scaleTransform = new ScaleTransform();
                scaleTransform.ScaleX = 1;
                scaleTransform.ScaleY = 1;
                transformGroup.Children.Add(scaleTransform);
            }
            // The origin is forced to the centre on every call. Reading the rotation through
            // GetElementRotation therefore also resets any custom RenderTransformOrigin.
            element.RenderTransformOrigin = new Point(0.5, 0.5);
        }

        internal TransformGroup GetTransformGroup(UIElement element)
        {
            PrepareTransform(element);
            return element.RenderTransform as TransformGroup;
        }

        private RotateTransform GetRotateTransform(UIElement element)
        {
            return DefaultModifyService.GetRotateTransform(GetTransformGroup(element));
        }

        private ScaleTransform GetScaleTransform(UIElement element)
        {
            return DefaultModifyService.GetScaleTransform(GetTransformGroup(element));
        }

        /// <summary>
        /// Gets the angle of rotation of an element.
        /// </summary>
        /// <param name="element">The element to measure.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// An angle in degrees.
        /// </returns>
        public double GetElementRotation(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            RotateTransform rotateTransform = GetRotateTransform(element);
            FlipAxis axis = GetElementFlipAxis(element);
            // A flip along one axis mirrors the direction of rotation, so the stored angle is
            // reported with its sign reversed. For example, a stored 30 with a horizontal flip
            // reads -30. A flip on both axes equals a 180° turn and keeps the sign.
            if (axis == FlipAxis.Horizontal || axis == FlipAxis.Vertical)
                return -rotateTransform.Angle;
            return rotateTransform.Angle;
        }

        /// <summary>
        /// Gets the relative center of rotation of an element.
        /// </summary>
        /// <param name="element">The element to measure.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// The rotation center, relative to the element's size.
        /// </returns>
        public Point GetElementRotationCenter(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            // Polygons and polylines always report their centre, whatever origin they carry.
            if (element is Polygon || element is Polyline)
                return new Point(0.5, 0.5);

            if (element.GetValue(UIElement.RenderTransformOriginProperty) == DependencyProperty.UnsetValue)
                element.RenderTransformOrigin = new Point(0.5, 0.5);

            // (0,0) is the WPF default origin, so an element that was never given one is switched
            // to its centre here, as is one explicitly set to (0,0). This getter writes to the
            // element.
            if (element.RenderTransformOrigin.X == 0)
                if (element.RenderTransformOrigin.Y == 0)
                    element.RenderTransformOrigin = new Point(0.5, 0.5);
            return element.RenderTransformOrigin;
        }

        /// <summary>
        /// Gets the axis of flip of an element in horizontal or vertical direction.
        /// </summary>
        /// <param name="element">The element to measure.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// The axis along which the element is flipped.
        /// </returns>
        public FlipAxis GetElementFlipAxis(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            // An element without a TransformGroup is reported as unflipped without one being
            // created, so this query leaves untransformed elements unchanged.
            if (!(element.RenderTransform is TransformGroup))
                return FlipAxis.None;
            ScaleTransform scaleTransform = GetScaleTransform(element);
            // A scale of exactly 0 on either axis matches none of the cases and reads as not
            // flipped.
            if (scaleTransform.ScaleX < 0 && scaleTransform.ScaleY < 0)
                return FlipAxis.Both;
            if (scaleTransform.ScaleX > 0 && scaleTransform.ScaleY < 0)
                return FlipAxis.Vertical;
            if (scaleTransform.ScaleX < 0 && scaleTransform.ScaleY > 0)
                return FlipAxis.Horizontal;
            return FlipAxis.None;
        }
        //#endregion // Attached properties

        //#region Command processing

        //#region Layout

        /// <summary>
        /// Determines whether an element can be rotated.
        /// </summary>
        /// <param name="element">The element to test.</param>
        /// <returns>
        /// true if the element can be rotated; otherwise false.
        /// </returns>
        public bool CanRotateElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            return modifyService.CanRotate(this);
        }

        /// <summary>
        /// Rotates an element to the specific angle.
        /// </summary>
        /// <param name="element">The element to rotate.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="angle">The target angle of rotation.</param>
        /// <returns>
        /// true if the element was rotated; otherwise false.
        /// </returns>
        public bool RotateElement(UIElement element, double angle)
        {
            if (element == null) throw new ArgumentNullException("element");
            // A NaN or infinite angle is ignored and still reported as success.
            if (Double.IsNaN(angle) || Double.IsInfinity(angle)) return true;

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            if (!modifyService.CanRotate(this))
                return false;

            using (TransactionContext transaction = new TransactionContext(TransactionManager, "Rotate"))
            {
                try
                {
                    modifyService.RotateElement(this, angle);
                    this.UpdateLayout();
                }
                catch (Exception)
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Rotate an element around a center to the specific angle.
        /// </summary>
        /// <param name="element">The element to rotate.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="angle">The new angle of element.</param>
        /// <param name="center">The point to rotate around.</param>
        /// <returns>
        /// true if the element was rotated; otherwise false.
        /// </returns>
        public bool RotateElement(UIElement element, double angle, Point center)
        {
            if (element == null) throw new ArgumentNullException("element");
            if (Double.IsNaN(angle) || Double.IsInfinity(angle)) return true;

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            if (!modifyService.CanRotate(this))
                return false;

            using (TransactionContext transaction = new TransactionContext(TransactionManager, "Rotate"))
            {
                try
                {
                    // Example with a 100×50 element at (0,0), a centred origin and angle 90 around
                    // (0,0). The box centre (50,25) is rotated to (-25,50), and subtracting the
                    // offset (50,25) gives the new position (-75,25). The element is then turned
                    // by the same angle about its own centre, which leaves that centre where the
                    // orbit put it.
                    Point oldCenter = GetElementRotationCenter(element);
                    Point oldPosition = GetElementPosition(element);
                    Double oldWidth = GetElementWidth(element);
                    Double oldHeight = GetElementHeight(element);

                    // Offset from the element's top-left corner to its rotation centre, computed
                    // from the render origin as a fraction of the size. An origin of (0.5,0.5) on
                    // a 100×50 element gives (50,25).
                    Vector rotateCenterOffset = new Vector(
                        oldWidth * oldCenter.X,
                        oldHeight * oldCenter.Y);

                    Point oldRotateCenter = oldPosition + new Vector(oldWidth / 2, oldHeight / 2);

                    // A positive angle turns clockwise on screen, because the y axis points down.
                    RotateTransform elementRotate = new RotateTransform(angle, center.X, center.Y);
                    Point newRotateCenter = elementRotate.Transform(oldRotateCenter);

                    Point newPosition = Point.Subtract(
                        newRotateCenter,
                        rotateCenterOffset);

                    modifyService.PositionElement(this, newPosition);
                    modifyService.RotateElement(this, angle);
                    return true;
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Determines whether an element can be flipped.
        /// </summary>
        /// <param name="element">The element to test.</param>
        /// <returns>
        /// true if the element can be flipped; otherwise false.
        /// </returns>
        public bool CanFlipElement(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null)
                return false;

            return modifyService.CanFlip(this);
        }

        /// <summary>
        /// Flips an element in horizontal or vertical direction.
        /// </summary>
        /// <param name="element">The element to flip.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <param name="flipAxis">Flip direction, horizontal or vertical.</param>
        public void FlipElement(UIElement element, FlipAxis flipAxis)
        {
            if (element == null) throw new ArgumentNullException("element");

            IModifyService modifyService = GetElementService(element, typeof(IModifyService)) as IModifyService;
            if (modifyService == null) return;
            if (!modifyService.CanFlip(this)) return;

            // Same origin rule as in GetElementRotationCenter: an origin of (0,0) becomes the
            // centre, so the flip mirrors the element in place.
            if (element.RenderTransformOrigin.X == 0)
                if (element.RenderTransformOrigin.Y == 0)
                    element.RenderTransformOrigin = new Point(0.5, 0.5);

            using (TransactionContext transaction = new TransactionContext(TransactionManager, "Flip"))
            {
                try
                {
                    modifyService.FlipElement(this, flipAxis);
                    this.UpdateLayout();
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }
        //#endregion // Layout

        //#region Selection

        /// <summary>
        /// Determines whether an element is selected.
        /// </summary>
        /// <param name="element">The element to examine.
        /// This may not be null, and must be a child of the diagram.</param>
        /// <returns>
        /// true if <paramref name="element"/> is selected; otherwise false.
        /// </returns>
        public bool IsSelected(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            return this.Selection.Contains(element);
        }

        /// <summary>
        /// Selects an element.
        /// </summary>
        /// <param name="toSelect">The element to select.
        /// This may not be null, and must be a child of the diagram.</param>
        public void Select(UIElement toSelect)
        {
            if (toSelect == null) throw new ArgumentNullException("toSelect");

            // Only direct children of the diagram can be selected. Already-selected elements and
            // foreign elements are ignored without an event.
            if (IsSelected(toSelect) || !this.DiagramElements.Contains(toSelect))
                return;

            _selection.Add(toSelect);

            List<UIElement> selected = new List<UIElement>();
            selected.Add(toSelect);
            this.OnElementsSelected(new SelectionEventArgs(new ReadOnlyCollection<UIElement>(selected)));
        }

        /// <summary>
        /// Selects multiple elements.
        /// </summary>
        /// <param name="toSelect">The elements to select.
        /// This may not be null, and all nodes must be children of the diagram.</param>
        public void Select(IEnumerable<UIElement> toSelect)
        {
            if (toSelect == null) throw new ArgumentNullException("toSelect");

            List<UIElement> selected = new List<UIElement>();

            foreach (UIElement element in toSelect)
            {
                // _selection is updated inside the loop, so a duplicate in the input is added only
                // once.
                if (!IsSelected(element) && this.DiagramElements.Contains(element))
                {
                    _selection.Add(element);
                    selected.Add(element);
                }
            }

            // One ElementsSelected event is raised for the whole batch, and none when nothing new
            // was selected.
            if (selected.Count > 0)
                this.OnElementsSelected(new SelectionEventArgs(new ReadOnlyCollection<UIElement>(selected)));
        }

        /// <summary>
        /// Removes the selection state of an element.
        /// </summary>
        /// <param name="toUnselect">The element to unselect.
        /// This may not be null, and must be a child of the diagram.</param>
        public void Unselect(UIElement toUnselect)
        {
            if (toUnselect == null) throw new ArgumentNullException("toSelect");

            if (!IsSelected(toUnselect))
                return;

            _selection.Remove(toUnselect);

            List<UIElement> selected = new List<UIElement>();
            selected.Add(toUnselect);
            this.OnElementsUnselected(new SelectionEventArgs(new ReadOnlyCollection<UIElement>(selected)));
        }

        /// <summary>
        /// Removes the selection state of multiple elements.
        /// </summary>
        /// <param name="toUnselect">The elements to unselect.
        /// This may not be null, and all nodes must be children of the diagram.</param>
        public void Unselect(IEnumerable<UIElement> toUnselect)
        {
            if (toUnselect == null) throw new ArgumentNullException("toSelect");

            List<UIElement> selected = new List<UIElement>();

            foreach (UIElement element in toUnselect)
            {
                if (IsSelected(element))
                {
                    _selection.Remove(element);
                    selected.Add(element);
                }
            }

            if (selected.Count > 0)
                this.OnElementsUnselected(new SelectionEventArgs(new ReadOnlyCollection<UIElement>(selected)));
        }

        /// <summary>
        /// Selects all the elements in the diagram.
        /// </summary>
        public void SelectAll()
        {
            List<UIElement> selected = new List<UIElement>();

            foreach (UIElement element in this.DiagramElements)
            {
                if (IsSelected(element))
                    continue;

                // Group members are skipped, so a grouped element is selected through its group.
                if (IsGrouped(element))
                    continue;

                _selection.Add(element);
                selected.Add(element);
            }

            if (selected.Count > 0)
                this.OnElementsSelected(new SelectionEventArgs(selected));
        }

        /// <summary>
        /// Removes the selection state of all the elements in the diagram.
        /// </summary>
        public void UnselectAll()
        {
            if (_selection == null)
                return;
            if (_selection.Count == 0)
                return;
            // The copy is taken before clearing so the event still lists what was unselected. The
            // Selection wrapper reads empty after Clear.
            List<UIElement> selected = new List<UIElement>(_selection);
            _selection.Clear();

            this.OnElementsUnselected(new SelectionEventArgs(selected));
        }

        //#endregion // Selection

        //#region Adorners

        /// <summary>
        /// Adds an adorner to the diagram.
        /// </summary>
        /// <param name="adorner">The adorner to add.
        /// This may not be null, and cannot be a child of another container.</param>
        public void AddAdorner(DiagramElementOverlay adorner)
        {
            if (adorner == null) throw new ArgumentNullException("adorner");

            // Editor is assigned before Display and cleared after Hide, so the adorner has its
            // diagram for its whole time in the overlay layer.
            _elementOverlays.Add(adorner);
            adorner.Editor = this;
            adorner.Display(this.OverlayLayer);
        }

        /// <summary>
        /// Adds multiple adorners to the diagram.
        /// </summary>
        /// <param name="adorners">The adorners to add.</param>
        public void AddAdorners(IEnumerable<DiagramElementOverlay> adorners)
        {
            if (adorners == null) throw new ArgumentNullException("adorners");

            foreach (DiagramElementOverlay adorner in adorners)
                AddAdorner(adorner);
        }

        /// <summary>
        /// Removes an adorner from the diagram.
        /// </summary>
        /// <param name="adorner">The adorner to remove.</param>
        public void RemoveAdorner(DiagramElementOverlay adorner)
        {
            if (adorner == null) throw new ArgumentNullException("adorner");

            _elementOverlays.Remove(adorner);
            adorner.Hide(this.OverlayLayer);
            adorner.Editor = null;
        }

        /// <summary>
        /// Removes multiple adorners from the diagram.
        /// </summary>
        /// <param name="adorners">The adorners to remove.</param>
        public void RemoveAdorners(IEnumerable<DiagramElementOverlay> adorners)
        {
            if (adorners == null) throw new ArgumentNullException("adorners");

            foreach (DiagramElementOverlay adorner in adorners)
                RemoveAdorner(adorner);
        }

        /// <summary>
        /// Gets all the adorners for an element.
        /// </summary>
        /// <param name="element">The element for which to retrieve adorners.</param>
        /// <returns>
        /// An enumerable collection of adorners.
        /// </returns>
        public IEnumerable<DiagramElementOverlay> GetAdorners(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");

            // This is a deferred query, so it reflects adorners added or removed after the call.
            return from DiagramElementOverlay adorner in this.ElementOverlays
                   where adorner.AdornedElement == element
                   select adorner;
        }

        internal void LockAdornerUpdates()
        {
            // Locks nest. Updates requested while the count is above zero are queued and replayed
            // when the last lock is released.
            _adornerUpdateLockCount++;
        }

        internal void UnlockAdornerUpdates()
        {
            // An unlock without a matching lock is ignored, so the count never goes below zero.
            if (_adornerUpdateLockCount == 0)
                return;

            _adornerUpdateLockCount--;
            if (_adornerUpdateLockCount == 0)
            {
                if (_pendingAdornerUpdates != null && _pendingAdornerUpdates.Count > 0)
                {
                    // The pending list is detached before replay. Updates requested during the
                    // replay start a new list instead of changing the one being enumerated.
                    List<DependencyObject> tempPendingUpdates = _pendingAdornerUpdates;
                    _pendingAdornerUpdates = null;
                    foreach (DependencyObject obj in tempPendingUpdates)
                    {
                        this.UpdateAdorners(obj);
                    }
                }
            }
        }

        internal void UpdateAllAdorners()
        {
            UpdateAdorners(null);
        }

        internal void UpdateAdorners(DependencyObject modifiedObject)
        {
            // While locked, each modified object is queued once. A null entry stands for "all
            // adorners" and is queued like any other entry.
            if (_adornerUpdateLockCount > 0)
            {
                if (_pendingAdornerUpdates == null)
                {
                    _pendingAdornerUpdates = new List<DependencyObject>();
                    _pendingAdornerUpdates.Add(modifiedObject);
                }
                else if (!_pendingAdornerUpdates.Contains(modifiedObject))
                {
                    _pendingAdornerUpdates.Add(modifiedObject);
                }
                return;
            }
            foreach (DiagramElementOverlay adorner in this.ElementOverlays)
            {
                // A null modifiedObject refreshes every adorner. Otherwise only the adorners of
                // that element are refreshed.
                if (modifiedObject == null || adorner.AdornedElement == modifiedObject)
                    adorner.Update(this.OverlayLayer);
            }
        }
        //#endregion // Adorners

        //#region Coordinate conversion

        /// <summary>
        /// Snaps a point, if <see cref="SnapToGrid"/> is true.
        /// </summary>
        /// <param name="point">A point to round to grid.</param>
        /// <returns>
        /// The same point, if <see cref="SnapToGrid"/> is false, or the rounded point (specified in <paramref name="point"/>), if <see cref="SnapToGrid"/> is true.
        /// </returns>
        public Point SnapPointToGrid(Point point)
        {
            if (SnapToGrid == false)
                return point;

            // Each coordinate is rounded to the nearest multiple of GridMinorSpacing. A remainder
            // of exactly half a step is rounded away from zero. With spacing 10: 14 → 10, 15 → 20,
            // 16 → 20, -14 → -10, -15 → -20, -16 → -20.
            double spacing = this.GridMinorSpacing;
            double x = point.X;
            double y = point.Y;
            // The C# remainder keeps the sign of the dividend, so negative coordinates give
            // negative remainders, which is why the branches below are separate. A spacing of zero
            // makes both remainders NaN, and the returned point then has NaN coordinates, which
            // PositionElement ignores.
            double mod1 = x % spacing;
            double mod2 = y % spacing;
            if (mod1 != 0)
            {
                if (Math.Abs(mod1) >= GridMinorSpacing / 2)
                {
                    // For x = -16 the remainder is -6, and x -= (10 - 6) moves it to -20.
                    if (mod1 > 0)
                        x += (spacing - mod1);
                    else
                        x -= (spacing + mod1);
                }
                else
                {
                    x -= mod1;
                }
            }
            if (mod2 != 0)
            {
                if (Math.Abs(mod2) >= spacing / 2)
                {
                    if (mod2 > 0)
                        y += (spacing - mod2);
                    else
                        y -= (spacing + mod2);
                }
                else
                {
                    y -= mod2;
                }
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Gets the bounding rectangle of an element, translated to diagram coordinates.
        /// </summary>
        /// <param name="element">The element to measure.</param>
        /// <returns>
        /// The bounds of the transformed element, relative to the diagram.
        /// </returns>
        public Rect GetElementTranformedRect(UIElement element)
        {
            if (element == null) throw new ArgumentNullException("element");


            Rect adornedRect;
            ISelectionOverlayService adornerService = GetElementService(element, typeof(
                ISelectionOverlayService)) as ISelectionOverlayService;
            if (adornerService != null)
            {
                //clips the shadow part of the parent designer selection adorner
                adornedRect = adornerService.GetAdornedRect(this);
            }
            else
            {
                adornedRect = new Rect(element.RenderSize);
            }

            // All four corners are converted because a rotated element's corners no longer line up
            // with the axes. The union of the two diagonals is the axis-aligned box around them. A
            // 100×50 element turned 90° about its centre yields 50×100, and at 45° about 106×106.
            Point topLeft = ElementPointToDiagramCoordinates(element,
                adornedRect.TopLeft);
            Point topRight = ElementPointToDiagramCoordinates(element,
                adornedRect.TopRight);
            Point bottomLeft = ElementPointToDiagramCoordinates(element,
                adornedRect.BottomLeft);
            Point bottomRight = ElementPointToDiagramCoordinates(element,
                adornedRect.BottomRight);

            Rect newRect = new Rect(topLeft, bottomRight);
            newRect.Union(new Rect(topRight, bottomLeft));
            return newRect;
        }

        /// <summary>
        /// Translates a point relative to an element.
        /// </summary>
        /// <param name="element">The element from which the point is translated from.</param>
        /// <param name="point">The point to translate, relative to the given element.</param>
        /// <returns>
        /// The given point, translated to be relative to the diagram.
        /// </returns>
        public Point ElementPointToDiagramCoordinates(UIElement element, Point point)
        {
            if (element == null) throw new ArgumentNullException("element");

            FrameworkElement frameworkElement = element as FrameworkElement;
            if (frameworkElement == null)
                return point;

            // Only direct children of a DiagramLayer are converted. For anything else the point
            // comes back unchanged, still in the element's own coordinates.
            DiagramLayer host = frameworkElement.Parent as DiagramLayer;

            if (host == null)
                return point;

            // Layout is forced so the transform reflects any pending move or rotation.
            host.UpdateLayout();

            Point result = frameworkElement.TransformToAncestor(host).Transform(point);
            // Adding the layer's scroll offsets turns a position relative to the visible area into
            // a canvas position.
            result.X = result.X + host.HorizontalOffset;
            result.Y = result.Y + host.VerticalOffset;
            return result;
        }
        //#endregion // Coordinate conversion

        /// <summary>
        /// Finds a specific anchor on any element in the diagram.
        /// </summary>
        /// <param name="anchorId">The ID of the anchor to find.</param>
        /// <returns>
        /// An <see cref="DiagramAnchor"/> if a matching anchor was found; otherwise null.
        /// </returns>
        public DiagramAnchor FindAnchor(Guid anchorId)
        {
            DiagramAnchor result = null;
            foreach (UIElement element in this.DiagramElements)
            {
                IAnchorProvider anchorProvider = GetElementService(element, typeof(IAnchorProvider)) as IAnchorProvider;
                if (anchorProvider != null)
                {
                    // The first match in child order wins. The result is null when no element's
                    // anchor provider knows the ID.
                    result = anchorProvider.FindAnchor(anchorId);
                    if (result != null)
                        break;
                }
            }
            return result;
        }

        public System.Windows.Controls.Image ExportImage(ImagePrintOption printOption, bool keepZoom)
        {
            // With keepZoom false, the image is rendered at scale 1 whatever the current zoom.
            return ImagingHelper.GetImageFromDiagram(this, printOption, this.Background, keepZoom? this.ZoomScale : 1); 
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Wheel zoom is centred on the canvas point under the mouse, and ZoomToScale keeps
            // that point under the mouse. A delta of 0 counts as zooming out. The event is still
            // passed on to the base class afterwards.
            if (this.MouseWheelZoomOption == WheelZoomOption.Enabled
                    || (this.MouseWheelZoomOption == WheelZoomOption.EnabledWithCtrlPressed
                            && (Keyboard.IsKeyDown(Key.LeftCtrl)
                                    || Keyboard.IsKeyDown(Key.RightCtrl))))
            {
                if (e.Delta > 0)
                {
                    ZoomIn(this.WheelZoomStepFactor, GetMousePositionInCanvasCoordinates());
                }
                else
                {
                    ZoomOut(this.WheelZoomStepFactor, GetMousePositionInCanvasCoordinates());
                }
            }
            base.OnMouseWheel(e);
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // A press on a diagram element moves keyboard focus to that element, and a press
            // elsewhere focuses the event source. Routed commands such as Delete and Copy then
            // start from inside the diagram. The press itself is not marked handled.
            UIElement diagramElement = e.GetDiagramElement();
            if (diagramElement == null)
            {
                UIElement source = e.Source as UIElement;
                if (source != null && source.IsKeyboardFocused == false)
                {
                    source.Focus();
                }
            }
            else if (diagramElement.IsKeyboardFocused == false && diagramElement.IsKeyboardFocusWithin == false)
            {
                diagramElement.Focus();
            }
            base.OnPreviewMouseDown(e);
        }

        //#region Z-Ordering

        private static void SetZIndex(IEnumerable<UIElement> elements, IList<int> indexes)
        {
            // Elements and indices are matched by position. With fewer indices than elements
            // nothing is changed at all, and extra indices are ignored.
            if (elements == null || elements.Count() == 0)
                return;
            if (indexes == null || indexes.Count() < elements.Count())
                return;
            int index = 0;
            foreach (UIElement element in elements)
                Panel.SetZIndex(element, indexes[index++]);
        }

        /// <summary>
        /// Rewrites the z-index of every element in orderedElements so the sequence is drawn bottom
        /// to top, then records the old and new indices as one undoable step. The sequence is
        /// expected to be the full affected set from GetAffectedUIElements, whose indices were
        /// already renumbered to end at 0, so the rewritten values stay in the same range.
        /// </summary>
        private void OrderElements(IEnumerable<UIElement> orderedElements, string description)
        {
            if (orderedElements == null || orderedElements.Count() == 0)
                return;

            // Both lists are filled in the same order as orderedElements. Undo and redo rely on
            // the element at position i pairing with the index at position i.
            List<int> oldZIndexes = new List<int>();
            List<int> newZIndexes = new List<int>();

            //smallest z index is needed after sorting 
            int smallestIndexOutsideSelection = 1 - orderedElements.Count();

            // Indices run from 1 - n up to 0, so the last element in the sequence ends on top with
            // z-index 0. With four elements they become -3, -2, -1 and 0. The new values are
            // applied before the transaction opens, and they stay applied even when no change
            // record is created.
            foreach (UIElement element in orderedElements)
            {
                oldZIndexes.Add(Panel.GetZIndex(element));
                newZIndexes.Add(smallestIndexOutsideSelection);
                Panel.SetZIndex(element, smallestIndexOutsideSelection);
                smallestIndexOutsideSelection++;// increments index to prevent setting the same index on the next item
            }

            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, description))
            {
                try
                {
                    if (transaction.ShouldCreateChangeRecord)
                    {
                        // The undo and redo actions keep their own fixed copy. orderedElements is
                        // a deferred query that sorts by live z-indices, so enumerating it again
                        // later could give a different element order than the one the index lists
                        // were built from.
                        List<UIElement> contextElements = new List<UIElement>(orderedElements);
                        transaction.AddChangeRecord(
                            () => SetZIndex(contextElements, oldZIndexes),
                            () => SetZIndex(contextElements, newZIndexes));
                    }

                    // ElementModified is raised for each element only when the transaction allows
                    // events. Each call also refreshes that element's adorners and its group's
                    // rectangle.
                    if (transaction.ShouldRaiseEvents)
                    {
                        foreach (var element in orderedElements)
                            this.OnElementModified(new ElementModifiedEventArgs(element));
                    }
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        private List<UIElement> FilterOrderingElements(IEnumerable<UIElement> elementsToOrder)
        {
            List<UIElement> filteredElements = new List<UIElement>();

            if (elementsToOrder != null)
            {
                // Only direct children of the primary layer take part in reordering. Anything else
                // in the input is dropped.
                IEnumerable<UIElement> elementsInPrimaryLayer = elementsToOrder.Where(element => this.IsElementInPrimaryLayer(element));
                filteredElements.AddRange(elementsInPrimaryLayer);
            }

            return filteredElements;
        }

        /// <summary>
        /// Moves the specified elements to the position directly above all visually overlapping elements
        /// in the diagram, without raising any <see cref="ElementAdded"/> or <see cref="ElementRemoved"/> events.
        /// </summary>
        /// <param name="elementsToOrder">The elements to move.</param>
        public void BringToFront(IEnumerable<UIElement> elementsToOrder)
        {
            List<UIElement> orderElements = FilterOrderingElements(elementsToOrder);

            if (orderElements.Count > 0)
            {
                IEnumerable<UIElement> affectedElements = GetAffectedUIElements(orderElements);

                if (affectedElements == null)
                    return;

                // The selected elements keep their relative order and are placed above all the
                // others. With affected A -3, S -2, B -1, C 0 and S selected, the new sequence is
                // A, B, C, S, giving A -3, B -2, C -1 and S 0.
                IEnumerable<UIElement> selectedAffectedElements = orderElements.OrderBy(uie => Panel.GetZIndex(uie));
                IEnumerable<UIElement> newOrdering = affectedElements.Except(selectedAffectedElements).Concat(selectedAffectedElements);
                OrderElements(newOrdering, "Bring to Front");
            }
        }

        /// <summary>
        /// Moves the specified elements to the position directly below all visually overlapping elements
        /// in the diagram, without raising any <see cref="ElementAdded"/> or <see cref="ElementRemoved"/> events.
        /// </summary>
        /// <param name="elementsToOrder">The elements to move.</param>
        public void SendToBack(IEnumerable<UIElement> elementsToOrder)
        {
            List<UIElement> orderElements = FilterOrderingElements(elementsToOrder);

            if (orderElements.Count > 0)
            {
                IEnumerable<UIElement> affectedElements = GetAffectedUIElements(orderElements);

                if (affectedElements == null)
                    return;

                IEnumerable<UIElement> selectedAffectedElements = orderElements.OrderBy(uie => Panel.GetZIndex(uie));
                // The reverse of BringToFront. From A -3, S -2, B -1, C 0 with S selected, the
                // sequence S, A, B, C gives S -3, A -2, B -1 and C 0.
                IEnumerable<UIElement> newOrdering = selectedAffectedElements.Concat(affectedElements.Except(selectedAffectedElements));
                OrderElements(newOrdering, "Send to Back");
            }
        }

        /// <summary>
        /// Moves the specified elements one position up the draw order. 
        /// If an element visually collides with another element, then they will exchange places.
        /// </summary>
        /// <param name="elementsToOrder">The elements to move.</param>
        public void BringForward(IEnumerable<UIElement> elementsToOrder)
        {
            List<UIElement> orderElements = FilterOrderingElements(elementsToOrder);
            if (orderElements.Count > 0)
            {
                IEnumerable<UIElement> affectedElements = GetAffectedUIElements(orderElements);
                if (affectedElements == null)
                    return;

                IEnumerable<UIElement> orderedSelectedElements = orderElements.OrderBy(uie => Panel.GetZIndex(uie));
                // After renumbering, 0 is the topmost index, so a maximum of 0 means the selection
                // already holds the top element.
                int maxSelectedZindex = orderElements.Max(uie => Panel.GetZIndex(uie));

                // Example with A -4, B -3, S -2, C -1, D 0 and S selected. The maximum is -2, and
                // D (above -1) stays where it is. The sequence A, B, C, S, D gives C -2 and S -1,
                // so S swaps places with C only. When several elements are selected, they are
                // gathered just above the element that sat directly over the topmost of them.
                IEnumerable<UIElement> newOrdering;

                // If we've selected the top-most element, nothing should change.
                if (maxSelectedZindex == 0)
                    newOrdering = affectedElements.Except(orderElements).Concat(orderedSelectedElements);
                else
                {
                    // Elements that are above all the selected elements and affected elements should not be changed
                    // since there are no intervening elements between them and the selected elements.
                    IEnumerable<UIElement> unchangedElements = affectedElements.Where(element => Panel.GetZIndex(element) > maxSelectedZindex + 1);

                    // Now smash everything else together in the right order, using our presorted data.
                    newOrdering = affectedElements.Except(orderElements).Except(unchangedElements).Concat(orderedSelectedElements).Concat(unchangedElements);
                }

                OrderElements(newOrdering, "Bring Forward");
            }
        }

        /// <summary>
        /// Moves the specified elements one position down the draw order. 
        /// If an element visually collides with another element, then they will exchange places.
        /// </summary>
        /// <param name="elementsToOrder">The elements to move.</param>
        public void SendBackward(IEnumerable<UIElement> elementsToOrder)
        {
            List<UIElement> orderElements = FilterOrderingElements(elementsToOrder);
            if (orderElements.Count > 0)
            {
                IEnumerable<UIElement> affectedElements = GetAffectedUIElements(orderElements);
                if (affectedElements == null)
                    return;

                IEnumerable<UIElement> orderedSelectedElements = orderElements.OrderBy(uie => Panel.GetZIndex(uie));
                // After renumbering, 1 - n is the lowest index, where n is the number of affected
                // elements.
                int minSelectedZIndex = orderElements.Min(uie => Panel.GetZIndex(uie));

                // Example with A -4, B -3, S -2, C -1, D 0 and S selected. The minimum is -2, and
                // A (below -3) stays where it is. The sequence A, S, B, C, D gives S -3 and B -2,
                // so S swaps places with B only.
                IEnumerable<UIElement> newOrdering;

                // If we've selected the bottom-most element, nothing should change.
                if (minSelectedZIndex == 1 - affectedElements.Count())
                    newOrdering = orderedSelectedElements.Concat(affectedElements.Except(orderedSelectedElements));
                else
                {
                    // Elements that are below all the selected elements and affected elements should not be changed
                    // since there are no intervening elements between them and the selected elements.
                    IEnumerable<UIElement> unchangedElements = affectedElements.Where(element => Panel.GetZIndex(element) < minSelectedZIndex - 1);

                    // Now smash everything else together in the right order, using our presorted data.
                    newOrdering = unchangedElements.Concat(orderedSelectedElements).Concat(affectedElements.Except(unchangedElements).Except(orderedSelectedElements));
                }

                OrderElements(newOrdering, "Send Backward");
            }
        }

        /// <summary>
        /// Gets the specified elements together with all elements that overlap them, sorted by z-order,
        /// after normalizing their z-indices into consecutive values.
        /// </summary>
        /// <param name="selectedElements">The elements to compare.</param>
        /// <returns>
        /// The affected elements, or null if no element overlaps the specified elements.
        /// </returns>
        private IEnumerable<UIElement> GetAffectedUIElements(IEnumerable<UIElement> selectedElements)
        {
            List<UIElement> result = GetOverlappedUIElements(selectedElements);

            // When nothing overlaps, no reorder can change the picture. Null is returned and the
            // callers leave every z-index as it was, including the selected elements' own values.
            if (result.Count <= 0)
                return null;

            // Equal z-indices are ordered by position in the children collection, which is the
            // order a WPF panel draws them in. The renumbering below therefore keeps the stacking
            // the user currently sees.
            List<UIElement> affectedElements = 
                result.Concat(selectedElements).Cast<UIElement>().OrderBy(uie => Panel.GetZIndex(uie)).ThenBy(uie => this.DiagramElements.IndexOf(uie)).ToList();

            // Normalize all the z-indices into consecutive ints.
            int smallestIndex = 1 - affectedElements.Count();
            // The n affected elements are renumbered to the consecutive values 1 - n through 0.
            // For example, three elements with z-indices 5, 5 and 2 become -1, 0 and -2, and the
            // two fives keep their child order. BringForward and SendBackward depend on the top
            // being exactly 0 and the bottom exactly 1 - n.
            foreach (UIElement item in affectedElements)
                Panel.SetZIndex(item, smallestIndex++);

            // The result is a deferred query sorted by the renumbered indices, so it is sorted
            // again each time a caller enumerates it.
            return affectedElements.OrderBy(uie => Panel.GetZIndex(uie));
        }

        /// <summary>
        /// Finds every unselected element connected to the selection through a chain of overlaps,
        /// not just the direct ones. If A is selected, B overlaps A and C overlaps only B, the
        /// result is B then C. Selected elements never appear in the result. An empty or null
        /// selection gives an empty list.
        /// </summary>
        private List<UIElement> GetOverlappedUIElements(IEnumerable<UIElement> selectedElements)
        {

            #region find intersected UIElement

            //create a nonlocal scope variable to store the overlapped elements
            List<UIElement> result = new List<UIElement>();


            #region find overlapped elements
            if (selectedElements != null && selectedElements.Count() > 0)
            {
                List<Rect> searchResult = new List<Rect>();

                List<UIElement> searchIn = selectedElements.ToList();

                // Selected elements are excluded from the start. After each round the newly found
                // elements are excluded too, so each element is found at most once.
                IEnumerable<UIElement> elementsToExplore = this.DiagramElements.Cast<UIElement>().Except(selectedElements);

                // Each round tests the remaining elements only against the regions found in the
                // previous round. The loop stops on the first round that finds nothing new.
                while (searchIn.Count > 0)
                {
                    searchResult.Clear();
                    foreach (UIElement element in searchIn)
                    {
                        searchResult.Add(ClipRegionHelper.GetElementActualRegion(element));
                    }

                    searchIn.Clear();

                    foreach (UIElement element in elementsToExplore)
                    {
                        // If an element overlaps any of the original selectedElements, mark it as searchable.
                        foreach (Rect rect in searchResult)
                        {
                            // An element that intersects several regions in the same round is
                            // still added only once.
                            if (rect.IntersectsWith(ClipRegionHelper.GetElementActualRegion(element)) && !result.Contains(element))
                            {
                                result.Add(element);
                                searchIn.Add(element);
                            }
                        }
                    }


                    // Each round wraps the query in one more deferred Except, which is evaluated
                    // again on the next enumeration.
                    elementsToExplore = elementsToExplore.Except(searchIn);
                }
            }
            #endregion find overlapped elements
            #endregion find intersected UIElement
            return result;
        }

        //#endregion // Z-Ordering
        //#endregion // Custom Code
        #endregion

        #region Events

        #region Disposing

        /// <summary>
        /// Occurs when the diagram is being disposed.
        /// </summary>
        public event EventHandler<EventArgs> Disposing;

        /// <summary>
        /// Fires the <see cref="Disposing"/> event.
        /// </summary>
        protected virtual void OnDisposing()
        {
            if (this.Disposing != null)
                this.Disposing(this, new EventArgs());
        }

        #endregion // Disposing

        #region ElementAdded

        /// <summary>
        /// Occurs when an element has been added to the diagram.
        /// </summary>
        public event EventHandler<ElementAddedEventArgs> ElementAdded;

        /// <summary>
        /// Fires the <see cref="ElementAdded"/> event.
        /// </summary>
        /// <param name="args">An <see cref="ElementAddedEventArgs"/> that contains event information.</param>
        protected virtual void OnElementAdded(ElementAddedEventArgs args)
        {
            // ElementAdded is raised only for elements currently in the primary layer.
            if (IsElementInPrimaryLayer(args.Element) && ElementAdded != null)
                ElementAdded(this, args);
        }
        #endregion // ElementAdded

        #region ElementRemoved

        /// <summary>
        /// Occurs when an element has been removed from the diagram.
        /// </summary>
        public event EventHandler<ElementRemovedEventArgs> ElementRemoved;

        /// <summary>
        /// Fires the <see cref="ElementRemoved"/> event.
        /// </summary>
        /// <param name="args">An <see cref="ElementRemovedEventArgs"/> that contains event information.</param>
        protected virtual void OnElementRemoved(ElementRemovedEventArgs args)
        {
            if (ElementRemoved != null)
                ElementRemoved(this, args);
        }

        /// <summary>
        /// Raises the <see cref="ElementRemoved"/> event.
        /// </summary>
        /// <param name="args">An <see cref="ElementRemovedEventArgs"/> that contains event information.</param>
        public void RaiseElementRemoved(ElementRemovedEventArgs args)
        {
            this.OnElementRemoved(args);
        }

        #endregion // ElementRemoved

        #region ElementModified

        /// <summary>
        /// Occurs when an element of the diagram has been modified.
        /// </summary>
        public event EventHandler<ElementModifiedEventArgs> ElementModified;

        /// <summary>
        /// Fires the <see cref="ElementModified"/> event.
        /// </summary>
        /// <param name="args">An <see cref="ElementModifiedEventArgs"/> that contains event information.</param>
        protected virtual void OnElementModified(ElementModifiedEventArgs args)
        {
            //Update Adorners after ElementModified (adorner is not a child of diagram layers)
            this.UpdateLayout();
            this.UpdateAdorners(args.Element);

            //If this element is inside a group, update the group's bounds.
            DiagramGroup group = GetElementGroup(args.Element);
            if (group != null)
            {
                group.UpdateGroupRectangle();
            }
            if (this.IsElementInPrimaryLayer(args.Element) && ElementModified != null)
                ElementModified(this, args);

        }

        /// <summary>
        /// Raises the <see cref="ElementModified"/> event.
        /// </summary>
        /// <param name="args">An <see cref="ElementModifiedEventArgs"/> that contains event information.</param>
        public void RaiseElementModified(ElementModifiedEventArgs args)
        {
            this.OnElementModified(args);
        }
        #endregion // ElementModified

        #region ResolvingDrawingUri

        /// <summary>
        /// Occurs when the drawing for a URI is being resolved.
        /// </summary>
        public event EventHandler<ResolveDrawingUriEventArgs> ResolvingDrawingUri;

        /// <summary>
        /// Fires the <see cref="ResolvingDrawingUri"/> event.
        /// </summary>
        /// <param name="args">An <see cref="ResolveDrawingUriEventArgs"/> that contains event information.</param>
        protected virtual void OnResolvingDrawingUri(ResolveDrawingUriEventArgs args)
        {
            if (ResolvingDrawingUri != null)
                ResolvingDrawingUri(null, args);
        }

        /// <summary>
        /// Finds the drawing that corresponds to a given URI.
        /// </summary>
        /// <param name="symbol">Symbol object.</param>
        /// <param name="drawingUri">The URI whose source should be returned.</param>
        /// <returns>The UIElement for the drawing corresponding to the given URI.</returns>
        public UIElement ResolveDrawingUri(Symbol symbol, string drawingUri)
        {
            ResolveDrawingUriEventArgs args = new ResolveDrawingUriEventArgs(symbol, drawingUri);
            OnResolvingDrawingUri(args);

            // A ResolvingDrawingUri handler may supply the drawing. The built-in factory is asked
            // only when no handler does.
            if (args.Drawing == null)
                args.Drawing = BuiltInDrawingFactory.ResolveDrawingUri(drawingUri);

            return args.Drawing;
        }
        #endregion // ResolvingDrawingUri

        #region Zoom Scale Event

        /// <summary>
        /// Raised when the value of <see cref="ZoomScale"/> property is changed.
        /// </summary>
        public event EventHandler<ZoomScaleChangedEventArgs> ZoomScaleChanged;
        #endregion


        #region ElementsSelected

        /// <summary>
        /// Occurs when elements have been selected.
        /// </summary>
        public event EventHandler<SelectionEventArgs> ElementsSelected;

        /// <summary>
        /// Fires the <see cref="ElementsSelected"/> event.
        /// </summary>
        /// <param name="args">An <see cref="SelectionEventArgs"/> that contains event information.</param>
        protected virtual void OnElementsSelected(SelectionEventArgs args)
        {
            // In read-only mode elements can still be selected and the event is still raised, but
            // no selection adorners are added.
            if (!IsReadOnly)
            {
                foreach (UIElement element in args.Selected)
                {
                    ISelectionOverlayService overlayService = GetElementService(element, typeof(ISelectionOverlayService))
                        as ISelectionOverlayService;
                    if (overlayService != null)
                        overlayService.AddAdorners(this);
                }
            }
            if (ElementsSelected != null)
                ElementsSelected(this, args);
        }
        #endregion // ElementsSelected

        #region ElementsUnselected

        /// <summary>
        /// Occurs when elements have been unselected.
        /// </summary>
        public event EventHandler<SelectionEventArgs> ElementsUnselected;

        /// <summary>
        /// Fires the <see cref="ElementsUnselected"/> event.
        /// </summary>
        /// <param name="args">An <see cref="SelectionEventArgs"/> that contains event information.</param>
        protected virtual void OnElementsUnselected(SelectionEventArgs args)
        {
            // Matches are collected first because RemoveAdorners changes the list behind
            // ElementOverlays, which is being enumerated here.
            List<DiagramElementOverlay> toRemove = new List<DiagramElementOverlay>();
            foreach (DiagramElementOverlay adorner in ElementOverlays)
            {
                if (adorner.AdornedElement != null && args.Selected.Contains(adorner.AdornedElement))
                    toRemove.Add(adorner);
            }
            RemoveAdorners(toRemove);

            if (ElementsUnselected != null)
                ElementsUnselected(this, args);
        }
        #endregion // ElementsUnselected

        #region PreviewElementRemoved

        /// <summary>
        /// Occurs before an element is removed from the diagram, allowing the removal to be canceled.
        /// </summary>
        public event EventHandler<PreviewElementRemovedEventArgs> PreviewElementRemoved;

        /// <summary>
        /// Fires the <see cref="PreviewElementRemoved"/> event.
        /// </summary>
        /// <param name="args">An <see cref="PreviewElementRemovedEventArgs"/> that contains event information.</param>
        protected virtual void OnPreviewElementRemoved(PreviewElementRemovedEventArgs args)
        {
            if (IsElementInPrimaryLayer(args.Element) && PreviewElementRemoved != null)
                PreviewElementRemoved(this, args);
        }
        #endregion // PreviewElementRemoved


        #region PreviewElementAdded

        /// <summary>
        /// Occurs before an element is added to the diagram, allowing the addition to be canceled.
        /// </summary>
        public event EventHandler<PreviewElementAddedEventArgs> PreviewElementAdded;

        /// <summary>
        /// Fires the <see cref="PreviewElementAdded"/> event.
        /// </summary>
        /// <param name="args">An <see cref="PreviewElementAddedEventArgs"/> that contains event information.</param>
        protected virtual void OnPreviewElementAdded(PreviewElementAddedEventArgs args)
        {
            if (PreviewElementAdded != null)
                PreviewElementAdded(this, args);
        }
        #endregion // PreviewElementAdded


        #region Clipboard process events

        /// <summary>
        /// Occurs when "CanExecute" of any clipboard related operation's CanExecuteRoutedEventHandler is invoked.
        /// </summary>
        public event EventHandler<ClipboardCancelEventArgs> ClipboardCanExecuteInvoked;
        /// <summary>
        /// Fires the <see cref="ClipboardCanExecuteInvoked "/> event.
        /// </summary>
        /// <param name="e">An <see cref="ClipboardCancelEventArgs"/> that contains event information.</param>
        protected virtual void OnClipboardCanExecuteInvoked(ClipboardCancelEventArgs e)
        {
            if (ClipboardCanExecuteInvoked != null)
                ClipboardCanExecuteInvoked(this, e);
        }

        /// <summary>
        /// Occurs when any clipboard related operation's ExecutedRoutedEventHandler is invoked.
        /// </summary>
        public event EventHandler<ClipboardCancelEventArgs> ClipboardExecutedInvoked;
        /// <summary>
        /// Fires the <see cref="ClipboardExecutedInvoked "/> event.
        /// </summary>
        /// <param name="e">An <see cref="ClipboardCancelEventArgs"/> that contains event information.</param>
        protected virtual void OnClipboardExecutedInvoked(ClipboardCancelEventArgs e)
        {
            if (ClipboardExecutedInvoked != null)
                ClipboardExecutedInvoked(this, e);
        }

        /// <summary>
        /// Occurs when any cut operation's ExecutedRoutedEventHandler is invoked.
        /// </summary>
        public event EventHandler<CopyExecutingEventArgs> CutExecuting;
        /// <summary>
        /// Fires the <see cref="CutExecuting "/> event.
        /// </summary>
        /// <param name="e">An <see cref="CopyExecutingEventArgs"/> that contains event information.</param>
        protected virtual void OnCutExecuting(CopyExecutingEventArgs e)
        {
            if (CutExecuting != null)
                CutExecuting(this, e);
        }

        /// <summary>
        /// Occurs when any copy operation's ExecutedRoutedEventHandler is invoked.
        /// </summary>
        public event EventHandler<CopyExecutingEventArgs> CopyExecuting;
        /// <summary>
        /// Fires the <see cref="CopyExecuting "/> event.
        /// </summary>
        /// <param name="e">An <see cref="CopyExecutingEventArgs"/> that contains event information.</param>
        protected virtual void OnCopyExecuting(CopyExecutingEventArgs e)
        {
            if (CopyExecuting != null)
                CopyExecuting(this, e);
        }

        /// <summary>
        /// Occurs when any paste operation's ExecutedRoutedEventHandler is invoked.
        /// </summary>
        public event EventHandler<PasteExecutingEventArgs> PasteExecuting;
        /// <summary>
        /// Fires the <see cref="PasteExecuting "/> event.
        /// </summary>
        /// <param name="e">An <see cref="PasteExecutingEventArgs"/> that contains event information.</param>
        protected virtual void OnPasteExecuting(PasteExecutingEventArgs e)
        {
            if (PasteExecuting != null)
                PasteExecuting(this, e);
        }
        #endregion
        #endregion Events

        #region Custom Code

        #region Routed Events

        #region PrimitiveContextMenuInvoked
        /// <summary>
        /// Occurs when a primitive menu is about to become opened, allowing the host to customize the menu.
        /// </summary>
        public event EventHandler<ContextMenuInvokedEventArgs> PrimitiveContextMenuInvoked
        {
            add { this.AddHandler(PrimitiveContextMenuInvokedEvent, value); }
            remove { this.RemoveHandler(PrimitiveContextMenuInvokedEvent, value); }
        }

        /// <summary>
        /// Identifies the <see cref="PrimitiveContextMenuInvoked"/> routed event.
        /// </summary>
        public static readonly RoutedEvent PrimitiveContextMenuInvokedEvent =
            EventManager.RegisterRoutedEvent("PrimitiveContextMenuInvoked", RoutingStrategy.Bubble, typeof(EventHandler<ContextMenuInvokedEventArgs>), typeof(Diagram));

        /// <summary>
        /// Raises the <see cref="PrimitiveContextMenuInvoked"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnPrimitiveContextMenuInvoked(ContextMenuInvokedEventArgs e)
        {
            this.RaiseEvent(e);
        }
        #endregion

        #region PreviewMouseDoubleClick
        /// <summary>
        /// Occurs before the diagram handles a double click.
        /// </summary>
        public event MouseButtonEventHandler PreviewMouseDoubleClick
        {
            add { this.AddHandler(PreviewMouseDoubleClickEvent, value); }
            remove { this.RemoveHandler(PreviewMouseDoubleClickEvent, value); }
        }

        /// <summary>
        /// Identifies the <see cref="PreviewMouseDoubleClick"/> routed event.
        /// </summary>
        public static readonly RoutedEvent PreviewMouseDoubleClickEvent =
            EventManager.RegisterRoutedEvent("PreviewMouseDoubleClick", RoutingStrategy.Direct, typeof(MouseButtonEventHandler), typeof(Diagram));

        /// <summary>
        /// Raises the <see cref="PreviewMouseDoubleClick"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            this.RaiseEvent(e);
        }
        #endregion

        #region MouseDoubleClick
        /// <summary>
        /// Occurs when the diagram is double clicked.
        /// </summary>
        public event MouseButtonEventHandler MouseDoubleClick
        {
            add { this.AddHandler(MouseDoubleClickEvent, value); }
            remove { this.RemoveHandler(MouseDoubleClickEvent, value); }
        }

        /// <summary>
        /// Identifies the <see cref="MouseDoubleClick"/> routed event.
        /// </summary>
        public static readonly RoutedEvent MouseDoubleClickEvent =
            EventManager.RegisterRoutedEvent("MouseDoubleClick", RoutingStrategy.Direct, typeof(MouseButtonEventHandler), typeof(Diagram));

        /// <summary>
        /// Raises the <see cref="MouseDoubleClick"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            this.RaiseEvent(e);
        }
        #endregion

        #endregion // Routed Events

        #region Groups Management

        /// <summary>
        /// Determines whether an element is a child of the primary layer.
        /// </summary>
        /// <param name="element">The element to test.</param>
        /// <returns>
        /// true if the element is in the primary layer; otherwise false.
        /// </returns>
        public bool IsElementInPrimaryLayer(UIElement element)
        {
            if (element != null && this.DiagramElements.Contains(element))
                return true;
            return false;
        }

        /// <summary>
        /// Enumerates all <see cref="DiagramGroup"/> objects in the diagram.
        /// </summary>
        public IEnumerable<DiagramGroup> DiagramGroups
        {
            get
            {
                foreach (UIElement item in this.DiagramElements)
                {
                    DiagramGroup group = item as DiagramGroup;
                    if (group != null)
                        yield return group;
                }
            }
        }

        /// <summary>
        /// Enumerates the direct members of a group.
        /// </summary>
        /// <param name="g">The group.</param>
        /// <returns>The elements belonging directly to the group.</returns>
        public IEnumerable<UIElement> GroupMembers(DiagramGroup g)
        {
            return GroupMembers(g.Id);
        }

        /// <summary>
        /// Enumerates the direct members of a group.
        /// </summary>
        /// <param name="groupId">The Id of the group.</param>
        /// <returns>The elements belonging directly to the group.</returns>
        public IEnumerable<UIElement> GroupMembers(Guid groupId)
        {
            // A default GroupId means "not grouped". Asking for the members of that id yields
            // nothing rather than every ungrouped element.
            if (groupId != Guid.Empty)
            {
                foreach (UIElement element in this.DiagramElements)
                {
                    if (GetGroupId(element) == groupId)
                        yield return element;
                }
            }
        }

        private DiagramGroup FindGroup(Guid groupId)
        {
            foreach (DiagramGroup group in this.DiagramGroups)
            {
                if (group.Id == groupId)
                    return group;
            }
            return null;
        }

        /// <summary>
        /// Determines whether an element belongs to a group.
        /// </summary>
        /// <param name="e">The element to test.</param>
        /// <returns>true if the element is grouped; otherwise false.</returns>
        public bool IsGrouped(UIElement e)
        {
            return GetGroupId(e) != Guid.Empty;
        }

        /// <summary>
        /// Determines whether an element belongs, directly or through nested groups, to a group.
        /// </summary>
        /// <param name="e">The element to test.</param>
        /// <param name="group">The group.</param>
        /// <returns>true if the element is a member of the group; otherwise false.</returns>
        public bool IsMemberOfGroup(UIElement e, DiagramGroup group)
        {
            return IsMemberOfGroup(e, group.Id);
        }

        /// <summary>
        /// Determines whether an element belongs, directly or through nested groups, to a group.
        /// </summary>
        /// <param name="e">The element to test.</param>
        /// <param name="groupId">The Id of the group.</param>
        /// <returns>true if the element is a member of the group; otherwise false.</returns>
        public bool IsMemberOfGroup(UIElement e, Guid groupId)
        {
            // Walks up the chain of parents. With element E in group A and A in group B, E is a
            // member of both A and B. The walk stops with false when a parent id has no matching
            // group in the diagram.
            Guid elementGroupId = GetGroupId(e);
            if (elementGroupId == Guid.Empty)
                return false;
            if (elementGroupId == groupId)
                return true;
            DiagramGroup parentGroup = FindGroup(elementGroupId);
            if (parentGroup == null)
                return false;
            return IsMemberOfGroup((UIElement)parentGroup, groupId);
        }

        /// <summary>
        /// Gets the group an element directly belongs to.
        /// </summary>
        /// <param name="e">The element.</param>
        /// <returns>The group, or null if the element is not grouped.</returns>
        public DiagramGroup GetElementGroup(UIElement e)
        {
            Guid groupId = GetGroupId(e);
            if (groupId == Guid.Empty)
                return null;
            return FindGroup(groupId);
        }

        /// <summary>
        /// Gets the outermost group an element belongs to.
        /// </summary>
        /// <param name="e">The element.</param>
        /// <returns>The outermost group, or null if the element is not grouped.</returns>
        public DiagramGroup GetUltimateParentGroup(UIElement e)
        {
            DiagramGroup group = GetElementGroup(e);
            if (group == null)
                return null;
            // Climbs to the outermost group. If a parent id matches no group, the last group found
            // is returned.
            Guid parentId = GetGroupId(group);
            while (parentId != Guid.Empty)
            {
                DiagramGroup parentGroup = FindGroup(parentId);
                if (parentGroup == null)
                    break;
                group = parentGroup;
                parentId = GetGroupId(group);
            }
            return group;
        }

        /// <summary>
        /// Groups the specified elements into a new group.
        /// </summary>
        /// <param name="candidateMembers">The elements to group.</param>
        /// <returns>The new group.</returns>
        public DiagramGroup GroupElements(IEnumerable<UIElement> candidateMembers)
        {
            List<UIElement> members = new List<UIElement>();
            // Each candidate is replaced by its outermost group, and each such group is added only
            // once, so grouping members of an existing group nests that whole group. Selecting two
            // members of G plus a free shape S groups G and S.
            foreach (UIElement candidate in candidateMembers)
            {
                DiagramGroup parentGroup = GetUltimateParentGroup(candidate);
                if (parentGroup == null)
                    members.Add(candidate);
                else if (!members.Contains(parentGroup))
                    members.Add(parentGroup);
            }

            DiagramGroup group = null;
            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Group"))
            {
                try
                {
                    // The id is kept in a local so the redo action reapplies the same group id.
                    Guid groupId = Guid.NewGuid();
                    group = new DiagramGroup();
                    group.Id = groupId;
                    bool anyMemberSelected = false;
                    foreach (UIElement member in members)
                    {
                        if (!anyMemberSelected && IsSelected(member))
                            anyMemberSelected = true;
                        SetGroupId(member, group.Id);
                    }
                    // The group rectangle is computed directly from the member list, before the
                    // group is in the diagram.
                    group.UpdateGroupRectangleInternal(this, members);

                    // The change record covers only the member ids. Adding the group element
                    // records its own change through AddElement.
                    if (transaction.ShouldCreateChangeRecord)
                    {
                        transaction.AddChangeRecord(
                            () =>
                            {
                                foreach (UIElement undoMember in members)
                                    SetGroupId(undoMember, Guid.Empty);
                            },
                            () =>
                            {
                                foreach (UIElement redoMember in members)
                                    SetGroupId(redoMember, groupId);
                            });
                    }

                    AddElement(group);
                    // If any member was selected, the selection moves from the members to the new
                    // group.
                    if (anyMemberSelected)
                    {
                        Unselect(members);
                        Select((UIElement)group);
                    }
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
            return group;
        }

        /// <summary>
        /// Dissolves a group, moving its members to the group's parent.
        /// </summary>
        /// <param name="group">The group to dissolve.</param>
        public void UngroupElements(DiagramGroup group)
        {
            // Direct members only. Nested groups keep their own members.
            List<UIElement> members = new List<UIElement>();
            foreach (UIElement member in GroupMembers(group))
                members.Add(member);

            // Members move to the dissolved group's own parent, so nesting collapses by one level.
            // For a top-level group the members become ungrouped.
            Guid newGroupId = GetGroupId(group);
            Guid oldGroupId = group.Id;
            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "Ungroup"))
            {
                try
                {
                    foreach (UIElement member in members)
                        SetGroupId(member, newGroupId);
                    // The group element leaves the diagram, but the object and its Id are kept for
                    // RegroupElements.
                    RemoveElement(group);

                    // The previous regroup state is saved so that undo can restore it. Regroup
                    // then points again at the group that was last ungrouped before this step.
                    DiagramGroup oldRegroupGroup = _regroupGroup;
                    List<UIElement> oldRegroupMembers = _regroupMembers;
                    _regroupGroup = group;
                    _regroupMembers = members;

                    if (transaction.ShouldCreateChangeRecord)
                    {
                        transaction.AddChangeRecord(
                            () =>
                            {
                                _regroupGroup = oldRegroupGroup;
                                _regroupMembers = oldRegroupMembers;
                                foreach (UIElement undoMember in members)
                                    SetGroupId(undoMember, oldGroupId);
                            },
                            () =>
                            {
                                _regroupGroup = group;
                                _regroupMembers = members;
                                foreach (UIElement redoMember in members)
                                    SetGroupId(redoMember, newGroupId);
                            });
                    }
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the last ungrouped group can be restored.
        /// </summary>
        public bool CanRegroup
        {
            // Regroup needs a remembered group with at least one member. Ungroup sets this state
            // and RegroupElements clears it.
            get { return _regroupGroup != null && _regroupMembers != null && _regroupMembers.Count > 0; }
        }

        /// <summary>
        /// Restores the last ungrouped group.
        /// </summary>
        /// <returns>The restored group, or null if there is nothing to regroup.</returns>
        public DiagramGroup RegroupElements()
        {
            if (!CanRegroup)
                return null;

            DiagramGroup group = null;
            using (TransactionContext transaction = new TransactionContext(this.TransactionManager, "CreateGroup"))
            {
                try
                {
                    group = _regroupGroup;
                    List<UIElement> members = _regroupMembers;
                    // The state is cleared before the work starts, so a second Regroup has nothing
                    // left to restore.
                    _regroupGroup = null;
                    _regroupMembers = null;

                    Guid newGroupId = group.Id;
                    // After an ungroup all members share one parent, so the first member's group
                    // id stands for all of them. Undo puts every member back under it.
                    Guid oldGroupId = members.Count > 0 ? GetGroupId(members[0]) : Guid.Empty;
                    foreach (UIElement member in members)
                        SetGroupId(member, newGroupId);

                    if (transaction.ShouldCreateChangeRecord)
                    {
                        DiagramGroup restoredGroup = group;
                        transaction.AddChangeRecord(
                            () =>
                            {
                                foreach (UIElement undoMember in members)
                                    SetGroupId(undoMember, oldGroupId);
                                _regroupGroup = restoredGroup;
                                _regroupMembers = members;
                            },
                            () =>
                            {
                                _regroupGroup = null;
                                _regroupMembers = null;
                                foreach (UIElement redoMember in members)
                                    SetGroupId(redoMember, newGroupId);
                            });
                    }

                    // The same group object is added again, so the members and the group match
                    // through the unchanged Id.
                    AddElement(group);
                }
                catch (Exception)
                {
                    transaction.AbortTransaction();
                    throw;
                }
            }
            return group;
        }
        #endregion // Groups Management

        #region Commands

        #region Context Menus

        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // Always call the base first to render the Diagram's ContextMenu, if it has one.
            base.OnContextMenuOpening(e);

            // If our base didn't handle it, i.e. the Diagram didn't have its own ContextMenu, then build our own.
            if (!e.Handled && this.ContextMenu == null)
            {
                // The click position in canvas coordinates becomes the menu items' command
                // parameter, which lets Paste and the zoom commands act at the clicked point.
                Point clickedPoint = GetMousePositionInCanvasCoordinates();
                ContextMenu contextMenu = CreatePrimitiveContextMenu(clickedPoint);
                ContextMenuInvokedEventArgs args = new ContextMenuInvokedEventArgs(
                    PrimitiveContextMenuInvokedEvent, contextMenu, clickedPoint);
                // Hosts can add, remove or change items here. Setting Handled keeps the menu from
                // opening.
                OnPrimitiveContextMenuInvoked(args);

                // An empty menu is never opened.
                if (!args.Handled && contextMenu.Items.Count > 0)
                {
                    var location = Mouse.GetPosition(this.PrimaryLayer);
                    //WPF expects the point to be relative to the diagram, otherwise if the mouse is at the
                    //corner or out of the window (e.g. the contextmenu is triggered by keyboard, not the mouse), the 
                    //points may be a negative number or greater than the size of diagram.
                    if (location.X < 0) location.X = 0;
                    else if (location.X > this.ViewportWidth) location.X = this.ViewportWidth;
                    if (location.Y < 0) location.Y = 0;
                    else if (location.Y > this.ViewportHeight) location.Y = this.ViewportHeight;
                    // Placement is relative to the primary layer, so the clamped location above is
                    // in that layer's coordinates.
                    contextMenu.PlacementTarget = this.PrimaryLayer;
                    contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.RelativePoint;
                    contextMenu.HorizontalOffset = location.X;
                    contextMenu.VerticalOffset = location.Y;
                    contextMenu.IsOpen = true;
                }
            }
        }

        /// <summary>
        /// Get the primitive context menu options
        /// </summary>
        public DiagramPrimitiveContextMenuOption PrimitiveContextMenuOption
        {
            get { return (DiagramPrimitiveContextMenuOption)this.GetValue(PrimitiveContextMenuOptionProperty); }
            set { this.SetValue(PrimitiveContextMenuOptionProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="PrimitiveContextMenuOption"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PrimitiveContextMenuOptionProperty = DependencyProperty.Register(
            "PrimitiveContextMenuOption", typeof(DiagramPrimitiveContextMenuOption), typeof(Diagram),
            new FrameworkPropertyMetadata(DiagramPrimitiveContextMenuOption.All));

        private ContextMenu CreatePrimitiveContextMenu(Point clickedPoint)
        {
            var contextMenu = new ContextMenu();

            // Sections are added in a fixed order, and each one is optional. Separators go only
            // between sections that actually added items.
            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.Clipboard))
                AddCopyPasteMenuItems(contextMenu, clickedPoint);

            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.FliAndRotate))
            {
                EnsureSeparator(contextMenu);
                AddFlipAndRotateMenuItems(contextMenu, clickedPoint);
            }


            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.Ordering))
                AddOrderingMenuItems(contextMenu, clickedPoint);

            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.AlignmentAndSizing))
                AddAlignAndSizeMenuItems(contextMenu, clickedPoint);

            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.Group))
            {
                EnsureSeparator(contextMenu);
                AddGroupMenuItems(contextMenu, clickedPoint);
            }

            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.Zoom))
            {
                EnsureSeparator(contextMenu);
                AddZoomMenuItems(contextMenu, clickedPoint);
            }

            if (HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption.Connector))
            {
                AddConnectorMenuItem(contextMenu, clickedPoint);
            }

            // Element-specific items come last, and only when exactly one element is selected.
            if (this.Selection.Count == 1)
            {
                IContextMenuService menuService = GetElementService(this.Selection[0], typeof(IContextMenuService)) as IContextMenuService;
                if (menuService != null)
                    menuService.AddMenuItems(contextMenu, clickedPoint);
            }

            return contextMenu;
        }

        private bool HasPrimitiveContextMenuOf(DiagramPrimitiveContextMenuOption primitiveContextMenuOption)
        {
            // Every bit of the requested option must be set in PrimitiveContextMenuOption.
            return (PrimitiveContextMenuOption & primitiveContextMenuOption) == primitiveContextMenuOption;
        }

        private static void EnsureSeparator(ContextMenu menu)
        {
            // A separator is never placed at the top of the menu, and never two in a row.
            if (menu.Items.Count > 0 && !(menu.Items[menu.Items.Count - 1] is Separator))
                menu.Items.Add(new Separator());
        }

        private System.Windows.Controls.Image GetContextItemIcon(string strImage)
        {
            System.Windows.Controls.Image icon = new System.Windows.Controls.Image();

            // Icons load from the Images/Tools folder of the assembly that contains Diagram.
            var iconUriPathPrefix = @"pack://application:,,,/" + typeof(Diagram).Assembly.FullName + ";component/Images/Tools/";//Use tools images from Diagram.
            icon.Source = new BitmapImage(new Uri(iconUriPathPrefix + strImage));

            return icon;
        }

        private void AddCopyPasteMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            contextMenu.Items.Add(new MenuItem { Header = Properties.Resources._Cut, InputGestureText = "",
                Icon = GetContextItemIcon("Cut16.ico"), Command = ApplicationCommands.Cut, CommandTarget = this.CommandTarget });
            contextMenu.Items.Add(new MenuItem { Header = Properties.Resources._Copy, InputGestureText = "",
                Icon = GetContextItemIcon("Copy16.ico"), Command = ApplicationCommands.Copy, CommandTarget = this.CommandTarget });
            contextMenu.Items.Add(new MenuItem { Header = Properties.Resources._Paste, InputGestureText = "",
                Icon = GetContextItemIcon("Paste16.ico"), Command = ApplicationCommands.Paste, CommandTarget = this.CommandTarget, CommandParameter = clickedPoint });
            contextMenu.Items.Add(new MenuItem { Header = Properties.Resources._Delete, InputGestureText = "",
                Icon = GetContextItemIcon("Delete16.ico"), Command = ApplicationCommands.Delete, CommandTarget = this.CommandTarget });
        }
        private void AddZoomMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            MenuItem subMenu = new MenuItem { Header = Properties.Resources.Menu_Zoom };
            contextMenu.Items.Add(subMenu);
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("ZoomIn16.ico"),
                Command = DiagramCommands.ZoomIn,
                CommandTarget = this.CommandTarget,
                CommandParameter = clickedPoint
            });
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("ZoomOut16.ico"),
                Command = DiagramCommands.ZoomOut,
                CommandTarget = this.CommandTarget,
                CommandParameter = clickedPoint
            });
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("ZoomFitToWindow16.ico"),
                Command = DiagramCommands.ZoomFitToScreen,
                CommandTarget = this.CommandTarget,
                CommandParameter = clickedPoint
            });
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("ZoomPageWidth16.ico"),
                Command = DiagramCommands.ZoomActualSize,
                CommandTarget = this.CommandTarget,
                CommandParameter = clickedPoint
            });
        }

        private void AddPrintMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            EnsureSeparator(contextMenu);
            contextMenu.Items.Add(new MenuItem
            {
                Header = Properties.Resources._Print,
                Icon = GetContextItemIcon("FilePrint16.ico"),
                Command = ApplicationCommands.Print,
                CommandTarget = this.CommandTarget
            });
            contextMenu.Items.Add(new MenuItem
            {
                Header = Properties.Resources._PrintPreview,
                Icon = GetContextItemIcon("FilePrintPreview16.ico"),
                Command = ApplicationCommands.PrintPreview,
                CommandTarget = this.CommandTarget
            });
        }

        private void AddOrderingMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            MenuItem subMenu = new MenuItem { Header = Properties.Resources.Menu_Order };
            contextMenu.Items.Add(subMenu);
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("BringtoFront16.ico"),
                Command = DiagramCommands.BringToFront,
                CommandTarget = this.CommandTarget,
            });
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("SendtoBack16.ico"),
                Command = DiagramCommands.SendToBack,
                CommandTarget = this.CommandTarget,
            });
            subMenu.Items.Add(new MenuItem
            {
                Command = DiagramCommands.BringForward,
                CommandTarget = this.CommandTarget,
            });
            subMenu.Items.Add(new MenuItem
            {
                Command = DiagramCommands.SendBackward,
                CommandTarget = this.CommandTarget,
            });
        }

        private void AddFlipAndRotateMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            // Flip and rotate items appear only when something is selected.
            if (this.Selection.Count == 0) return;
            MenuItem subMenu = new MenuItem { Header = Properties.Resources.Menu_FlipAndRotate };
            contextMenu.Items.Add(subMenu);
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("FlowsheetFlipHorizontal16.ico"),
                Command = DiagramCommands.FlipHorizontal,
                CommandTarget = this.CommandTarget,
            });
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("FlowsheetFlipVertical16.ico"),
                Command = DiagramCommands.FlipVertical,
                CommandTarget = this.CommandTarget,
            });
            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("Rotateleft16.ico"),
                Command = DiagramCommands.RotateLeft,
                CommandTarget = this.CommandTarget,
            });

            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("RotateRight16.ico"),
                Command = DiagramCommands.RotateRight,
                CommandTarget = this.CommandTarget,
            });
        }

        private void AddAlignAndSizeMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            int selectCount = this.Selection.Count;
            if (selectCount == 0) return;


        }

        private void AddGroupMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
            MenuItem subMenu = new MenuItem { Header = Properties.Resources.Menu_Grouping };
            contextMenu.Items.Add(subMenu);
            subMenu.Items.Add(new MenuItem
            {
                Command = DiagramCommands.Group,
                CommandTarget = this.CommandTarget,
            });

            subMenu.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("Ungroup.ico"),
                Command = DiagramCommands.Ungroup,
                CommandTarget = this.CommandTarget,
            });

            subMenu.Items.Add(new MenuItem
            {
                Command = DiagramCommands.Regroup,
                CommandTarget = this.CommandTarget,
            });
        }
        private void AddConnectorMenuItem(ContextMenu contextMenu, Point clickedPoint)
        {
            EnsureSeparator(contextMenu);
            contextMenu.Items.Add(new MenuItem
            {
                Command = DiagramCommands.Reroute,
                CommandTarget = this.CommandTarget,
            });
        }


        #endregion Context Menus

        /// <summary>
        /// Returns the diagram in which a given element is hosted.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>
        /// The parent diagram if one was found; otherwise null.
        /// </returns>
        public static Diagram GetParentDiagram(UIElement element)
        {
            if (element == null)
                return null;
            // Walks up the logical tree. Elements in any layer reach the diagram because
            // InitializeComponent makes the layers logical children of it. Returns null when the
            // element is not inside a Diagram.
            DependencyObject parent = LogicalTreeHelper.GetParent(element);
            Diagram diagram = parent as Diagram;

            while (diagram == null && parent != null)
            {
                parent = LogicalTreeHelper.GetParent(parent);
                diagram = parent as Diagram;
            }
            return diagram;
        }

        /// <summary>
        /// Returns the instance of the specific element service 
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="serviceType">The type of the required service.</param>
        /// <returns>
        /// A service of the requested type, of instance of this type.
        /// </returns>
        public static object GetElementService(UIElement element, Type serviceType)
        {
            object result = null;

            // The element's own IServiceProvider takes priority. Built-in services are used when
            // the element does not implement the interface or returns null for the requested type.
            IServiceProvider serviceProvider = element as IServiceProvider;
            if (serviceProvider != null)
            {
                result = serviceProvider.GetService(serviceType);
            }

            if (result == null)
            {
                result = BuiltinElementServices.GetServiceForElement(element, serviceType);
            }

            return result;
        }

        private static void HandleDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // if this is the second click of a double click, raise the respective event
            if (e.ClickCount == 2)
            {
                // The cast holds because the handler is registered only for Diagram.
                Diagram diagram = (Diagram)sender;

                MouseButtonEventArgs newEvent = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, e.ChangedButton, e.StylusDevice);
                // Presses from the preview events become PreviewMouseDoubleClick, and bubbling
                // ones become MouseDoubleClick, for the left and right buttons alike. Only the
                // second click (ClickCount 2) raises them; a third click does not.
                if (e.RoutedEvent == PreviewMouseLeftButtonDownEvent || e.RoutedEvent == PreviewMouseRightButtonDownEvent)
                {
                    newEvent.RoutedEvent = Diagram.PreviewMouseDoubleClickEvent;
                    // Source is set to the innermost clicked element so handlers can tell what was
                    // double-clicked.
                    newEvent.Source = e.OriginalSource;

                    diagram.OnPreviewMouseDoubleClick(newEvent);
                }
                else
                {
                    newEvent.RoutedEvent = Diagram.MouseDoubleClickEvent;
                    newEvent.Source = e.OriginalSource;

                    diagram.OnMouseDoubleClick(newEvent);
                }

                // If any of them is handled, then propagate the handled flag to the original event
                if (newEvent.Handled)
                    e.Handled = true;
            }
        }
        #endregion // Commands

        #region Attached properties

        /// <summary>
        /// Identifies the Id attached property.
        /// </summary>
        public static readonly DependencyProperty IdProperty = DependencyProperty.RegisterAttached(
            "Id", typeof(Guid), typeof(Diagram), new PropertyMetadata(Guid.Empty));

        /// <summary>
        /// Gets the Id for a diagram element.
        /// </summary>
        /// <param name="d">The element to query.</param>
        /// <returns>
        /// The value of Id, or Guid.Empty if no Id has been set.
        /// </returns>
        public static Guid GetId(DependencyObject d)
        {
            return (Guid)d.GetValue(IdProperty);
        }

        /// <summary>
        /// Sets the Id for a diagram element.
        /// </summary>
        /// <param name="d">The element to set.</param>
        /// <param name="value">The id of the element.</param>
        public static void SetId(DependencyObject d, Guid value)
        {
            d.SetValue(IdProperty, value);
        }

        /// <summary>
        /// Identifies the CanMove attached property.
        /// </summary>
        public static readonly DependencyProperty CanMoveProperty = DependencyProperty.RegisterAttached(
            "CanMove", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Gets a value indicating whether an element may be moved around the diagram.
        /// </summary>
        /// <param name="d">The diagram element being queried.</param>
        /// <returns>
        /// true if <paramref name="d"/> can be moved; otherwise false.
        /// </returns>
        public static bool GetCanMove(DependencyObject d)
        {
            return (bool)d.GetValue(CanMoveProperty);
        }

        /// <summary>
        /// Sets a value indicating whether an element may be moved around the diagram.
        /// </summary>
        /// <param name="d">The diagram element being set.</param>
        /// <param name="value">true if <paramref name="d"/> can be moved; otherwise false.</param>
        public static void SetCanMove(DependencyObject d, bool value)
        {
            d.SetValue(CanMoveProperty, value);
        }

        /// <summary>
        /// Identifies the CanResize attached property.
        /// </summary>
        public static readonly DependencyProperty CanResizeProperty = DependencyProperty.RegisterAttached(
            "CanResize", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true, OnCanResizePropertyChanged));

        private static void OnCanResizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element != null)
            {
                // Changing CanResize or CanRotate refreshes the element's adorners so their
                // handles appear or vanish at once.
                Diagram diagram = GetParentDiagram(element);
                if (diagram != null)
                {
                    diagram.UpdateAdorners(element);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an element may be resized.
        /// </summary>
        /// <param name="d">The diagram element being queried.</param>
        /// <returns>
        /// true if <paramref name="d"/> can be resized; otherwise false.
        /// </returns>
        public static bool GetCanResize(DependencyObject d)
        {
            return (bool)d.GetValue(CanResizeProperty);
        }

        /// <summary>
        /// Sets a value indicating whether an element may be resized.
        /// </summary>
        /// <param name="d">The diagram element being set.</param>
        /// <param name="value">true if <paramref name="d"/> can be resized; otherwise false.</param>
        public static void SetCanResize(DependencyObject d, bool value)
        {
            d.SetValue(CanResizeProperty, value);
        }

        /// <summary>
        /// Identifies the CanRotate attached property.
        /// </summary>
        public static readonly DependencyProperty CanRotateProperty = DependencyProperty.RegisterAttached(
            "CanRotate", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true, OnCanRotatePropertyChanged));

        private static void OnCanRotatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element != null)
            {
                Diagram diagram = GetParentDiagram(element);
                if (diagram != null)
                {
                    diagram.UpdateAdorners(element);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an element may be rotated.
        /// </summary>
        /// <param name="d">The diagram element being queried.</param>
        /// <returns>
        /// true if <paramref name="d"/> can be rotated; otherwise false.
        /// </returns>
        public static bool GetCanRotate(DependencyObject d)
        {
            return (bool)d.GetValue(CanRotateProperty);
        }

        /// <summary>
        /// Sets a value indicating whether an element may be rotated.
        /// </summary>
        /// <param name="d">The diagram element being set.</param>
        /// <param name="value">true if <paramref name="d"/> can be rotated; otherwise false.</param>
        public static void SetCanRotate(DependencyObject d, bool value)
        {
            d.SetValue(CanRotateProperty, value);
        }

        /// <summary>
        /// Identifies the CanFlip attached property.
        /// </summary>
        public static readonly DependencyProperty CanFlipProperty = DependencyProperty.RegisterAttached(
            "CanFlip", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true, OnCanFlipPropertyChanged));

        private static void OnCanFlipPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            Diagram diagram = GetParentDiagram(element);
            if (diagram != null)
            {
                // Changing CanFlip raises ElementModified for the element, which also refreshes
                // its adorners and its group's rectangle.
                diagram.RaiseElementModified(new ElementModifiedEventArgs(element));
            }
        }

        /// <summary>
        /// Gets a value indicating whether an element may be flipped.
        /// </summary>
        /// <param name="d">The diagram element being queried.</param>
        /// <returns>
        /// true if <paramref name="d"/> can be flipped; otherwise false.
        /// </returns>
        public static bool GetCanFlip(DependencyObject d)
        {
            return (bool)d.GetValue(CanFlipProperty);
        }

        /// <summary>
        /// Sets a value indicating whether an element may be flipped.
        /// </summary>
        /// <param name="d">The diagram element being set.</param>
        /// <param name="value">true if <paramref name="d"/> can be flipped; otherwise false.</param>
        public static void SetCanFlip(DependencyObject d, bool value)
        {
            d.SetValue(CanFlipProperty, value);
        }

        /// <summary>
        /// Identifies the ShouldShowQuickTool attached property.
        /// </summary>
        public static readonly DependencyProperty ShouldShowQuickToolProperty = DependencyProperty.RegisterAttached(
            "ShouldShowQuickTool", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true, OnShouldShowQuickToolPropertyChanged));

        /// <summary>
        /// Gets a value indicating whether a quick tool selector (used to switch between tools) should be shown when this element is selected.
        /// </summary>
        /// <param name="d">The diagram element being queried.</param>
        /// <returns>
        /// true if a quick tool selector should be shown; otherwise false.
        /// </returns>
        public static bool GetShouldShowQuickTool(DependencyObject d)
        {
            return (bool)d.GetValue(ShouldShowQuickToolProperty);
        }

        /// <summary>
        /// Sets a value indicating whether a quick tool selector (used to switch between tools) should be shown when this element is selected.
        /// </summary>
        /// <param name="d">The diagram element being set.</param>
        /// <param name="value">true if a quick tool selector should be shown; otherwise false.</param>
        public static void SetShouldShowQuickTool(DependencyObject d, bool value)
        {
            d.SetValue(ShouldShowQuickToolProperty, value);
        }

        private static void OnShouldShowQuickToolPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element != null)
            {
                Diagram diagram = GetParentDiagram(element);
                if (diagram != null)
                {
                    diagram.UpdateAdorners(element);
                }
            }
        }

        /// <summary>
        /// Identifies the GroupId attached property.
        /// </summary>
        public static readonly DependencyProperty GroupIdProperty = DependencyProperty.RegisterAttached(
            "GroupId", typeof(Guid), typeof(Diagram), new PropertyMetadata(Guid.Empty));

        /// <summary>
        /// Gets the Id of a diagram element's parent group.
        /// </summary>
        /// <param name="d">The element to query.</param>
        /// <returns>
        /// The value of GroupId, or Guid.Empty if no Id has been set.
        /// </returns>
        public static Guid GetGroupId(DependencyObject d)
        {
            return (Guid)d.GetValue(GroupIdProperty);
        }

        /// <summary>
        /// Sets the Id for a diagram element's parent group.
        /// </summary>
        /// <param name="d">The element to set.</param>
        /// <param name="value">The group id of the element.</param>
        public static void SetGroupId(DependencyObject d, Guid value)
        {
            d.SetValue(GroupIdProperty, value);
        }

        /// <summary>
        /// Identifies the MaximumDesignerNesting attached property.
        /// </summary>
        public static readonly DependencyProperty MaximumDesignerNestingProperty = DependencyProperty.RegisterAttached(
            "MaximumDesignerNesting", typeof(int), typeof(Diagram), new PropertyMetadata(1));

        /// <summary>
        /// Gets a value indicating the maximum number of levels a designer hosted in this object can be nested inside similar designers.
        /// </summary>
        /// <param name="element">The object being queried.</param>
        /// <returns>
        /// The maximum number of levels a designer hosted in this element can nested inside similar designers.
        /// </returns>
        [AttachedPropertyBrowsableForChildren]
        public static int GetMaximumDesignerNesting(DependencyObject element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            return (int)element.GetValue(MaximumDesignerNestingProperty);
        }

        /// <summary>
        /// Sets a value indicating the maximum number of levels a designer hosted in this object can be nested inside similar designers.
        /// </summary>
        /// <param name="element">The object being set.</param>
        /// <param name="depth">The maximum number of levels a designer hosted in this element can nested inside similar designers.</param>
        public static void SetMaximumDesignerNesting(DependencyObject element, int depth)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            element.SetValue(MaximumDesignerNestingProperty, depth);
        }
        #endregion // Attached properties

        #region Public Properties

        #region ShowPageBorder

        /// <summary>
        /// Get and set if the page border should be drawn
        /// </summary>
        public bool ShowPageBorder
        {
            get { return (bool)this.GetValue(ShowPageBorderProperty); }
            set { this.SetValue(ShowPageBorderProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="ShowPageBorder"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowPageBorderProperty = DependencyProperty.Register(
            "ShowPageBorder", typeof(bool), typeof(Diagram));
        #endregion // ShowPageBorder

        #region Background

        /// <summary>
        /// Identifies the <see cref="Background"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty = Panel.BackgroundProperty.AddOwner(
            typeof(Diagram), new FrameworkPropertyMetadata(Brushes.Lavender, FrameworkPropertyMetadataOptions.None));

        /// <summary>
        /// Gets or sets a brush that describes the background color of a Panel.
        /// </summary>
        public Brush Background
        {
            get { return (Brush)this.GetValue(BackgroundProperty); }
            set { this.SetValue(BackgroundProperty, value); }
        }
        #endregion // Background

        #region MinimumSize

        /// <summary>
        /// Identifies the <see cref="MinimumSize"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumSizeProperty = DependencyProperty.Register(
            "MinimumSize", typeof(Size), typeof(Diagram),
            new FrameworkPropertyMetadata(new Size(500d, 400d),
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                OnMinimumSizePropertyChanged));

        private static void OnMinimumSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Diagram diagram = d as Diagram;
            if (diagram != null)
            {
                // All three layers get the same minimum size.
                diagram.UpdateLayersMinimumSize();
            }
        }

        /// <summary>
        /// Gets or sets the minimum size of the diagram's contents.
        /// </summary>
        public Size MinimumSize
        {
            get { return (Size)this.GetValue(MinimumSizeProperty); }
            set { this.SetValue(MinimumSizeProperty, value); }
        }

        private void UpdateLayersMinimumSize()
        {
            foreach (DiagramLayer layer in this.Layers)
            {
                layer.MinimumSize = this.MinimumSize;
            }
        }
        #endregion // MinimumSize

        #region ZoomScale

        /// <summary>
        /// Identifies the <see cref="ZoomScale"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomScaleProperty = DependencyProperty.Register(
            "ZoomScale", typeof(double), typeof(Diagram),
            new FrameworkPropertyMetadata(1d,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender,
                OnZoomScalePropertyChanged, OnZoomScalePropertyCoerced));

        private static void OnZoomScalePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            Diagram diagram = d as Diagram;
            if (diagram != null)
            {
                diagram.OnZoomScaleChanged((double)args.OldValue, (double)args.NewValue);
            }
        }

        /// <summary>
        /// NaN becomes 1, and other values are clamped to [MinimumZoom, MaximumZoom], by default
        /// [0.05, 20]. Thirteen ZoomIn steps of 1.25 from 1 reach about 18.2. The fourteenth (about
        /// 22.7) is clamped to 20.
        /// </summary>
        private static object OnZoomScalePropertyCoerced(DependencyObject d, object baseValue)
        {
            Diagram diagram = d as Diagram;
            double value = (double)baseValue;
            if (Double.IsNaN(value))
                return 1.0d;
            if (value < diagram.MinimumZoom)
                return diagram.MinimumZoom;
            if (value > diagram.MaximumZoom)
                return diagram.MaximumZoom;
            return value;
        }

        /// <summary>
        /// Gets or sets the current zoom scale of the viewport.
        /// </summary>
        public double ZoomScale
        {
            get { return (double)this.GetValue(ZoomScaleProperty); }
            set { this.SetValue(ZoomScaleProperty, value); }
        }
        #endregion // ZoomScale

        #region ZoomStepFactor

        /// <summary>
        /// Identifies the <see cref="ZoomStepFactor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomStepFactorProperty = DependencyProperty.Register(
            "ZoomStepFactor", typeof(double), typeof(Diagram), new PropertyMetadata(1.25d));

        /// <summary>
        /// Gets or sets the zoom factor used by zoom commands (zoom in and zoom out) as well as the <see cref="Diagram"/>s ZoomIn() and ZoomOut() methods.
        /// </summary>
        public double ZoomStepFactor
        {
            get { return (double)this.GetValue(ZoomStepFactorProperty); }
            set { this.SetValue(ZoomStepFactorProperty, value); }
        }
        #endregion ZoomFactor

        #region ZoomFullMargin

        /// <summary>
        /// Identifies the <see cref="ZoomFullMargin"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomFullMarginProperty = DependencyProperty.Register(
            "ZoomFullMargin", typeof(Thickness), typeof(Diagram), new PropertyMetadata(new Thickness(25d)));

        /// <summary>
        /// Gets or sets the margin for zoom full command controlling greatest size of zoom given this margin.
        /// </summary>
        public Thickness ZoomFullMargin
        {
            get { return (Thickness)this.GetValue(ZoomFullMarginProperty); }
            set { this.SetValue(ZoomFullMarginProperty, value); }
        }
        #endregion ZoomFullMargin

        #region WheelZoomStepFactor

        /// <summary>
        /// Identifies the <see cref="WheelZoomStepFactor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty WheelZoomStepFactorProperty = DependencyProperty.Register(
            "WheelZoomStepFactor", typeof(double), typeof(Diagram), new PropertyMetadata(1.1d));

        /// <summary>
        /// Gets or sets the zoom factor used when zooming with the mouse wheel.
        /// </summary>
        /// <value>
        /// The step factor used when zooming with the mouse wheel.
        /// </value>
        public double WheelZoomStepFactor
        {
            get { return (double)this.GetValue(WheelZoomStepFactorProperty); }
            set { this.SetValue(WheelZoomStepFactorProperty, value); }
        }
        #endregion WheelZoomStepFactor

        #region MouseWheelZoomOption

        /// <summary>
        /// Identifies the <see cref="MouseWheelZoomOption"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MouseWheelZoomOptionProperty = DependencyProperty.Register(
            "MouseWheelZoomOption", typeof(WheelZoomOption), typeof(Diagram), new PropertyMetadata(WheelZoomOption.Enabled));

        /// <summary>
        /// Get or set the mouse waheel zoom option that controls whether the designer can be zoomed 
        /// by mouse wheel, and whether ctrl keys should be pressed while zooming.
        /// </summary>
        public WheelZoomOption MouseWheelZoomOption
        {
            get { return (WheelZoomOption)this.GetValue(MouseWheelZoomOptionProperty); }
            set { this.SetValue(MouseWheelZoomOptionProperty, value); }
        }
        #endregion MouseWheelZoomOption

        #region MinimumZoom

        /// <summary>
        /// Identifies the <see cref="MinimumZoom"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumZoomProperty = DependencyProperty.Register(
            "MinimumZoom", typeof(double), typeof(Diagram), new PropertyMetadata(0.05d));

        /// <summary>
        /// Gets or sets the minimum zoom level that should be allowed with this editor 
        /// when the user zooms out or otherwise attempts to scale the page smaller.
        /// </summary>
        /// <value>
        /// The minimum scale factor to be applied when drawing content within the designer.
        /// </value>
        public double MinimumZoom
        {
            get { return (double)this.GetValue(MinimumZoomProperty); }
            set { this.SetValue(MinimumZoomProperty, value); }
        }
        #endregion

        #region MaximumZoom

        /// <summary>
        /// Identifies the <see cref="MaximumZoom"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumZoomProperty = DependencyProperty.Register(
            "MaximumZoom", typeof(double), typeof(Diagram), new PropertyMetadata(20d));

        /// <summary>
        /// Gets or sets the maximum zoom level that should be allowed with this editor 
        /// when the user zooms in or otherwise attempts to scale the page larger.
        /// </summary>
        /// <value>
        /// The maximum scale factor to be applied when drawing content within the designer.
        /// </value>
        public double MaximumZoom
        {
            get { return (double)this.GetValue(MaximumZoomProperty); }
            set { this.SetValue(MaximumZoomProperty, value); }
        }
        #endregion // MaximumZoom

        #region IsReadOnly

        /// <summary>
        /// Identifies the <see cref="IsReadOnly"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(Diagram),
            new FrameworkPropertyMetadata(false,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                OnIsReadOnlyPropertyChanged));

        private static void OnIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Diagram diagram = d as Diagram;
            // Switching to read-only drops the whole selection, which also removes the selection
            // adorners.
            if (diagram.IsReadOnly && diagram.Selection.Count > 0)
            {
                diagram.UnselectAll();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the diagram is read only.
        /// </summary>
        /// <value>
        /// true if the diagram is set to read only mode; otherwise false.
        /// </value>
        public bool IsReadOnly
        {
            get { return (bool)this.GetValue(IsReadOnlyProperty); }
            set { this.SetValue(IsReadOnlyProperty, value); }
        }
        #endregion // IsReadOnly

        #region DefaultSymbolLabelUri

        /// <summary>
        /// Identifies the <see cref="DefaultSymbolLabelUri"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultSymbolLabelUriProperty = DependencyProperty.Register(
            "DefaultSymbolLabelUri", typeof(string), typeof(Diagram), new PropertyMetadata("Diagram.DisplayNameLabel"));

        /// <summary>
        /// Gets or sets a string that is the default URI to Drawing resource for the symbol label.
        /// </summary>
        /// <value>
        /// Default URI for the symbol label
        /// </value>
        public string DefaultSymbolLabelUri
        {
            get { return (string)this.GetValue(DefaultSymbolLabelUriProperty); }
            set { this.SetValue(DefaultSymbolLabelUriProperty, value); }
        }
        #endregion // DefaultSymbolLabelUri

        #region DefaultConnectorLabelUri

        /// <summary>
        /// Identifies the <see cref="DefaultConnectorLabelUri"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultConnectorLabelUriProperty = DependencyProperty.Register(
            "DefaultConnectorLabelUri", typeof(string), typeof(Diagram), new PropertyMetadata("Diagram.DisplayNameLabel"));

        /// <summary>
        /// Gets or sets a string that is the default URI to Drawing resource for the connector label.
        /// </summary>
        /// <value>
        /// Default URI for the connector label
        /// </value>
        public string DefaultConnectorLabelUri
        {
            get { return (string)this.GetValue(DefaultConnectorLabelUriProperty); }
            set { this.SetValue(DefaultConnectorLabelUriProperty, value); }
        }
        #endregion // DefaultConnectorLabelUri

        #region Layers

        /// <summary>
        /// Gets the primary layer.
        /// </summary>
        public DiagramPrimaryLayer PrimaryLayer
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the element used to enable commands.
        /// </summary>
        protected UIElement CommandTarget { get { return this.PrimaryLayer; } }

        /// <summary>
        /// Gets the overlay layer, used to display adorners.
        /// </summary>
        public DiagramOverlayLayer OverlayLayer { get; private set; }

        /// <summary>
        /// Gets the underlay layer, used to display background stuff.
        /// </summary>
        public DiagramUnderlayLayer UnderlayLayer { get; private set; }

        private IEnumerable<DiagramLayer> Layers
        {
            get
            {
                // Underlay, then primary, then overlay. Every bulk update walks the layers in this
                // order so the three share offsets, viewport, clip and zoom.
                yield return this.UnderlayLayer;
                yield return this.PrimaryLayer;
                yield return this.OverlayLayer;
            }
        }
        #endregion Layers

        #region Groups

        /// <summary>
        /// Enumerates all top-level <see cref="DiagramGroup"/> objects visible in the diagram.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<DiagramGroup> Groups
        {
            get
            {
                foreach (UIElement item in this.PrimaryLayer.Children)
                {
                    DiagramGroup group = item as DiagramGroup;
                    if (group != null)
                        yield return group;
                }
            }
        }
        #endregion // Groups

        #region Selection

        /// <summary>
        /// Gets the selected elements in this diagram.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ReadOnlyCollection<UIElement> Selection
        {
            get { return this._selectionRO; }
        }
        #endregion // Selection

        #region MinElementWidthToHideAdorner

        /// <summary>
        /// Identifies the <see cref="MinElementWidthToHideAdorner"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinElementWidthToHideAdornerProperty = DependencyProperty.RegisterAttached(
            "MinElementWidthToHideAdorner", typeof(double), typeof(Diagram),
            new FrameworkPropertyMetadata(40d, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Gets or sets a value determining the width below which decorators for UI elements should not be displayed.
        /// </summary>
        public double MinElementWidthToHideAdorner
        {
            get { return (double)this.GetValue(MinElementWidthToHideAdornerProperty); }
            set { this.SetValue(MinElementWidthToHideAdornerProperty, value); }
        }
        #endregion // MinElementWidthToHideAdorner

        #region MinElementHeightToHideAdorner

        /// <summary>
        /// Identifies the <see cref="MinElementHeightToHideAdorner"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinElementHeightToHideAdornerProperty = DependencyProperty.RegisterAttached(
            "MinElementHeightToHideAdorner", typeof(double), typeof(Diagram),
            new FrameworkPropertyMetadata(40d, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Gets or sets a value determining the height below which decorators for UI elements should not be displayed.
        /// </summary>
        public double MinElementHeightToHideAdorner
        {
            get { return (double)this.GetValue(MinElementHeightToHideAdornerProperty); }
            set { this.SetValue(MinElementHeightToHideAdornerProperty, value); }
        }
        #endregion // MinElementHeightToHideAdorner

        #region SnapToGrid

        /// <summary>
        /// Identifies the <see cref="SnapToGrid"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SnapToGridProperty = DependencyProperty.RegisterAttached(
            "SnapToGrid", typeof(bool), typeof(Diagram), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets a value indicating whether elements in this diagram should snap to grid.
        /// </summary>
        public bool SnapToGrid
        {
            get { return (bool)this.GetValue(SnapToGridProperty); }
            set { this.SetValue(SnapToGridProperty, value); }
        }
        #endregion // SnapToGrid

        #region ShowGrids

        /// <summary>
        /// Identifies the <see cref="ShowGrids"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowGridsProperty = DependencyProperty.RegisterAttached(
            "ShowGrids", typeof(bool), typeof(Diagram), new PropertyMetadata(true, OnShowGridsPropertyChanged));

        private static void OnShowGridsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Diagram diagram = d as Diagram;
            diagram.UnderlayLayer.UpdateGridLinesAndScaleLines();
        }

        /// <summary>
        /// Gets or sets a value indicating whether grid lines should be drawn.
        /// </summary>
        public bool ShowGrids
        {
            get { return (bool)this.GetValue(ShowGridsProperty); }
            set { this.SetValue(ShowGridsProperty, value); }
        }
        #endregion // ShowGrids

        #region ShowRulers

        /// <summary>
        /// Identifies the <see cref="ShowRulers"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowRulersProperty = DependencyProperty.RegisterAttached(
            "ShowRulers", typeof(RulerOption), typeof(Diagram), new PropertyMetadata(RulerOption.All, OnShowRulesPropertyChanged));

        private static void OnShowRulesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Diagram diagram = d as Diagram;
            diagram.UnderlayLayer.UpdateGridLinesAndScaleLines();
        }
        /// <summary>
        /// Gets or sets a value indicating which rulers should be drawn. Default value is <see cref="RulerOption.All"/>.
        /// </summary>
        public RulerOption ShowRulers
        {
            get { return (RulerOption)this.GetValue(ShowRulersProperty); }
            set { this.SetValue(ShowRulersProperty, value); }
        }
        #endregion // Show Rulers

        #region GridMinorSpacing

        /// <summary>
        /// Identifies the <see cref="GridMinorSpacing"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GridMinorSpacingProperty = DependencyProperty.RegisterAttached(
            "GridMinorSpacing", typeof(double), typeof(Diagram),
            new FrameworkPropertyMetadata(10d, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Gets or sets the spacing of minor grid lines.
        /// </summary>
        public double GridMinorSpacing
        {
            get { return (double)this.GetValue(GridMinorSpacingProperty); }
            set { this.SetValue(GridMinorSpacingProperty, value); }
        }
        #endregion // GridMinorSpacing

        #region GridMajorSpacing

        /// <summary>
        /// Identifies the <see cref="GridMajorSpacing"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GridMajorSpacingProperty = DependencyProperty.RegisterAttached(
            "GridMajorSpacing", typeof(double), typeof(Diagram),
            new FrameworkPropertyMetadata(50d, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Gets or sets the spacing of major grid lines.
        /// </summary>
        public double GridMajorSpacing
        {
            get { return (double)this.GetValue(GridMajorSpacingProperty); }
            set { this.SetValue(GridMajorSpacingProperty, value); }
        }
        #endregion // GridMajorSpacing

        #region UndoAndRedoRaiseEvents

        /// <summary>
        /// Identifies the <see cref="UndoAndRedoRaiseEvents"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty UndoAndRedoRaiseEventsProperty = DependencyProperty.RegisterAttached(
            "UndoAndRedoRaiseEvents", typeof(bool), typeof(Diagram), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets a value indicating whether the Undo and Redo commands process events.
        /// </summary>
        /// <value>
        /// Whether the Undo and Redo commands process events or not.
        /// </value>
        public bool UndoAndRedoRaiseEvents
        {
            get { return (bool)this.GetValue(UndoAndRedoRaiseEventsProperty); }
            set { this.SetValue(UndoAndRedoRaiseEventsProperty, value); }
        }
        #endregion // UndoAndRedoRaiseEvents

        #region ElementOverlays
        /// <summary>
        /// Gets a collection of adorners currently shown in the diagram.
        /// </summary>
        public ReadOnlyCollection<DiagramElementOverlay> ElementOverlays
        {
            get { return this._elementOverlaysRO; }
        }
        #endregion // ElementOverlays

        #region TransactionManager

        /// <summary>
        /// Gets or sets the current transaction manager used to track changes within the diagram.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITransactionManager TransactionManager { get; set; }
        
        #endregion // TransactionManager

        #region ShouldAvoidEmptyConnection

        /// <summary>
        /// Identifies the <see cref="ShouldAvoidEmptyConnection"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShouldAvoidEmptyConnectionProperty = DependencyProperty.Register(
            "ShouldAvoidEmptyConnection", typeof(bool), typeof(Diagram), new UIPropertyMetadata(false));

        /// <summary>
        /// The value to determine whether a connection should be automatically deleted by the editor
        /// if it has no terminals and one or no anchors.
        /// </summary>
        public bool ShouldAvoidEmptyConnection
        {
            get { return (bool)this.GetValue(ShouldAvoidEmptyConnectionProperty); }
            set { this.SetValue(ShouldAvoidEmptyConnectionProperty, value); }
        }
        #endregion //ShouldAvoidEmptyConnection
        #endregion // Public Properties

        #region Internal Methods

        /// <summary>
        /// Initializes all fields used by the control.
        /// </summary>
        protected void InitializeFields()
        {
            // The read-only collections wrap the live lists, so Selection and ElementOverlays
            // always show the current contents.
            this._elementOverlaysRO = new ReadOnlyCollection<DiagramElementOverlay>(this._elementOverlays);
            this._selectionRO = new ReadOnlyCollection<UIElement>(this._selection);
            this.TransactionManager = new TransactionManager();
        }

        #endregion // Internal Methods

        #region Visual/Logical Tree Implement

        /// <summary>
        /// Gets an enumerator for logical child
        /// </summary>
        protected sealed override System.Collections.IEnumerator LogicalChildren
        {
            get
            {
                ArrayList lst = new ArrayList();
                lst.Add(UnderlayLayer);
                lst.Add(PrimaryLayer);
                lst.Add(OverlayLayer);
                lst.Add(_horizontalScrollbar);
                lst.Add(_verticalScrollbar);
                return lst.GetEnumerator();
            }
        }
        /// <summary>
        /// Gets the amount of visual children
        /// </summary>
        protected sealed override int VisualChildrenCount
        {
            get
            {
                // This count must match the cases in GetVisualChild.
                return 5;
            }
        }
        /// <summary>
        /// Gets the visual child at the specified index.
        /// </summary>
        protected sealed override System.Windows.Media.Visual GetVisualChild(int index)
        {
            // Children render in index order, so overlays draw above elements and the scrollbars
            // draw above all layers.
            switch (index)
            {
                case 0:
                    return UnderlayLayer;
                case 1:
                    return PrimaryLayer;
                case 2:
                    return OverlayLayer;
                case 3:
                    return _horizontalScrollbar;
                case 4:
                    return _verticalScrollbar;
                default:
                    throw new ArgumentOutOfRangeException("index");
            }
        }
        #endregion // Visual/Logical Tree Implement

        #region Initialize Diagram Layers
        private void InitializeComponent()
        {
            this.UnderlayLayer = new DiagramUnderlayLayer
            {
                Diagram = this,
                MinimumSize = this.MinimumSize
            };
            this.PrimaryLayer = new DiagramPrimaryLayer
            {
                Diagram = this,
                MinimumSize = this.MinimumSize
            };
            this.OverlayLayer = new DiagramOverlayLayer
            {
                Diagram = this,
                MinimumSize = this.MinimumSize
            };

            this.UnderlayLayer.SetBinding(DiagramUnderlayLayer.ShowPageBorderProperty,
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(Diagram.ShowPageBorderProperty),
                    Mode = BindingMode.OneWay
                });
            this.UnderlayLayer.SetBinding(Panel.BackgroundProperty,
                new Binding
                {
                    Source = this,
                    Path = new PropertyPath(Diagram.BackgroundProperty),
                    Mode = BindingMode.OneWay
                });

            _verticalScrollbar = new ScrollBar();
            _verticalScrollbar.Orientation = Orientation.Vertical;
            _verticalScrollbar.Scroll += new ScrollEventHandler(_verticalScrollbar_Scroll);
            _verticalScrollbar.LargeChange = 50.0d;
            _verticalScrollbar.SmallChange = 20.0d;


            _horizontalScrollbar = new ScrollBar();
            _horizontalScrollbar.Orientation = Orientation.Horizontal;
            _horizontalScrollbar.Scroll += new ScrollEventHandler(_horizontalScrollbar_Scroll);
            _horizontalScrollbar.LargeChange = 50.0d;
            _horizontalScrollbar.SmallChange = 20.0d;

            foreach (DiagramLayer layer in this.Layers)
            {
                layer.LayoutTransform = this._zoomTransform;
            }
            // Connect the layers and scrollbars with the logical tree of the Diagram
            this.AddLogicalChild(this.UnderlayLayer);
            this.AddLogicalChild(this.PrimaryLayer);
            this.AddLogicalChild(this.OverlayLayer);
            this.AddLogicalChild(_verticalScrollbar);
            this.AddLogicalChild(_horizontalScrollbar);

            // Connect the layers and scrollbars with the visual tree of the Diagram
            this.AddVisualChild(this.UnderlayLayer);
            this.AddVisualChild(this.PrimaryLayer);
            this.AddVisualChild(this.OverlayLayer);
            this.AddVisualChild(_verticalScrollbar);
            this.AddVisualChild(_horizontalScrollbar);
        }
        #endregion

        #region Viewport and Scrollbar Info Update
        private void _horizontalScrollbar_Scroll(object sender, ScrollEventArgs e)
        {
            foreach (DiagramLayer layer in this.Layers)
            {
                // The second argument is false only while the thumb is being dragged.
                layer.SetHorizontalOffset(e.NewValue, !(e.ScrollEventType == ScrollEventType.ThumbTrack));
            }
        }

        private void _verticalScrollbar_Scroll(object sender, ScrollEventArgs e)
        {
            foreach (DiagramLayer layer in this.Layers)
            {
                layer.SetVerticalOffset(e.NewValue, !(e.ScrollEventType == ScrollEventType.ThumbTrack));
            }
        }
        internal void UpdateHorizontalScrollInfo(DiagramLayer layer)
        {
            // Only the primary layer drives the scrollbars. The other layers follow through the
            // offsets set on all three.
            if (layer != this.PrimaryLayer) return;

            // update the scrollbar infomation
            _horizontalScrollbar.Minimum = this.PrimaryLayer.HorizontalMinimum;
            _horizontalScrollbar.Maximum = this.PrimaryLayer.HorizontalMaximum;
            _horizontalScrollbar.Value = this.PrimaryLayer.HorizontalOffset;
            _horizontalScrollbar.ViewportSize = this.PrimaryLayer.HorizontalViewport;
        }

        internal void UpdateVerticalScrollInfo(DiagramLayer layer)
        {
            if (layer != this.PrimaryLayer) return;

            // update the scrollbar infomation
            _verticalScrollbar.Minimum = this.PrimaryLayer.VerticalMinimum;
            _verticalScrollbar.Maximum = this.PrimaryLayer.VerticalMaximum;
            _verticalScrollbar.Value = this.PrimaryLayer.VerticalOffset;
            _verticalScrollbar.ViewportSize = this.PrimaryLayer.VerticalViewport;
        }

        private void UpdateViewportSize()
        {
            // When the size changes, update the clipping of all the layers and also adjust the scrollbars accordingly
            double verticalWidth = double.IsNaN(_verticalScrollbar.Width) ? 0 : _verticalScrollbar.Width;
            double horizontalHeight = double.IsNaN(_horizontalScrollbar.Height) ? 0 : _horizontalScrollbar.Height;
            // The viewport in canvas units is the render size, minus any explicit scrollbar
            // thickness, divided by the zoom. For 800×600 with no thickness set and zoom 2, each
            // layer gets a 400×300 viewport and clip.
            Size viewportSize = new Size(
                Math.Max(0, this.RenderSize.Width - verticalWidth),
                Math.Max(0, this.RenderSize.Height - horizontalHeight));

            // The clip is in the layers' own units, which the shared zoom transform scales back to
            // the visible pixel area.
            RectangleGeometry clip = new RectangleGeometry(new Rect(0, 0, viewportSize.Width / this.ZoomScale, viewportSize.Height / this.ZoomScale));
            foreach (DiagramLayer layer in this.Layers)
            {
                layer.Clip = clip;
                layer.VerticalViewport = viewportSize.Height / this.ZoomScale;
                layer.HorizontalViewport = viewportSize.Width / this.ZoomScale;
            }

            UnderlayLayer.UpdateGridLinesAndScaleLines();


            // The scrollbars span the viewport in pixels, not in canvas units.
            _horizontalScrollbar.Width = viewportSize.Width;
            _verticalScrollbar.Height = viewportSize.Height;
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            UpdateViewportSize();
            base.OnRenderSizeChanged(sizeInfo);
        }
        #endregion

        #region Measure and Arrange Layout
        protected override Size MeasureOverride(Size availableSize)
        {
            // A scrollbar without an explicit thickness reserves no space.
            double verticalWidth = double.IsNaN(_verticalScrollbar.Width) ? 0 : _verticalScrollbar.Width;
            double horizontalHeight = double.IsNaN(_horizontalScrollbar.Height) ? 0 : _horizontalScrollbar.Height;
            Size viewportSize = new Size(
                Math.Max(0, availableSize.Width - verticalWidth),
                Math.Max(0, availableSize.Height - horizontalHeight));

            PrimaryLayer.Measure(viewportSize);
            UnderlayLayer.Measure(viewportSize);
            OverlayLayer.Measure(viewportSize);

            _horizontalScrollbar.Measure(new Size(viewportSize.Width, horizontalHeight));
            _verticalScrollbar.Measure(new Size(verticalWidth, viewportSize.Height));

            Size validSize = RegionHelper.GetValidMeasureSize(availableSize);
            // The returned size is at least as large as the scrollbar thicknesses.
            return new Size(Math.Max(validSize.Width, verticalWidth), Math.Max(validSize.Height, horizontalHeight));
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            double verticalWidth = double.IsNaN(_verticalScrollbar.Width) ? 0 : _verticalScrollbar.Width;
            double horizontalHeight = double.IsNaN(_horizontalScrollbar.Height) ? 0 : _horizontalScrollbar.Height;

            // The scrollbars sit along the bottom and right edges at their desired size, and all
            // layers start at the origin.
            Rect horizontalRect = new Rect(
               new Point(0, finalSize.Height - horizontalHeight),
               _horizontalScrollbar.DesiredSize);
            _horizontalScrollbar.Arrange(horizontalRect);

            Rect verticalRect = new Rect(
               new Point(finalSize.Width - verticalWidth, 0),
               _verticalScrollbar.DesiredSize);
            _verticalScrollbar.Arrange(verticalRect);

            Rect visualRect = new Rect(new Point(0, 0), UnderlayLayer.DesiredSize);
            UnderlayLayer.Arrange(visualRect);

            visualRect = new Rect(new Point(0, 0), PrimaryLayer.DesiredSize);
            PrimaryLayer.Arrange(visualRect);

            visualRect = new Rect(new Point(0, 0), OverlayLayer.DesiredSize);
            OverlayLayer.Arrange(visualRect);

            Size valideSize = RegionHelper.GetValidMeasureSize(finalSize);
            return new Size(Math.Max(valideSize.Width, verticalWidth), Math.Max(valideSize.Height, horizontalHeight));
        }
        #endregion

        #region Diagram Scalable Viewport Implementation

        /// <summary>
        /// Gets the extent height of the scrollable view.
        /// </summary>
        public double ExtentHeight
        {
            get
            {
                return this.PrimaryLayer.Height;
            }
        }

        /// <summary>
        /// Gets the extent width of the scrollable view.
        /// </summary>
        public double ExtentWidth
        {
            get
            {
                return this.PrimaryLayer.Width;
            }
        }

        /// <summary>
        /// Gets the height of the visible content area of the scrollable view.
        /// </summary>
        public double ViewportHeight
        {
            get
            {
                return this.PrimaryLayer.VerticalViewport;
            }
        }

        /// <summary>
        /// Gets the width of the visible content area of the scrollable view.
        /// </summary>
        public double ViewportWidth
        {
            get
            {
                return this.PrimaryLayer.HorizontalViewport;
            }
        }

        /// <summary>
        /// Gets the horizontal offset of the scrollable content area of the scrollable view.
        /// </summary>
        public double HorizontalOffset
        {
            get
            {
                return this.PrimaryLayer.HorizontalOffset;
            }
        }

        /// <summary>
        /// Gets the vertical offset of the scrollable content area of the scrollable view.
        /// </summary>
        public double VerticalOffset
        {
            get
            {
                return this.PrimaryLayer.VerticalOffset;
            }
        }

        /// <summary>
        /// Sets the horizontal offset of the scrollable content area of the scrollable view.
        /// </summary>
        /// <param name="scrollOffset">A <see cref="Double"/> for the desired value.</param>
        public void SetHorizontalOffset(double scrollOffset)
        {
            foreach (DiagramLayer layer in this.Layers)
            {
                layer.SetHorizontalOffset(scrollOffset);
            }
        }

        /// <summary>
        /// Sets the vertical offset of the scrollable content area of the scrollable view.
        /// </summary>
        /// <param name="scrollOffset">A <see cref="Double"/> for the desired value.</param>
        public void SetVerticalOffset(double scrollOffset)
        {
            foreach (DiagramLayer layer in this.Layers)
            {
                layer.SetVerticalOffset(scrollOffset);
            }
        }

        /// <summary>
        /// Scrolls up within content by one logical unit.
        /// </summary>
        public void LineUp()
        {
            // One line is 10 canvas units, which is 20 pixels on screen at zoom 2. Page and wheel
            // scrolling use the same step.
            this.SetVerticalOffset(this.VerticalOffset - 10.0);
        }

        /// <summary>
        /// Scrolls down within content by one logical unit.
        /// </summary>
        public void LineDown()
        {
            this.SetVerticalOffset(this.VerticalOffset + 10.0);
        }

        /// <summary>
        /// Scrolls left within content by one logical unit.
        /// </summary>
        public void LineLeft()
        {
            this.SetHorizontalOffset(this.HorizontalOffset - 10.0);
        }

        /// <summary>
        /// Scrolls right within content by one logical unit.
        /// </summary>
        public void LineRight()
        {
            this.SetHorizontalOffset(this.HorizontalOffset + 10.0);
        }

        /// <summary>
        /// Scrolls down within content by one logical unit.
        /// </summary>
        public void MouseWheelDown()
        {
            LineDown();
        }

        /// <summary>
        /// Scrolls left within content by one logical unit.
        /// </summary>
        public void MouseWheelLeft()
        {
            LineLeft();
        }

        /// <summary>
        /// Scrolls right within content by one logical unit.
        /// </summary>
        public void MouseWheelRight()
        {
            LineRight();
        }

        /// <summary>
        /// Scrolls up within content by one logical unit.
        /// </summary>
        public void MouseWheelUp()
        {
            LineUp();
        }

        /// <summary>
        /// Scrolls down within content by one logical unit.
        /// </summary>
        public void PageDown()
        {
            LineDown();
        }

        /// <summary>
        /// Scrolls left within content by one logical unit.
        /// </summary>
        public void PageLeft()
        {
            LineLeft();
        }

        /// <summary>
        /// Scrolls right within content by one logical unit.
        /// </summary>
        public void PageRight()
        {
            LineRight();
        }

        /// <summary>
        /// Scrolls up within content by one logical unit.
        /// </summary>
        public void PageUp()
        {
            LineUp();
        }

        /// <summary>
        /// Ensures the indicated point is displayed in the viewport. Scrolls as necessary.
        /// </summary>
        public void ScrollPointIntoView(Point canvasPoint, double viewportMargin)
        {
            // viewportMargin is in screen pixels, as are TrueViewportWidth and TrueViewportHeight.
            // Example: with a viewport 800 pixels wide and a margin of 20, a point shown at x =
            // 850 is scrolled to x = 780. A point already inside the margins causes no scroll.
            Point viewportPoint = CanvasPointToViewportPoint(canvasPoint);

            bool modified = false;
            if (viewportPoint.X < viewportMargin)
            {
                viewportPoint.X = viewportMargin;
                modified = true;
            }
            else if (viewportPoint.X > this.TrueViewportWidth - viewportMargin)
            {
                viewportPoint.X = this.TrueViewportWidth - viewportMargin;
                modified = true;
            }

            if (viewportPoint.Y < viewportMargin)
            {
                viewportPoint.Y = viewportMargin;
                modified = true;
            }
            else if (viewportPoint.Y > this.TrueViewportHeight - viewportMargin)
            {
                viewportPoint.Y = this.TrueViewportHeight - viewportMargin;
                modified = true;
            }

            if (modified)
            {
                ScrollCanvasPointToViewportPoint(canvasPoint, viewportPoint);
            }
        }

        /// <summary>
        /// As needed, scrolls the viewport the minimum distance so the the canvas point is at the designated viewport point.
        /// </summary>
        public void ScrollCanvasPointToViewportPoint(Point canvasPoint, Point viewportPoint)
        {
            // Finds the canvas point now shown at viewportPoint and shifts both offsets by its
            // distance to canvasPoint, in canvas units. Example at zoom 2 with horizontal offset
            // 100: to show canvas x 150 at viewport x 50, note that the point now there is 125.
            // The offset becomes 125, and 150·2 − 125·2 = 50.
            Point currentScrolledCanvasPoint = ViewportPointToCanvasPoint(viewportPoint);
            Point currentTransformedCanvasPoint = CanvasPointToViewportPoint(currentScrolledCanvasPoint);
            SetHorizontalOffset(HorizontalOffset - (currentScrolledCanvasPoint.X - canvasPoint.X));
            SetVerticalOffset(VerticalOffset - (currentScrolledCanvasPoint.Y - canvasPoint.Y));
        }

        /// <summary>
        /// Increases the zoom by a factor, and scrolls the point zoomCenter to the same location in relation to the viewport.
        /// </summary>
        public void ZoomIn(Point zoomCenter)
        {
            ZoomIn(this.ZoomStepFactor, zoomCenter);
        }

        /// <summary>
        /// Increases the zoom by a custom factor, and scrolls the point zoomCenter to the same location in relation to the viewport.
        /// </summary>
        public void ZoomIn(double zoomFactor, Point zoomCenter)
        {
            // Factors multiply. With the default 1.25, scale 1 becomes 1.25 and then 1.5625. The
            // wheel uses 1.1. The coercion limits still apply.
            ZoomToScale(zoomFactor * ZoomScale, zoomCenter);
        }

        /// <summary>
        /// Decreases the zoom by a factor, and scrolls the point zoomCenter to the same location in relation to the viewport.
        /// </summary>
        public void ZoomOut(Point zoomCenter)
        {
            ZoomOut(this.ZoomStepFactor, zoomCenter);
        }

        /// <summary>
        /// Decreases the zoom by a custom factor, and scrolls the point zoomCenter to the same location in relation to the viewport.
        /// </summary>
        public void ZoomOut(double zoomFactor, Point zoomCenter)
        {
            // A factor of zero gives infinity here, and the coercion clamps it to MaximumZoom.
            ZoomToScale(ZoomScale / zoomFactor, zoomCenter);
        }

        /// <summary>
        /// Resets zoom to normal.
        /// </summary>
        public void ZoomActualSize()
        {
            double currentHorizontalOffset = PrimaryLayer.HorizontalOffset;
            double currentVerticalOffset = PrimaryLayer.VerticalOffset;
            // Offsets are in canvas units, and the scroll that keeps the origin in place would
            // change them. Restoring them afterwards keeps the same canvas area at the top-left.
            ZoomToScale(1, new Point(0, 0));
            SetHorizontalOffset(currentHorizontalOffset);
            SetVerticalOffset(currentVerticalOffset);
        }

        /// <summary>
        /// Zooms the view of the display area to the designated scale factor and ensures zoomCenter is at the correct position in the viewport.
        /// </summary>
        public void ZoomToScale(double zoomScale, Point zoomCenter)
        {
            // The zoom centre's screen position is taken before the scale changes and restored
            // afterwards, so the point under the cursor stays put. Example going from scale 1 to 2
            // with offset 0 and centre x 100: after zooming, the canvas point at screen x 100 is
            // 50. The offset moves to 50, and 100·2 − 50·2 = 100.
            Point distance = CanvasPointToViewportPoint(zoomCenter);
            Point scrollCenter = Mouse.GetPosition(this);

            Vector currentDistance = distance - scrollCenter;

            // Setting ZoomScale runs OnZoomScaleChanged synchronously. The viewport sizes used by
            // the scroll below therefore already reflect the new scale.
            ZoomScale = zoomScale;

            ScrollCanvasPointToViewportPoint(zoomCenter, distance);
        }

        /// <summary>
        /// Zooms the view in order that the part of the diagram which is contained in the 'rect' is just within the viewport.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">Width and height of rect must be greater than ~0.</exception>
        public void ZoomToRect(Rect rect)
        {
            // A width or height of zero or less throws ArgumentOutOfRangeException.
            if (rect.Width <= double.Epsilon || rect.Height <= double.Epsilon)
                throw new ArgumentOutOfRangeException();

            double horizontalZoom = PrimaryLayer.HorizontalViewport / rect.Width;
            double verticalZoom = PrimaryLayer.VerticalViewport / rect.Height;

            // The viewport is measured in canvas units at the current scale. So viewport / rect is
            // a relative factor, and it is multiplied by the current scale. Example: 800 pixels
            // wide at zoom 2 gives a 400-unit viewport. A rect 200 units wide gives a factor of 2
            // and a zoom of 4, and 200 × 4 = 800 pixels. Taking the smaller of the two factors
            // keeps the whole rect visible. Coercion may still clamp the result.
            double zoom = ZoomScale * Math.Min(horizontalZoom, verticalZoom);

            Point center = new Point((rect.Left + rect.Right) / 2, (rect.Top + rect.Bottom) / 2);
            Point centerInViewport = CanvasPointToViewportPoint(center);

            ZoomScale = zoom;

            ViewportPointToCanvasPoint(centerInViewport);

            // The rect's centre is scrolled to the middle of the visible area. That middle is
            // measured in pixels after the new scale has been applied.
            ScrollCanvasPointToViewportPoint(center, new Point(this.TrueViewportWidth / 2, this.TrueViewportHeight / 2));
        }

        /// <summary>
        /// Zooms the view in order that the entire diagram is just within the viewport.
        /// </summary>
        public void ZoomFitToScreen()
        {
            this.ZoomFitToScreen(this.ZoomFullMargin);
        }

        /// <summary>
        /// Zooms the view in order that the entire diagram is just within the viewport.
        /// </summary>
        public void ZoomFitToScreen(Thickness margin)
        {
            Rect bounds = this.PrimaryLayer.BoundingRect;
            // The margin widens the content bounds on every side. Content of 100×60 at (10,10)
            // with the default 25 becomes a 150×110 rect starting at (-15,-15).
            this.ZoomToRect(new Rect(bounds.TopLeft - new Vector(margin.Left, margin.Top),
                bounds.BottomRight + new Vector(margin.Right, margin.Bottom)));
        }

        protected void OnZoomScaleChanged(double oldScale, double newScale)
        {
            try
            {
                // Adorner updates triggered while the transform and viewport change are queued.
                // The finally block releases the lock even if an update throws, because otherwise
                // adorner updates would stay deferred.
                this.LockAdornerUpdates();
                _zoomTransform.ScaleX = newScale;
                _zoomTransform.ScaleY = newScale;
                UpdateViewportSize();
            }
            finally
            {
                this.UnlockAdornerUpdates();
            }
            this.InvalidateMeasure();
            // A full adorner refresh runs after the queued updates, once the lock is released and
            // measure has been invalidated.
            this.UpdateAllAdorners();

            if (this.ZoomScaleChanged != null)
                this.ZoomScaleChanged(this, new ZoomScaleChangedEventArgs(oldScale, newScale));
        }
        /// <summary>
        /// Gets the mouse pointer position in canvas coordinates.
        /// </summary>
        public Point GetMousePositionInCanvasCoordinates()
        {
            return this.PrimaryLayer.GetMousePositionInLayerCoordinates();
        }

        /// <summary>
        /// Converts a given point that is relative to a visual element, into a point relative to the canvas
        /// without raising any events.
        /// </summary>
        public Point VisualCoordinatesToCanvasCoordinates(Point point)
        {
            return this.PrimaryLayer.VisualCoordinatesToLayerCoordinates(point);
        }

        /// <summary>
        /// Converts a given point that is relative to the canvas, into a point relative to the visual element
        /// without raising any events.
        /// </summary>
        public Point CanvasCoordinatesToVisualCoordinates(Point point)
        {
            return this.PrimaryLayer.LayerCoordinatesToVisualCoordinates(point);
        }
        #endregion

        #region Zoom Scalable Logic

        /// <summary>
        /// Gets the actual width of the viewport (the width with zoom)
        /// </summary>
        public double TrueViewportWidth
        {
            get
            {
                // ViewportWidth is in canvas units, so multiplying by the zoom gives the visible
                // width in pixels: 400 × 2 = 800.
                return this.ZoomScale * this.ViewportWidth;
            }
        }

        /// <summary>
        /// Gets the actual height of the viewport (the height with zoom)
        /// </summary>
        public double TrueViewportHeight
        {
            get
            {
                return this.ZoomScale * this.ViewportHeight;
            }
        }

        /// <summary>
        /// Translates a given point on the diagram viewport into its logical location on the scrolled content area.
        /// This correctly accounts for zoom and scroll offsets of the diagram viewport.
        /// </summary>
        /// <param name="point">The point to translate</param>
        /// <returns>The logical location of point within the canvas.</returns>
        public Point ViewportPointToCanvasPoint(Point point)
        {
            Point result = point;
            // Offsets are in canvas units, so they are scaled before being added, and then the
            // whole point is unscaled. At zoom 2 with horizontal offset 100, viewport x 100 maps
            // to canvas (100 + 200) / 2 = 150.
            result.X = result.X + this.ZoomScale * this.PrimaryLayer.HorizontalOffset;
            result.Y = result.Y + this.ZoomScale * this.PrimaryLayer.VerticalOffset;
            if (_zoomTransform != null)
            {
                result = _zoomTransform.Inverse.Transform(result);
            }
            return result;
        }

        /// <summary>
        /// Translates a given point on the scrolled content into its location on the viewport.
        /// This correctly accounts for zoom and scroll offsets of the diagram viewport.
        /// </summary>
        /// <param name="point">The point to translate</param>
        /// <returns>The location of point within the viewport.</returns>
        public Point CanvasPointToViewportPoint(Point point)
        {
            Point result = point;
            if (_zoomTransform != null)
            {
                result = _zoomTransform.Transform(result);
            }
            // The inverse of ViewportPointToCanvasPoint. Canvas 150 at zoom 2 and offset 100 gives
            // 300 − 200 = 100.
            result.X = result.X - this.ZoomScale * this.PrimaryLayer.HorizontalOffset;
            result.Y = result.Y - this.ZoomScale * this.PrimaryLayer.VerticalOffset;
            return result;
        }

        #endregion

        #region Diagram Variables

        private int _adornerUpdateLockCount;
        private List<DependencyObject> _pendingAdornerUpdates;
        private DiagramGroup _regroupGroup;
        private List<UIElement> _regroupMembers;
        private ReadOnlyCollection<DiagramElementOverlay> _elementOverlaysRO;
        private ReadOnlyCollection<UIElement> _selectionRO;
        private ScrollBar _horizontalScrollbar;
        private ScrollBar _verticalScrollbar;
        private readonly List<DiagramElementOverlay> _elementOverlays = new List<DiagramElementOverlay>();
        private readonly List<UIElement> _selection = new List<UIElement>();
        private ScaleTransform _zoomTransform = new ScaleTransform(1.0d, 1.0d);

        #endregion

        #region Clipboard Helper

        /// <summary>
        /// One static store for the whole process. Every Diagram instance shares the same copied
        /// data, and it remains until another copy or cut replaces it.
        /// </summary>
        private static class ClipboardHelper
        {
            private static object _clipboardData;
            public static object ClipboardData
            {
                get { return _clipboardData; }
                set { _clipboardData = value; }
            }

            public static bool HasData()
            {
                // Only null counts as empty.
                return _clipboardData != null;
            }

            public static void SetImageIntoClipboard(BitmapSource image)
            {
                if (image != null)
                {
                    try
                    {
                        // Errors from the system clipboard are swallowed so the in-process copy
                        // that follows still runs. A null image is skipped.
                        Clipboard.SetImage(image);
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
