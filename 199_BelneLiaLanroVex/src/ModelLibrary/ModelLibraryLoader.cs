/*
 * Builds the editor's palette from native model-library interfaces. Categories, their model types
 * and each type's icons are enumerated through COM-style enumerators and wrapped in managed
 * Category, Model and Icon objects, whose Data keeps the native object. LoadModelLibrary drives
 * this from MMStructGetModelTypeList and routes the stream category apart from the block
 * categories. GetManagedCategories, GetManagedModels and GetIcons are lazy iterators that also
 * serve the name-based lookups. The static BatchProcessMode flag filters model types by process
 * type during enumeration, so it must be set before loading. Other members list user libraries
 * with their in-use state, save the editable ones and render icons as WPF images.
 */
namespace BelneLia.LanroVex.ModelLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Resources;
    using BelneLia.LanroVex.Aosapfs;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls.Properties;
    using BelneLia.LanroVex.ModelLibrary.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using Category = BelneLia.LanroVex.ModelLibrary.Controls.Category;

    public static class ModelLibraryLoader
    {
        private const int WDT_INPROC_CALL = 0x48746457;
        /// <summary>
        /// Compared case-insensitively against the lower-cased native category name, together with
        /// the localized name, to recognise the stream category.
        /// </summary>
        private const string StreamCategoryName = "streams";
        /// <summary>
        /// Lower case because it is compared with == against a name already passed through ToLower,
        /// so any casing of the native name matches.
        /// </summary>
        private const string ACM_Models = "acm models";

        /// <summary>
        /// Native cdecl export that hands back the root IAEditCategories interface through the out
        /// parameter; every category, model type and icon is reached from it.
        /// </summary>
        [DllImport("mmstruct.dll", EntryPoint = "MMStructGetModelTypeList", ExactSpelling = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        private static extern void MMStructGetModelTypeList([MarshalAs(UnmanagedType.Interface)] out BelneLia.LanroVex.Aosapfs.IAEditCategories ppEditCategories);

        /// <summary>
        /// Cache for LocalizedStreamCategoryName; while it is null or empty, the next read asks the
        /// helper again.
        /// </summary>
        private static string s_strLocalizedStreamCategoryName = string.Empty;

        // Summary:
        //     Gets or sets whether simlation mode is in batch or not.
        public static bool BatchProcessMode
        {
            // Read during enumeration by LoadModelLibrary and GetManagedModels, so a change
            // affects only libraries loaded afterwards.
            get;
            set;
        }

        /// <summary>
        /// Returns a Library whose StreamCategory and BlockCategories reflect the native categories
        /// in enumeration order, with the first stream model and the first block category
        /// preselected.
        /// </summary>
        public static Library LoadModelLibrary()
        {
            BelneLia.LanroVex.Aosapfs.IAEditCategories editCategories = null;
            MMStructGetModelTypeList(out editCategories);
            Library library = new Library();
            foreach (var category in GetManagedCategories(editCategories))
            {
                // Lower-cased once so the == comparison with ACM_Models works; the stream checks
                // ignore case anyway.
                string categoryName = (category.Name as string).ToLower();
                // Both the fixed English name and the localized one are accepted, so either
                // spelling from the native side is treated as the stream category; if several
                // match, the last one wins.
                if (string.Equals(categoryName, ModelLibraryLoader.StreamCategoryName, StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(categoryName, ModelLibraryLoader.LocalizedStreamCategoryName, StringComparison.CurrentCultureIgnoreCase))
                {
                    LocalizeLabelsForStreams(category);

                    category.IsStreamCategory = true;
                    library.StreamCategory = category;
                }
                else if (categoryName == ModelLibraryLoader.ACM_Models && ModelLibraryLoader.BatchProcessMode)
                {
                    //Do nothing. Because BatchProcessMode=true and Icon Name equals "ACM_Models"
                }
                else
                {
                    library.BlockCategories.Add(category);
                }
            }

            // Picks the first stream model, or null when the stream category has no models.
            library.StreamCategory.SelectedModel = library.StreamCategory.Models.FirstOrDefault();
            library.CurrentBlockCategory = library.BlockCategories.FirstOrDefault();

            return library;
        }

        /// <summary>
        /// Replaces the three known English stream model headers with resource strings; any other
        /// header, or a header that is not a string, is left unchanged.
        /// </summary>
        private static void LocalizeLabelsForStreams(Category streamCategory)
        {
            foreach (Model model in streamCategory.Models)
            {
                if (string.Equals(model.Header as string, "material", StringComparison.InvariantCultureIgnoreCase))
                {
                    model.Header = Resources.rectype_streams_material;
                }
                else if (string.Equals(model.Header as string, "work", StringComparison.InvariantCultureIgnoreCase))
                {
                    model.Header = Resources.rectype_streams_work;
                }
                else if (string.Equals(model.Header as string, "heat", StringComparison.InvariantCultureIgnoreCase))
                {
                    model.Header = Resources.rectype_streams_heat;
                }
            }
        }

        /// <summary>
        /// For each non-built-in user library whose native categories the helper can find, it first
        /// makes the library writable and only then saves its changes, since saving assumes write
        /// access; built-in libraries are never written.
        /// </summary>
        public static void SaveModelLibrary()
        {
            ModelLibraryHelper.GetModelLibrariesInUse();

            List<UserModelLibrary> userModelLibraries = new List<UserModelLibrary>();
            IList<ModelLibraryData> modelLibraryDatas = ModelLibraryHelper.GetUserModelLibraries();
            foreach (var modelLibraryData in modelLibraryDatas)
            {
                if (!modelLibraryData.IsBuiltIn)
                {
                    var iaEditCategories = ModelLibraryHelper.GetIAEditCategories(modelLibraryData.DisplayName);
                    if (iaEditCategories != null)
                    {
                        ModelLibraryHelper.EnsureUserModelLibraryWritable(iaEditCategories);
                        ModelLibraryHelper.SaveUserModelLibraryChanges(iaEditCategories);
                    }
                }
            }
        }

        /// <summary>
        /// Lazily fetched from the helper on first read and cached in
        /// s_strLocalizedStreamCategoryName.
        /// </summary>
        public static string LocalizedStreamCategoryName
        {
            get
            {
                if (string.IsNullOrEmpty(s_strLocalizedStreamCategoryName))
                {
                    s_strLocalizedStreamCategoryName = ModelLibraryHelper.GetLocalizedStreamCategoryName();
                }
                return s_strLocalizedStreamCategoryName;
            }
        }

        // Summary:
        //      Create UI Element of icon representation
        // Parameters:
        //      iaIcon
        //          Pointer to the target IAModelIcon
        //      background
        //          Background color for image
        public static UIElement CreateDrawingElement(IAModelIcon iaIcon, SolidColorBrush background)
        {
            double iconWidth = DefaultIconSize.Width;
            double iconHeight = DefaultIconSize.Height;
            BitmapSource iconSource = ModelLibraryHelper.CreateImageSourceForIcon(iaIcon, (int)iconWidth, (int)iconHeight, background);

            return new Image()
            {
                Source = GetConvertedImageSource(iconSource),
                Stretch = System.Windows.Media.Stretch.None,
                Width = iconWidth,
                Height = iconHeight
            };
        }

        /// <summary>
        /// Pixel size used both for rendering icon bitmaps and for the Image element that shows
        /// them.
        /// </summary>
        private static readonly System.Windows.Size DefaultIconSize = new System.Windows.Size(70, 70);

        /// <summary>
        /// Builds one UserModelLibrary per library reported by the helper; IsInUse is true when the
        /// library's display name is in the helper's in-use list.
        /// </summary>
        public static IEnumerable<UserModelLibrary> GetAllUserModelLibraries()
        {
            IList<string> libraryInUses = ModelLibraryHelper.GetModelLibrariesInUse();

            List<UserModelLibrary> results = new List<UserModelLibrary>();
            IList<ModelLibraryData> modelLibraryDatas = ModelLibraryHelper.GetUserModelLibraries();
            foreach (var modelLibraryData in modelLibraryDatas)
            {
                UserModelLibrary userModelLibrary = new UserModelLibrary()
                {
                    DisplayName = modelLibraryData.DisplayName,
                    IsBuiltIn = modelLibraryData.IsBuiltIn,
                    IsInUse = libraryInUses.Contains(modelLibraryData.DisplayName),
                    Location = modelLibraryData.Location,
                };
                results.Add(userModelLibrary);
            }
            return results;
        }

        public static IEnumerable<UserModelLibrary> GetAllEditableLibraries()
        {
            // Editable means user-created and currently in use; built-in libraries and unused user
            // libraries are excluded.
            return from lib in GetAllUserModelLibraries() where !lib.IsBuiltIn && lib.IsInUse select lib;
        }

        /// <summary>
        /// A lazy iterator: nothing is read from the native enumerator until the caller starts
        /// enumerating, and each category is yielded with all its filtered models already attached.
        /// </summary>
        public static IEnumerable<Category> GetManagedCategories(BelneLia.LanroVex.Aosapfs.IAEditCategories editCategories, bool includeUncategorized = false, bool includeEmptyCategories = false)
        {
            BelneLia.LanroVex.Aosapfs.IEnumACategory categoryEnumerator = null;
            editCategories.EnumCategories(out categoryEnumerator);

            uint fetched = 0;
            BelneLia.LanroVex.Aosapfs.IACategory iaCategory = null;
            // Go through the list of categories
            categoryEnumerator.Reset();

            // The enumerator is driven one item at a time; fetched drops to zero when no category
            // is left, which ends the loop.
            categoryEnumerator.Next(1, out iaCategory, out fetched);
            while (fetched > 0)
            {
                // A fresh zero-filled 64-byte buffer is passed by its first element so native code
                // can write the name into it; GetStringFromBytes then drops the trailing NUL
                // padding.
                byte[] name = new byte[64];
                iaCategory.GetName(ref name[0], name.Length);

                // Header keeps the display name as returned, Name holds the name the helper maps
                // it to, and Data keeps the native category for later calls.
                Category category = new Category { Header = GetStringFromBytes(name),
                                                    Name = ModelLibraryHelper.GetCategoryNameByDisplayName(GetStringFromBytes(name)),
                                                    Data = iaCategory
                                                 };

                foreach (var model in GetManagedModels(iaCategory))
                {
                    category.Models.Add(model);
                }

                iaCategory = null;

                // Only do this if the category has models in it
                // otherwise, null gets returned by the helper class
                // and tries to add nothing to the category.
                // All categories should have models, if not then
                // there is no content for that category.
                if (includeEmptyCategories || category.Models.Count > 0)
                {
                    yield return category;
                }

                categoryEnumerator.Next(1, out iaCategory, out fetched);
            }

            // Check if we're supposed to include uncategorized models.
            if (includeUncategorized)
            {
                // If so, find the 'Uncategorized' category
                var uncategorizedCategory = ModelLibraryHelper.FindCategory(editCategories,
                                                                            ModelLibraryResources.EditorScreenUncategorizedTab);

                if (uncategorizedCategory != null)
                {
                    // If one is found, add it in.
                    var category = new Category
                    {
                        Header = ModelLibraryResources.EditorScreenUncategorizedTab,
                        Data = uncategorizedCategory
                    };

                    foreach (var model in GetManagedModels(uncategorizedCategory))
                    {
                        category.Models.Add(model);
                    }

                    yield return category;
                }
            }
        }

        /// <summary>
        /// Returns the helper's result for the first model in the category that contains the icon;
        /// returns false when the category is null or no model contains the icon.
        /// </summary>
        public static bool SetCurrentIcon(Category category, Icon icon)
        {
            if (category != null)
            {
                foreach (var model in category.Models)
                {
                    if (model.Icons.Contains(icon))
                    {
                        return ModelLibraryHelper.SetCurrentIAModelIcon(model.Data as BelneLia.LanroVex.Aosapfs.IAModelType, icon.Data as BelneLia.LanroVex.Aosapfs.IAModelIcon);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// True as soon as the name equals, ignoring case, any category header, model header or
        /// icon header; names at all three levels share one namespace here.
        /// </summary>
        public static bool IsIconExisted(CategoryCollection categories, string iconName)
        {
            foreach (Category category in categories)
            {
                if (iconName.Equals(category.Header.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }

                foreach (Model model in category.Models)
                {
                    if (iconName.Equals(model.Header.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }

                    foreach (Icon icon in model.Icons)
                    {
                        if (iconName.Equals(icon.Header.ToString(), StringComparison.InvariantCultureIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Lazily yields the models of one category that pass three filters: valves are left out of
        /// the streams category, process type must fit BatchProcessMode, and a model must have at
        /// least one icon.
        /// </summary>
        public static IEnumerable<Model> GetManagedModels(BelneLia.LanroVex.Aosapfs.IACategory iaCategory)
        {
            BelneLia.LanroVex.Aosapfs.IEnumAModelType modelTypeEnumerator = null;
            iaCategory.EnumModelType(out modelTypeEnumerator);

            // Category name read into an 80-byte buffer to compare with the streams category name
            // from SORRes.
            byte[] categoryName = new byte[80];
            iaCategory.GetName(ref categoryName[0], 80);
            string categoryNameStr = GetStringFromBytes(categoryName);
            #region [ Material Column(dstwu) is not applicable in Simulation Builder ]

            uint fetched = 0;
            BelneLia.LanroVex.Aosapfs.IAModelType iaModelType = null;
            // Go through the list of modelTypes
            modelTypeEnumerator.Reset();
            SORRes sorRes = new SORRes();
            string streamsCategoryName = sorRes.GetString((uint)(EN_SOR_STRING_RESOURCE.SOR_RES_CATEGORY_NAME));
            modelTypeEnumerator.Next(1, out iaModelType, out fetched);
            while (fetched > 0)
            {
                // Works against the 24-character truncation of type names because "PSValve" is
                // shorter than that limit.
                if (categoryNameStr == streamsCategoryName && ModelLibraryLoader.GetUnmanagedModelTypeName(iaModelType) == "PSValve")//Do not add valve in Stream palette
                {
                    //Do none
                }
                else if ((!ModelLibraryLoader.BatchProcessMode && GetUnmanagedModelTypeProcessType(iaModelType) == ProcessTypeRestriction.ProcessTypeBatch)
                    || (ModelLibraryLoader.BatchProcessMode && GetUnmanagedModelTypeProcessType(iaModelType) == ProcessTypeRestriction.ProcessTypeContinuous))
                {
                    //Do none
                }
                #endregion
                else
                {
                    Model model = new Model
                    {
                        Header = GetUnmanagedModelTypeName(iaModelType),
                        Data = iaModelType,
                        Description = ModelLibraryHelper.GetModelTypeDescription(iaModelType)
                    };

                    foreach (var icon in GetIcons(iaModelType))
                    {
                        model.Icons.Add(icon);
                    }

                    // Models without icons are never yielded, so they are also unreachable through
                    // GetUnmanagedModelType.
                    if (model.Icons.Count > 0)
                    {
                        IAModelIcon currentIcon = null;
                        try
                        {
                            // Any exception from the helper is swallowed and treated as having no
                            // current icon.
                            currentIcon = ModelLibraryHelper.GetCurrentIAModelIcon(iaModelType);
                        }
                        catch (Exception)
                        {
                            // We will assume that the icon doesn't exist.
                        }

                        // There was no current icon, lets just grab the first one.
                        if (currentIcon == null)
                        {
                            model.SelectedIcon = model.Icons.FirstOrDefault();
                        }
                        else
                        {
                            // Find the match for the current IAModelIcon.
                            model.SelectedIcon = model.Icons.FirstOrDefault(x => x.Data == currentIcon);
                        }

                        // Clean up and prep for next cycle
                        iaModelType = null;
                        yield return (model);
                    }
                }

                modelTypeEnumerator.Next(1, out iaModelType, out fetched);
            }
        }
        /// <summary>
        /// Names longer than 24 characters are cut to their first 21 characters plus "...", so a
        /// 30-character name becomes 24 characters. Model headers hold this shortened form.
        /// </summary>
        public static string GetUnmanagedModelTypeName(IAModelType iaModelType)
        {
            byte[] modelTypename;
            modelTypename = new byte[64];
            iaModelType.GetName(ref modelTypename[0], modelTypename.Length);
            string strModelTypeName = GetStringFromBytes(modelTypename);
            if (strModelTypeName.Length > 24)
            {
                strModelTypeName = strModelTypeName.Substring(0, 21) + "...";
            }
            return strModelTypeName;
        }

        public static ProcessTypeRestriction GetUnmanagedModelTypeProcessType(BelneLia.LanroVex.Aosapfs.IAModelType iaModelType)
        {
            ProcessTypeRestriction processType = ProcessTypeRestriction.ProcessTypeAny;
            // Starts from ProcessTypeAny so that value stands if the native call leaves the
            // argument untouched.
            iaModelType.GetProcessType(ref processType);

            return processType;
        }

        /// <summary>
        /// Unlike GetUnmanagedModelTypeName, the model name is returned in full, without
        /// truncation.
        /// </summary>
        public static string GetUnmanagedModelName(BelneLia.LanroVex.Aosapfs.IAModel iaModel)
        {
            byte[] modelTypename;
            modelTypename = new byte[64];
            iaModel.GetName(ref modelTypename[0], modelTypename.Length);
            return GetStringFromBytes(modelTypename);
        }

        /// <summary>
        /// Searches regular and uncategorized categories for the first model whose header equals
        /// the name, ignoring case in the current culture. Headers are truncated type names and
        /// only filtered models are searched, so other names return null, as do null or empty
        /// inputs.
        /// </summary>
        public static BelneLia.LanroVex.Aosapfs.IAModelType GetUnmanagedModelType(BelneLia.LanroVex.Aosapfs.IAEditCategories iaEditCategories, string modelTypeName)
        {
            if (iaEditCategories != null && !string.IsNullOrEmpty(modelTypeName))
            {
                foreach (var category in ModelLibraryLoader.GetManagedCategories(iaEditCategories, true))
                {
                    foreach (var model in category.Models)
                    {
                        if (string.Equals(model.Header.ToString(), modelTypeName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            return model.Data as BelneLia.LanroVex.Aosapfs.IAModelType;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Searches all of the type's icons, unfiltered, and returns the native icon of the first
        /// one whose name matches, ignoring case; returns null for null or empty input or when
        /// nothing matches.
        /// </summary>
        public static BelneLia.LanroVex.Aosapfs.IAModelIcon GetUnmanagedModelIcon(BelneLia.LanroVex.Aosapfs.IAModelType iaModelType, string iconName)
        {
            if (iaModelType != null && !string.IsNullOrEmpty(iconName))
            {
                foreach (Icon icon in GetIcons(iaModelType))
                {
                    if (string.Equals(icon.Header.ToString(), iconName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return icon.Data as BelneLia.LanroVex.Aosapfs.IAModelIcon;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Lazily wraps each native icon from the helper in an Icon carrying its name and the
        /// native object.
        /// </summary>
        private static IEnumerable<Icon> GetIcons(BelneLia.LanroVex.Aosapfs.IAModelType iaModelType)
        {
            IList<IAModelIcon> modelIcons = ModelLibraryHelper.EnumerateIAModelIcons(iaModelType);
            foreach (IAModelIcon iaIcon in modelIcons)
            {
                byte[] iconName = new byte[64];
                iaIcon.GetName(ref iconName[0], iconName.Length);

                // Add the icon with the name and check to see if it is the currently selected icon
                Icon icon = new Icon
                {
                    Header = GetStringFromBytes(iconName),
                    Data = iaIcon
                };

                yield return icon;
            }
        }

        private static string GetStringFromBytes(byte[] bytes)
        {
            // Decodes with Encoding.Default and trims only trailing NULs; the callers' buffers
            // start zero-filled, so the padding after a name is all NUL.
            return Encoding.Default.GetString(bytes).TrimEnd('\0');
        }

        // This method converts the current format of a BitmapSource to a 32-bit float image format
        // (For more information on bitmap formats, go here: http://msdn.microsoft.com/en-us/library/ms748949.aspx)
        //
        // We need to call this method on our BitmapSource for icon images because of the way that the icons are stored in the DLL.
        //
        // We must do this in order for the image to display correctly in our List and GridView headers.
        // Without doing this, the icon images appear as grey squares.
        private static ImageSource GetConvertedImageSource(BitmapSource originalImageSource)
        {            
            //Step 1: Start the conversion
            FormatConvertedBitmap convertedImageSource = new FormatConvertedBitmap();
            // Source and DestinationFormat only take effect as a unit between BeginInit and
            // EndInit, so they must be set inside this bracket.
            convertedImageSource.BeginInit();
            
            //Step 2: Assign the source of the image
            convertedImageSource.Source = originalImageSource;
            
            //Step 3: Specify the new format
            convertedImageSource.DestinationFormat = PixelFormats.Rgb128Float;
            
            //Step 4: End the conversion
            convertedImageSource.EndInit();

            // The FormatConvertedBitmap is returned as the ImageSource itself.
            return convertedImageSource;
        }
    }
}
