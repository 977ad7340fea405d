using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.LanroVex.Aosapfs;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// The rest of the wrappers: each one works on the engine's model libraries (kept in memory and in the library files
/// by the engine stand-in in Module1.ModelLibrary.cs). Names are matched ignoring case.
/// </summary>
public partial class ModelLibraryHelper
{
    private const int ModelTypeMultiBlock = 256, ModelTypeMultiBlockWithoutHierarchy = 512;

    public static IList<ModelLibraryData> GetUserModelLibraries()
    {
        return libraries.Select(l => CreateModelLibraryData(l.DisplayName, l.IsBuiltIn, l.Location)).ToList();
    }

    public static IList<string> GetModelLibrariesInUse()
    {
        return libraries.Where(l => l.InUse).Select(l => l.DisplayName).ToList();
    }

    /// <summary>Puts exactly the named libraries in use; true when that changed anything.</summary>
    public static bool UpdateLibrarySelection(IEnumerable<string> librariesInUse)
    {
        var names = new HashSet<string>(librariesInUse, StringComparer.CurrentCultureIgnoreCase);
        bool changed = false;
        foreach (var library in libraries)
        {
            changed |= library.InUse != names.Contains(library.DisplayName);
            library.InUse = names.Contains(library.DisplayName);
        }
        return changed;
    }

    public static IAEditCategories GetIAEditCategories(string displayName)
    {
        return FindLibrary(displayName);
    }

    public static bool IsDisplayNameReserved(string displayName)
    {
        return new[] { Library_BuiltIn, Library_CapeOpen, Library_AcmModels, Library_AcmBuiltIn, Library_HybridModels }
            .Contains(displayName, StringComparer.CurrentCultureIgnoreCase);
    }

    public static bool IsDisplayNameUsed(string displayName)
    {
        return FindLibrary(displayName) != null;
    }

    public static string GetModelLibraryFilePath(string displayName)
    {
        return FindLibrary(displayName)?.Location;
    }

