namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Mono.Cecil;
    using Mono.Cecil.Cil;
    using Xunit;

    // WPF does not run here: the theme WPF would find for a control, and the resources its readers would find, are read from the built BAML.
    public class DefaultStylesTests
    {
        [Theory]
        // assembly; a templated class and each part its code asks for, its name and the type it is cast to (135's DateTimeAxis
        // has no row: its constructor gives it its template)
        [InlineData("BelneLia.ActivationDashboard.Infrastructure", "BelneLia.ActivationDashboard.Infrastructure.Controls.OnOffButtonControl",
            "PART_OffDragEllipse System.Windows.Shapes.Ellipse", "PART_OffEllipse System.Windows.Shapes.Ellipse",
            "PART_OnDragEllipse System.Windows.Shapes.Ellipse", "PART_OnEllipse System.Windows.Shapes.Ellipse")]
        [InlineData("BelneLia.LanroVex.MMControls", "BelneLia.LanroVex.MMControls.MMTabPage",
            "PART_ScrollViewer System.Windows.Controls.ScrollViewer", "PART_ContentBorder BelneLia.LanroVex.MMControls.ScrollViewerInnerBorder")]
        [InlineData("BelneLia.LanroVex.MMControls", "BelneLia.LanroVex.MMControls.MMTabStrip", "PART_TabControl Infragistics.Windows.Controls.XamTabControl")]
        [InlineData("BelneLia.LanroVex.MMControls", "BelneLia.LanroVex.MMControls.MMScrollArea", "PART_DataGrid Infragistics.Windows.DataPresenter.XamDataGrid")]
        [InlineData("BelneLia.LanroVex.MMControls", "BelneLia.LanroVex.MMControls.MMHorizontalListEdit",
            "PART_DataGrid Infragistics.Windows.DataPresenter.XamDataGrid", "PART_ScrollLeft System.Windows.Controls.Primitives.RepeatButton",
            "PART_ScrollRight System.Windows.Controls.Primitives.RepeatButton", "PART_SelectAll System.Windows.Controls.Button")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.BatchOp", null)]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.BatchSep", null)]
        [InlineData("BelneLia.LanroVex.MolecularDrawing", null)]
        [InlineData("BelneLia.ColumnAnalysis.UserInterfaces", null)]
        [InlineData("BelneLia.EDR.Infrastructure", null)]
        [InlineData("Belnelia.Enterprise.CommonDialogs", null)]
        [InlineData("BelneLia.WpfControls.Engineering", "BelneLia.WpfControls.Engineering.AesTextBoxWithStatusBar",
            "PART_STATUSBAR System.Windows.Controls.Primitives.StatusBar", "PART_TextBoxControl System.Windows.Controls.TextBox")]
        [InlineData("BelneLia.LanroVex.WpfFindComponent", null)]
        [InlineData("BelneLia.Engineering.GridControls", null)]
        public void ClassesKeyingTheirOwnStyleFindItInTheirGenericTheme(string assemblyName, string templatedClass, params string[] parts)
        {
            AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll"));
            // The classes whose static constructor calls DefaultStyleKeyProperty.OverrideMetadata(typeof(C), new FrameworkPropertyMetadata(typeof(C))).
            List<string> classes = assembly.MainModule.GetTypes().Where(t => t.Methods.Where(m => m.IsConstructor && m.IsStatic && m.HasBody)
                .SelectMany(m => m.Body.Instructions).Any(i => i.OpCode == OpCodes.Ldsfld && ((FieldReference)i.Operand).Name == "DefaultStyleKeyProperty"
                    && new[] { i.Next, i.Next.Next.Next }.All(k => k.OpCode == OpCodes.Ldtoken && ((TypeReference)k.Operand).FullName == t.FullName)))
                .Select(t => t.FullName).ToList();

            // WPF finds a style keyed by the class in its assembly's generic theme; 085's assembly names no theme (its WinForms
            // dialogs run under Mono, which has no PresentationFramework), so its class merges that theme into its own resources.
            if (assemblyName == "Belnelia.Enterprise.CommonDialogs")
                Assert.All(classes, c => Assert.Contains(assembly.MainModule.GetType(c).Methods.Where(m => m.IsConstructor && !m.IsStatic)
                    .SelectMany(m => m.Body.Instructions), i => i.OpCode == OpCodes.Ldstr && ((string)i.Operand).EndsWith(";component/themes/generic.xaml")));
            else
                Assert.Equal(1, GenericTheme.GenericDictionaryLocation(Assembly.Load(assemblyName)));
            List<BamlElement> styles = Baml.Read(Baml.Resource(assembly, "themes/generic.baml")).Children.Where(e => e.Type == "System.Windows.Style").ToList();
            Assert.NotEmpty(classes);
            Assert.Empty(classes.Except(styles.Select(s => s.KeyType)));
            if (templatedClass != null)
            {
                // The elements its style names outside its own resources: its template's.
                IEnumerable<string> named = styles.Single(s => s.KeyType == templatedClass).Children.Where(c => c.Property != "Resources")
                    .SelectMany(c => c.Elements()).Where(e => e.Name != null).Select(e => e.Name + " " + e.Type);
                Assert.Empty(parts.Except(named));
            }
        }

        [Theory]
        // assembly, BAML, the element whose resources its readers look in (a style by its type key, an element by its name; none for the root), keys
        [InlineData("BelneLia.LanroVex.MMControls", "themes/generic.baml", "BelneLia.LanroVex.MMControls.MMScrollArea", "SelectedRecordSelectorBrush",
            "SelectedColumnBrush", "MoveFieldToStyle", "LabelPresenterStyle", "CellValuePresenterTemplate", "GridLineBrush", "AesXamComboEditStyle",
            "CellValuePresenterStyle", "DisabledCellBrush", "AesXamValueEditStyle", "AesXamCheckEditStyle", "AesXamCheckEditAsRadioButtonStyle")]
        [InlineData("BelneLia.EDR.Infrastructure", "src/commoncontrols/edrdatagrid.baml", "gridCtrl", "dragDropMenuItemStyle")]
        [InlineData("BelneLia.EDR.Infrastructure", "src/commoncontrols/edreditlst.baml", null, "editContextMenu")]
        [InlineData("BelneLia.Exchange.MarketplaceControlWpf", "src/controls/searchresulttreegrid/searchresulttreegridctrl.baml", null, "ItemButtonDownload-32")]
        [InlineData("BelneLia.Exchange.MarketplaceControlWpf", "src/controls/historylistview/browsehistorylistview.baml", null, "ButtonStyle1",
            "ButtonStyleCheckConnection", "ProductLibFontFamily", "clrObj_BlackInNormal_TextInNormalBrush", "clrObj_DeepOrange1_ToolTipBorderLine",
            "clr_313131", "clr_FFFFFF", "clr_c9c9c9", "clr_ff5e1b", "styleH1")]
        [InlineData("BelneLia.EquipmentAnalysis.PSVControlLibrary", "src/scenario_valvefailureliquid.baml", null, "DataRecordDescriptionCellStyle",
            "DataRecordPresenterStyle", "SecondaryBackgroundBrush3", "StackHeaderTextStyle")]
        public void ResourceKeysAreDefinedWhereTheirReadersLook(string assemblyName, string bamlName, string holder, params string[] keys)
        {
            AssemblyDefinition assembly = AssemblyDefinition.ReadAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll"));
            BamlElement root = Baml.Read(Baml.Resource(assembly, bamlName));
            BamlElement scope = holder == null ? root : root.Elements().Single(e => e.KeyType == holder || e.Name == holder);

            // A dictionary's own values, or those of the dictionary in the element's Resources.
            IEnumerable<BamlElement> values = scope.Type == "System.Windows.ResourceDictionary" ? scope.Children
                : scope.Children.Where(c => c.Property == "Resources").SelectMany(d => d.Children);
            Assert.Empty(keys.Except(values.Select(v => v.Key)));
        }
    }
}
