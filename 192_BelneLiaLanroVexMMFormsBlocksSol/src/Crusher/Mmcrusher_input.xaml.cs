/*
 * Builds an input tab page for a crusher block, with a view model that exposes node values and tab
 * states to the XAML. The page only assigns its view model type and loads its markup. The view
 * model registers each value against a path under "@main.CC Nodes". Six tab-item properties then
 * group those values by name into the lists that describe each tab. Every public property is
 * read-only and returns whatever GetValue yields for its registered declaration.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
	/// <summary>
	/// Interaction logic for MMCrusher_Input.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCrusher.MMCrusher_Input")]
	public partial class MMCrusher_Input : MMTabTemplate
	{		
		
		public MMCrusher_Input()
		{			
			// ViewModelType is assigned before InitializeComponent, so the type is already set by
			// the time the markup is loaded; nothing else in this class touches the view model.
			this.ViewModelType = typeof(MMCrusher_Input_ViewModel);
			this.InitializeComponent();							
		}			
		
	}
	
	/// <summary>
	/// Each getter only forwards to GetValue with its matching static declaration. Adding a value
	/// therefore needs both a getter and a Register call whose name string equals the getter name,
	/// as every pair here does. The tab-item lists refer to those same names with an "@" prefix.
	/// </summary>
	public class MMCrusher_Input_ViewModel : MMTabPageViewModel
	{
        public object spec { get { return GetValue(spec_Property); } }
        public object bwi { get { return GetValue(bwi_Property); } }
        public object bcut { get { return GetValue(bcut_Property); } }
        public object entsel { get { return GetValue(entsel_Property); } }
        public object entbrkf { get { return GetValue(entbrkf_Property); } }
        public object sel { get { return GetValue(sel_Property); } }
        public object bfun { get { return GetValue(bfun_Property); } }
        public object psd { get { return GetValue(psd_Property); } }
        public object SUBLOCC { get { return GetValue(SUBLOCC_Property); } }
        public object psdovdist { get { return GetValue(psdovdist_Property); } }
        public object psdsubdist { get { return GetValue(psdsubdist_Property); } }
        public object entsat { get { return GetValue(entsat_Property); } }
        public object psdcm3 { get { return GetValue(psdcm3_Property); } }
        public object entgri { get { return GetValue(entgri_Property); } }
        public object brefun18 { get { return GetValue(brefun18_Property); } }
        public object selfun9 { get { return GetValue(selfun9_Property); } }
        /// <summary>
        /// The six tab getters are read the same way as the node values; what each one groups is
        /// fixed by the lists given when it is registered below.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        public object tab5_var { get { return GetValue(tab5_var_Property); } }
        public object utlred { get { return GetValue(utlred_Property); } }
        public object entutl { get { return GetValue(entutl_Property); } }

        /// <summary>
        /// Each variable property binds one node. The registered name is the key that GetValue and
        /// the tab lists use, while the DataPath decides which node is read.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register(
           "spec",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });

        public static readonly CxvPropertyDeclaration bwi_Property = CxvPropertyDeclaration.Register(
           "bwi",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.BWI" });

        public static readonly CxvPropertyDeclaration bcut_Property = CxvPropertyDeclaration.Register(
           "bcut",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.BCUT" });

        public static readonly CxvPropertyDeclaration entsel_Property = CxvPropertyDeclaration.Register(
           "entsel",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSEL" });

        public static readonly CxvPropertyDeclaration entbrkf_Property = CxvPropertyDeclaration.Register(
           "entbrkf",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBRKF" });

        public static readonly CxvPropertyDeclaration sel_Property = CxvPropertyDeclaration.Register(
           "sel",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.SEL" });

        public static readonly CxvPropertyDeclaration bfun_Property = CxvPropertyDeclaration.Register(
           "bfun",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.BFUN" });

        public static readonly CxvPropertyDeclaration psd_Property = CxvPropertyDeclaration.Register(
           "psd",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PSD" });
        
        public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register(
            "SUBLOCC",
            typeof(MMCrusher_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBLOCC" });

        /// <summary>
        /// Name and node differ here: psdovdist reads OVDISTC, and the next one, psdsubdist, reads
        /// PSDCOMA, so a search by node name will not find these getters.
        /// </summary>
        public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register(
           "psdovdist",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.OVDISTC" });

        public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register(
           "psdsubdist",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PSDCOMA" });

        public static readonly CxvPropertyDeclaration entsat_Property = CxvPropertyDeclaration.Register(
           "entsat",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSAT" });

        public static readonly CxvPropertyDeclaration psdcm3_Property = CxvPropertyDeclaration.Register(
           "psdcm3",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PSDCM3" });

        public static readonly CxvPropertyDeclaration entgri_Property = CxvPropertyDeclaration.Register(
           "entgri",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTGRI" });

        public static readonly CxvPropertyDeclaration brefun18_Property = CxvPropertyDeclaration.Register(
           "brefun18",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.BREFUN18" });

        public static readonly CxvPropertyDeclaration selfun9_Property = CxvPropertyDeclaration.Register(
           "selfun9",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.SELFUN9" });

        /// <summary>
        /// The first tab has four complete paths and no entered or accessible list. Tabs one to
        /// five instead each pair one complete path with one entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
           "tab0_var",
           typeof(MMCrusher_Input_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@spec", "@psdovdist", "@psdsubdist", "@SUBLOCC" } });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
           "tab1_var",
           typeof(MMCrusher_Input_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@bwi" }, EnteredDataPaths = { "@entgri" } });

        /// <summary>
        /// Tabs two, three and four also carry one accessible path each (selfun9, brefun18,
        /// psdcm3); tabs one and five have none. For example, tab2_var combines sel as complete,
        /// entsel as entered and selfun9 as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
           "tab2_var",
           typeof(MMCrusher_Input_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@sel" }, EnteredDataPaths = { "@entsel" }, AccessibleDataPaths = { "@selfun9" } });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
           "tab3_var",
           typeof(MMCrusher_Input_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@bfun" }, EnteredDataPaths = { "@entbrkf" }, AccessibleDataPaths = { "@brefun18" } });

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
           "tab4_var",
           typeof(MMCrusher_Input_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@psd" }, EnteredDataPaths = { "@entsat" }, AccessibleDataPaths = { "@psdcm3" } });

        /// <summary>
        /// The names utlred and entutl are registered below this field. The list holds them only as
        /// strings, so renaming either declaration means changing this entry too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
           "tab5_var",
           typeof(MMCrusher_Input_ViewModel),
           new CxvTabItemProperty { CompleteDataPaths = { "@utlred" }, EnteredDataPaths = { "@entutl" } });

        /// <summary>
        /// These last two declarations back tab5_var and, like the rest, read nodes under the CC
        /// Nodes path.
        /// </summary>
        public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register(
           "utlred",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.UTLRED" });

        public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register(
           "entutl",
           typeof(MMCrusher_Input_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUTL" });
	}
	
}
