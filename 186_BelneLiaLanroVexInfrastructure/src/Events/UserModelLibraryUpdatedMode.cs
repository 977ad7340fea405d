namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Kinds of change made to the user model library panel.
    /// </summary>
    public enum UserModelLibraryUpdatedMode
    {
        CreateNewCategory,
        DeleteCurrentCategory,
        RenameCurrentCategory,
        ReorderCategories,
        ReorderModelsInCurrentCategory,
        DeleteCurrentModel,
        RenameCurrentModel,
        MoveCurrentModel,
        CopyCurrentModel,
        EditCurrentIcon,
        CreateNewIcon,
        DeleteCurrentIcon,
        ReorderIconsInCurrentModel,
        EditDescriptionForCurrentModel,
        EditUserConfiguration,
        ClearUserConfiguration
    }
}
