// Stand-in for the engine's model libraries (the Tormedor libraries behind the palette, the Aosapfs category, model-type
// and icon objects, the library files and the hybrid-model entry point). No engine runs here: the registered libraries
// are kept in memory as categories of model types with their icons, description, template and user configuration; a
// user library file holds the same as tab-separated lines. The built-in libraries hold only what is added to them.
// A model type's template is the list of model names it was copied from; icons carry no drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using BelneLia.LanroVex.Aosapfs;

internal partial class Module1
{
    internal struct IUnknown { }

    internal struct TormeDorLibraries { }

    internal static class GLOBAL
    {
        internal static readonly unsafe TormeDorLibraries* g_pTormedorLibs = (TormeDorLibraries*)Marshal.AllocHGlobal(1);
    }

    internal const string BuiltInLibraryName = "Built-In", HybridLibraryName = "Hybrid Models";
    internal static readonly List<LibLibrary> libraries = new List<LibLibrary>
    {
        new LibLibrary { DisplayName = BuiltInLibraryName, IsBuiltIn = true },
        new LibLibrary { DisplayName = HybridLibraryName, IsBuiltIn = true },
    };
    internal static readonly List<KeyValuePair<string, bool>> categorySelection = new List<KeyValuePair<string, bool>>();

    internal static unsafe void NameTo(string name, ref byte buffer, int size)
    {
        byte[] bytes = Encoding.Default.GetBytes(name ?? "");
        fixed (byte* p = &buffer)
        {
            for (int i = 0; i < size; i++)
                p[i] = i < Math.Min(bytes.Length, size - 1) ? bytes[i] : (byte)0;
        }
    }

    internal static LibLibrary FindLibrary(string displayName)
    {
        return libraries.FirstOrDefault(l => string.Equals(l.DisplayName, displayName, StringComparison.CurrentCultureIgnoreCase));
    }

    internal static T FindNamed<T>(IEnumerable<T> items, Func<T, string> name, string wanted)
    {
        return items.FirstOrDefault(x => string.Equals(name(x), wanted, StringComparison.CurrentCultureIgnoreCase));
    }

    internal sealed class LibIcon : IAModelIcon
    {
        internal string Name;
        public void GetName(ref byte pName, int size) { NameTo(Name, ref pName, size); }
    }

    internal sealed class LibModelType : IAModelType
    {
        internal string Name, BaseName, Description = "", ConfigFunction;
        internal int Flag, ConfigVersion;
        internal bool TemplateEnabled = true;
        internal ProcessTypeRestriction ProcessType = ProcessTypeRestriction.ProcessTypeAny;
        internal LibCategory Category;
        internal LibIcon CurrentIcon;
        internal readonly List<LibIcon> Icons = new List<LibIcon>();
        internal readonly List<string> Template = new List<string>();
        internal readonly List<string[]> Configuration = new List<string[]>();
        public void GetName(ref byte pName, int nSize) { NameTo(Name, ref pName, nSize); }
        public void GetProcessType(ref ProcessTypeRestriction pProcType) { pProcType = ProcessType; }
    }

    internal sealed class LibCategory : IACategory
    {
        internal string Name;
        internal LibLibrary Library;
        internal readonly List<LibModelType> ModelTypes = new List<LibModelType>();
        public void GetName(ref byte pName, int nSize) { NameTo(Name, ref pName, nSize); }
        public void EnumModelType(out IEnumAModelType ppEnum) { ppEnum = new LibEnum(ModelTypes); }

        /// <summary>Moves the model type into this category.</summary>
        public void AddModelType(IAModelType pModelType)
        {
            var type = (LibModelType)pModelType;
            type.Category?.ModelTypes.Remove(type);
            type.Category = this;
            ModelTypes.Add(type);
        }
    }

    internal sealed class LibLibrary : IAEditCategories
    {
        internal string DisplayName, Location;
        internal bool IsBuiltIn, InUse = true;
        internal readonly List<LibCategory> Categories = new List<LibCategory>();
        internal IEnumerable<LibModelType> ModelTypes { get { return Categories.SelectMany(c => c.ModelTypes); } }
        public void RemoveCategory(IACategory pCategory) { Categories.Remove(pCategory as LibCategory); }
        public void EnumCategories(out IEnumACategory ppEnum) { ppEnum = new LibEnum(Categories); }

        internal LibCategory AddCategory(string name)
        {
            var category = new LibCategory { Name = name, Library = this };
            Categories.Add(category);
            return category;
        }

        /// <summary>Writes the library to its file: LIBRARY, then CATEGORY, TYPE, ICON, TEMPLATE and ITEM lines.</summary>
        internal void Write()
        {
            var lines = new List<string> { Line("LIBRARY", DisplayName) };
            foreach (var c in Categories)
            {
                lines.Add(Line("CATEGORY", c.Name));
                foreach (var t in c.ModelTypes)
                {
                    lines.Add(Line("TYPE", t.Name, t.BaseName, t.Flag.ToString(), ((int)t.ProcessType).ToString(), t.Description,
                        t.Icons.IndexOf(t.CurrentIcon).ToString(), t.TemplateEnabled ? "1" : "0", t.ConfigFunction, t.ConfigVersion.ToString()));
                    lines.AddRange(t.Icons.Select(i => Line("ICON", i.Name)));
                    lines.AddRange(t.Template.Select(m => Line("TEMPLATE", m)));
                    lines.AddRange(t.Configuration.Select(item => Line(new[] { "ITEM" }.Concat(item).ToArray())));
                }
            }
            File.WriteAllLines(Location, lines);
        }

