namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using Mono.Cecil;
    using Mono.Cecil.Cil;
    using Xunit;

    // WPF does not run here: the common resources dictionary's BAML is read as LoadComponent reads it, and held against its accessors.
    public class CommonResourcesTests
    {
        // The WPF types (KnownElements) the dictionary's values are written as.
        private static readonly Dictionary<int, string> KnownTypes = new Dictionary<int, string>
        {
            { 81, "System.Windows.Media.Color" }, { 168, "System.Double" }, { 219, "System.Windows.FontStyle" }, { 221, "System.Windows.FontWeight" },
            { 358, "System.Windows.Media.LinearGradientBrush" }, { 578, "System.Windows.Media.SolidColorBrush" }, { 612, "System.String" },
        };

        // The records of a fixed data size (WPF's BamlRecordType): DocumentStart, DocumentEnd, ElementStart, ElementEnd,
        // DeferableContentStart, LineNumberAndPosition, LinePosition.
        private static readonly Dictionary<byte, int> FixedSizes = new Dictionary<byte, int>
        {
            { 1, 6 }, { 2, 0 }, { 3, 3 }, { 4, 0 }, { 37, 4 }, { 53, 8 }, { 54, 4 },
        };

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
            var embedded = (EmbeddedResource)assembly.MainModule.Resources.Single(r => r.Name == assemblyName + ".g.resources");
            Dictionary<string, string> values;
            using (var reader = new ResourceReader(embedded.GetResourceStream()))
            using (var bytes = new MemoryStream())
            {
                ((Stream)reader.Cast<DictionaryEntry>().Single(e => (string)e.Key == bamlName).Value).CopyTo(bytes);
                values = BamlValueTypes(bytes.ToArray());
            }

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

        // The dictionary's keys and the type of each one's value: the keys (DefAttributeKeyString) give their value's position
        // counted from the end of the keys, where the value's element starts.
        private static Dictionary<string, string> BamlValueTypes(byte[] baml)
        {
            var reader = new BinaryReader(new MemoryStream(baml), Encoding.UTF8);
            reader.ReadBytes(reader.ReadInt32() + 12); // "MSBAML" and three versions
            var strings = new Dictionary<short, string>();
            var keys = new List<KeyValuePair<short, int>>();
            var elements = new Dictionary<long, string>();
            long keysEnd = 0;
            while (reader.BaseStream.Position < baml.Length)
            {
                long recordStart = reader.BaseStream.Position;
                byte record = reader.ReadByte();
                long start = reader.BaseStream.Position;
                // The other records give their size, counted from here, as a 7-bit encoded int.
                if (!FixedSizes.TryGetValue(record, out int size))
                    for (int shift = 0, b = 0x80; (b & 0x80) != 0; shift += 7) size |= ((b = reader.ReadByte()) & 0x7f) << shift;
                switch (record)
                {
                    case 32: // StringInfo
                        short id = reader.ReadInt16();
                        strings[id] = reader.ReadString();
                        break;
                    case 38: // DefAttributeKeyString
                        keys.Add(new KeyValuePair<short, int>(reader.ReadInt16(), reader.ReadInt32()));
                        keysEnd = start + size;
                        break;
                    case 3: // ElementStart
                        short type = reader.ReadInt16();
                        elements[recordStart] = type < 0 && KnownTypes.TryGetValue(-type, out string known) ? known : "type " + type;
                        break;
                }
                reader.BaseStream.Position = start + size;
            }
            return keys.ToDictionary(k => strings[k.Key], k => elements[keysEnd + k.Value]);
        }
    }
}
