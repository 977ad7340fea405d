/*
 * Shows the model categories as an ordered list with an in-use flag on each, and lets the user
 * tick the flags and reorder the rows. Every edit goes straight through MakeChanges: the whole
 * list is written back through ModelLibraryHelper, the libraries are saved, and
 * SelectedEditCategoriesChangedEvent is published. Refresh rebuilds CategoryInfos from
 * ModelLibraryHelper when the panel is initialised and again whenever certain library events
 * arrive. The move commands are bound once per class, and their static handlers reach the instance
 * through the sender. Position in CategoryInfos is the order that gets written back.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Logic for ModelCategoriesManagerWindow.xaml
    /// </summary>
    public partial class ModelCategoriesManagerWindow : TormedorPanelControl
    {
        #region Static Constructor

        /// <summary>
        /// Runs once for the type, so every instance handles MoveUp and MoveDown without
        /// per-instance bindings. Because of that, the handlers are static and must cast the sender
        /// back to the window.
        /// </summary>
        static ModelCategoriesManagerWindow()
        {
            CommandManager.RegisterClassCommandBinding(
                typeof(ModelCategoriesManagerWindow),
                new CommandBinding(
                    ModelLibraryCommands.MoveUpCommand,
                    MoveUpCommand_Executed,
                    MoveUpCommand_CanExecute));

            CommandManager.RegisterClassCommandBinding(
                typeof(ModelCategoriesManagerWindow),
                new CommandBinding(
                    ModelLibraryCommands.MoveDownCommand,
                    MoveDownCommand_Executed,
                    MoveDownCommand_CanExecute));
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Container and CategoryInfos are set before InitializeComponent. OnInitialized, which
        /// uses both of them, depends on this order.
        /// </summary>
        public ModelCategoriesManagerWindow(IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException(nameof(container));
            }

            Container      = container;
            CategoryInfos = new ObservableCollection<SimpleCategoryInfo>();

            InitializeComponent();
        }


        /// <summary>
        /// The window opens at its minimum size, taken from MinWidth and MinHeight through
        /// InitialSize.
        /// </summary>
        public override void OnOpening(ScreenOpeningEventArgs args)
        {
            args.InitialWindowSize = InitialSize;

            base.OnOpening(args);
        }


        #endregion


        #region Public Properties

        public IUnityContainer Container
        {
            get;
            private set;
        }


        public ObservableCollection<SimpleCategoryInfo> CategoryInfos
        {
            get;
            private set;
        }


        private Size InitialSize
        {
            get { return new Size(MinWidth, MinHeight); }
        }

        #endregion


        #region Protected Methods

        /// <summary>
        /// The list is filled first, and the event subscriptions are made afterwards through the
        /// container's aggregator. From then on, each of the three events triggers another Refresh.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            Refresh();

            base.OnInitialized(e);

            var eventAggregator = Container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<SelectedModelLibrariesChangedEvent>().Subscribe(OnSelectedModelLibrariesChanged);
            eventAggregator.GetEvent<UserModelLibraryUpdatedEvent>().Subscribe(OnUserModelLibraryUpdated);
            eventAggregator.GetEvent<ModelTypeWizardFinishedEvent>().Subscribe(OnModelTypeWizardFinished);
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// The list is rebuilt from scratch, so every row is a new SimpleCategoryInfo object.
        /// Nothing is held back between edits, because each edit is saved at once by MakeChanges.
        /// </summary>
        private void Refresh()
        {
            CategoryInfos.Clear();

            foreach (ModelCategoryData categoryData in ModelLibraryHelper.GetModelCategoriesData())
            {
                CategoryInfos.Add(
                    new SimpleCategoryInfo()
                    {
                        Header  = categoryData.CategoryName,
                        IsInUse = categoryData.IsInUse
                    });
            }
        }


        /// <summary>
        /// The whole list is sent in its current order. For example, after the row at index 2 moves
        /// up, its category is second in the sequence passed to UpdateCategorySelection. The
        /// libraries are then saved before other listeners are notified.
        /// </summary>
        private void MakeChanges()
        {
            ModelLibraryHelper.UpdateCategorySelection(
                CategoryInfos.Select(x => new ModelCategoryData()
                {
                    CategoryName = x.Header,
                    IsInUse      = x.IsInUse
                }));

            ModelLibraryHelper.SaveTormedorLibraries();

            Container.Resolve<IEventAggregator>().GetEvent<SelectedEditCategoriesChangedEvent>().Publish(new SelectedEditCategoriesChangedEventArgs());
        }


        private void OnSelectedModelLibrariesChanged(SelectedModelLibrariesChangedEventArgs args)
        {
            Refresh();
        }


        /// <summary>
        /// Only custom-model, physprop and category updates rebuild the list. Any other action is
        /// ignored.
        /// </summary>
        private void OnUserModelLibraryUpdated(UserModelLibraryUpdatedEventArgs args)
        {
            switch (args.Action)
            {
                case UserModelLibraryUpdatedMode.CustomModel:
                case UserModelLibraryUpdatedMode.Physprop:
                case UserModelLibraryUpdatedMode.ModelCategories:
                    Refresh();
                    break;
            }
        }


        private void OnModelTypeWizardFinished(ModelTypeWizardFinishedEventArgs e)
        {
            Refresh();
        }


        /// <summary>
        /// Clicks before the panel is loaded are ignored. The row's data comes from the checkbox
        /// Tag, and a write and save happen only when the ticked state differs from the stored
        /// flag.
        /// </summary>
        private void checkBoxIsInUse_Click(object sender, RoutedEventArgs e)
        {
            if (IsLoaded)
            {
                CheckBox checkBox = sender as CheckBox;
                SimpleCategoryInfo categoryInfo = checkBox.Tag as SimpleCategoryInfo;

                if (categoryInfo != null)
                {
                    if (categoryInfo.IsInUse != checkBox.IsChecked.Value)
                    {
                        categoryInfo.IsInUse = checkBox.IsChecked.Value;
                        MakeChanges();
                    }
                }
            }
        }


        /// <summary>
        /// This moves the selected row one place up. For example, with index 3 selected, Move(3, 2)
        /// puts that row at 2 and shifts the old row at 2 to 3. MoveUpCommand_CanExecute keeps the
        /// index at 1 or more.
        /// </summary>
        private static void MoveUpCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ModelCategoriesManagerWindow mainWindow = sender as ModelCategoriesManagerWindow;
            int selectedIndex = mainWindow.theDataGrid.SelectedIndex;
            mainWindow.CategoryInfos.Move(selectedIndex, selectedIndex - 1);
            mainWindow.MakeChanges();
        }


        private static void MoveUpCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            ModelCategoriesManagerWindow mainWindow = sender as ModelCategoriesManagerWindow;
            // Index 0, the top row, is disabled, and so is -1, which means nothing is selected.
            e.CanExecute = mainWindow.theDataGrid.SelectedIndex > 0;
        }


        /// <summary>
        /// This is the mirror of the move up. Move(i, i + 1) swaps the selected row with the row
        /// below it, and MoveDownCommand_CanExecute keeps i below the last index.
        /// </summary>
        private static void MoveDownCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ModelCategoriesManagerWindow mainWindow = sender as ModelCategoriesManagerWindow;
            int selectedIndex = mainWindow.theDataGrid.SelectedIndex;
            mainWindow.CategoryInfos.Move(selectedIndex, selectedIndex + 1);
            mainWindow.MakeChanges();
        }


        private static void MoveDownCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            ModelCategoriesManagerWindow mainWindow = sender as ModelCategoriesManagerWindow;
            // With 5 items, indexes 0 to 3 are enabled. Index 4, the last row, is disabled, and so
            // is -1, no selection.
            e.CanExecute = mainWindow.theDataGrid.SelectedIndex >= 0 && mainWindow.theDataGrid.SelectedIndex < mainWindow.theDataGrid.Items.Count - 1;
        }

        #endregion
    }
}