    /// <summary>Reads the display name a library file holds: 1 when read, -1 when the file is locked, 0 when it is no library file.</summary>
    public static int GetModelLibraryDisplayName(string filePath, ref string displayName)
    {
        try
        {
            using (var reader = new StreamReader(new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                string[] fields = LibLibrary.Fields(reader.ReadLine() ?? "");
                if (fields[0] != "LIBRARY" || fields.Length < 2)
                    return 0;
                displayName = fields[1];
                return 1;
            }
        }
        catch (FileNotFoundException)
        {
            return 0;
        }
        catch (IOException)
        {
            return -1;
        }
    }

    /// <summary>Registers the library file under the display name (in use), replacing a library of that name.</summary>
    public static void RegisterModelLibrary(string displayName, string filePath)
    {
        UnregisterModelLibrary(displayName);
        var library = new LibLibrary { DisplayName = displayName, Location = filePath };
        library.Read();
        libraries.Add(library);
    }

    public static void UnregisterModelLibrary(string displayName)
    {
        libraries.Remove(FindLibrary(displayName));
    }

    public static bool CreateNewUserModelLibrary(string displayName, string filePath)
    {
        var library = new LibLibrary { DisplayName = displayName, Location = filePath };
        library.Write();
        libraries.Add(library);
        return true;
    }

    /// <summary>A user library is writable unless its file is read-only; built-in libraries never are.</summary>
    public static bool EnsureUserModelLibraryWritable(IAEditCategories editCategories)
    {
        var library = editCategories as LibLibrary;
        return library != null && !library.IsBuiltIn
            && (!File.Exists(library.Location) || (File.GetAttributes(library.Location) & FileAttributes.ReadOnly) == 0);
    }

    public static bool SaveUserModelLibraryChanges(IAEditCategories editCategories)
    {
        if (!EnsureUserModelLibraryWritable(editCategories))
            return false;
        ((LibLibrary)editCategories).Write();
        return true;
    }

    /// <summary>Drops the unsaved changes by reading the library file again.</summary>
    public static void RevertUserModelLibraryChanges(IAEditCategories editCategories)
    {
        var library = editCategories as LibLibrary;
        if (library != null && File.Exists(library.Location))
            library.Read();
    }

    /// <summary>The categories of the libraries in use, in the order last chosen, each with its in-use flag (new ones are in use).</summary>
    public static IList<ModelCategoryData> GetModelCategoriesData()
    {
        var names = libraries.Where(l => l.InUse).SelectMany(l => l.Categories).Select(c => c.Name).Distinct(StringComparer.CurrentCultureIgnoreCase).ToList();
        return names.OrderBy(n => categorySelection.FindIndex(s => string.Equals(s.Key, n, StringComparison.CurrentCultureIgnoreCase)) is int i && i >= 0 ? i : int.MaxValue)
            .Select(n => new ModelCategoryData { CategoryName = n, IsInUse = FindNamed(categorySelection, s => s.Key, n).Key == null || FindNamed(categorySelection, s => s.Key, n).Value })
            .ToList();
    }

    public static void UpdateCategorySelection(IEnumerable<ModelCategoryData> categories)
    {
        categorySelection.Clear();
        categorySelection.AddRange(categories.Select(c => new KeyValuePair<string, bool>(c.CategoryName, c.IsInUse)));
    }

    /// <summary>No category name is translated here, so the display name is the name.</summary>
    public static string GetCategoryNameByDisplayName(string displayName)
    {
        return displayName;
    }

    public static IACategory FindCategory(IAEditCategories editCategories, string categoryName)
    {
        var library = editCategories as LibLibrary;
        return library == null ? null : FindNamed(library.Categories, c => c.Name, categoryName);
    }

    public static bool AddNewCategory(IAEditCategories editCategories, string categoryName)
    {
        if (string.IsNullOrEmpty(categoryName) || FindCategory(editCategories, categoryName) != null)
            return false;
        ((LibLibrary)editCategories).AddCategory(categoryName);
        return true;
    }

    public static bool RenameCategory(IACategory category, string newName)
    {
        var c = category as LibCategory;
        if (c == null || string.IsNullOrEmpty(newName) || FindCategory(c.Library, newName) != null)
            return false;
        c.Name = newName;
        return true;
    }

    public static bool RemoveModelType(IAEditCategories editCategories, string modelTypeName)
    {
        var library = editCategories as LibLibrary;
        var type = library == null ? null : FindNamed(library.ModelTypes, t => t.Name, modelTypeName);
        return type != null && type.Category.ModelTypes.Remove(type);
    }

    public static bool RenameModelType(IAModelType modelType, string newName)
    {
        var type = modelType as LibModelType;
        if (type == null || string.IsNullOrEmpty(newName) || FindNamed(type.Category.Library.ModelTypes, t => t.Name, newName) != null)
            return false;
        type.Name = newName;
        return true;
    }

    /// <summary>
    /// Puts the categories of a library, the model types of a category or the icons of a model type in the order of the
    /// names; items not named keep their order after them.
    /// </summary>
    public static bool ReorderOrderedCollection(object collection, IEnumerable<string> names)
    {
        if (collection is LibLibrary library)
            return Reorder(library.Categories, c => c.Name, names);
        if (collection is LibCategory category)
            return Reorder(category.ModelTypes, t => t.Name, names);
        if (collection is LibModelType type)
            return Reorder(type.Icons, i => i.Name, names);
        return false;
    }

    private static bool Reorder<T>(List<T> items, Func<T, string> name, IEnumerable<string> names)
    {
        var ordered = names.Select(n => FindNamed(items, name, n)).Where(x => x != null).Distinct().ToList();
        ordered.AddRange(items.Except(ordered).ToList());
        items.Clear();
        items.AddRange(ordered);
        return true;
    }

    public static string GetModelTypeName(IAModelType modelType)
    {
        return (modelType as LibModelType)?.Name;
    }

    public static string GetModelTypeDescription(IAModelType modelType)
    {
        return (modelType as LibModelType)?.Description ?? "";
    }

    public static bool UpdateModelTypeDescription(IAModelType modelType, string description)
    {
        var type = modelType as LibModelType;
        if (type == null)
            return false;
        type.Description = description ?? "";
        return true;
    }

    /// <summary>The engine model type a user model type was made from (its own name for an engine model type).</summary>
    public static string GetUserModelTypeBaseName(IAModelType modelType)
    {
        var type = modelType as LibModelType;
        return type == null ? null : type.BaseName ?? type.Name;
    }

    /// <summary>0 for a single block, 1 for a multi-block type, 2 for a multi-block type without hierarchy.</summary>
    public static int GetMultiBlockTypeFlag(IAModelType modelType)
    {
        int flag = (modelType as LibModelType)?.Flag ?? 0;
        return (flag & ModelTypeMultiBlockWithoutHierarchy) != 0 ? 2 : (flag & ModelTypeMultiBlock) != 0 ? 1 : 0;
    }

    public static bool ContainsMultiBlockType(IAEditCategories editCategories)
    {
        return GetMultiBlockTypesInCategories(editCategories).Any();
    }

    /// <summary>A model type can be added to a writable user library.</summary>
    public static bool CanAddModelToUserModelLibrary(IAEditCategories editCategories)
    {
        return EnsureUserModelLibraryWritable(editCategories);
    }

    /// <summary>A model can be appended to a writable user library that holds a multi-block type.</summary>
    public static bool CanAppendModelToUserModelLibrary(IAEditCategories editCategories)
    {
        return EnsureUserModelLibraryWritable(editCategories) && ContainsMultiBlockType(editCategories);
    }

    public static IEnumerable<string> GetMultiBlockTypesInCategories(IAEditCategories editCategories)
    {
        var library = editCategories as LibLibrary;
        return library == null ? Enumerable.Empty<string>() : library.ModelTypes.Where(t => GetMultiBlockTypeFlag(t) != 0).Select(t => t.Name).ToList();
    }

    /// <summary>A new model type of the base in the named category; null when the category is missing or the name is taken.</summary>
    public static IAModelType CreateModelType(IAEditCategories editCategories, string categoryName, string modelTypeName, int flag, string baseName)
    {
        return CreateModelType(editCategories, categoryName, modelTypeName, flag, baseName, null);
    }

    public static IAModelType CreateModelType(IAEditCategories editCategories, string categoryName, string modelTypeName, int flag, IAModelType source)
    {
        return CreateModelType(editCategories, categoryName, modelTypeName, flag, GetUserModelTypeBaseName(source), source as LibModelType);
    }

    public static IAModelType CreateModelType(IAEditCategories editCategories, string categoryName, string modelTypeName, int flag, IAModel source)
    {
        IAModelType sourceType = null;
        source?.GetModelType(ref sourceType);
        return CreateModelType(editCategories, categoryName, modelTypeName, flag, sourceType);
    }

    /// <summary>Icon flags: 1 copies the source's current icon, 2 its first (default) icon, 4 all icons; otherwise the new type gets one icon of its name.</summary>
    private static LibModelType CreateModelType(IAEditCategories editCategories, string categoryName, string modelTypeName, int flag, string baseName, LibModelType source)
    {
        var category = FindCategory(editCategories, categoryName) as LibCategory;
        if (category == null || string.IsNullOrEmpty(modelTypeName) || FindNamed(category.Library.ModelTypes, t => t.Name, modelTypeName) != null)
            return null;
        var type = new LibModelType { Name = modelTypeName, BaseName = baseName, Flag = flag, ProcessType = source?.ProcessType ?? ProcessTypeRestriction.ProcessTypeAny };
        var icons = source == null ? new List<LibIcon>()
            : (flag & 4) != 0 ? source.Icons
            : (flag & 1) != 0 && source.CurrentIcon != null ? new List<LibIcon> { source.CurrentIcon }
            : (flag & 3) != 0 ? source.Icons.Take(1).ToList() : new List<LibIcon>();
        type.Icons.AddRange(icons.Select(i => new LibIcon { Name = i.Name }));
        if (type.Icons.Count == 0)
            type.Icons.Add(new LibIcon { Name = modelTypeName });
        type.CurrentIcon = type.Icons[0];
        category.AddModelType(type);
        return type;
    }

    public static bool CopyTemplate(IAModelType source, IAModelType target)
    {
        var from = source as LibModelType;
        var to = target as LibModelType;
        if (from == null || to == null)
            return false;
        to.Template.Clear();
        to.Template.AddRange(from.Template);
        return true;
    }

    public static bool CopyTemplate(IAModel source, IAModelType target)
    {
        return CopyTemplateMB(source, target, null, false);
    }

    /// <summary>The template becomes (or, appending, grows by) the models listed, or the root model when none are.</summary>
    public static bool CopyTemplateMB(IAModel rootModel, IAModelType target, IEnumAModel models, bool append)
    {
        var to = target as LibModelType;
        if (to == null || rootModel == null)
            return false;
        var names = new List<string>();
        if (models != null)
        {
            IAModel model = null;
            uint fetched = 0;
            models.Reset();
            for (models.Next(1, ref model, ref fetched); fetched > 0; models.Next(1, ref model, ref fetched))
                names.Add(ModelName(model));
        }
        if (names.Count == 0)
            names.Add(ModelName(rootModel));
        if (!append)
            to.Template.Clear();
        to.Template.AddRange(names);
        return true;
    }

    private static string ModelName(IAModel model)
    {
        byte[] name = new byte[64];
        model.GetName(ref name[0], name.Length);
        return System.Text.Encoding.Default.GetString(name).TrimEnd('\0');
    }

    public static bool UpdateTemplateEnablibilty(IAModelType modelType, bool enabled)
    {
        var type = modelType as LibModelType;
        if (type == null)
            return false;
        type.TemplateEnabled = enabled;
        return true;
    }

    public static bool CopyUserConfiguration(IAModel source, IAModelType target)
    {
        IAModelType sourceType = null;
        source?.GetModelType(ref sourceType);
        return CopyUserConfiguration(sourceType, target);
    }

    public static bool CopyUserConfiguration(IAModelType source, IAModelType target)
    {
        var to = target as LibModelType;
        if (to == null)
            return false;
        var from = source as LibModelType;
        string function = from?.ConfigFunction;
        int version = from?.ConfigVersion ?? 0;
        SaveUserConfiguration(to, from == null ? null : ReadUserConfiguration(from, ref function, ref version), function, version);
        return true;
    }

    public static void SaveUserConfiguration(IAModelType modelType, ObservableCollection<UserConfigItemData> items, string functionName, int version)
    {
        var type = (LibModelType)modelType;
        type.Configuration.Clear();
        if (items != null)
            type.Configuration.AddRange(items.Select(i => new[] { i.ComStatus, i.Name, i.Type, i.Dimension, i.Depth, i.IO }));
        type.ConfigFunction = functionName;
        type.ConfigVersion = version;
    }

    /// <summary>The model type's configured variables, null when it has none; the function name and version are set only when it has some.</summary>
    public static ObservableCollection<UserConfigItemData> ReadUserConfiguration(IAModelType modelType, ref string functionName, ref int version)
    {
        var type = modelType as LibModelType;
        if (type == null || !CanClearModelTypeConfiguration(type))
            return null;
        functionName = type.ConfigFunction;
        version = type.ConfigVersion;
        return new ObservableCollection<UserConfigItemData>(type.Configuration.Select(f => new UserConfigItemData(f[0], f[1], f[2], f[3], f[4], f[5])));
    }

    public static bool CanClearModelTypeConfiguration(IAModelType modelType)
    {
        var type = modelType as LibModelType;
        return type != null && (type.Configuration.Count > 0 || type.ConfigFunction != null);
    }

    public static bool ClearModelTypeConfiguration(IAModelType modelType)
    {
        if (!CanClearModelTypeConfiguration(modelType))
            return false;
        SaveUserConfiguration(modelType, null, null, 0);
        return true;
    }

    public static IList<IAModelIcon> EnumerateIAModelIcons(IAModelType modelType)
    {
        return (modelType as LibModelType)?.Icons.Cast<IAModelIcon>().ToList() ?? new List<IAModelIcon>();
    }

    public static IAModelIcon GetCurrentIAModelIcon(IAModelType modelType)
    {
        return (modelType as LibModelType)?.CurrentIcon;
    }

    public static bool SetCurrentIAModelIcon(IAModelType modelType, IAModelIcon icon)
    {
        var type = modelType as LibModelType;
        if (type == null || !type.Icons.Contains(icon as LibIcon))
            return false;
        type.CurrentIcon = (LibIcon)icon;
        return true;
    }

    /// <summary>A new, empty icon at the end of the model type's icons; null when the name is taken.</summary>
    public static IAModelIcon AppendNewIcon(IAModelType modelType, string iconName)
    {
        var type = modelType as LibModelType;
        if (type == null || string.IsNullOrEmpty(iconName) || FindNamed(type.Icons, i => i.Name, iconName) != null)
            return null;
        var icon = new LibIcon { Name = iconName };
        type.Icons.Add(icon);
        return icon;
    }

    /// <summary>The icon's image at the size given on the background colour (icons carry no drawing here).</summary>
    public static BitmapSource CreateImageSourceForIcon(IAModelIcon icon, int width, int height, SolidColorBrush background)
    {
        Color color = background?.Color ?? Colors.Transparent;
        int[] pixels = Enumerable.Repeat(color.A << 24 | color.R << 16 | color.G << 8 | color.B, width * height).ToArray();
        return BitmapSource.Create(width, height, 96, 96, PixelFormats.Bgra32, null, pixels, width * 4);
    }
}
