namespace BelneLia.LanroVex.ModelLibrary
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Unity;
    using BelneLia.LanroVex.Aosapfs;
    using BelneLia.LanroVex.HybridModelUtilities;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Infrastructure.Events;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.Visualisation.CommonShell;
    using AxIconEditorAxLib;
    using CmWindow = BelneLia.Visualisation.CommonShell.CommonShellWindow;

    /// <summary>
    /// This class is the surface for Model Library Icon Editor Screen
    /// </summary>
    public partial class ModelLibraryIconEditorScreen : TormedorDocumentControl
    {
        /// <summary>
        /// Comment the initial value to prevent executing the before the method is
        /// subscribed, which will cause that ScreenSubject is null then fail to
        /// find the target model library.
        /// </summary>
        private int _loadedTimes;

        /// <shortDesc>The undo items list</shortDesc>
        private string m_strUndoItems = string.Empty;

        /// <shortDesc>The redo items list</shortDesc>
        private string m_strRedoItems = string.Empty;

        /// <shortDesc>Editcategories to which the modeltype belongs.</shortDesc>
        /// <returns>MMPlusIAEditCategories</returns>
        private IAEditCategories _targetEditCategories;

        /// <shortDesc>Model type being edited.</shortDesc>
        /// <returns>MMPlusIAModelType</returns>
        private IAModelType _targetModelType;

        /// <shortDesc>Model icon being edited.</shortDesc>
        /// <returns>MMPlusIAModelIcon</returns>
        private IAModelIcon _targetModelIcon;

        /// <shortDesc>Default scale level</shortDesc>
        private const double DefaultScaleLevel = 0.01814721;

        /// <shortDesc>Minimum zoom level</shortDesc>
        private const double MinimumScaleLevel = 0.002;

        /// <shortDesc>Maximum zoom level</shortDesc>
        private const double MaximumScaleLevel = 0.5;

        /// <shortDesc>The user's icon editor contextual ribbon.</shortDesc>
        /// <returns>ModelLibraryIconEditorScreenContextualRibbon</returns>
        private ModelLibraryIconEditorScreenContextualRibbon mIconEditorRibbon;

        /// <shortDesc>The zoom in and zoom out commands.</shortDesc>
        /// <returns>ICommand</returns>
        private ICommand _zoomInCommand;
        private ICommand _zoomOutCommand;

        /// <summary>
        /// Gets target EditCategories
        /// </summary>
        public IAEditCategories TargetEditCategories
        {
            get
            {
                // The value is cached only once it is non-null. A missing subject or library name
                // leaves it null, so the lookup runs again on the next read.
                if (_targetEditCategories == null)
                {
                    ModelLibraryIconEditorScreenSubject subject = ScreenSubject as ModelLibraryIconEditorScreenSubject;
                    if (subject != null && !string.IsNullOrEmpty(subject.ModelLibraryDisplayName))
                    {
                        _targetEditCategories = ModelLibraryHelper.GetIAEditCategories(subject.ModelLibraryDisplayName);
                    }
                }

                return _targetEditCategories;
            }
        }

        /// <summary>
        /// Gets target ModelType
        /// </summary>
        public IAModelType TargetModelType
        {
            get
            {
                // The lookups form a chain: the model type needs the edit categories, and the icon
                // needs the model type. A null at any level makes every later level null.
                if (_targetModelType == null && TargetEditCategories != null)
                {
                    ModelLibraryIconEditorScreenSubject subject = this.ScreenSubject as ModelLibraryIconEditorScreenSubject;
                    if (!string.IsNullOrEmpty(subject.ModelTypeName))
                    {
                        _targetModelType = ModelLibraryLoader.GetUnmanagedModelType(TargetEditCategories, subject.ModelTypeName);
                    }
                }

                return _targetModelType;
            }
        }

        /// <summary>
        /// Gets target ModelIcon
        /// </summary>
        public IAModelIcon TargetModelIcon
        {
            get
            {
                if (_targetModelIcon == null && TargetModelType != null)
                {
                    ModelLibraryIconEditorScreenSubject subject = this.ScreenSubject as ModelLibraryIconEditorScreenSubject;
                    if (!string.IsNullOrEmpty(subject.IconName))
                    {
                        _targetModelIcon = ModelLibraryLoader.GetUnmanagedModelIcon(TargetModelType, subject.IconName);
                    }
                }

                return _targetModelIcon;
            }
        }

        /// <shortDesc>An array of the shortcuts</shortDesc>
        /// <returns>Dictionary of the shortcuts</returns>
        private Dictionary<KeyGesture, RoutedEventHandler> m_dicGests = new Dictionary<KeyGesture, RoutedEventHandler>();

        /// <summary>
        /// Initializes a new instance of the ModelLibraryIconEditorScreen class.
        /// </summary>
        public ModelLibraryIconEditorScreen()
        {
            this.InitializeComponent();

            // Zoom and scale are inverse: zoom = DefaultScaleLevel / scale. The largest scale,
            // 0.5, gives the minimum zoom of about 0.0363. The smallest scale, 0.002, gives the
            // maximum zoom of about 9.07. A zoom of 1 maps to the default scale of 0.01814721.
            ZoomMinimum = DefaultScaleLevel / MaximumScaleLevel;
            ZoomMaximum = DefaultScaleLevel / MinimumScaleLevel;
            ZoomToFitCommand = new TormedorCommand(ExecuteZoomToFitCommand);
        }

        /// <inheritdoc />
        public override void OnOpening(ScreenOpeningEventArgs args)
        {
            base.OnOpening(args);
        }

        /// <summary>
        /// Initialized event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnInitialized(EventArgs e)
        {
            // The contextual ribbon is created before Loaded is hooked, because the Loaded handler
            // fills its combo boxes.
            this.mIconEditorRibbon = new ModelLibraryIconEditorScreenContextualRibbon(this);

            this.ContextualRibbons.Add(this.mIconEditorRibbon);

            this.Loaded += this.ModelLibraryIconEditorScreen_Loaded;

            base.OnInitialized(e);
        }

        /// <inheritdoc cref="OnLoaded"/>
        private void ModelLibraryIconEditorScreen_Loaded(object sender, RoutedEventArgs e)
        {
            // The first pass opens the icon, fills the ribbon and subscribes to the undo/redo
            // events. The counter only increases after the icon has loaded. If loading fails or
            // the screen is closed, a later Loaded event tries again, and the events are never
            // subscribed twice.
            if (_loadedTimes == 0)
            {
                ModelLibraryIconEditorScreenSubject subject = this.ScreenSubject as ModelLibraryIconEditorScreenSubject;
                if (!string.IsNullOrEmpty(subject.IconName))
                {
                    this.Header = string.Format(ModelLibraryResources.IconEditorScreenTitle, subject.IconName);
                }

                try
                {
                    iconEditor.ResetActiveCtr();

                    if (TargetModelIcon != null)
                    {
                        iconEditor.SetModelIcon(TargetModelIcon);
                    }
                    else
                    { 
                        // Without a resolvable icon there is nothing to edit, so the screen closes
                        // itself and skips the rest of the setup.
                        var shell = UnityContainer.Resolve<IShellApplication>().ActiveWindow as CmWindow;
                        shell.CloseScreen(this);
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    // On failure the counter stays at zero, so no events are subscribed for this
                    // load.
                    MMMessageBox.Show(ex.Message);
                    return;
                }

                _loadedTimes++;
                mIconEditorRibbon.nIconFontCombo.ItemsSource = mIconEditorRibbon.IconFontNameList;
                mIconEditorRibbon.nIconSizeCombo.ItemsSource = mIconEditorRibbon.IconFontSizeList;
                iconEditor.HasSelectedObject();
                mIconEditorRibbon.GetTextAttributeSetRibbon();
                mIconEditorRibbon.bIsCreated = true;

                InitIconEvents();
                UnityContainer.Resolve<IEventAggregator>().GetEvent<ModelLibraryUndoRedoExecuteEvent>().Subscribe(this.OnModelLibraryUndoRedoExecuteEvent);
                UnityContainer.Resolve<IEventAggregator>().GetEvent<RetrieveUndoRedoDataEvent>().Subscribe(OnRetrieveUndoRedoDataEvent);
            }
            else
            {
                // When the screen is loaded again, only the editor state and the ribbon text
                // attributes are refreshed, because the icon and the event subscriptions are
                // already in place.
                iconEditor.ResetActiveCtr();
                iconEditor.HasSelectedObject();
                mIconEditorRibbon.GetTextAttributeSetRibbon();
            }
            // This runs on every Loaded event, so the shared undo/redo display and the shortcut
            // table follow whichever screen was loaded most recently.
            GetUndoRedoList();
            SetContextMenuShortcutFunction();
        }

        /// <inheritdoc cref="OnGotFocus"/>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
        }

        /// <inheritdoc />
        public void OnChangeSaved()
        {
            // fire event to model library
            if (this.UnityContainer != null)
            {
                // The edit categories let the library listeners find the library that owns the
                // changed icon.
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UserModelLibraryUpdatedEvent>().Publish(new UserModelLibraryUpdatedEventArgs(TargetEditCategories, UserModelLibraryUpdatedMode.ChangedIconDetail));
            }
        }

        /// <inheritdoc />
        protected override void OnClosing(CancelEventArgs args)
        {
            // The active control is reset before the save check, so that any edit still in
            // progress is part of what gets checked.
            iconEditor.ResetActiveCtr();
            iconEditor.CheckSaveIcon();

            base.OnClosing(args);
        }

        /// <inheritdoc />
        protected override void OnClosed(EventArgs args)
        {
            iconEditor.Dispose();

            // Unsubscribing stops this closed screen from receiving undo/redo events that other
            // screens publish.
            UnityContainer.Resolve<IEventAggregator>().GetEvent<ModelLibraryUndoRedoExecuteEvent>().Unsubscribe(this.OnModelLibraryUndoRedoExecuteEvent);
            UnityContainer.Resolve<IEventAggregator>().GetEvent<RetrieveUndoRedoDataEvent>().Unsubscribe(OnRetrieveUndoRedoDataEvent);

            base.OnClosed(args);
        }

        /// <shortDesc>Gets a value indicating whether undo is available.</shortDesc>
        /// <value><c>true</c> if undo is available, otherwise <c>false</c></value>
        public bool CanUndo
        {
            // Undo and redo are reported as always available. The editor's own lists decide
            // whether a step actually happens.
            get { return true; }
        }

        /// <shortDesc>Gets a value indicating whether redo is available.</shortDesc>
        /// <value><c>true</c> if redo is available, otherwise <c>false</c></value>
        public bool CanRedo
        {
            get { return true; }
        }

        /// <shortDesc>Initializes the target icon's events.</shortDesc>
        private void InitIconEvents()
        {
            iconEditor.HistoryModified += icon_OnHistoryModified; //redo undo
            iconEditor.ZoomChanged += iconEditor_ZoomChanged;
        }

        /// <shortDesc>Triggers when history of icon is modified.</shortDesc>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        public void icon_OnHistoryModified(object sender, _DIconEditorAxEvents_HistoryModifiedEvent e)
        {
            GetUndoRedoList();
        }

        /// <shortDesc>Publishes ModelLibraryUndoRedoEvent to fire undo/redo event.</shortDesc>
        public void FireModelLibraryUndoRedoEvent()
        {
            // This republishes the most recently fetched lists under the same source tag.
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<ModelLibraryUndoRedoEvent>().Publish(new ModelLibraryUndoRedoEventArgs(m_strUndoItems, m_strRedoItems, "ModelLibraryIconEditor"));
        }

        /// <shortDesc>Gets the undo and redo list.</shortDesc>
        private void GetUndoRedoList()
        {
            // This method can run from an event before the editor control exists, so it returns
            // early in that case.
            if (iconEditor == null)
            {
                return;
            }

            string undoList = string.Empty;
            string redoList = string.Empty;

            ////get undo/redo list
            undoList = iconEditor.GetUndoList();
            redoList = iconEditor.GetRedoList();

            this.m_strUndoItems = undoList;
            this.m_strRedoItems = redoList;

            // The lists are published with the "ModelLibraryIconEditor" source tag. They are also
            // stored in fields so that FireModelLibraryUndoRedoEvent can publish them again
            // without reading them from the editor.
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<ModelLibraryUndoRedoEvent>().Publish(new ModelLibraryUndoRedoEventArgs(undoList, redoList, "ModelLibraryIconEditor"));
        }

        #region undo and redo

        /// <shortDesc>This method trigger when the undo/redo execute event handler subscribe.</shortDesc>
        /// <param name="e">The parameter e.</param>
        private void OnModelLibraryUndoRedoExecuteEvent(ModelLibraryUndoRedoExecuteEventArgs e)
        {
            ModelLibraryIconEditorScreen args = e.ActiveScreen as ModelLibraryIconEditorScreen;

            // Every open icon editor screen subscribes to this event, so only the screen named as
            // active may act on it.
            if (null == args)  //not a model library icon editor screen
            {
                return;
            }
            if (args != this)  //a model library icon editor screen but not this one
            {
                return;
            }
            if (iconEditor != null)
            {
                // While text is being edited, undo and redo are left to the text box so that they
                // do not change the icon history.
                if (iconEditor.FocusInTextEdit() == 1)  //still in text edit
                {
                    return;
                }
            }

            // Step and action types are matched as exact strings. Any unknown step type does
            // nothing, and any action other than "Undo" is treated as a redo.
            switch (e.StepType)
            {
                case "OneStep":
                    {
                        ////do one step
                        if (e.ActionType == "Undo")
                        {
                            iconEditor.SetOneStepUndo();
                        }
                        else
                        {
                            iconEditor.SetOneStepRedo();
                        }
                        // After any undo or redo, the lists are refreshed and published so that
                        // the shared display matches the editor's history.
                        this.GetUndoRedoList();
                        break;
                    }
                case "Steps":
                    {
                        ////do some steps
                        if (e.ActionType == "Undo")
                        {
                            iconEditor.SetStepsUndo(e.CurIndex);
                        }
                        else
                        {
                            iconEditor.SetStepsRedo(e.CurIndex);
                        }
                        this.GetUndoRedoList();
                        break;
                    }
                default:
                    break;
            }
        }

        /// <shortDesc>Triggers when retrieve undo redo data event is subscribed.</shortDesc>
        /// <param name="e">Event arguments</param>
        private void OnRetrieveUndoRedoDataEvent(RetrieveUndoRedoDataEventArgs e)
        {
            ModelLibraryIconEditorScreen args = e.ActiveScreen as ModelLibraryIconEditorScreen;
            // As with the execute event, only the active screen answers this request.
            if (null == args)
            {
                return;
            }
            if (this != args)
            {
                return;
            }
            GetUndoRedoList();
        }

        #endregion

        #region Zoom commands CanExecute/Execute

        /// <summary>
        /// Gets zoom in command ICommand
        /// </summary>
        public ICommand ZoomInCommand
        {
            get
            {
                if (_zoomInCommand == null)
                {
                    _zoomInCommand = new DelegateCommand<object>(
                        ExecuteZoomInCommand,
                        CanExecuteZoomInCommand);
                }

                return _zoomInCommand;
            }
        }

        /// <summary>
        /// Execute the Zoom in command.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        private void ExecuteZoomInCommand(object parameter)
        {
            int meID = 56008;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>
        /// Indicate whether the zoom in command can execute.
        /// </summary>
        /// <param name="arg">Command parameter</param>
        /// <returns>Is command executable</returns>
        private bool CanExecuteZoomInCommand(object arg)
        {
            return true;
        }

        /// <summary>
        /// Gets zoom out command ICommand
        /// </summary>
        public ICommand ZoomOutCommand
        {
            get
            {
                if (_zoomOutCommand == null)
                {
                    _zoomOutCommand = new DelegateCommand<object>(
                        ExecuteZoomOutCommand,
                        CanExecuteZoomOutCommand);
                }

                return _zoomOutCommand;
            }
        }

        /// <summary>
        /// Execute the Zoom out command.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        private void ExecuteZoomOutCommand(object parameter)
        {
            int meID = 56009;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>
        /// Indicate whether the zoom out command can execute.
        /// </summary>
        /// <param name="arg">Command parameter</param>
        /// <returns>Is command executable</returns>
        private bool CanExecuteZoomOutCommand(object arg)
        {
            return true;
        }
        /// <summary>
        /// Zoom the icon to its best fit 
        /// </summary>
        private void ExecuteZoomToFitCommand()
        {
            int meID = 56010;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>
        /// Handles the zoom changing.
        /// </summary>
        /// <param name="oldValue">Original value</param>
        /// <param name="newValue">New value</param>
        protected override void OnZoomChanged(double oldValue, double newValue)
        {
            // This guard keeps the scale division away from a zero divisor and from negative
            // values. For example, a zoom of 2 gives a scale of 0.01814721 / 2 = 0.00907.
            if (oldValue > 0 && newValue > 0)
            {
                double scale = DefaultScaleLevel / newValue;
                iconEditor.ZoomToScale((float)scale);
            }

            base.OnZoomChanged(oldValue, newValue);
        }

        /// <shortDesc>Triggers when Zoom has changed.</shortDesc>
        /// <param name="sender">Icon editor</param>
        /// <param name="e">Zoom changed event argument</param>
        private void iconEditor_ZoomChanged(object sender, _DIconEditorAxEvents_ZoomChangedEvent e)
        {
            // This mirrors a zoom made inside the editor back into the screen's Zoom, using the
            // same inverse mapping as OnZoomChanged.
            this.Zoom = DefaultScaleLevel / e.newScale;
        }
    #endregion

        /// <shortDesc>Initializes and sets the shortcut functions.</shortDesc>
        private void SetContextMenuShortcutFunction()
        {
            // This method runs on every Loaded event. Clearing first keeps exactly one handler for
            // each gesture.
            this.m_dicGests.Clear();
            this.m_dicGests.Add(new KeyGesture(Key.Up, ModifierKeys.Control), OnShortCutZoomIn);
            this.m_dicGests.Add(new KeyGesture(Key.Down, ModifierKeys.Control), OnShortCutZoomOut);
            this.m_dicGests.Add(new KeyGesture(Key.C, ModifierKeys.Control), ContextMenuCopy);
            this.m_dicGests.Add(new KeyGesture(Key.V, ModifierKeys.Control), ContextMenuPaste);
            this.m_dicGests.Add(new KeyGesture(Key.X, ModifierKeys.Control), ContextMenuCut);
            this.m_dicGests.Add(new KeyGesture(Key.P, ModifierKeys.Control), ContextMenuPrint);
            this.m_dicGests.Add(new KeyGesture(Key.Delete, ModifierKeys.None), ContextMenuDelete);
        }

        /// <shortDesc>Sets the shortcut zoom in event</shortDesc>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void OnShortCutZoomIn(object sender, RoutedEventArgs e)
        {
            ExecuteZoomInCommand(null);
        }

        /// <summary>Sets the shortcut zoom out event</summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void OnShortCutZoomOut(object sender, RoutedEventArgs e)
        {
            ExecuteZoomOutCommand(null);
        }

        /// <summary>Executes copy event</summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ContextMenuCopy(object sender, RoutedEventArgs e)
        {
            int meID = 57634;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>Executes paste event</summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ContextMenuPaste(object sender, RoutedEventArgs e)
        {
            int meID = 57637;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>Executes cut event</summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ContextMenuCut(object sender, RoutedEventArgs e)
        {
            int meID = 57635;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>Executes print event</summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ContextMenuPrint(object sender, RoutedEventArgs e)
        {
            int meID = 57607;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>Executes delete event</summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ContextMenuDelete(object sender, RoutedEventArgs e)
        {
            int meID = 57632;
            iconEditor.InvokeMenuItem(meID);
        }

        /// <summary>Handles the event for shortcut key down.</summary>
        /// <param name="e">Key event argument</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (iconEditor != null)
            {
                // Shortcuts are skipped while text is being edited, so keys such as Delete or
                // Ctrl+C act on the text instead of the icon.
                if (iconEditor.FocusInTextEdit() != 1)
                {
                    foreach (KeyGesture ges in m_dicGests.Keys)
                    {
                        // The gestures in the table are all different, so at most one handler runs
                        // for a key press. The base handler is still called afterwards.
                        if (ges.Matches(null, e))
                        {
                            m_dicGests[ges].Invoke(this, e);
                            // Marking the key as handled stops the routed event from triggering
                            // the same action elsewhere.
                            e.Handled = true;
                        }
                    }
                }
            }

            base.OnKeyDown(e);
        }
    }
}
