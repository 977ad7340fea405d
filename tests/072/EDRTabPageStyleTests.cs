namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using Mono.Cecil;
    using Xunit;

    public class EDRTabPageStyleTests
    {
        /// <summary>WPF finds EDRTabPage's default style through the assembly's ThemeInfo in its themes/generic.baml.</summary>
        [Fact]
        public void InfrastructureAssembly_ShipsTheTabPagesThemeDictionary()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelneLia.EDR.Infrastructure.dll");
            AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(file);
            Assert.Contains(assembly.CustomAttributes, a => a.AttributeType.FullName == "System.Windows.ThemeInfoAttribute");

            var resources = (EmbeddedResource)assembly.MainModule.Resources.Single(r => r.Name == "BelneLia.EDR.Infrastructure.g.resources");
            using (var reader = new ResourceReader(resources.GetResourceStream()))
            {
                Assert.Contains("themes/generic.baml", reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }
    }
}
