/*
 * Declares view models and code-behind for tab pages whose fields are bound to data paths in a
 * document tree under @main, through static CxvPropertyDeclaration registrations. Each public
 * property simply returns GetValue for its declaration. Variable properties map one field to one
 * path. Tab item properties group other properties by name into complete, accessible and entered
 * sets. Vector properties repeat an item view model once per child counted under a path, and the
 * item paths reuse the vector's index name (x, y or z) as a path segment; the tray result model
 * nests these into columns, rows and cells.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Baml2006;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    public class MMPetrofrac_SPrope_ViewModel : MMTabPageViewModel
    {
        /// <summary>Register the property UENTSPRPSC.</summary>
        public static readonly CxvPropertyDeclaration UENTSPRPSC_Property = CxvPropertyDeclaration.Register("UENTSPRPSC", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSPRPSC.@id" });
        /// <summary>Register the property THEMEFF8.</summary>
        public static readonly CxvPropertyDeclaration THEMEFF8_Property = CxvPropertyDeclaration.Register("THEMEFF8", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF8" });
        /// <summary>Register the property UENTSFREW.</summary>
        public static readonly CxvPropertyDeclaration UENTSFREW_Property = CxvPropertyDeclaration.Register("UENTSFREW", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSFREW.@id" });
        /// <summary>Register the property GEL2STAGES.</summary>
        public static readonly CxvPropertyDeclaration GEL2STAGES_Property = CxvPropertyDeclaration.Register("GEL2STAGES", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.GEL2STAGES" });
        /// <summary>Register the property SPROPSOLAP.</summary>
        public static readonly CxvPropertyDeclaration SPROPSOLAP_Property = CxvPropertyDeclaration.Register("SPROPSOLAP", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPROPSOLAP.@id" });
        /// <summary>Register the property SL2SOLAP.</summary>
        public static readonly CxvPropertyDeclaration SL2SOLAP_Property = CxvPropertyDeclaration.Register("SL2SOLAP", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SL2SOLAP.@id" });
        /// <summary>Register the property PSOKS1.</summary>
        public static readonly CxvPropertyDeclaration PSOKS1_Property = CxvPropertyDeclaration.Register("PSOKS1", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PSOKS1.@id" });
        /// <summary>Register the property PSOKS2.</summary>
        public static readonly CxvPropertyDeclaration PSOKS2_Property = CxvPropertyDeclaration.Register("PSOKS2", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PSOKS2.@id" });
        /// <summary>Register the property PSOKS3.</summary>
        public static readonly CxvPropertyDeclaration PSOKS3_Property = CxvPropertyDeclaration.Register("PSOKS3", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PSOKS3.@id" });
        /// <summary>Register the property L2OKS1.</summary>
        public static readonly CxvPropertyDeclaration L2OKS1_Property = CxvPropertyDeclaration.Register("L2OKS1", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L2OKS1.@id" });
        /// <summary>Register the property L2OKS2.</summary>
        public static readonly CxvPropertyDeclaration L2OKS2_Property = CxvPropertyDeclaration.Register("L2OKS2", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L2OKS2.@id" });
        /// <summary>Register the property L2OKS3.</summary>
        public static readonly CxvPropertyDeclaration L2OKS3_Property = CxvPropertyDeclaration.Register("L2OKS3", typeof(MMPetrofrac_SPrope_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.L2OKS3.@id" });
        /// <summary>Register the property tab0_var.</summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SPrope_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@PSOKS1", "@PSOKS2", "@PSOKS3", "@SPROPSOLAP" }, AccessibleDataPaths = { "@THEMEFF8" }, EnteredDataPaths = { "@UENTSPRPSC" } });
        /// <summary>Register the property tab1_var.</summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SPrope_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@L2OKS1", "@L2OKS2", "@L2OKS3", "@SL2SOLAP" }, AccessibleDataPaths = { "@GEL2STAGES" }, EnteredDataPaths = { "@UENTSFREW" } });
        
        /// <summary>Default constructor.</summary>
        public MMPetrofrac_SPrope_ViewModel()
        {
        }

        /// <summary>The UENTSPRPSC property.</summary>
        public object UENTSPRPSC =>
            this.GetValue(UENTSPRPSC_Property);

        /// <summary>The THEMEFF8 property.</summary>
        public object THEMEFF8 =>
            this.GetValue(THEMEFF8_Property);

        /// <summary>The UENTSFREW property.</summary>
        public object UENTSFREW =>
            this.GetValue(UENTSFREW_Property);

        /// <summary>The GEL2STAGES property.</summary>
        public object GEL2STAGES =>
            this.GetValue(GEL2STAGES_Property);

        /// <summary>The SPROPSOLAP property.</summary>
        public object SPROPSOLAP =>
            this.GetValue(SPROPSOLAP_Property);

        /// <summary>The SL2SOLAP property.</summary>
        public object SL2SOLAP =>
            this.GetValue(SL2SOLAP_Property);

        /// <summary>The PSOKS1 property.</summary>
        public object PSOKS1 =>
            this.GetValue(PSOKS1_Property);

        /// <summary>The PSOKS2 property.</summary>
        public object PSOKS2 =>
            this.GetValue(PSOKS2_Property);

        /// <summary>The PSOKS3 property.</summary>
        public object PSOKS3 =>
            this.GetValue(PSOKS3_Property);

        /// <summary>The L2OKS1 property.</summary>
        public object L2OKS1 =>
            this.GetValue(L2OKS1_Property);

        /// <summary>The L2OKS2 property.</summary>
        public object L2OKS2 =>
            this.GetValue(L2OKS2_Property);

        /// <summary>The L2OKS3 property.</summary>
        public object L2OKS3 =>
            this.GetValue(L2OKS3_Property);

        /// <summary>The tab0_var property.</summary>
        public object tab0_var =>
            this.GetValue(tab0_var_Property);

        /// <summary>The tab1_var property.</summary>
        public object tab1_var =>
            this.GetValue(tab1_var_Property);
    }

    /// <summary>
    ///     <para>Interaction logic for MMPetrofrac_SPrope.xaml</para>
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPrope")]
    public partial class MMPetrofrac_SPrope : MMTabTemplate
    {
        /// <summary>Default constructor.</summary>
        public MMPetrofrac_SPrope()
        {
            // Must stay before InitializeComponent so the view model type is already assigned when
            // the page's XAML content is created.
            this.ViewModelType = typeof(MMPetrofrac_SPrope_ViewModel);
            InitializeComponent();
        }
    }

    public class MMPetrofrac_SPrope_Freewa_ViewModel : MMTabPageViewModel
    {
        /// <summary>Register the property grdPhase_GridData.</summary>
        public static readonly CxvPropertyDeclaration grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMPetrofrac_SPrope_Freewa_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_SPrope_Freewa_ViewModel.grdPhase_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.ST_TRAY2.@id", UseChildId = true } });
        
        /// <summary>Default constructor.</summary>
        public MMPetrofrac_SPrope_Freewa_ViewModel()
        {
        }

        /// <summary>The grdPhase_GridData property.</summary>
        public object grdPhase_GridData =>
            this.GetValue(grdPhase_GridData_Property);

        public class grdPhase_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>Register the property spnTRAY1_var1.</summary>
            public static readonly CxvPropertyDeclaration spnTRAY1_var1_Property = CxvPropertyDeclaration.Register("spnTRAY1_var1", typeof(MMPetrofrac_SPrope_Freewa_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.ST_TRAY2.@id.@y" });
            /// <summary>Register the property spnTRAY2_var1.</summary>
            public static readonly CxvPropertyDeclaration spnTRAY2_var1_Property = CxvPropertyDeclaration.Register("spnTRAY2_var1", typeof(MMPetrofrac_SPrope_Freewa_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.ST_TRAY2.@id.@y" });
            /// <summary>Default constructor.</summary>
            public grdPhase_GridData_ItemTemplate()
            {
            }

            /// <summary>The spnTRAY1_var1 property.</summary>
            public object spnTRAY1_var1 =>
                this.GetValue(spnTRAY1_var1_Property);

            /// <summary>The spnTRAY2_var1 property.</summary>
            public object spnTRAY2_var1 =>
                this.GetValue(spnTRAY2_var1_Property);
        }
    }

    public class MMPetrofrac_SProfi_TrayRe_ViewModel : MMTabPageViewModel
    {
        /// <summary>Register the property GridData_Column.</summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.GridData_Column_VM), IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id", UseChildId = false } });
        /// <summary>Register the property MMScrollArea1_GridData.</summary>
        public static CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.MMScrollArea1_GridData_VM), IndexBasis = new CxvSecondLevelChildCountIndexBasis { Name = "y", DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id", UseChildId = false } });
        
        /// <summary>Default constructor.</summary>
        public MMPetrofrac_SProfi_TrayRe_ViewModel()
        {
        }

        /// <summary>The GridData_Column property.</summary>
        public object GridData_Column =>
            this.GetValue(GridData_Column_Property);

        /// <summary>The MMScrollArea1_GridData property.</summary>
        public object MMScrollArea1_GridData =>
            this.GetValue(MMScrollArea1_GridData_Property);

        /// <summary>
        /// Column header model: Uom reads the child named 1 beneath column z, and Labels with
        /// indexLabel supply heading text taken from that column's id.
        /// </summary>
        public class GridData_Column_VM : MMViewModel
        {
            /// <summary>Register the property Uom.</summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.GridData_Column_VM), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id.@z.1" });
            
            /// <summary>Default constructor.</summary>
            public GridData_Column_VM()
            {
            }

            /// <summary>
            /// Builds a new read-only CxvManualVariableData on every access, so Labels is
            /// recomputed from the data each time the heading is read rather than cached.
            /// </summary>
            public object indexLabel =>
                new CxvManualVariableData { Value = this.Labels, IsReadOnly = true };

            /// <summary>
            /// Turns the column's id text into a multi-line heading, with each space-separated
            /// piece on its own line.
            /// </summary>
            public string Labels
            {
                get
                {
                    // Reads the value named id at the column path carrying the @z index, and
                    // converts it to text with CxsConverter.ValueToString.
                    string value = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Output.Prop Data.TRAY_ARRAY.@id.@z", "id"));
                    // A null or empty id text yields a null heading instead of an empty string.
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Splits on single spaces only, so two spaces in a row produce an empty
                        // piece and thus a blank line; for "Liquid  Flow" the pieces are "Liquid",
                        // "" and "Flow".
                        string[] splitValue = value.Split(new[] { ' ' });
                        if ((splitValue != null) && (splitValue.Length != 0))
                        {
                            string retValue = string.Empty;
                            // Every piece, the last one included, is followed by
                            // Environment.NewLine. For example, "Vapor Rate" becomes "Vapor",
                            // newline, "Rate", newline, so the result always ends with a line
                            // break.
                            for (int i = 0; (i < splitValue.Length); i++)
                            {
                                retValue = (retValue + (splitValue[i] + Environment.NewLine));
                            }
                            return retValue;
                        }
                    }
                    // Reached when the id text is null or empty.
                    return null;
                }
            }

            /// <summary>The Uom property.</summary>
            public object Uom =>
                this.GetValue(Uom_Property);
        }

        /// <summary>
        /// One grid row. MMTextBox8_var1 is a read-only string read from TRAY_ARRAY.@id.#0.@y,
        /// which has a fixed #0 segment where the cells put their column index, so the row heading
        /// does not vary by column. GridData_Inner repeats the row across the columns with index x,
        /// counting the first-level children of the same path as GridData_Column.
        /// </summary>
        public class MMScrollArea1_GridData_VM : MMViewModel
        {
            /// <summary>Register the property MMTextBox8_var1.</summary>
            public static CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.MMScrollArea1_GridData_VM), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.AsString, DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id.#0.@y", IsReadOnly = true });
            /// <summary>Register the property GridData_Inner.</summary>
            public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register("GridData_Inner", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.MMScrollArea1_GridData_VM), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.MMScrollArea1_GridData_VM.GridData_Inner_VM), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id", UseChildId = false } });
            
            /// <summary>Default constructor.</summary>
            public MMScrollArea1_GridData_VM()
            {
            }

            /// <summary>The MMTextBox8_var1 property.</summary>
            public object MMTextBox8_var1 =>
                this.GetValue(MMTextBox8_var1_Property);

            /// <summary>The GridData_Inner property.</summary>
            public object GridData_Inner =>
                this.GetValue(GridData_Inner_Property);

            public class GridData_Inner_VM : MMViewModel
            {
                /// <summary>Register the property CellValue.</summary>
                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register("CellValue", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.MMScrollArea1_GridData_VM.GridData_Inner_VM), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id.@x.@y" });
                
                /// <summary>Default constructor.</summary>
                public GridData_Inner_VM()
                {
                }

                /// <summary>The CellValue property.</summary>
                public object CellValue =>
                    this.GetValue(CellValue_Property);
            }
        }
        
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            // Properties definitions
            /// <summary>Register the property MMTextBox3_var1.</summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMPetrofrac_SProfi_TrayRe_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@TRAYoutp.@y.@z" });

            /// <summary>Default constructor.</summary>
            public MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }

            /// <summary>The MMTextBox3_var1 property.</summary>
            public object MMTextBox3_var1 => this.GetValue(MMTextBox3_var1_Property);
        }
    }
    /// <summary>
    ///     <para>Interaction logic for MMPetrofrac_SProfi_TPFQ.xaml</para>
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SProfi_TPFQ")]
    public partial class MMPetrofrac_SProfi_TPFQ : MMTabPage
    {
        /// <summary>Default constructor.</summary>
        public MMPetrofrac_SProfi_TPFQ()
        {
            // Set before InitializeComponent, as in MMPetrofrac_SPrope, so the view model type is
            // in place before the XAML content is created; this page derives from MMTabPage rather
            // than MMTabTemplate.
            this.ViewModelType = typeof(MMPetrofrac_SProfi_TPFQ_ViewModel);
            InitializeComponent();
        }
    }
}
