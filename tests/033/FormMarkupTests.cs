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

    // WPF does not run here: the form's BAML is read as LoadComponent reads it, and held against the code-behind's Connect.
    public class FormMarkupTests
    {
        [Theory]
        [InlineData("BelneLia.LanroVex.MMForms.Setup", "BelneLia.LanroVex.MMForms.Setup.MMSetup_Setup")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Radfrac", "BelneLia.LanroVex.MMForms.Blocks.Radfrac.MMRadfrac_Setup")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Radfrac", "BelneLia.LanroVex.MMForms.Blocks.Radfrac.MMRadfrac_Estima_Genera")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Flash_HX", "BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2.MMFlash2_Input")]
        [InlineData("BelneLia.LanroVex.MMForms.Convergence", "BelneLia.LanroVex.MMForms.Convergence.Batch_Options.MMBatchOptions_Setup")]
        [InlineData("BelneLia.LanroVex.MMForms.PhysicalProperties", "BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent.MMParam_Bi_Cor_Search")]
        public void FormBaml_NamesEachConnectedElementUnderItsIdAndType(string assemblyName, string formName)
        {
            AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll"));
            TypeDefinition form = assembly.MainModule.GetType(formName);

            // The resource WPF reads for the path InitializeComponent loads.
            string uri = (string)form.Methods.Single(m => m.Name == "InitializeComponent").Body.Instructions.First(i => i.OpCode == OpCodes.Ldstr).Operand;
            string bamlName = Path.ChangeExtension(uri.Substring(uri.IndexOf(";component/", StringComparison.Ordinal) + 11), ".baml").ToLowerInvariant();
            var resources = (EmbeddedResource)assembly.MainModule.Resources.Single(r => r.Name == assemblyName + ".g.resources");
            byte[] baml;
            using (var reader = new ResourceReader(resources.GetResourceStream()))
            using (var bytes = new MemoryStream())
            {
                ((Stream)reader.Cast<DictionaryEntry>().Single(e => (string)e.Key == bamlName).Value).CopyTo(bytes);
                baml = bytes.ToArray();
            }

            Assert.NotEmpty(Connections(form));
            Assert.Equal(Connections(form), BamlConnections(baml));
        }

        // Connect's switch: each connection id, the type its target is cast to and the field it is stored in.
        private static List<string> Connections(TypeDefinition form)
        {
            MethodDefinition connect = form.Methods.Single(m => m.Name.EndsWith("IComponentConnector.Connect", StringComparison.Ordinal));
            var cases = new SortedDictionary<int, Instruction>();
            Instruction @switch = connect.Body.Instructions.SingleOrDefault(i => i.OpCode == OpCodes.Switch);
            if (@switch != null)
            {
                Instruction constant = @switch.Previous.OpCode == OpCodes.Sub ? @switch.Previous.Previous : null;
                int first = constant == null ? 0 : Int32(constant);
                Instruction[] targets = (Instruction[])@switch.Operand;
                for (int k = 0; k < targets.Length; k++) cases[first + k] = targets[k];
            }
            else
            {
                // A switch of two cases compiles to comparisons: the id, then beq to its case.
                foreach (Instruction beq in connect.Body.Instructions.Where(i => i.OpCode == OpCodes.Beq || i.OpCode == OpCodes.Beq_S)) cases[Int32(beq.Previous)] = (Instruction)beq.Operand;
            }
            var connections = new List<string>();
            foreach (KeyValuePair<int, Instruction> @case in cases)
            {
                Instruction cast = @case.Value;
                while (cast.OpCode != OpCodes.Castclass) cast = cast.Next;
                Instruction store = cast;
                while (store.OpCode != OpCodes.Stfld) store = store.Next;
                connections.Add(@case.Key + " " + ((TypeReference)cast.Operand).FullName + " " + ((FieldReference)store.Operand).Name);
            }
            return connections;
        }

        private static int Int32(Instruction constant) => constant.Operand != null ? Convert.ToInt32(constant.Operand) : int.Parse(constant.OpCode.Name.Substring("ldc.i4.".Length));

        // The BAML records a plain page holds (WPF's BamlRecordType) and their data sizes, -1 where the record gives its size.
        private static readonly Dictionary<byte, int> RecordSizes = new Dictionary<byte, int>
        {
            { 1, 6 }, { 2, 0 }, { 3, 3 }, { 4, 0 }, { 5, -1 }, { 20, -1 }, { 27, -1 }, { 28, -1 }, { 29, -1 }, { 31, -1 }, { 36, -1 }, { 45, 4 }, { 46, 2 }, { 53, 8 }, { 54, 4 },
        };

        // Each element the BAML gives a connection id: the id, the element's type and its Name.
        private static List<string> BamlConnections(byte[] baml)
        {
            var reader = new BinaryReader(new MemoryStream(baml), Encoding.UTF8);
            reader.ReadBytes(reader.ReadInt32() + 12); // "MSBAML" and three versions
            var types = new Dictionary<short, string>();
            var attributes = new Dictionary<short, string>();
            var open = new Stack<string[]>(); // id, type, name
            var connections = new List<string>();
            while (reader.BaseStream.Position < baml.Length)
            {
                byte record = reader.ReadByte();
                long start = reader.BaseStream.Position;
                int size = RecordSizes[record];
                if (size < 0)
                {
                    // The record's size, counted from here, as a 7-bit encoded int.
                    size = 0;
                    for (int shift = 0, b = 0x80; (b & 0x80) != 0; shift += 7) size |= ((b = reader.ReadByte()) & 0x7f) << shift;
                }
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
                    case 3: // ElementStart
                        short id = reader.ReadInt16();
                        open.Push(new[] { null, types.TryGetValue(id, out string name) ? name : "known type " + id, null });
                        break;
                    case 45: // ConnectionId
                        open.Peek()[0] = reader.ReadInt32().ToString();
                        break;
                    case 5: // Property
                    case 36: // PropertyWithConverter
                        if (attributes.TryGetValue(reader.ReadInt16(), out string property) && property == "Name") open.Peek()[2] = reader.ReadString();
                        break;
                    case 4: // ElementEnd
                        string[] element = open.Pop();
                        if (element[0] != null) connections.Add(string.Join(" ", element));
                        break;
                }
                reader.BaseStream.Position = start + size;
            }
            return connections.OrderBy(c => int.Parse(c.Split(' ')[0])).ToList();
        }
    }
}