        /// <summary>Reads the categories and model types back from the library file; false when it is not a library file.</summary>
        internal bool Read()
        {
            string[] lines = File.ReadAllLines(Location);
            if (lines.Length == 0 || Fields(lines[0])[0] != "LIBRARY")
                return false;
            Categories.Clear();
            LibCategory category = null;
            LibModelType type = null;
            int current = -1;
            foreach (string[] f in lines.Skip(1).Select(Fields))
            {
                switch (f[0])
                {
                    case "CATEGORY": category = AddCategory(f[1]); break;
                    case "TYPE":
                        type = new LibModelType { Name = f[1], BaseName = f[2], Flag = int.Parse(f[3]), ProcessType = (ProcessTypeRestriction)int.Parse(f[4]),
                            Description = f[5], TemplateEnabled = f[7] == "1", ConfigFunction = f[8], ConfigVersion = int.Parse(f[9]) };
                        current = int.Parse(f[6]);
                        category.AddModelType(type);
                        break;
                    case "ICON":
                        type.Icons.Add(new LibIcon { Name = f[1] });
                        type.CurrentIcon = current >= 0 && current < type.Icons.Count ? type.Icons[current] : null;
                        break;
                    case "TEMPLATE": type.Template.Add(f[1]); break;
                    case "ITEM": type.Configuration.Add(f.Skip(1).ToArray()); break;
                }
            }
            return true;
        }

        private static string Line(params string[] fields)
        {
            return string.Join("\t", fields.Select(x => x == null ? "\0" : Uri.EscapeDataString(x)));
        }

        internal static string[] Fields(string line)
        {
            return line.Split('\t').Select(x => x == "\0" ? null : Uri.UnescapeDataString(x)).ToArray();
        }
    }

    /// <summary>One enumerator for categories and model types; it hands out one item per Next.</summary>
    internal sealed class LibEnum : IEnumACategory, IEnumAModelType
    {
        private readonly List<object> items;
        private int next;

        internal LibEnum(IEnumerable<object> items) { this.items = items.ToList(); }
        public void Next(uint nCount, out IACategory ppCategory, out uint pnumFetched) { ppCategory = (IACategory)Fetch(out pnumFetched); }
        public void Next(uint nCount, out IAModelType ppModelType, out uint pnumFetched) { ppModelType = (IAModelType)Fetch(out pnumFetched); }
        public void Reset() { next = 0; }

        private object Fetch(out uint fetched)
        {
            fetched = next < items.Count ? 1u : 0u;
            return fetched > 0 ? items[next++] : null;
        }
    }

    /// <summary>Redraws the engine's palette; the libraries here are already the ones in memory.</summary>
    internal static unsafe void TormedorLibraries_Refresh(TormeDorLibraries* pThis) { }

    /// <summary>Writes every user library in use to its file.</summary>
    internal static unsafe void TormedorLibraries_Save(TormeDorLibraries* pThis)
    {
        foreach (var library in libraries.Where(l => !l.IsBuiltIn && l.InUse))
            library.Write();
    }

    internal static int TormedorLibrariesCanAdd()
    {
        return libraries.Count(l => !l.IsBuiltIn && l.InUse);
    }

    internal static int TormedorLibrariesCanAppend()
    {
        return libraries.Count(l => !l.IsBuiltIn && l.InUse && l.ModelTypes.Any(t => (t.Flag & 256) != 0));
    }

    internal static unsafe void MarkIAModel(IUnknown* pModel, int marked)
    {
        if (marked != 0)
            HYmrkrec((IntPtr)pModel);
        else
            markedRecords.Remove((IntPtr)pModel);
    }

    /// <summary>Reads every user library again from its file, dropping unsaved changes; 0 when a file can't be read.</summary>
    internal static unsafe int TormedorLibraries_RebuildLibraries(TormeDorLibraries* pThis)
    {
        int result = 1;
        foreach (var library in libraries.Where(l => !l.IsBuiltIn))
        {
            try
            {
                library.Read();
            }
            catch (IOException)
            {
                result = 0;
            }
        }
        return result;
    }

    /// <summary>Locked while a user library file can't be opened for writing.</summary>
    internal static unsafe bool TormedorLibraries_Is_Locked(TormeDorLibraries* pThis)
    {
        foreach (var library in libraries.Where(l => !l.IsBuiltIn && File.Exists(l.Location)))
        {
            try
            {
                using (File.Open(library.Location, FileMode.Open, FileAccess.ReadWrite, FileShare.Read)) { }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return true;
            }
        }
        return false;
    }

    internal static void RemoveUserLibWithInvalidPath()
    {
        libraries.RemoveAll(l => !l.IsBuiltIn && !File.Exists(l.Location));
    }

    /// <summary>Adds (action 1) or removes (action 2) a hybrid model in the hybrid-models library; sensors and blocks share its one category.</summary>
    internal static void CMErefreshHybridModel(string modelName, int sensor, int action)
    {
        LibLibrary library = FindLibrary(HybridLibraryName);
        LibCategory category = library.Categories.FirstOrDefault() ?? library.AddCategory(HybridLibraryName);
        LibModelType type = FindNamed(category.ModelTypes, t => t.Name, modelName);
        if (action == 1 && type == null)
        {
            type = new LibModelType { Name = modelName, BaseName = modelName };
            type.Icons.Add(type.CurrentIcon = new LibIcon { Name = modelName });
            category.AddModelType(type);
        }
        else if (action == 2 && type != null)
        {
            category.ModelTypes.Remove(type);
        }
    }
}

internal static class NativeIntExtensions
{
    internal static unsafe void* ToPointer(this nint value) { return (void*)value; }
}
