using System;
using System.IO;
using System.Linq;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.ModelLibrary;
using BelneLia.LanroVex.UnmanagedWrapper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ModelLibraryTests
    {
        private static IAEditCategories NewLibrary(string name, out string file)
        {
            file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".apm");
            Assert.True(ModelLibraryHelper.CreateNewUserModelLibrary(name, file));
            return ModelLibraryHelper.GetIAEditCategories(name);
        }

        [Fact]
        public void ListsModelsByCategoryAndAddsOne()
        {
            var library = NewLibrary("ModelLibraryTests lists", out string file);
            Assert.Contains(ModelLibraryLoader.GetAllEditableLibraries(), l => l.DisplayName == "ModelLibraryTests lists");
            Assert.True(ModelLibraryHelper.AddNewCategory(library, "Reactors"));
            Assert.True(ModelLibraryHelper.AddNewCategory(library, "Columns"));
            Assert.False(ModelLibraryHelper.AddNewCategory(library, "reactors"));

            Assert.NotNull(ModelLibraryHelper.CreateModelType(library, "Reactors", "MYREACTOR", 256, "HIERARCHY"));
            Assert.Null(ModelLibraryHelper.CreateModelType(library, "Columns", "myreactor", 0, "HIERARCHY"));
            Assert.True(ModelLibraryHelper.SaveUserModelLibraryChanges(library));

            // Empty categories are left out of the palette; the editor lists them too.
            var category = Assert.Single(ModelLibraryLoader.GetManagedCategories(library));
            Assert.Equal("Reactors", category.Header);
            var model = Assert.Single(category.Models);
            Assert.Equal("MYREACTOR", model.Header);
            Assert.Equal("MYREACTOR", model.SelectedIcon.Header);
            Assert.Equal(2, ModelLibraryLoader.GetManagedCategories(library, includeEmptyCategories: true).Count());

            // The saved file registers again under the name it holds.
            string name = null;
            Assert.Equal(1, ModelLibraryHelper.GetModelLibraryDisplayName(file, ref name));
            ModelLibraryHelper.RegisterModelLibrary(name, file);
            var reread = ModelLibraryHelper.GetIAEditCategories(name);
            Assert.NotSame(library, reread);
            Assert.Equal("MYREACTOR", ModelLibraryLoader.GetManagedCategories(reread).Single().Models.Single().Header);
            Assert.Equal(new[] { "MYREACTOR" }, ModelLibraryHelper.GetMultiBlockTypesInCategories(reread));
            File.Delete(file);
        }

        [Fact]
        public void PaletteShortensLongModelTypeNames()
        {
            var library = NewLibrary("ModelLibraryTests palette", out string file);
            ModelLibraryHelper.AddNewCategory(library, "Mixers");
            ModelLibraryHelper.CreateModelType(library, "Mixers", "MIX", 0, "HIERARCHY");
            ModelLibraryHelper.CreateModelType(library, "Mixers", "AVERYLONGMODELTYPENAMEOVER24", 0, "HIERARCHY");

            Assert.Equal(new[] { "MIX", "AVERYLONGMODELTYPENAM..." },
                ModelLibraryLoader.GetManagedCategories(library).Single().Models.Select(m => (string)m.Header));
            // A new name may not clash with any palette entry, whatever its case.
            var categories = new BelneLia.LanroVex.ModelLibrary.Controls.CategoryCollection();
            categories.Add(ModelLibraryLoader.GetManagedCategories(library).Single());
            Assert.True(ModelLibraryLoader.IsIconExisted(categories, "mix"));
            Assert.False(ModelLibraryLoader.IsIconExisted(categories, "MIX2"));
            File.Delete(file);
        }

        [Fact]
        public void OnlyUserLibrariesInUseAreEditable()
        {
            NewLibrary("ModelLibraryTests unused", out string file);
            var inUse = ModelLibraryHelper.GetModelLibrariesInUse().Where(n => n != "ModelLibraryTests unused").ToList();
            Assert.True(ModelLibraryHelper.UpdateLibrarySelection(inUse));

            var editable = ModelLibraryLoader.GetAllEditableLibraries().Select(l => l.DisplayName).ToList();
            Assert.DoesNotContain("ModelLibraryTests unused", editable);
            Assert.DoesNotContain("Built-In", editable);
            Assert.Contains(ModelLibraryLoader.GetAllUserModelLibraries(), l => l.DisplayName == "ModelLibraryTests unused" && !l.IsInUse);
            ModelLibraryHelper.UnregisterModelLibrary("ModelLibraryTests unused");
            File.Delete(file);
        }
    }
}
