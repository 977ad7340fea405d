/*
 * Shows the model library palette of stream and block models, tracks which model type the user has
 * picked, and lets that type be dragged out of the palette. Aggregator events subscribed in
 * OnInitialized lead to Refresh, which reloads the library, reapplies the stored selection and
 * restores the visible block category. Icon drawings are built on demand and cached per icon in
 * two colourings, one for the default state and one for the checked state. The selection and drag
 * handlers share the mouse-down fields and SelectedModelType. Each change to SelectedModelType is
 * published to other modules. A converter in the same file picks a dock side from a pane's
 * location and shape.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.HybridModelUtilities;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.ModelLibrary
{
    public partial class ModelLibraryScreen : TormedorPanelControl
    {
        #region Class Members
        #region Private Variables

        /// <summary>
        /// Data format name under which a drag carries the selected IAModelType, so a drop target
        /// must ask for this exact string.
        /// </summary>
        private const string CF_AOSA_MODEL_TYPE = "AOSA Model Type Format";
        /// <summary>
        /// Minimum pointer travel from the mouse-down point before a drag starts. A move of (6,8)
        /// has length 10 and starts one, while (6,7) is about 9.2 and does not.
        /// </summary>
        private const int DragValidLength = 10;
        /// <summary>
        /// The left-button-down handler sets this pair, and the mouse-move handler reads it.
        /// _mouseDownModel is cleared on button up or after a drag, and null means there is no drag
        /// candidate.
        /// </summary>
        private Point _mouseDownPosition;
        private Model _mouseDownModel;
        private IAModelType _selectedModelType;

        #endregion

        #region Private Collection
        /// <summary>
        /// Both caches are keyed by icon so that each drawing is created once per colouring.
        /// Refresh(true) empties both so that icons are drawn again with the current brushes.
        /// </summary>
        private readonly Dictionary<IAModelIcon, UIElement> _defaultDrawings = new Dictionary<IAModelIcon, UIElement>();
        private readonly Dictionary<IAModelIcon, UIElement> _checkedDrawings = new Dictionary<IAModelIcon, UIElement>();
        #endregion

        #region Public Properties
        public IUnityContainer Container { get; private set; }

        public IEventAggregator EventAggregator { get; private set; }

        /// <summary>
        /// The setter publishes only when the reference actually changes, so assigning the same
        /// value twice raises one event. Null is accepted and published like any other value.
        /// </summary>
        public IAModelType SelectedModelType
        {
            get { return _selectedModelType; }
            set
            {
                if (_selectedModelType != value)
                {
                    _selectedModelType = value;
                    if (EventAggregator != null)
                    {
                        EventAggregator.GetEvent<SelecetedModelTypeChangedEvent>()
                            .Publish(new SelecetedModelTypeChangedEventArgs(_selectedModelType));
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Constructors and Cleanup

        /// <summary>
        /// Both dependencies are checked and stored before InitializeComponent, so they are already
        /// set while the XAML-defined children are created.
        /// </summary>
        public ModelLibraryScreen(IUnityContainer container, IEventAggregator eventAggregator)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            if (eventAggregator == null)
            {
                throw new ArgumentNullException("eventAggregator");
            }

            Container = container;

            EventAggregator = eventAggregator;

            InitializeComponent();
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Refresh runs before the library-control handlers below are attached. Events raised by
        /// this first load therefore reach none of them.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            // The true argument keeps a strong reference to this handler, while the other
            // subscriptions below use the aggregator's default.
            EventAggregator.GetEvent<ProcessTypeChangedEvent>().Subscribe(OnProcessTypeChangedEvent, true);

            Refresh();

            theLibraryControl.AddHandler(DropdownButton.PopupOpenedEvent, new RoutedEventHandler(this.DropdownButton_PopupOpened));
            theLibraryControl.AddHandler(BlockTableControl.CurrentCategoryChangedEvent, new RoutedPropertyChangedEventHandler<Category>(this.BlockTableControl_CurrentCategoryChanged));
            theLibraryControl.SelectionChanged += theLibraryControl_SelectionChanged;
            theLibraryControl.PreviewMouseLeftButtonDown += theLibraryControl_PreviewMouseLeftButtonDown;
            theLibraryControl.PreviewMouseMove += theLibraryControl_PreviewMouseMove;
            theLibraryControl.PreviewMouseLeftButtonUp += theLibraryControl_PreviewMouseLeftButtonUp;
            EventAggregator.GetEvent<SelectedModelLibrariesChangedEvent>().Subscribe(OnSelectedModelLibrariesChanged);
            EventAggregator.GetEvent<SelectedEditCategoriesChangedEvent>().Subscribe(OnSelectedEditCategoriesChanged);
            EventAggregator.GetEvent<UserModelLibraryUpdatedEvent>().Subscribe(OnUserModelLibraryUpdated);
            EventAggregator.GetEvent<ModelTypeWizardFinishedEvent>().Subscribe(OnModelTypeWizardFinished);
            EventAggregator.GetEvent<FlowsheetCancelInsertModeEvent>().Subscribe(OnFlowsheetCancelInsertMode);
            EventAggregator.GetEvent<UpdateModelPaletteEvent>().Subscribe(OnUpdateModelPaletteEvent);
            EventAggregator.GetEvent<RefreshModelPaletteEvent>().Subscribe(OnRefreshModelPaletteEvent);
            // The save event is reached through an aggregator resolved from the container.
            // OnClosed unsubscribes through the same lookup.
            Container.Resolve<IEventAggregator>().GetEvent<ModelLibrarySaveEvent>().Subscribe(OnModelLibrarySave);

            base.OnInitialized(e);
        }

        /// <summary>
        /// Removes the aggregator handlers listed in OnInitialized so that a closed panel stops
        /// reloading on those events.
        /// </summary>
        protected override void OnClosed(EventArgs args)
        {
            EventAggregator.GetEvent<SelectedModelLibrariesChangedEvent>().Unsubscribe(OnSelectedModelLibrariesChanged);
            EventAggregator.GetEvent<SelectedEditCategoriesChangedEvent>().Unsubscribe(OnSelectedEditCategoriesChanged);
            EventAggregator.GetEvent<UserModelLibraryUpdatedEvent>().Unsubscribe(OnUserModelLibraryUpdated);
            EventAggregator.GetEvent<ModelTypeWizardFinishedEvent>().Unsubscribe(OnModelTypeWizardFinished);
            EventAggregator.GetEvent<FlowsheetCancelInsertModeEvent>().Unsubscribe(OnFlowsheetCancelInsertMode);
            EventAggregator.GetEvent<UpdateModelPaletteEvent>().Unsubscribe(OnUpdateModelPaletteEvent);
            EventAggregator.GetEvent<RefreshModelPaletteEvent>().Unsubscribe(OnRefreshModelPaletteEvent);
            Container.Resolve<IEventAggregator>().GetEvent<ModelLibrarySaveEvent>().Unsubscribe(OnModelLibrarySave);
            base.OnClosed(args);
        }

        /// <summary>
        /// Forwards a save request straight to the library loader and ignores the event arguments.
        /// </summary>
        private void OnModelLibrarySave(ModelLibrarySaveEventArgs e)
        {
            ModelLibraryLoader.SaveModelLibrary();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reloads the library into the control, then reapplies the selection through
        /// UpdateUIStatus. The category name is read before the reload because the new library
        /// holds new category objects. Passing true also drops the cached drawings.
        /// </summary>
        private void Refresh(bool clearDrawingCache = false)
        {
            // Save current category before refresh
            string currentCategoryName = null;
            if (theLibraryControl != null && theLibraryControl.CurrentBlockCategory != null && theLibraryControl.CurrentBlockCategory.Header != null)
            {
                currentCategoryName = theLibraryControl.CurrentBlockCategory.Header.ToString();
            }

            // Clear drawing cache to ensure icons draw in brush color
            if (clearDrawingCache)
            {
                _defaultDrawings.Clear();
                _checkedDrawings.Clear();
            }

            Library library = ModelLibraryLoader.LoadModelLibrary();
            theLibraryControl.ModelLibrary = library;
            InitializeStreamModelIcons();
            // Forces a synchronous layout pass before the selection state is applied to the
            // control.
            UpdateLayout();
            UpdateUIStatus();

            // Resume current category once after library operations have been completed
            if (!string.IsNullOrWhiteSpace(currentCategoryName) && library.BlockCategories.Count > 0)
            {
                // Equals against the saved string matches only headers that are strings with the
                // same text. If no header matches, the first category is shown instead.
                var selectedCategory = library.BlockCategories.FirstOrDefault(x =>
                    Equals(x.Header, currentCategoryName));

                if (selectedCategory != null &&
                    selectedCategory.Models.Count >= 0)
                {
                    theLibraryControl.CurrentBlockCategory = selectedCategory;
                    return;
                }

                theLibraryControl.CurrentBlockCategory = library.BlockCategories[0];
            }
        }

        /// <summary>
        /// Gives every stream model's icons their default drawing at load time. Block icons are
        /// instead drawn lazily by the category-change and popup handlers.
        /// </summary>
        private void InitializeStreamModelIcons()
        {
            if (theLibraryControl.ModelLibrary != null && theLibraryControl.ModelLibrary.StreamCategory != null)
            {
                foreach (var streamModel in theLibraryControl.ModelLibrary.StreamCategory.Models)
                {
                    foreach (var streamIcon in streamModel.Icons)
                    {
                        streamIcon.DrawingElement = GetDefaultDrawing(streamIcon.Data as IAModelIcon);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the saved SelectedModelType as selected in the freshly loaded library by reference
        /// comparison on Data. Stream models are searched first, then block categories in order,
        /// and the first match wins. With no selection, the option icon is checked instead.
        /// </summary>
        private void UpdateUIStatus()
        {
            if (SelectedModelType == null)
            {
                theLibraryControl.IsOptionIconChecked = true;
                return;
            }

            foreach (Model ma in theLibraryControl.ModelLibrary.StreamCategory.Models)
            {
                if (ma.Data == SelectedModelType)
                {
                    theLibraryControl.SelectedStreamModel = ma;
                    theLibraryControl.ModelLibrary.StreamCategory.SelectedModel = ma;
                    return;
                }
            }           

            foreach (Category category in theLibraryControl.ModelLibrary.BlockCategories)
            {
                foreach (Model model in category.Models)
                {
                    if (model.Data == SelectedModelType)
                    {
                        model.IsChecked = true;
                        theLibraryControl.SelectedBlockIcon = model.SelectedIcon;
                        theLibraryControl.CurrentBlockCategory = category;
                        return;
                    }
                }            
            }
        }

        /// <summary>
        /// Supplies default drawings for dropdown items that have none yet. Items that already have
        /// a drawing, such as a checked one, keep it.
        /// </summary>
        private void DropdownButton_PopupOpened(object sender, RoutedEventArgs e)
        {
            DropdownButton dropdownButton = e.OriginalSource as DropdownButton;
            if (dropdownButton != null)
            {
                foreach (object item in dropdownButton.Items)
                {
                    Icon newItemData = item as Icon;
                    if (newItemData != null && newItemData.DrawingElement == null)
                    {
                        IAModelIcon modelIcon = newItemData.Data as IAModelIcon;
                        newItemData.DrawingElement = GetDefaultDrawing(modelIcon);
                    }
                }
            }
        }

        /// <summary>
        /// When a category is shown, only each model's currently selected icon is drawn. The other
        /// icons wait until their dropdown opens.
        /// </summary>
        private void BlockTableControl_CurrentCategoryChanged(object sender, RoutedPropertyChangedEventArgs<Category> e)
        {
            if (e.NewValue != null)
            {
                foreach (Model model in e.NewValue.Models)
                {
                    if (model.SelectedIcon != null && model.SelectedIcon.DrawingElement == null)
                    {
                        IAModelIcon modelIcon = model.SelectedIcon.Data as IAModelIcon;
                        model.SelectedIcon.DrawingElement = GetDefaultDrawing(modelIcon);
                    }
                }
            }
        }

        /// <summary>
        /// A selected stream model takes precedence over a block icon. For a block, the icon is
        /// made current on its model type before the type is published. Afterwards the previous
        /// selection returns to its default drawing and the new one gets its checked drawing.
        /// </summary>
        private void theLibraryControl_SelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (theLibraryControl.SelectedStreamModel != null)
            {
                SelectedModelType = theLibraryControl.SelectedStreamModel.Data as IAModelType;
            }
            else if (theLibraryControl.SelectedBlockIcon != null)
            {
                IAModelIcon modelIcon = theLibraryControl.SelectedBlockIcon.Data as IAModelIcon;
                IAModelType modelType = theLibraryControl.SelectedBlockIcon.Parent.Data as IAModelType;
                (modelType as IAEditModelIcons).SetCurrentIcon(modelIcon);
                SelectedModelType = modelType;
            }
            else
            {
                SelectedModelType = null;
            }

            Icon oldIcon = GetSelectionAsIcon(e.OldValue);
            if (oldIcon != null)
            {
                oldIcon.DrawingElement = GetDefaultDrawing(oldIcon.Data as IAModelIcon);
            }

            Icon newIcon = GetSelectionAsIcon(e.NewValue);
            if (newIcon != null)
            {
                newIcon.DrawingElement = GetCheckedDrawing(newIcon.Data as IAModelIcon);
            }
        }

        /// <summary>
        /// Records the model under the pressed dropdown button as a drag candidate, along with the
        /// press position. The button's Tag is used first and its SelectedItem only when Tag holds
        /// no Model.
        /// </summary>
        private void theLibraryControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DropdownButton dropdownButton = e.GetMouseDropdownButton(theLibraryControl);

            if (dropdownButton != null)
            {
                Model model;
                model = dropdownButton.Tag as Model;

                if (model == null)
                {
                    Model selectedModel = dropdownButton.SelectedItem as Model;

                    if (selectedModel != null)
                    {
                        model = selectedModel;
                    }
                }

                if (model != null)
                {
                    _mouseDownModel = model;
                    _mouseDownPosition = e.GetPosition(this.theLibraryControl);
                }
            }
        }

        /// <summary>
        /// A drag starts only while the button is held, a candidate exists and that candidate's
        /// Data is the selected type, so only the selected model can be dragged. DoDragDrop blocks
        /// until the drop ends.
        /// </summary>
        private void theLibraryControl_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && _mouseDownModel != null && _mouseDownModel.Data == _selectedModelType)
            {
                Vector diff = e.GetPosition(this.theLibraryControl) - _mouseDownPosition;

                if (diff.Length >= DragValidLength)
                {
                    // The payload carries the model type under the shared format name, and the
                    // palette Model under a second format.
                    var data = new DataObject();
                    data.SetData(CF_AOSA_MODEL_TYPE, _selectedModelType);
                    data.SetData("Model Library Editor Type Format", _mouseDownModel);

                    DragDrop.DoDragDrop(this, data, DragDropEffects.Copy | DragDropEffects.Move);

                    // Clear selection and model to prevent drag and drop again
                    SelectedModelType = null;
                    _mouseDownModel = null;
                }
            }
        }

        /// <summary>
        /// Discards the candidate so that a later move without a fresh press cannot start a drag.
        /// </summary>
        private void theLibraryControl_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_mouseDownModel != null)
            {
                _mouseDownModel = null;
            }
        }

        private void OnSelectedModelLibrariesChanged(SelectedModelLibrariesChangedEventArgs args)
        {
            Refresh();
        }

        private void OnSelectedEditCategoriesChanged(SelectedEditCategoriesChangedEventArgs args)
        {
            Refresh();
        }

        /// <summary>
        /// CategoryReset and Reset also rebuild all cached drawings, while the other listed actions
        /// keep them. Any action not listed causes no refresh.
        /// </summary>
        private void OnUserModelLibraryUpdated(UserModelLibraryUpdatedEventArgs args)
        {
            switch (args.Action)
            {
                case UserModelLibraryUpdatedMode.BlockAdded:
                case UserModelLibraryUpdatedMode.BlockRemoved:
                case UserModelLibraryUpdatedMode.BlockChanged:
                case UserModelLibraryUpdatedMode.BlockReset:
                case UserModelLibraryUpdatedMode.StreamAdded:
                case UserModelLibraryUpdatedMode.StreamRemoved:
                case UserModelLibraryUpdatedMode.StreamChanged:
                case UserModelLibraryUpdatedMode.StreamReset:
                case UserModelLibraryUpdatedMode.CategoryAdded:
                case UserModelLibraryUpdatedMode.CategoryRemoved:
                case UserModelLibraryUpdatedMode.CategoryChanged:
                    Refresh();
                    break;
                case UserModelLibraryUpdatedMode.CategoryReset:
                case UserModelLibraryUpdatedMode.Reset:
                    Refresh(true);
                    break;
            }
        }

        private void OnModelTypeWizardFinished(ModelTypeWizardFinishedEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Checks the option icon, the same state UpdateUIStatus sets when no model type is
        /// selected.
        /// </summary>
        private void OnFlowsheetCancelInsertMode(EventArgs e)
        {
            theLibraryControl.IsOptionIconChecked = true;
        }


        /// <summary>
        /// The helper call runs before Refresh(true), so the reload and cache clearing happen after
        /// it returns.
        /// </summary>
        private void OnUpdateModelPaletteEvent(EventArgs e)
        {
            ModelLibraryHelper.DestroyAndRebuildLibraries();
            Refresh(true);
        }

        private void OnRefreshModelPaletteEvent(EventArgs e)
        {
            Refresh(true);
        }

        private void OnProcessTypeChangedEvent(EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Get mouse selection as icon.
        /// </summary>
        /// <param name="selection">Mouse selection item.</param>
        /// <returns>The icon of selection.</returns>
        private Icon GetSelectionAsIcon(object selection)
        {
            Icon selectedIcon = selection as Icon;
            if (selectedIcon != null)
            {
                return selectedIcon;
            }

            Model selectedModel = selection as Model;
            if (selectedModel != null)
            {
                return selectedModel.Icons[0];
            }

            return null;
        }

        /// <summary>
        /// Get default drawing element of indicated model icon.
        /// </summary>
        /// <param name="modelIcon">The indicated model icon.</param>
        /// <returns>Default drawing element of indicated model icon.</returns>
        private UIElement GetDefaultDrawing(IAModelIcon modelIcon)
        {
            if (modelIcon != null)
            {
                if (!_defaultDrawings.ContainsKey(modelIcon))
                {
                    _defaultDrawings.Add(modelIcon, ModelLibraryLoader.CreateDrawingElement(modelIcon, theLibraryControl.DefaultButtonBackground as SolidColorBrush));
                }

                return _defaultDrawings[modelIcon];
            }

            return null;
        }

        /// <summary>
        /// Get checked drawing element of indicated model icon.
        /// </summary>
        /// <param name="modelIcon">The indicated model icon.</param>
        /// <returns>Checked drawing element of indicated model icon.</returns>
        private UIElement GetCheckedDrawing(IAModelIcon modelIcon)
        {
            if (modelIcon != null)
            {
                if (!_checkedDrawings.ContainsKey(modelIcon))
                {
                    _checkedDrawings.Add(modelIcon, ModelLibraryLoader.CreateDrawingElement(modelIcon, theLibraryControl.CheckedButtonBackground as SolidColorBrush));
                }

                return _checkedDrawings[modelIcon];
            }

            return null;
        }
        #endregion
    }

    /// <summary>
    /// Expects the binding values to be the pane location, the actual width and the actual height.
    /// A wide or square area gives Bottom when docked at the bottom and Top otherwise. A tall area
    /// gives Left when docked left and Right otherwise. For example, 300 by 200 docked at the top
    /// gives Top, and 200 by 300 docked at the bottom gives Right.
    /// </summary>
    public class ScreenDockConverter : IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null && values.Length == 3)
            {
                PaneLocation? appendedKind = values[0] as PaneLocation?;
                double? actualWidth = values[1] as double?;
                double? actualHeight = values[2] as double?;

                if (actualWidth != null && actualHeight != null)
                {
                    if (actualWidth >= actualHeight)
                    {
                        if (appendedKind == PaneLocation.DockedBottom)
                        {
                            return Dock.Bottom;
                        }
                        
                        return Dock.Top;
                    }

                    if (appendedKind == PaneLocation.DockedLeft)
                    {
                        return Dock.Left;
                    }
                    
                    return Dock.Right;
                }
            }

            // Reached when there are not exactly three values or either size is missing.
            return Dock.Bottom;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
