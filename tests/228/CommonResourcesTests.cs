namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Mono.Cecil;
    using Mono.Cecil.Cil;
    using Xunit;

    // WPF does not run here: the common resources dictionary's BAML is read as LoadComponent reads it, and held against its accessors.
    public class CommonResourcesTests
    {
        [Fact]
        public void CommonResources_LoadFromTheirOwnAssembly_AndHoldAValueOfEachAccessorsType()
        {
            const string assemblyName = "BelneLia.Visualisation.Controls.Support.Wpf";
            AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll"));
            TypeDefinition resources = assembly.MainModule.GetType("BelneLia.Visualisation.Controls.Support.AspenCommonResources");

            // The resource WPF reads for the path InitializeComponent loads, in the assembly the path names.
            string uri = (string)resources.Methods.Single(m => m.Name == "InitializeComponent").Body.Instructions.First(i => i.OpCode == OpCodes.Ldstr).Operand;
            Assert.StartsWith("/" + assemblyName + ";component/", uri);
            string bamlName = Path.ChangeExtension(uri.Substring(uri.IndexOf(";component/", StringComparison.Ordinal) + 11), ".baml").ToLowerInvariant();
            Dictionary<string, string> values = Baml.Read(Baml.Resource(assembly, bamlName)).Children.Where(v => v.Key != null).ToDictionary(v => v.Key, v => v.Type);

            // Each accessor reads this[key] and casts it to its type.
            var accessors = resources.Properties.Select(p => p.GetMethod.Body.Instructions.ToList())
                .Where(body => body.Any(i => i.Operand is MethodReference m && m.Name == "get_Item")).ToList();
            Assert.NotEmpty(accessors);
            foreach (List<Instruction> body in accessors)
            {
                string key = (string)body.First(i => i.OpCode == OpCodes.Ldstr).Operand;
                string type = ((TypeReference)body.First(i => i.OpCode == OpCodes.Castclass || i.OpCode == OpCodes.Unbox_Any).Operand).FullName;
                Assert.True(values.TryGetValue(key, out string value), key + " is in no value");
                Assert.True(value == type || type == "System.Windows.Media.Brush" && value.EndsWith("Brush", StringComparison.Ordinal), key + ": " + value + ", read as " + type);
            }
        }
    }
}
