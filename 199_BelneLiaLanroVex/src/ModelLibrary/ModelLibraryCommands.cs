using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Commands defined for ModelLibrary management
    /// </summary>
    public static class ModelLibraryCommands
    {

        #region Model Library Tab Commands
        /// <summary>
        /// move the selected category up.  
        /// the command handler with display confirmation dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand MoveUpCommand = new RoutedUICommand(ModelLibraryResources.MoveUp,
                                                                          "MoveUp",
                                                                          typeof(ModelLibraryCommands));


        /// <summary>
        /// move the selected category down.  
        /// the command handler with display confirmation dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand MoveDownCommand = new RoutedUICommand(ModelLibraryResources.MoveDown,
                                                                            "MoveDown",
                                                                            typeof(ModelLibraryCommands));
        #endregion



        #region Editor Screen Commands

        /// <summary>
        /// displaying a dialog to allow user to either create a new category 
        /// the command handler with first display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand CreateNewCategory = new RoutedUICommand(
        ModelLibraryResources.EditorScreenCommandCreateNewCategory, "CreateNewCategory", typeof(ModelLibraryCommands));


        /// <summary>
        /// Delete the selected category and shift all others left or up as necessary
        /// the command handler with display confirmation dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand DeleteCurrentCategory =
            new RoutedUICommand(ModelLibraryResources.EditorScreenCommandDeleteCurrentCategory, "DeleteCurrentCategory", typeof(ModelLibraryCommands));


        /// <summary>
        /// displaying a dialog to allow user to rename the given category
        /// the command handler with first display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand RenameCurrentCategory =
            new RoutedUICommand(ModelLibraryResources.EditorScreenCommandRenameCurrentCategory, "RenameCurrentCategory", typeof(ModelLibraryCommands));


        /// <summary>
        /// launches a dialog that allows the user to reorder categories, that have already been created
        /// the launched dialog will interact with ModelLibraryMgmt to get categories that are available in the model library
        /// the command handler with first display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand ReorderCategories =
            new RoutedUICommand(ModelLibraryResources.EditorScreenCommandReorderCategories, "ReorderCategories", typeof(ModelLibraryCommands));


        /// <summary>
        /// launches a dialog that allows the user to reorder models, that have already been created, in the current category
        /// the launched dialog will interact with ModelLibraryMgmt to get an ordered collection of models for the given category
        /// the command handler with first display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand ReorderModelsInCurrentCategory =
            new RoutedUICommand(ModelLibraryResources.EditorScreenCommandReorderModelsInCurrentCategory, "ReorderModelsInCurrentCategory", typeof(ModelLibraryCommands));


        /// <summary>
        /// Delete the current model and shift others in the same category left or up as necessary
        /// the command handler with display confirmation dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand DeleteCurrentModel = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandDeleteCurrentModel, "DeleteCurrentModel", typeof(ModelLibraryCommands));


        /// <summary>
        /// Brings forth a dialog to allow user to rename the current model
        /// the command handler with display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand RenameCurrentModel = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandRenameCurrentModel, "RenameCurrentModel", typeof(ModelLibraryCommands));


        /// <summary>
        /// Brings forth a dialog to allow user to move the current model to another category
        /// the command handler with display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand MoveCurrentModel = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandMoveCurrentModel, "MoveCurrentModel", typeof(ModelLibraryCommands));

        /// <summary>
        /// Brings forth the model type wizard dialog to allow user to copy the current model to another category
        /// the command handler with display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand CopyCurrentModel = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandCopyCurrentModel, "CopyCurrentModel", typeof(ModelLibraryCommands));

        /// <summary>
        /// Brings forth a dialog to allow user to enter a description for the current model
        /// the command handler with display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand EditDescriptionForCurrentModel = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandEditDescriptionForCurrentModel, "EditDescriptionForCurrentModel", typeof(ModelLibraryCommands));


        /// <summary>
        /// Allows user to edit current model's user configuration
        /// </summary>
        public static RoutedUICommand EditUserConfiguration = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandEditUserConfiguration, "EditUserConfiguration", typeof(ModelLibraryCommands));

        /// <summary>
        /// Clears the current model's user configuration. It is the counterpart of
        /// EditUserConfiguration. Like every command here, it is only a routed identity; what it
        /// does and when it can run are decided by whichever element binds it. The name string is
        /// the command's identity when routing, so renaming it can break those bindings.
        /// </summary>
        public static RoutedUICommand ClearUserConfiguration = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandClearUserConfiguration, "ClearUserConfiguration", typeof(ModelLibraryCommands));


        /// <summary>
        /// Brings forth the model icon editor dialog to allow user to edit current model's icon
        /// the command handler with display dialog to user first by ModelLibraryMgmt
        /// </summary>
        public static RoutedUICommand EditCurrentIcon = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandEditCurrentIcon, "EditCurrentIcon", typeof(ModelLibraryCommands));


        /// <summary>
        /// Allows user to create a new icon for the current model
        /// </summary>
        public static RoutedUICommand CreateNewIcon = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandCreateNewIcon, "CreateNewIcon", typeof(ModelLibraryCommands));


        /// <summary>
        /// Allows user to delete the current model's icon
        /// </summary>
        public static RoutedUICommand DeleteCurrentIcon = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandDeleteCurrentIcon, "DeleteCurrentIcon", typeof(ModelLibraryCommands));

        /// <summary>
        /// Brings forth the model icon editor dialog to allow user to reorder icons in current model.
        /// </summary>
        public static RoutedUICommand ReorderIconsInCurrentModel = new RoutedUICommand(
            ModelLibraryResources.EditorScreenCommandReorderIconsInCurrentModel, "ReorderIconsInCurrentModel", typeof(ModelLibraryCommands));

        #endregion

    }

}
