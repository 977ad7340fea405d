namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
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
            byte[] baml = Baml.Resource(assembly, bamlName);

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

        // Each element the BAML gives a connection id: the id, the element's type and its Name.
        private static List<string> BamlConnections(byte[] baml)
        {
            var connections = Baml.Read(baml).Elements().Where(e => e.ConnectionId != null).Select(e => e.ConnectionId + " " + e.Type + " " + e.Name);
            return connections.OrderBy(c => int.Parse(c.Split(' ')[0])).ToList();
        }
    }
}
