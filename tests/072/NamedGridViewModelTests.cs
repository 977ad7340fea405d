namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Mono.Cecil;
    using Mono.Cecil.Cil;
    using Xunit;

    /// <summary>
    /// Each named grid of the EDR views (a field of its page, from the compiled XAML) takes the page view model's
    /// property of its name (072's grids look it up); read from the assemblies, as WPF does not run here.
    /// </summary>
    public class NamedGridViewModelTests
    {
        private const string Grids = "BelneLia.EDR.Infrastructure.CommonControls.DataGrids.";

        /// <summary>
        /// Grids whose view model holds no grid of their name: two pages have no view model, and one holds it under
        /// another name.
        /// </summary>
        private static readonly string[] Known =
        {
            "BundleRemovalSpaceView.grdUBend", "OutDesignLoadCombinations.grdCombinedbLoads", "OutThermalFinPerformanceView.ATVSpread2",
        };

        [Theory]
        [InlineData("AcolViews")]
        [InlineData("EnseaViews")]
        [InlineData("PropsViews")]
        [InlineData("TeamscViews")]
        [InlineData("TeamsViews")]
        [InlineData("FireViews")]
        [InlineData("PlateFinViews")]
        [InlineData("PlateViews")]
        [InlineData("PropertiesViews")]
        [InlineData("TascViews")]
        public void EveryNamedGrid_HasASameNamedGridViewModelProperty(string views)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var resolver = new DefaultAssemblyResolver();
            resolver.AddSearchDirectory(dir);
            ModuleDefinition module = ModuleDefinition.ReadModule(Path.Combine(dir, "BelneLia.EDR.Modules." + views + ".dll"), new ReaderParameters { AssemblyResolver = resolver });

            // A page is paired with the view model handed over next to it (AddTab(new XView(), view model)), else with
            // the view model named after it (XView and XViewModel).
            var pages = new Dictionary<string, HashSet<TypeDefinition>>();
            foreach (MethodDefinition method in module.GetTypes().SelectMany(t => t.Methods).Where(m => m.HasBody))
            {
                TypeDefinition page = null;
                foreach (Instruction instruction in method.Body.Instructions)
                {
                    TypeReference value = instruction.OpCode == OpCodes.Newobj ? ((MethodReference)instruction.Operand).DeclaringType
                        : instruction.Operand is FieldReference ? ((FieldReference)instruction.Operand).FieldType
                        : instruction.Operand is VariableDefinition ? ((VariableDefinition)instruction.Operand).VariableType : null;
                    TypeDefinition created = Resolve(value);
                    if (created != null && created.Name.EndsWith("ViewModel") && page != null)
                    {
                        if (!pages.ContainsKey(page.FullName)) pages[page.FullName] = new HashSet<TypeDefinition>();
                        pages[page.FullName].Add(created);
                        page = null;
                    }
                    else if (instruction.OpCode == OpCodes.Newobj && created != null && created.Fields.Any(f => GridViewModelBase(f.FieldType) != null))
                        page = created;
                }
            }

            foreach (TypeDefinition view in module.GetTypes().Where(t => !pages.ContainsKey(t.FullName)))
            {
                TypeDefinition named = module.GetTypes().FirstOrDefault(t => t.Name == view.Name + "Model" || t.Name == view.Name + "ViewModel");
                if (named != null) pages[view.FullName] = new HashSet<TypeDefinition> { named };
            }

            var missing = new List<string>();
            foreach (TypeDefinition view in module.GetTypes())
            {
                foreach (FieldDefinition grid in view.Fields)
                {
                    string wanted = GridViewModelBase(grid.FieldType);
                    if (wanted == null || Known.Contains(view.Name + "." + grid.Name)) continue;
                    HashSet<TypeDefinition> viewModels;
                    if (!pages.TryGetValue(view.FullName, out viewModels))
                        missing.Add(view.Name + "." + grid.Name + " (no view model)");
                    else foreach (var vm in viewModels.Where(vm => vm.Name != "FixedReportViewModel" && !Derives(PropertyType(vm, grid.Name), wanted)))
                        missing.Add(view.Name + "." + grid.Name + " " + vm.Name);
                }
            }

            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }

        private static string GridViewModelBase(TypeReference gridType)
        {
            if (Derives(gridType, Grids + "ColumnDataGrid")) return Grids + "EDRResultsColumnDataGridViewModel";
            if (Derives(gridType, Grids + "RowDataGrid")) return Grids + "EDRResultsRowDataGridViewModelBase";
            return null;
        }

        private static TypeReference PropertyType(TypeDefinition type, string name)
        {
            for (; type != null; type = Resolve(type.BaseType))
            {
                PropertyDefinition property = type.Properties.FirstOrDefault(p => p.Name == name);
                if (property != null) return property.PropertyType;
            }
            return null;
        }

        private static bool Derives(TypeReference type, string baseName)
        {
            for (TypeDefinition t = Resolve(type); t != null; t = Resolve(t.BaseType))
            {
                if (t.FullName == baseName) return true;
            }
            return false;
        }

        /// <summary>Null for WPF's own types, whose assemblies are not here.</summary>
        private static TypeDefinition Resolve(TypeReference type)
        {
            try
            {
                return type == null ? null : type.Resolve();
            }
            catch (AssemblyResolutionException)
            {
                return null;
            }
        }
    }
}
