using System.Collections;
using System.IO;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Text;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>Reads an assembly's ThemeInfo and its compiled themes/generic.baml without loading WPF (Mono has none).</summary>
    internal static class GenericTheme
    {
        /// <summary>
        /// The generic dictionary's location (ResourceDictionaryLocation: 0 None, 1 SourceAssembly, 2 ExternalAssembly)
        /// named by the assembly's ThemeInfo, or -1 without one; read from metadata, as the attribute's type can't load here.
        /// </summary>
        public static int GenericDictionaryLocation(Assembly assembly)
        {
            using (var pe = new PEReader(File.OpenRead(assembly.Location)))
            {
                MetadataReader metadata = pe.GetMetadataReader();
                foreach (CustomAttributeHandle handle in metadata.GetAssemblyDefinition().GetCustomAttributes())
                {
                    CustomAttribute attribute = metadata.GetCustomAttribute(handle);
                    if (attribute.Constructor.Kind != HandleKind.MemberReference)
                        continue;
                    EntityHandle type = metadata.GetMemberReference((MemberReferenceHandle)attribute.Constructor).Parent;
                    if (type.Kind == HandleKind.TypeReference
                        && metadata.GetString(metadata.GetTypeReference((TypeReferenceHandle)type).Name) == "ThemeInfoAttribute")
                    {
                        // prolog (2 bytes), theme dictionary location, generic dictionary location
                        BlobReader value = metadata.GetBlobReader(attribute.Value);
                        value.ReadUInt16();
                        value.ReadInt32();
                        return value.ReadInt32();
                    }
                }
            }
            return -1;
        }

        /// <summary>The compiled themes/generic.xaml, as text where BAML's names and strings can be found.</summary>
        public static string GenericBaml(Assembly assembly)
        {
            using (Stream resources = assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources"))
            using (var reader = new ResourceReader(resources))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    if ((string)entry.Key == "themes/generic.baml")
                    {
                        var bytes = new MemoryStream();
                        ((Stream)entry.Value).CopyTo(bytes);
                        return Encoding.UTF8.GetString(bytes.ToArray());
                    }
                }
            }
            return null;
        }
    }

    public class CommonShellThemeTests
    {
        [Theory]
        // control type, then the template parts its code looks up
        [InlineData("BelneLia.Visualisation.CommonShell.Wpf", "BelneLia.Visualisation.CommonShell.ScreenManager", "PART_DockManager")]
        [InlineData("BelneLia.Visualisation.CommonShell.Wpf", "BelneLia.Visualisation.CommonShell.NavigatorBar", "PART_OutlookBar")]
        [InlineData("BelneLia.Visualisation.CommonShell.Wpf", "BelneLia.Visualisation.CommonShell.ScreenZoomControl", "PART_Slider")]
        [InlineData("BelneLia.Visualisation.CommonShell.Infrastructure.Wpf", "BelneLia.Visualisation.CommonShell.ScreenContentControl")]
        [InlineData("BelneLia.Visualisation.CommonShell.Infrastructure.Wpf", "BelneLia.Visualisation.CommonShell.ContentNavigatorView")]
        [InlineData("BelneLia.Visualisation.CommonShell.Infrastructure.Wpf", "BelneLia.Visualisation.CommonShell.TreeNavigatorView", "Part_Favorites", "Part_Tree")]
        public void ShellControlsFindTheirDefaultStyleAndParts(string assemblyName, string controlType, params string[] parts)
        {
            Assembly assembly = Assembly.Load(assemblyName);

            Assert.Equal(1, GenericTheme.GenericDictionaryLocation(assembly));
            string baml = GenericTheme.GenericBaml(assembly);
            Assert.Contains(controlType, baml);
            foreach (string part in parts)
            {
                Assert.Contains(part, baml);
            }
        }
    }
}
