using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class MarketplaceScreensModuleTests
    {
        /// <summary>
        /// Followed through the code: ShellHelper holds a screen in a static field, and WPF's screen types don't load under
        /// Mono, so neither ShellHelper nor the shell's catalog can run here. The module's Initialize is read from its IL:
        /// the ShellHelper keys it loads are the keys it registers a factory for.
        /// </summary>
        [Fact]
        public void ModuleRegistersAFactoryForEveryExchangeScreenKey()
        {
            var keys = new List<string>();
            string assembly = Assembly.Load("BelneLia.Exchange.MarketplaceControlWpf").Location;
            using (var pe = new PEReader(File.OpenRead(assembly)))
            {
                MetadataReader metadata = pe.GetMetadataReader();
                TypeDefinition module = metadata.TypeDefinitions.Select(metadata.GetTypeDefinition).Single(t => metadata.GetString(t.Name) == "MarketplaceScreensModule");
                MethodDefinition initialize = module.GetMethods().Select(metadata.GetMethodDefinition).Single(m => metadata.GetString(m.Name) == "Initialize");
                byte[] il = pe.GetMethodBody(initialize.RelativeVirtualAddress).GetILBytes();
                for (int i = 0; i + 4 < il.Length; i++)
                {
                    // ldsfld of a field in another assembly (a MemberRef token)
                    if (il[i] != 0x7E || il[i + 4] != 0x0A)
                        continue;
                    var field = metadata.GetMemberReference(MetadataTokens.MemberReferenceHandle(il[i + 1] | il[i + 2] << 8 | il[i + 3] << 16));
                    if (field.Parent.Kind == HandleKind.TypeReference && metadata.GetString(metadata.GetTypeReference((TypeReferenceHandle)field.Parent).Name) == "ShellHelper")
                        keys.Add(metadata.GetString(field.Name));
                }
            }

            Assert.Equal(new[] { "ContentSelectionScreenFactoryKey", "ExchangeFrontPageScreenFactoryKey", "MarketplaceScreenFactoryKey",
                "NewsScreenFactoryKey", "RecentListScreenFactoryKey", "SearchBoxScreenFactoryKey" }, keys.OrderBy(k => k));
        }
    }
}
