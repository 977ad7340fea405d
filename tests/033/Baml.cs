namespace BelneLia.Suite.Tests
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using Mono.Cecil;

    /// <summary>An element of compiled markup: its type, the property it is the value of, its key, name and connection id, and the elements it holds.</summary>
    internal sealed class BamlElement
    {
        public string Type;       // full name ("known type -N" for a WPF type written by its known id that Baml does not name)
        public string Property;   // null for content
        public string Key;        // x:Key
        public string KeyType;    // the type it is keyed by (a style with a TargetType and no x:Key)
        public string Name;
        public int? ConnectionId;
        public List<BamlElement> Children = new List<BamlElement>();

        /// <summary>This element and all it holds.</summary>
        public IEnumerable<BamlElement> Elements() => new[] { this }.Concat(Children.SelectMany(c => c.Elements()));
    }

    /// <summary>Reads an assembly's BAML without WPF (Mono has none): its records (WPF's BamlRecordType) into a tree of elements.</summary>
    internal static class Baml
    {
        // The records of a fixed data size; any other gives its size, as a 7-bit encoded int counted from after its type.
        private static readonly Dictionary<byte, int> FixedSizes = new Dictionary<byte, int>
        {
            { 1, 6 }, { 2, 0 }, { 3, 3 }, { 4, 0 }, { 7, 2 }, { 8, 0 }, { 9, 2 }, { 10, 0 }, { 11, 2 }, { 12, 0 }, { 13, 2 }, { 14, 0 }, { 33, 4 }, { 34, 4 },
            { 35, 6 }, { 37, 4 }, { 39, 9 }, { 40, 9 }, { 41, 0 }, { 42, 0 }, { 43, 0 }, { 44, 2 }, { 45, 4 }, { 46, 2 }, { 48, 3 }, { 49, 0 }, { 50, 2 },
            { 53, 8 }, { 54, 4 }, { 55, 3 }, { 56, 4 },
        };

        // The records of a deferred dictionary's keys, ahead of its values: DefAttributeKeyString, DefAttributeKeyType, KeyElementStart,
        // StaticResourceStart, LineNumberAndPosition, LinePosition, OptimizedStaticResource.
        private static readonly byte[] KeyRecords = { 38, 39, 40, 48, 53, 54, 55 };

        // WPF's own types are written by their id in its known types; the ones the tests name.
        private static readonly Dictionary<short, string> KnownTypes = new Dictionary<short, string>
        {
            { -50, "System.Windows.Controls.Border" }, { -55, "System.Windows.Controls.Button" }, { -81, "System.Windows.Media.Color" },
            { -108, "System.Windows.Controls.ControlTemplate" }, { -168, "System.Double" }, { -191, "System.Windows.Shapes.Ellipse" },
            { -219, "System.Windows.FontStyle" }, { -221, "System.Windows.FontWeight" }, { -358, "System.Windows.Media.LinearGradientBrush" },
            { -522, "System.Windows.Controls.Primitives.RepeatButton" }, { -524, "System.Windows.ResourceDictionary" },
            { -550, "System.Windows.Controls.ScrollViewer" }, { -578, "System.Windows.Media.SolidColorBrush" }, { -604, "System.Windows.Controls.Primitives.StatusBar" },
            { -612, "System.String" }, { -620, "System.Windows.Style" }, { -639, "System.Windows.Controls.TextBox" },
        };

        private const short KnownNameProperty = -54; // FrameworkElement.Name

        /// <summary>A BAML resource of an assembly's compiled markup, e.g. "themes/generic.baml".</summary>
        public static byte[] Resource(AssemblyDefinition assembly, string name)
        {
            var resources = (EmbeddedResource)assembly.MainModule.Resources.Single(r => r.Name == assembly.Name.Name + ".g.resources");
            using (var reader = new ResourceReader(resources.GetResourceStream()))
            using (var bytes = new MemoryStream())
            {
                ((Stream)reader.Cast<DictionaryEntry>().Single(e => (string)e.Key == name).Value).CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        /// <summary>The root element of the BAML.</summary>
        public static BamlElement Read(byte[] baml)
        {
            var reader = new BinaryReader(new MemoryStream(baml), Encoding.UTF8);
            reader.ReadBytes(reader.ReadInt32() + 12); // "MSBAML" and three versions
            var types = new Dictionary<short, string>();
            var attributes = new Dictionary<short, string>();
            var strings = new Dictionary<short, string>();
            string TypeName(short id) => id >= 0 ? types[id] : KnownTypes.TryGetValue(id, out string known) ? known : "known type " + id;
            var document = new BamlElement();
            var open = new Stack<KeyValuePair<BamlElement, string>>(); // an element, and the property of it being set
            open.Push(new KeyValuePair<BamlElement, string>(document, null));
            var keyAt = new Dictionary<long, string[]>(); // a deferred value's position: its key and type key
            List<KeyValuePair<int, string[]>> deferredKeys = null; // the keys being read, by their values' positions from the first value
            int skipped = 0; // depth in a key element or a static resource
            while (reader.BaseStream.Position < baml.Length)
            {
                long position = reader.BaseStream.Position;
                byte record = reader.ReadByte();
                long start = reader.BaseStream.Position;
                if (!FixedSizes.TryGetValue(record, out int size))
                {
                    for (int shift = 0, b = 0x80; (b & 0x80) != 0; shift += 7) size |= ((b = reader.ReadByte()) & 0x7f) << shift;
                }
                if (deferredKeys != null && skipped == 0 && !KeyRecords.Contains(record))
                {
                    deferredKeys.ForEach(k => keyAt[position + k.Key] = k.Value);
                    deferredKeys = null;
                }
                BamlElement element = open.Peek().Key;
                string[] key = null;
                if (record == 40 || record == 48) skipped++;
                else if (record == 41 || record == 49) skipped--;
                else if (skipped == 0 || record == 29 || record == 31 || record == 32) // the tables of names are read throughout
                {
                    switch (record)
                    {
                        case 29: // TypeInfo
                            short type = reader.ReadInt16();
                            reader.ReadInt16();
                            types[type] = reader.ReadString();
                            break;
                        case 31: // AttributeInfo
                            short attribute = reader.ReadInt16();
                            reader.ReadInt16();
                            reader.ReadByte();
                            attributes[attribute] = reader.ReadString();
                            break;
                        case 32: // StringInfo
                            short id = reader.ReadInt16();
                            strings[id] = reader.ReadString();
                            break;
                        case 3: // ElementStart
                            var child = new BamlElement { Type = TypeName(reader.ReadInt16()), Property = open.Peek().Value };
                            if (keyAt.TryGetValue(position, out string[] deferred)) { child.Key = deferred[0]; child.KeyType = deferred[1]; }
                            element.Children.Add(child);
                            open.Push(new KeyValuePair<BamlElement, string>(child, null));
                            break;
                        case 7: // PropertyComplexStart
                        case 9: // PropertyArrayStart
                        case 11: // PropertyIListStart
                        case 13: // PropertyIDictionaryStart
                            short property = reader.ReadInt16();
                            open.Push(new KeyValuePair<BamlElement, string>(element, attributes.TryGetValue(property, out string name) ? name : "known property " + property));
                            break;
                        case 4: // ElementEnd
                        case 8: // PropertyComplexEnd
                        case 10: // PropertyArrayEnd
                        case 12: // PropertyIListEnd
                        case 14: // PropertyIDictionaryEnd
                            open.Pop();
                            break;
                        case 37: // DeferableContentStart: the dictionary's keys, then its values
                            deferredKeys = new List<KeyValuePair<int, string[]>>();
                            break;
                        case 38: // DefAttributeKeyString
                            key = new[] { strings[reader.ReadInt16()], null };
                            break;
                        case 39: // DefAttributeKeyType
                            key = new[] { null, TypeName(reader.ReadInt16()) };
                            reader.ReadByte();
                            break;
                        case 25: // DefAttribute: x:Key or x:Name
                            string value = reader.ReadString();
                            strings.TryGetValue(reader.ReadInt16(), out string directive);
                            if (directive == "Key") element.Key = value;
                            if (directive == "Name") element.Name = value;
                            break;
                        case 5: // Property
                        case 36: // PropertyWithConverter
                            short set = reader.ReadInt16();
                            string text = reader.ReadString();
                            if (set == KnownNameProperty || attributes.TryGetValue(set, out string setName) && setName == "Name") element.Name = text;
                            break;
                        case 45: // ConnectionId
                            element.ConnectionId = reader.ReadInt32();
                            break;
                    }
                }
                if (key != null)
                {
                    // A deferred dictionary's key gives its value's position; a key among its value's records is that value's.
                    int valuePosition = reader.ReadInt32();
                    if (deferredKeys != null) deferredKeys.Add(new KeyValuePair<int, string[]>(valuePosition, key));
                    else { element.Key = key[0]; element.KeyType = key[1]; }
                }
                reader.BaseStream.Position = start + size;
            }
            return document.Children.Single();
        }
    }
}
