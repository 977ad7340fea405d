/*
 * Code-behind for a WPF screen that shows one model library as categories of models with icons in
 * theBlockTableControl and, for user libraries, lets the user edit it through context-menu routed
 * commands and drag and drop. Refresh rebuilds the control's categories from the library's
 * IAEditCategories, keeps that object in _currentEditCategories, and then restores the previous
 * selection by matching underlying Data. Edit commands first check writability, then change the
 * library through ModelLibraryHelper, often save, and publish UserModelLibraryUpdatedEvent. This
 * screen subscribes to that event and to ModelTypeWizardFinishedEvent, and refreshes when the
 * event names its own edit categories. Icon drawings are created lazily and cached per icon in two
 * dictionaries, one for the normal look and one for the selected look.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.ModelLibrary
{
    public partial class ModelLibraryEditorScreen
    {
        /// <summary>
        /// Format key under which a dragged Model is stored in the DataObject;
        /// IsDraggedEventArgsAllowed and the Drop handler read it back with the same key, so all
        /// three places must use this constant.
        /// </summary>
        public const string DragDropDataFormat = "Model Library Editor Type Format";

        /// <summary>
        /// Reserved category name, compared with CurrentCultureIgnoreCase: no new or renamed
        /// category may take it (so "Streams" or "STREAMS" is refused too), and models whose parent
        /// category carries it are neither dragged nor copied on drop.
        /// </summary>
        private const string StreamCategoryName = "streams";
        /// <summary>
        /// Compared with the length of the pointer's movement vector, measured relative to
        /// theBlockTableControl, before a press on a model turns into a drag.
        /// </summary>
        private const int DragValidLength = 10; // in pixel

        /// <summary>
        /// Static, so one map is shared by every instance of this screen: it maps
        /// "library_model_icon" keys to generated pane names, and entries are never removed here,
        /// so a name stays reserved for its key.
        /// </summary>
        private static readonly Dictionary<string, string> _iconEditorPaneNames = new Dictionary<string, string>();
        /// <summary>
        /// Same scheme as _iconEditorPaneNames, keyed by "library_modelType", for the panes of the
        /// user configuration editor.
        /// </summary>
        private static readonly Dictionary<string, string> _configurationEditorPaneNames = new Dictionary<string, string>();

        /// <summary>
        /// all the user names to be shown in user configuration editor, no user1
        /// </summary>
        private static string[] EditableUserNames = new string[] {"USER2", "USER3"};
        /// <summary>
        /// Requested initial window size set in OnOpening: 800 wide and 160 high.
        /// </summary>
        private static readonly Size DefaultSize = new Size(800, 160);

        /// <summary>
        /// Drawings rendered with the control's DefaultButtonBackground, one per icon object;
        /// filled on demand by GetDefaultDrawing and emptied only by Refresh(true).
        /// </summary>
        private readonly Dictionary<IAModelIcon, UIElement> _defaultDrawings;
        /// <summary>
        /// Drawings rendered with CheckedButtonBackground for the selected icon; same filling and
        /// clearing rules as _defaultDrawings.
        /// </summary>
        private readonly Dictionary<IAModelIcon, UIElement> _checkedDrawings;
        /// <summary>
        /// Counts Loaded events so the setup in ModelLibraryEditorScreen_Loaded runs on the first
        /// one only; WPF can raise Loaded again when an element re-enters the visual tree.
        /// </summary>
        private int _loadedTimes;

        /// <summary>
        /// Used to start a mouse drag event
        /// </summary>
        private Point _mouseDownPosition;

        /// <summary>
        /// Model under the pointer at the last left-button press; a non-null value means a drag may
        /// still start. It is cleared on button up and after a drag ends.
        /// </summary>
        private Model _mouseDownModel;
        /// <summary>
        /// Edit interface of the shown library, reassigned by every Refresh; while it is null
        /// IsEditable is false and SaveUserModelLibraryChange does nothing.
        /// </summary>
        private IAEditCategories _currentEditCategories;

        /// <summary>
        /// Throws ArgumentNullException for a null container, after the two caches are created. It
        /// hooks all control events and both aggregator subscriptions here, while loading the
        /// library waits for the Loaded handler, which reads LibraryInfo.
        /// </summary>
        public ModelLibraryEditorScreen(IUnityContainer container)
        {
            _defaultDrawings = new Dictionary<IAModelIcon, UIElement>();
            _checkedDrawings = new Dictionary<IAModelIcon, UIElement>();
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            Container = container;
            InitializeComponent();
            // AddHandler with the routed PopupOpenedEvent catches the event from any
            // DropdownButton inside the control, so drawings for a model's further icons are built
            // only when its list opens.
            theBlockTableControl.AddHandler(DropdownButton.PopupOpenedEvent, new RoutedEventHandler(DropdownButton_PopupOpened));
            theBlockTableControl.SelectedIconChanged += theBlockTableControl_SelectedIconChanged;
            theBlockTableControl.CurrentCategoryChanged += theBlockTableControl_CurrentCategoryChanged;
            // Preview (tunnelling) events record the press before the DropdownButton under the
            // pointer handles the click itself.
            theBlockTableControl.PreviewMouseLeftButtonDown += theBlockTableControl_PreviewMouseLeftButtonDown;
            theBlockTableControl.PreviewMouseMove += theBlockTableControl_PreviewMouseMove;
            theBlockTableControl.PreviewMouseLeftButtonUp += theBlockTableControl_PreviewMouseLeftButtonUp;
            theBlockTableControl.ContextMenuOpening += theBlockTableControl_ContextMenuOpening;
            // These drop handlers only receive events once AllowDrop is set, which the Loaded
            // handler does for editable libraries only.
            theBlockTableControl.DragEnter += theBlockTableControl_DragEnter;
            theBlockTableControl.Drop += theBlockTableControl_Drop;
            // Both handlers compare the event's edit categories with _currentEditCategories by
            // reference, so changes made here, in the wizard or in another screen refresh this
            // view only when they concern the same library object.
            Container.Resolve<IEventAggregator>().GetEvent<ModelTypeWizardFinishedEvent>().
                Subscribe(OnModelTypeWizardFinished);
            Container.Resolve<IEventAggregator>().GetEvent<UserModelLibraryUpdatedEvent>().
                Subscribe(OnUserModelLibraryUpdated);
            Loaded += ModelLibraryEditorScreen_Loaded;
        }

        /// <summary>
        /// Unity container passed to the constructor; used to resolve the event aggregator for
        /// subscribing and publishing.
        /// </summary>
        public IUnityContainer Container { get; private set; }

        public ModelLibraryEditorScreenSubject LibraryInfo
        {
            // The as cast yields null when ScreenSubject is missing or of another type; the Loaded
            // handler checks for that, while the other members assume it is set.
            get { return ScreenSubject as ModelLibraryEditorScreenSubject; }
        }

        /// <summary>
        /// Whether the current library can be edited
        /// </summary>
        public bool IsEditable
        {
            // Built-in libraries are read-only, and so is any library for which Refresh obtained
            // no edit categories; context menus, drop and save on closing all depend on this
            // value.
            get { return !LibraryInfo.ModelLibraryIsBuiltIn && _currentEditCategories != null; }
        }

        public override void OnOpening(ScreenOpeningEventArgs args)
        {
            // The size is set on the args before the base handler runs, so the base sees it.
            args.InitialWindowSize = DefaultSize;
            base.OnOpening(args);
        }

        /// <summary>
        /// Save on closing screen
        /// </summary>
        /// <param name="args"></param>
        protected override void OnClosing(CancelEventArgs args)
        {
            // Pending changes are written only for editable libraries; closing is never cancelled
            // here.
            if (IsEditable)
            {
                SaveUserModelLibraryChange();
            }

            base.OnClosing(args);
        }

        /// <summary>
        /// Validate the name of the new category name against the edit categories contains.
        /// Refuses to allow more than one category in edit categories with a name that varies by case only.
        /// </summary>
        /// <param name="editCategories">Edit categories to add the new category to</param>
        /// <param name="dialogOwner">Used to call EnterNewNameWindow.Owner</param>
        /// <returns></returns>
        public static string CreateNewCategoryInEditCategories(IAEditCategories editCategories, Window dialogOwner)
        {
            if (editCategories == null)
            {
                throw new ArgumentNullException("editCategories");
            }

            // The dialog starts with no name and is owned by the caller's window.
            var dialog = new EnterNewNameWindow(ModelLibraryResources.EnterNewCategoryNameWindowNameLabel, null, 63)
                             {
                                 Owner = dialogOwner
                             };
            // ShowDialog returns bool?, and comparing with true treats both false and null as a
            // cancel, which ends in a null result.
            if (dialog.ShowDialog() == true)
            {
                string categoryName = dialog.NewName;
                //check for the stream string case-insensitive
                if (string.Equals(categoryName, StreamCategoryName, StringComparison.CurrentCultureIgnoreCase))
                {
                    MMMessageBox.Show(
                        ModelLibraryResources.EnterNewCategoryNameWindowNoStreamsCategoryName,
                        ModelLibraryResources.EnterNewCategoryNameWindowInvalidCategoryNameTitle);
                    return null;
                }

                //case insensitive check
                if (ModelLibraryLoader.GetManagedCategories(editCategories, false).FirstOrDefault(
                        x => string.Equals(categoryName, x.Header.ToString(), StringComparison.CurrentCultureIgnoreCase))
                    != null)
                {
                    // The duplicate test above reads categories straight from editCategories, not
                    // from any control, and ignores case; for example an existing "Pumps" refuses
                    // "pumps".
                    MMMessageBox.Show(
                        string.Format(
                            ModelLibraryResources.EnterNewCategoryNameWindowNewCategoryNameExists,
                            categoryName),
                        ModelLibraryResources.EnterNewCategoryNameWindowInvalidCategoryNameTitle);
                    return null;
                }

                // Writability is checked, with its own alert on failure, only after the name
                // passed both tests; the name is returned only when AddNewCategory reports
                // success, so callers read null as nothing added.
                if (EnsureEditCategoriesWritable(editCategories) && ModelLibraryHelper.AddNewCategory(editCategories, categoryName))
                {
                    return categoryName;
                }
            }

            return null;
        }

        /// <summary>
        /// Remove all model types not belong to any categories, excluding stream static models.
        /// </summary>
        /// <param name="iaEditCategories"></param>
        public static void ClearUncategorizedModelTypes(IAEditCategories iaEditCategories)
        {
            if (iaEditCategories == null)
            {
                throw new ArgumentNullException("iaEditCategories");
            }

            // The uncategorized tab is looked up by its localized header text; when no category
            // has that name nothing is removed.
            var uncatetorizedTab = ModelLibraryHelper.FindCategory(
                iaEditCategories,
                ModelLibraryResources.EditorScreenUncategorizedTab);
            if (uncatetorizedTab != null)
            {
                // Names are collected into a list first, so enumeration of the tab's models is
                // complete before any model type is removed through iaEditCategories.
                foreach (var modelname in
                    ModelLibraryLoader.GetManagedModels(uncatetorizedTab).Select(x => x.Header as string).ToList())
                {
                    ModelLibraryHelper.RemoveModelType(iaEditCategories, modelname);
                }
            }
        }

        /// <summary>
        /// Rebuilds theBlockTableControl.Categories from the library named in LibraryInfo and
        /// restores the previous selection. Passing true empties both drawing caches; otherwise
        /// GetDefaultDrawing and GetCheckedDrawing keep returning the elements already cached for
        /// the same icon objects.
        /// </summary>
        private void Refresh(bool clearDrawingCache = false)
        {
            if (clearDrawingCache)
            {
                _defaultDrawings.Clear();
                _checkedDrawings.Clear();
            }

            // Captured before Categories is replaced so the old selection can be searched for in
            // the new collection.
            Category oldCategory = theBlockTableControl.CurrentCategory;
            Icon oldIcon = theBlockTableControl.SelectedIcon;

            CategoryCollection categories = new CategoryCollection();
            // Fetched again by display name on every refresh; a null result leaves the collection
            // empty and makes the screen read-only.
            _currentEditCategories = ModelLibraryHelper.GetIAEditCategories(LibraryInfo.ModelLibraryDisplayName);
            if (_currentEditCategories != null)
            {
                foreach (Category category in ModelLibraryLoader.GetManagedCategories(_currentEditCategories, false))
                {
                    categories.Add(category);
                }
            }

            // This runs after the category wrappers above were collected, so the collection handed
            // to the control was taken before uncategorized model types are removed.
            if (_currentEditCategories != null)
            {
                ClearUncategorizedModelTypes(_currentEditCategories);
            }

            // Icon selection is restored before the current category; when nothing matches, the
            // icon selection is left as the control has it, while the category falls back to the
            // first one.
            theBlockTableControl.Categories = categories;
            UpdateBlockTableControlSelection(oldIcon);
            UpdateBlockTableControlCurrentCategory(oldCategory);
        }

        /// <summary>
        /// Searches every category, model and icon of the new collection for an icon whose Data
        /// equals (==) the old icon's Data, and selects the first match; a null old icon does
        /// nothing.
        /// </summary>
        private void UpdateBlockTableControlSelection(Icon oldSelectedIcon)
        {
            if (oldSelectedIcon != null)
            {
                foreach (Category category in theBlockTableControl.Categories)
                {
                    foreach (Model model in category.Models)
                    {
                        foreach (Icon icon in model.Icons)
                        {
                            if (icon.Data == oldSelectedIcon.Data)
                            {
                                theBlockTableControl.SelectedIcon = icon;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches the old category by Data; with no old category or no match it selects the first
        /// category, which is null when the collection is empty.
        /// </summary>
        private void UpdateBlockTableControlCurrentCategory(Category oldCurrentCategory)
        {
            if (oldCurrentCategory != null)
            {
                foreach (Category category in theBlockTableControl.Categories)
                {
                    if (oldCurrentCategory.Data == category.Data)
                    {
                        theBlockTableControl.CurrentCategory = category;
                        return;
                    }
                }
            }

            theBlockTableControl.CurrentCategory = theBlockTableControl.Categories.FirstOrDefault();
        }

        /// <summary>
        /// Only each model's selected icon gets a drawing here; a model's other icons wait until
        /// its dropdown opens. Models without a selected icon or with a drawing already set are
        /// skipped.
        /// </summary>
        private void LoadIconsForCategory(Category category)
        {
            if (category != null)
            {
                foreach (Model model in category.Models)
                {
                    if (model.SelectedIcon != null && model.SelectedIcon.DrawingElement == null)
                    {
                        var icon = model.SelectedIcon.Data as IAModelIcon;
                        model.SelectedIcon.DrawingElement = GetDefaultDrawing(icon);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the cached normal-look element for modelIcon, creating it on first request; null
        /// input gives null. The background is cast with as, so a brush other than SolidColorBrush
        /// reaches CreateDrawingElement as null.
        /// </summary>
        private UIElement GetDefaultDrawing(IAModelIcon modelIcon)
        {
            if (modelIcon != null)
            {
                if (!_defaultDrawings.ContainsKey(modelIcon))
                {
                    _defaultDrawings.Add(modelIcon, ModelLibraryLoader.CreateDrawingElement(modelIcon, theBlockTableControl.DefaultButtonBackground as SolidColorBrush));
                }

                return _defaultDrawings[modelIcon];
            }

            return null;
        }

        /// <summary>
        /// Works like GetDefaultDrawing but renders with CheckedButtonBackground and uses the
        /// separate checked cache, for the icon currently selected.
        /// </summary>
        private UIElement GetCheckedDrawing(IAModelIcon modelIcon)
        {
            if (modelIcon != null)
            {
                if (!_checkedDrawings.ContainsKey(modelIcon))
                {
                    _checkedDrawings.Add(modelIcon, ModelLibraryLoader.CreateDrawingElement(modelIcon, theBlockTableControl.CheckedButtonBackground as SolidColorBrush));
                }

                return _checkedDrawings[modelIcon];
            }

            return null;
        }

        /// <summary>
        /// Builds new menu items each time the category context menu opens; each item carries only
        /// a routed command, and its enabled state follows that command's CanExecute handler.
        /// </summary>
        private IEnumerable CreateCategoryMenuItems()
        {
            return new object[]
                       {
                           new MenuItem // Create New Tab
                               {
                                   // CommandTarget = this makes the command route from this
                                   // screen, so its handlers answer even though a context menu
                                   // lives in its own popup tree.
                                   Command = ModelLibraryCommands.CreateNewCategory,
                                   CommandTarget = this
                               },
                           new MenuItem // Delete Current Tab
                               {
                                   Command = ModelLibraryCommands.DeleteCurrentCategory,
                                   CommandTarget = this
                               },
                           new MenuItem // Rename Current Tab
                               {
                                   Command = ModelLibraryCommands.RenameCurrentCategory,
                                   CommandTarget = this
                               },
                           new MenuItem // Reorder Categories
                               {
                                   Command = ModelLibraryCommands.ReorderCategories,
                                   CommandTarget = this
                               },
                           new Separator(),
                           new MenuItem // Reorder Models In Current Tab
                               {
                                   Command = ModelLibraryCommands.ReorderModelsInCurrentCategory,
                                   CommandTarget = this
                               }
                       };
        }

        /// <summary>
        /// Items for the model context menu; their commands act on
        /// theBlockTableControl.SelectedIcon and its parent model, which the ContextMenuOpening
        /// handler sets before the menu opens.
        /// </summary>
        private IEnumerable CreateModelMenuItems()
        {
            return new object[]
                       {
                           new MenuItem // Delete
                               {
                                   Command = ModelLibraryCommands.DeleteCurrentModel,
                                   CommandTarget = this
                               },
                           new MenuItem // Rename
                               {
                                   Command = ModelLibraryCommands.RenameCurrentModel,
                                   CommandTarget = this
                               },
                           new Separator(),
                           new MenuItem // Move to Tab
                               {
                                   Command = ModelLibraryCommands.MoveCurrentModel,
                                   CommandTarget = this
                               },
                           new MenuItem // Copy to Tab
                               {
                                   Command = ModelLibraryCommands.CopyCurrentModel,
                                   CommandTarget = this
                               },
                           new Separator(),
                           new MenuItem // Edit Current Icon
                               {
                                   Command = ModelLibraryCommands.EditCurrentIcon,
                                   CommandTarget = this
                               },
                           new MenuItem // Create New Icon
                               {
                                   Command = ModelLibraryCommands.CreateNewIcon,
                                   CommandTarget = this
                               },
                           new MenuItem // Delete Current Icon
                               {
                                   Command = ModelLibraryCommands.DeleteCurrentIcon,
                                   CommandTarget = this
                               },
                           new MenuItem // Reorder Icons in Current Model
                               {
                                   Command = ModelLibraryCommands.ReorderIconsInCurrentModel,
                                   CommandTarget = this
                               },
                           new MenuItem // Edit Description
                               {
                                   Command = ModelLibraryCommands.EditDescriptionForCurrentModel,
                                   CommandTarget = this
                               },
                           new Separator(),
                           new MenuItem // Edit User Configuration
                               {
                                   Command = ModelLibraryCommands.EditUserConfiguration,
                                   CommandTarget = this
                               },
                           new MenuItem // clear user configuration
                               {
                                   Command = ModelLibraryCommands.ClearUserConfiguration,
                                   CommandTarget = this
                               }
                       };
        }

        /// <summary>
        /// Accepts only data in DragDropDataFormat holding a Model whose parent category is not one
        /// of this control's Categories, so a model dragged out of this same view is refused. Any
        /// other data is refused.
        /// </summary>
        private bool IsDraggedEventArgsAllowed(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DragDropDataFormat))
            {
                var model = e.Data.GetData(DragDropDataFormat) as Model;
                if (model != null && !theBlockTableControl.Categories.Contains(model.Parent))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the library currently shown, with the alert from EnsureEditCategoriesWritable on
        /// failure.
        /// </summary>
        private bool EnsureUserModelLibraryWritable()
        {
            return EnsureEditCategoriesWritable(_currentEditCategories);
        }

        /// <summary>
        /// Ensures the plugged-in IAEditCategories is writable and alerts otherwise.
        /// </summary>
        /// <param name="editCategories">IAEditCategories instance</param>
        /// <returns>Wheter current user has read and write access</returns>
        public static bool EnsureEditCategoriesWritable(IAEditCategories editCategories)
        {
            // The failure alert is shown here, so callers only need the bool; success shows
            // nothing.
            if (!ModelLibraryHelper.EnsureUserModelLibraryWritable(editCategories))
            {
                MMMessageBox.Show(
                    ModelLibraryResources.EditorScreenFailedMakeWritable,
                    ModelLibraryResources.EditorScreenFailedMakeWritableTitle);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The action kind lets receivers decide how much to redraw; here OnUserModelLibraryUpdated
        /// clears the drawing caches only for ModifiedIcon. When the library is not in use nothing
        /// is published, so this screen gets no event-driven refresh from the call.
        /// </summary>
        private void BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode actionMode)
        {
            // Only publish an event when it's in use
            if (LibraryInfo.ModelLibraryIsInUse)
            {
                // Need to refresh libraries after the changes are saved, which will trigger every screen with the changes to redraw their palettes.
                ModelLibraryHelper.RefreshTormedorLibraries();
                // The payload carries _currentEditCategories, which receivers compare by reference
                // with their own edit categories.
                UnityContainer.Resolve<IEventAggregator>().GetEvent<UserModelLibraryUpdatedEvent>()
                    .Publish(new UserModelLibraryUpdatedEventArgs(_currentEditCategories, actionMode));
            }
        }

        /// <summary>
        /// Does nothing until Refresh has obtained edit categories.
        /// </summary>
        private void SaveUserModelLibraryChange()
        {
            if (_currentEditCategories != null)
            {
                ModelLibraryHelper.SaveUserModelLibraryChanges(_currentEditCategories);
            }
        }

        /// <summary>
        /// Builds a new UserModelLibrary from the four LibraryInfo values; it is handed to the
        /// model type wizard.
        /// </summary>
        private UserModelLibrary CloneUserModelLibrary()
        {
            return new UserModelLibrary
                       {
                           DisplayName = LibraryInfo.ModelLibraryDisplayName,
                           IsBuiltIn = LibraryInfo.ModelLibraryIsBuiltIn,
                           IsInUse = LibraryInfo.ModelLibraryIsInUse,
                           Location = LibraryInfo.ModelLibraryLocation
                       };
        }

        /// <summary>
        /// Open the ModelTypeWizard window to add a new model type in the current category with settings from source model type
        /// </summary>
        /// <param name="sourceModel">Source model</param>
        /// <param name="targetEditCategories">where to save the new model type</param>
        private void OpenModelTypeWizard(Model sourceModel, IAEditCategories targetEditCategories)
        {
            // The source model's Data is passed through an as cast to IAModelType. The wizard is
            // modal, and this screen refreshes afterwards only through OnModelTypeWizardFinished.
            var wizard = new ModelTypeWizard(sourceModel.Data as IAModelType, UnityContainer, CloneUserModelLibrary())
                             {
                                 Owner = Window.GetWindow(this)
                             };
            // When the wizard has a category page, the category currently viewed is preselected on
            // it.
            if (wizard.SelectCategoryPage != null)
            {
                wizard.SelectCategoryPage.SelectedCategory = theBlockTableControl.CurrentCategory;
            }

            // The dialog result is not read here.
            wizard.ShowDialog();
        }

        /// <summary>
        /// Publishes ShowScreenEvent to open the icon editor as a floating pane for the given model
        /// type and icon names in this library.
        /// </summary>
        private void OpenIconEditorScreen(string sourceModel, string sourceIcon)
        {
            // Special Handle on Pane Name
            Container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs
                    {
                        PaneName = HandleIconEditorPaneName(sourceModel, sourceIcon), // redirect to special handle method
                        ScreenFactoryKey = "ModelLibraryIconEditorScreenFactoryKey",
                        ScreenSubject = new ModelLibraryIconEditorScreenSubject
                        {
                            ModelLibraryDisplayName = LibraryInfo.ModelLibraryDisplayName,
                            ModelTypeName = sourceModel,
                            IconName = sourceIcon
                        },
                        InitialLocation = ScreenLocation.Floating
                    });
        }

        /// <summary>
        /// Special handle for IconEditor pane name
        /// </summary>
        /// <param name="modelTypeName">Model type name</param>
        /// <param name="iconName">Icon name</param>
        /// <returns>specific pane name</returns>
        private string HandleIconEditorPaneName(string modelTypeName, string iconName)
        {
            // the key to the dictionary
            string key = LibraryInfo.ModelLibraryDisplayName + "_" + modelTypeName + "_" + iconName;

            // Pane names are numbered by the dictionary size at insertion: the first key, say
            // "Lib_Pump_Default", gets "IconEditor_PaneName_0", the next new key
            // "IconEditor_PaneName_1", and a repeated key maps back to its first name.
            if (!_iconEditorPaneNames.ContainsKey(key))
            {
                string specialPaneName = "IconEditor_PaneName_" + _iconEditorPaneNames.Count.ToString();
                _iconEditorPaneNames.Add(key    , specialPaneName);
            }

            return _iconEditorPaneNames[key];
        }

        /// <summary>
        /// Special handle for user configuration editor pane name
        /// </summary>
        /// <param name="modelTypeName">Model type name</param>
        /// <returns>specific pane name</returns>
        private string HandleConfigurationEditorPaneName(string modelTypeName)
        {
            // the key to the dictionary
            string key = LibraryInfo.ModelLibraryDisplayName + "_" + modelTypeName;

            // Same numbering: the first library and model pair gets
            // "UserConfigurationEditor_PaneName_0", and a repeated pair reuses its name.
            if (!_configurationEditorPaneNames.ContainsKey(key))
            {
                string specialPaneName = "UserConfigurationEditor_PaneName_" + _configurationEditorPaneNames.Count.ToString();
                _configurationEditorPaneNames.Add(key, specialPaneName);
            }

            return _configurationEditorPaneNames[key];
        }

        /// <summary>
        /// Gives icons in the opened list that still lack a drawing their cached normal-look
        /// element; items that are not Icon and icons already drawn are skipped.
        /// </summary>
        private void DropdownButton_PopupOpened(object sender, RoutedEventArgs e)
        {
            var button = e.OriginalSource as DropdownButton;
            if (button != null)
            {
                foreach (object o in button.Items)
                {
                    var icon = o as Icon;
                    if (icon != null && icon.DrawingElement == null)
                    {
                        var modelIcon = icon.Data as IAModelIcon;
                        icon.DrawingElement = GetDefaultDrawing(modelIcon);
                    }
                }
            }
        }

        /// <summary>
        /// Swaps looks: the icon losing selection gets its cached normal drawing back, the new one
        /// gets the checked drawing, and the loader is then told that it is the current icon of the
        /// current category.
        /// </summary>
        private void theBlockTableControl_SelectedIconChanged(object sender, RoutedPropertyChangedEventArgs<Icon> e)
        {
            if (e.OldValue != null)
            {
                e.OldValue.DrawingElement = GetDefaultDrawing(e.OldValue.Data as IAModelIcon);
            }

            if (e.NewValue != null)
            {
                e.NewValue.DrawingElement = GetCheckedDrawing(e.NewValue.Data as IAModelIcon);
                ModelLibraryLoader.SetCurrentIcon(theBlockTableControl.CurrentCategory, e.NewValue);
            }
        }

        /// <summary>
        /// Draws selected icons lazily per category as the user switches tabs; a null new category,
        /// as with an empty collection, does nothing.
        /// </summary>
        private void theBlockTableControl_CurrentCategoryChanged(object sender, RoutedPropertyChangedEventArgs<Category> e)
        {
            if (e.NewValue != null)
            {
                LoadIconsForCategory(e.NewValue);
            }
        }

        /// <summary>
        /// Records the model from the pressed button's Tag and the position relative to the
        /// control; a press outside any DropdownButton, or on one without a Model tag, leaves the
        /// field unchanged.
        /// </summary>
        private void theBlockTableControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var dropdownButton = e.GetMouseDropdownButton(theBlockTableControl);
            if (dropdownButton != null)
            {
                var model = dropdownButton.Tag as Model;
                if (model != null)
                {
                    _mouseDownModel = model;
                    _mouseDownPosition = e.GetPosition(theBlockTableControl);
                }
            }
        }

        private void theBlockTableControl_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // A drag needs the left button still down, a recorded model and a parent category
            // other than the stream category.
            if (e.LeftButton == MouseButtonState.Pressed && _mouseDownModel != null &&
                !string.Equals(_mouseDownModel.Parent.Header.ToString(), StreamCategoryName, StringComparison.CurrentCultureIgnoreCase))
            {
                // For example a press at (100,50) and the pointer now at (106,58) give a vector
                // (6,8) of length 10, so the drag starts; at (105,57) the length is about 8.6 and
                // it keeps waiting.
                if ((e.GetPosition(theBlockTableControl) - _mouseDownPosition).Length >=
                    DragValidLength)
                {
                    var data = new DataObject();
                    data.SetData(DragDropDataFormat, _mouseDownModel);
                    // DoDragDrop blocks until the drop or cancel; clearing the model afterwards
                    // stops later moves of the same press from starting a second drag.
                    DragDrop.DoDragDrop(theBlockTableControl, data, DragDropEffects.Copy | DragDropEffects.Move);
                    _mouseDownModel = null;
                }
            }
        }

        /// <summary>
        /// Ends a pending press that never became a drag.
        /// </summary>
        private void theBlockTableControl_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_mouseDownModel != null)
            {
                _mouseDownModel = null;
            }
        }

        /// <summary>
        /// Builds and opens the menu in code, and only for editable libraries; a read-only library
        /// gets no menu from this handler.
        /// </summary>
        private void theBlockTableControl_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (IsEditable)
            {
                // GetAncestor walks up from the clicked element to theBlockTableControl; null
                // means the click was outside any model button, which gets the category menu
                // instead.
                var button = (e.OriginalSource as DependencyObject).GetAncestor<DropdownButton>(theBlockTableControl);
                if (button != null)
                {
                    // select the model in which the context menu is opening for current command
                    theBlockTableControl.SelectedIcon = button.SelectedItem as Icon;

                    ContextMenu contextMenu = new ContextMenu();
                    foreach (var o in CreateModelMenuItems())
                    {
                        contextMenu.Items.Add(o);
                    }

                    // Placing the menu at the button keeps it next to the model the commands will
                    // act on.
                    contextMenu.PlacementTarget = button;
                    contextMenu.IsOpen = true;
                }
                else
                {
                    ContextMenu contextMenu = new ContextMenu();
                    foreach (var o in CreateCategoryMenuItems())
                    {
                        contextMenu.Items.Add(o);
                    }

                    // The category menu is placed relative to the whole screen.
                    contextMenu.PlacementTarget = this;
                    contextMenu.IsOpen = true;
                }
            }
        }

        /// <summary>
        /// Disallowed data gets no drop effect; allowed data keeps the effects the source offered,
        /// Copy and Move.
        /// </summary>
        private void theBlockTableControl_DragEnter(object sender, DragEventArgs e)
        {
            if (!IsDraggedEventArgsAllowed(e))
            {
                e.Effects = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Drop action handler to copy specified model from another category to current category.
        /// </summary>
        /// <param name="sender">Parameter</param>
        /// <param name="e">Parameter</param>
        private void theBlockTableControl_Drop(object sender, DragEventArgs e)
        {
            // Applies the same rule as DragEnter plus the stream-category check; nothing is
            // changed at drop time, and any change is made by the modal wizard.
            if (IsDraggedEventArgsAllowed(e))
            {
                var model = e.Data.GetData(DragDropDataFormat) as Model;
                if (model != null &&
                    !string.Equals(
                        model.Parent.Header.ToString(), StreamCategoryName, StringComparison.CurrentCultureIgnoreCase))
                {
                    OpenModelTypeWizard(model, _currentEditCategories);
                }
            }
        }

        /// <summary>
        /// Refreshes block table control if change is made to loaded user model library
        /// </summary>
        /// <param name="e">Event args</param>
        private void OnModelTypeWizardFinished(ModelTypeWizardFinishedEventArgs e)
        {
            // Refreshes without clearing the drawing caches, and only for events about this exact
            // edit categories object.
            if (e.AffectedEditCategories == _currentEditCategories)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Refreshes block table control if change is make to loaded library
        /// </summary>
        /// <param name="e">Event args</param>
        private void OnUserModelLibraryUpdated(UserModelLibraryUpdatedEventArgs e)
        {
            if (e.AffectedEditCategories == _currentEditCategories)
            {
                // Only ModifiedIcon clears the drawing caches; for example a RenamedModelType
                // refresh reuses the cached drawings.
                Refresh(e.Action == UserModelLibraryUpdatedMode.ModifiedIcon);
            }
        }

        private void ModelLibraryEditorScreen_Loaded(object sender, RoutedEventArgs e)
        {
            // Counts every Loaded, but the body below runs only on the first one and only when
            // LibraryInfo is set.
            _loadedTimes++;
            if (_loadedTimes == 1 && LibraryInfo != null)
            {
                if (LibraryInfo.ModelLibraryIsBuiltIn)
                {
                    Header = ModelLibraryResources.LibraryViewerWindowTitle;
                }
                else
                {
                    Header = ModelLibraryResources.LibraryEditorWindowTitle;
                }

                // For library "MyLib" the header becomes "MyLib - " plus the title chosen above.
                // With an empty display name the header stays the bare title, Refresh never runs,
                // _currentEditCategories stays null and the screen stays read-only.
                if (!string.IsNullOrEmpty(LibraryInfo.ModelLibraryDisplayName))
                {
                    Refresh();
                    Header = LibraryInfo.ModelLibraryDisplayName + " - " + Header;
                    if (IsEditable)
                    {
                        // Decided after Refresh, because IsEditable depends on the
                        // _currentEditCategories that Refresh assigns.
                        theBlockTableControl.AllowDrop = true;
                    }
                }

                if (LibraryInfo.ModelLibraryIsBuiltIn)
                {
                    // Built-in libraries get no save button, matching their read-only state.
                    btnSave.Visibility = Visibility.Collapsed;
                }
            }
        }

        #region Command Handlers

        #region For category actions

        private void CreateNewCategory_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // A null or empty result means the dialog was cancelled, the name was refused, or the
            // library could not be written.
            string newCategoryName = CreateNewCategoryInEditCategories(_currentEditCategories, Window.GetWindow(this));
            if (!string.IsNullOrEmpty(newCategoryName))
            {
                BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.AddedCategory);
                // The lookup uses the same case-insensitive rule and finds the new category only
                // if Categories were rebuilt after the add, as happens when the broadcast reaches
                // OnUserModelLibraryUpdated; otherwise newCategory is null and the selection
                // stays.
                Category newCategory = theBlockTableControl.Categories.FirstOrDefault(
                    x => string.Equals(newCategoryName, x.Header.ToString(), StringComparison.CurrentCultureIgnoreCase));
                if (newCategory != null)
                {
                    theBlockTableControl.CurrentCategory = newCategory;
                }

                // Saved last, after the broadcast and the selection change.
                SaveUserModelLibraryChange();
            }
        }

        private void CreateNewCategory_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always enabled; the context menu offering it only opens when IsEditable is true.
            e.CanExecute = true;
        }

        private void DeleteCurrentCategory_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Category currentCategory = theBlockTableControl.CurrentCategory;
            // The confirmation names the category; any answer other than Yes leaves everything
            // unchanged.
            if (MMMessageBox.Show(
                    string.Format(
                        ModelLibraryResources.EditorScreenCheckDeleteCategory, currentCategory.Header.ToString()),
                    ModelLibraryResources.EditorScreenCheckDeleteCategoryTitle,
                    MMMessageBoxButton.YesNo)
                == MMMessageBoxResult.Yes)
            {
                if (EnsureUserModelLibraryWritable())
                {
                    var iaCategory = currentCategory.Data as IACategory;
                    // Model names are copied into a list first and each model type is removed by
                    // name before the category itself.
                    List<string> modelNames = currentCategory.Models.Select(x => x.Header as string).ToList();
                    foreach (string modelName in modelNames)
                    {
                        ModelLibraryHelper.RemoveModelType(_currentEditCategories, modelName);
                    }
                    // The category goes last; the change is then saved and broadcast.
                    _currentEditCategories.RemoveCategory(iaCategory);
                    SaveUserModelLibraryChange();
                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.RemovedCategory);
                }
            }
        }

        private void DeleteCurrentCategory_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Disabled without a current category, for a wrapper without Data, and for the
            // uncategorized tab, recognised by its header equalling the localized string.
            e.CanExecute = theBlockTableControl.CurrentCategory != null
                && theBlockTableControl.CurrentCategory.Data != null
                && !Equals(theBlockTableControl.CurrentCategory.Header, ModelLibraryResources.EditorScreenUncategorizedTab);
        }

        private void RenameCurrentCategory_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Category currentCategory = theBlockTableControl.CurrentCategory;
            string categoryName = currentCategory.Header.ToString();
            // The dialog starts with the current name.
            var dialog = new EnterNewNameWindow(ModelLibraryResources.EnterNewCategoryNameWindowNameLabel, categoryName, 63)
                             {
                                 Owner = Window.GetWindow(this)
                             };
            if (dialog.ShowDialog() == true)
            {
                // Checks run in this order: stream name, unchanged name, then duplicate. Changing
                // only case, such as "pumps" to "Pumps", counts as unchanged and returns without
                // renaming.
                string newName = dialog.NewName;
                //check for the stream string case-insensitive
                if (string.Equals(newName, StreamCategoryName, StringComparison.CurrentCultureIgnoreCase))
                {
                    MMMessageBox.Show(
                        ModelLibraryResources.EnterNewCategoryNameWindowNoStreamsCategoryName,
                        ModelLibraryResources.EnterNewCategoryNameWindowInvalidCategoryNameTitle);
                    return;
                }

                // same name, same as cancel
                if (string.Equals(newName, categoryName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return;
                }

                //case insensitive check
                if (theBlockTableControl.Categories.FirstOrDefault(
                        x => string.Equals(newName, x.Header.ToString(), StringComparison.CurrentCultureIgnoreCase))
                    != null)
                {
                    // The duplicate check runs over the control's categories and ignores case; the
                    // current category itself was already handled by the unchanged-name test.
                    MMMessageBox.Show(
                        string.Format(
                            ModelLibraryResources.EnterNewCategoryNameWindowNewCategoryNameExists,
                            newName),
                        ModelLibraryResources.EnterNewCategoryNameWindowInvalidCategoryNameTitle);
                    return;
                }

                // Renames through the category's Data; save and broadcast follow only a successful
                // rename.
                if (EnsureUserModelLibraryWritable() && ModelLibraryHelper.RenameCategory(currentCategory.Data as IACategory, newName))
                {
                    SaveUserModelLibraryChange();
                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.RenamedCategory);
                }
            }
        }

        private void RenameCurrentCategory_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Same enabling rule as deleting a category.
            e.CanExecute = theBlockTableControl.CurrentCategory != null
                && theBlockTableControl.CurrentCategory.Data != null
                && !Equals(theBlockTableControl.CurrentCategory.Header, ModelLibraryResources.EditorScreenUncategorizedTab);
        }

        private void ReorderCategories_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Only categories with Data are offered; the reorder window returns its Items in the
            // new order, which are applied to _currentEditCategories.
            var categoryHeaders = theBlockTableControl.Categories.Where(category=>category.Data!=null).Select(category => category.Header.ToString());
            var reorderWindow = new ReorderWindow(
                categoryHeaders, ModelLibraryResources.ReorderWindowTitleOfCategories, ModelLibraryResources.ReorderWindowGroupHeaderOfCategories)
                                    {
                                        Owner = Window.GetWindow(this),
                                    };
            var dialogResult = reorderWindow.ShowDialog();
            // The bool? result must be true; writability is checked only after the user confirmed,
            // and the broadcast follows only a successful reorder.
            if (dialogResult.HasValue && dialogResult.Value 
                && EnsureUserModelLibraryWritable()
                && ModelLibraryHelper.ReorderOrderedCollection(_currentEditCategories, reorderWindow.Items))
            {
                BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.ReorderedCategories);
            }
        }

        private void ReorderCategories_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only while the control holds more than two categories.
            e.CanExecute = theBlockTableControl.Categories.Count > 2;
        }

        private void ReorderModelsInCurrentCategory_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Models without Data are left out, as categories are when reordering categories.
            var modelTypes = theBlockTableControl.CurrentCategory.Models.Where(model=>model.Data!=null).Select(model => model.Header.ToString());
            var reorderWindow = new ReorderWindow(
                modelTypes, ModelLibraryResources.ReorderWindowTitleOfModels, ModelLibraryResources.ReorderWindowGroupHeaderOfBlocks)
                                    {
                                        Owner = Window.GetWindow(this),
                                    };
            // Attaches context help to the dialog through the help file and topic id.
            MMHelp.SetHelpFile(reorderWindow, "userguide1.chm");
            MMHelp.SetHelpId(reorderWindow, 1555);
            var dialogResult = reorderWindow.ShowDialog();
            // The new order is applied to the current category's Data; only success is broadcast.
            if (dialogResult.HasValue && dialogResult.Value 
                && EnsureUserModelLibraryWritable()
                && ModelLibraryHelper.ReorderOrderedCollection(theBlockTableControl.CurrentCategory.Data, reorderWindow.Items))
            {
                BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.ReorderedModelTypes);
            }
        }

        private void ReorderModelsInCurrentCategory_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Needs a data-backed current category that is not the uncategorized tab and holds at
            // least two models.
            e.CanExecute = theBlockTableControl.CurrentCategory != null
                           && theBlockTableControl.CurrentCategory.Data != null
                           && !Equals(
                               theBlockTableControl.CurrentCategory.Header,
                               ModelLibraryResources.EditorScreenUncategorizedTab)
                           && theBlockTableControl.CurrentCategory.Models.Count > 1;
        }

        #endregion

        #region For model actions

        private void DeleteCurrentModel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Any answer other than Yes leaves the model in place.
            if (MMMessageBox.Show(
                    ModelLibraryResources.EditorScreenCheckDeleteModel,
                    ModelLibraryResources.EditorScreenCheckDeleteModelTitle,
                    MMMessageBoxButton.YesNo)
                == MMMessageBoxResult.Yes)
            {
                if (EnsureUserModelLibraryWritable())
                {
                    // The model to delete is the parent of the selected icon, which the context
                    // menu selected before opening.
                    Model currentModel = theBlockTableControl.SelectedIcon.Parent;
                    // Removal goes by header name through the edit categories; broadcast and save
                    // follow only success.
                    if (ModelLibraryHelper.RemoveModelType(_currentEditCategories, currentModel.Header.ToString()))
                    {
                        BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.RemovedModelType);
                        SaveUserModelLibraryChange();
                    }
                }
            }
        }

        private void DeleteCurrentModel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void RenameCurrentModel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The model acted on is the parent of the selected icon.
            Model currentModel = theBlockTableControl.SelectedIcon.Parent;
            string modelName = currentModel.Header.ToString();
            var dialog = new EnterNewNameWindow(
                ModelLibraryResources.EnterNewModelNameWindowNameLabel, modelName, 63)
                             {
                                 Owner = Window.GetWindow(this)
                             };
            if (dialog.ShowDialog() == true)
            {
                // Changing only case, such as "Pump" to "pump", counts as no change and returns.
                string newName = dialog.NewName;

                // same name, same as cancel
                if (string.Equals(newName, modelName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return;
                }

                //check duplication
                if (
                    theBlockTableControl.Categories.SelectMany(category => category.Models, (category, model) => new {category,
                                                                                                                      model})
                        .Where(
                            d =>
                            string.Equals(
                                newName, d.model.Header.ToString(), StringComparison.CurrentCultureIgnoreCase))
                        .Select(d => d.model)
                        .Count() > 0)
                {
                    // The duplicate test above spans the models of every category and ignores
                    // case, so a name used in another tab is refused too.
                    MMMessageBox.Show(
                        string.Format(ModelLibraryResources.EditorScreenCheckRenameModelNewNameExists, newName),
                        ModelLibraryResources.EditorScreenCheckRenameModelInvalidNameTitle);
                    return;
                }

                // A second yes/no confirmation precedes the rename; No leaves everything
                // unchanged.
                if (MessageBox.Show(
                         ModelLibraryResources.EditorScreenCheckRenameModel,
                        ModelLibraryResources.EditorScreenCheckRenameModelTitle,
                        MessageBoxButton.YesNo)
                    == MessageBoxResult.Yes)
                {
                    // Writability is checked only after both dialogs; save and broadcast follow
                    // only a successful rename of the model's Data.
                    if (EnsureUserModelLibraryWritable() && ModelLibraryHelper.RenameModelType(currentModel.Data as IAModelType, newName))
                    {
                        SaveUserModelLibraryChange();
                        BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.RenamedModelType);
                    }
                }
            }
        }

        private void RenameCurrentModel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void MoveCurrentModel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Every category except the current wrapper is offered as a target.
            var moveWindow =
                new MoveModeToOtherCategoryWindow(
                    theBlockTableControl.Categories.Where(
                        category => category != theBlockTableControl.CurrentCategory))
                    {
                        Owner = Window.GetWindow(this)
                    };
            var dialogResult = moveWindow.ShowDialog();
            // The dialog must return true and the library must be writable before anything
            // changes.
            if (dialogResult.HasValue
                && dialogResult.Value
                && EnsureUserModelLibraryWritable())
            {
                IAModelType source = theBlockTableControl.SelectedIcon.Parent.Data as IAModelType;
                // The target is looked up by the chosen category's header; with no match nothing
                // is changed or broadcast.
                IACategory target = ModelLibraryHelper.FindCategory(
                    _currentEditCategories, moveWindow.SelectedCategory.Header.ToString());
                if (target != null)
                {
                    target.AddModelType(source);
                    // The view then switches to the wrapper whose Data is the target, when the
                    // control holds one.
                    Category newCategory = theBlockTableControl.Categories.FirstOrDefault(x => x.Data == target);
                    if (newCategory != null)
                    {
                        theBlockTableControl.CurrentCategory = newCategory;
                    }

                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.MovedModelType);
                }
            }
        }

        private void MoveCurrentModel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void CopyCurrentModel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Writability is checked before the wizard opens; the wizard is seeded from the
            // selected model and preselects the current category.
            if (EnsureUserModelLibraryWritable())
            {
                OpenModelTypeWizard(theBlockTableControl.SelectedIcon.Parent, null);
            }
        }

        private void CopyCurrentModel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void EditDescriptionForCurrentModel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Model currentModel = theBlockTableControl.SelectedIcon.Parent;
            var dialog = new EnterDescriptionWindow
                             {
                                 Owner = Window.GetWindow(this),
                                 ModelTypeName = currentModel.Header.ToString(),
                                 Description = currentModel.Description
                             };
            // GetValueOrDefault maps a null dialog result to false; the description test is
            // ordinal and case-sensitive, so a change of case alone still updates.
            if (dialog.ShowDialog().GetValueOrDefault()    // user confirmed
                && !string.Equals(currentModel.Description, dialog.Description))  // description do changed
            {
                // The broadcast follows only a successful update of the model type's description.
                if (EnsureUserModelLibraryWritable()
                    && ModelLibraryHelper.UpdateModelTypeDescription(
                        currentModel.Data as IAModelType,
                        dialog.Description))
                {
                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.ChangedModelTypeDescription);
                }
            }
        }

        private void EditDescriptionForCurrentModel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void EditUserConfiguration_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The model type is the parent of the selected icon.
            string modelTypeName = theBlockTableControl.SelectedIcon.Parent.Header.ToString();

            // Open configuration editor in special pane
            Container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs
                    {
                        // redirect the pane according to the key
                        PaneName = HandleConfigurationEditorPaneName(modelTypeName),

                        ScreenFactoryKey = "ModelTypeUserConfigurationScreenFactoryKey",
                        ScreenSubject = new ModelTypeUserConfigurationScreenSubject
                                            {
                                                ModelLibraryDisplayName = LibraryInfo.ModelLibraryDisplayName,
                                                ModelTypeName = modelTypeName
                                            },
                        InitialLocation = ScreenLocation.Bottom,
                        InitialSize = new Size(800, 400)
                    });
        }

        private void EditUserConfiguration_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute keeps its default false unless the selected model's base type name is one
            // of EditableUserNames; for example a model based on "USER1" stays disabled. The
            // string comparison is exact and case-sensitive.
            if (theBlockTableControl.SelectedIcon != null)
            {
                var modelType = theBlockTableControl.SelectedIcon.Parent.Data as IAModelType;
                if (modelType != null)
                {
                    string baseModelTypeName = ModelLibraryHelper.GetUserModelTypeBaseName(modelType);
                  
                    e.CanExecute = EditableUserNames.Contains(baseModelTypeName);
                }
            }
        }

        /// <summary>
        /// Handle clear user configs command
        /// </summary>
        /// <param name="sender">Parameter</param>
        /// <param name="e">Parameter</param>
        private void ClearUserConfiguration_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Any answer other than Yes leaves the configuration untouched.
            if (MMMessageBox.Show(
                ModelLibraryResources.EditorScreenCheckClearConfiguration,
                ModelLibraryResources.EditorScreenCheckClearConfigurationTitle,
                MMMessageBoxButton.YesNo)
                == MMMessageBoxResult.Yes)
            {
                // Save and broadcast follow only when the helper reports that it cleared the
                // selected model type's configuration.
                if (EnsureUserModelLibraryWritable()
                    && ModelLibraryHelper.ClearModelTypeConfiguration(theBlockTableControl.SelectedIcon.Parent.Data as IAModelType))
                {
                    SaveUserModelLibraryChange();
                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.ClearedConfiguration);
                }
            }
        }

        private void ClearUserConfiguration_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only when the helper reports that the selected model type's configuration
            // can be cleared; otherwise it stays false.
            if (theBlockTableControl.SelectedIcon != null)
            {
                var modelType = theBlockTableControl.SelectedIcon.Parent.Data as IAModelType;
                if (modelType != null)
                {
                    e.CanExecute = ModelLibraryHelper.CanClearModelTypeConfiguration(modelType);
                }
            }
        }

        #endregion

        #region For icon actions

        private void EditCurrentIcon_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Writability is checked before the editor opens, so a read-only library shows the
            // alert instead.
            if (EnsureUserModelLibraryWritable())
            {
                Icon selectedIcon = theBlockTableControl.SelectedIcon;
                // The editor is addressed by the model and icon header names.
                OpenIconEditorScreen(selectedIcon.Parent.Header.ToString(), selectedIcon.Header.ToString());
            }
        }

        private void EditCurrentIcon_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void CreateNewIcon_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The dialog starts with an empty name; its owner is this screen's window.
            var dialog = new EnterNewNameWindow(ModelLibraryResources.EnterNewIconNameWindowNameLabel, null, 31)
                             {
                                 Owner = Window.GetWindow(this)
                             };
            // Writability is checked only after the user confirmed a name.
            if (dialog.ShowDialog() == true && EnsureUserModelLibraryWritable())
            {
                // The name is checked against the icons of every category, so it must be unique
                // across the library shown, not only within the model.
                if (ModelLibraryLoader.IsIconExisted(theBlockTableControl.Categories, dialog.NewName))
                {
                    MMMessageBox.Show(
                        string.Format(
                            ModelLibraryResources.EnterNewIconNameWindowNewCategoryNameExists,
                            dialog.NewName),
                        ModelLibraryResources.EnterNewIconNameWindowInvalidCategoryNameTitle);
                    return;
                }

                Model currentModel = theBlockTableControl.SelectedIcon.Parent;
                // A non-null result means the icon was added to the selected model; the editor
                // then opens for it and the change is broadcast.
                if (ModelLibraryHelper.AppendNewIcon(currentModel.Data as IAModelType, dialog.NewName) != null)
                {
                    OpenIconEditorScreen(currentModel.Header.ToString(), dialog.NewName);
                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.AddedIcon);
                }
            }
        }

        private void CreateNewIcon_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = theBlockTableControl.SelectedIcon != null;
        }

        private void DeleteCurrentIcon_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The confirmation names the selected icon; any answer other than Yes changes nothing.
            if (MMMessageBox.Show(
                    string.Format(
                        ModelLibraryResources.EditorScreenCheckDeleteIcon,
                        theBlockTableControl.SelectedIcon.Header.ToString()),
                    ModelLibraryResources.EditorScreenCheckDeleteIconTitle,
                    MMMessageBoxButton.YesNo)
                == MMMessageBoxResult.Yes)
            {
                if (EnsureUserModelLibraryWritable())
                {
                    var currModel = theBlockTableControl.SelectedIcon.Parent.Data as IAModelType;
                    // The model type is cast to IAEditModelIcons to remove the icon, and the
                    // removal is then broadcast.
                    var currIcon = theBlockTableControl.SelectedIcon.Data as IAModelIcon;
                    ((IAEditModelIcons)currModel).RemoveIcon(currIcon);
                    BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.RemovedIcon);
                }
            }
        }

        private void DeleteCurrentIcon_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Needs at least two icons, so this command never removes a model's last icon.
            e.CanExecute = theBlockTableControl.SelectedIcon != null
                           && theBlockTableControl.SelectedIcon.Parent.Icons.Count > 1;
        }

        private void ReorderIconsInCurrentModel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // All icons of the selected model are offered by header, with no Data filter.
            var reorderWindow = new ReorderWindow(
                theBlockTableControl.SelectedIcon.Parent.Icons.Select(icon => icon.Header.ToString()),
                ModelLibraryResources.ReorderWindowTitleOfIcons, ModelLibraryResources.ReorderWindowGroupHeaderOfIcons)
                                    {
                                        Owner = Window.GetWindow(this),
                                    };
            var dialogResult = reorderWindow.ShowDialog();
            // The new order is applied to the model's Data; only a successful reorder is
            // broadcast.
            if (dialogResult.HasValue && dialogResult.Value 
                && EnsureUserModelLibraryWritable()
                && ModelLibraryHelper.ReorderOrderedCollection(theBlockTableControl.SelectedIcon.Parent.Data, reorderWindow.Items))
            {
                BroadcastUserModelLibraryUpdated(UserModelLibraryUpdatedMode.ReorderedIcons);
            }
        }

        private void ReorderIconsInCurrentModel_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Needs at least two icons, since a single icon has no order to change.
            e.CanExecute = theBlockTableControl.SelectedIcon != null
                           && theBlockTableControl.SelectedIcon.Parent.Icons.Count > 1;
        }

        #endregion

        #endregion

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Manual save; the button is hidden for built-in libraries.
            SaveUserModelLibraryChange();
        }
    }
}
