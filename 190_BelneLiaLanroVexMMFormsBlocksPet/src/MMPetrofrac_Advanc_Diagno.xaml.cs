/*
 * Declares the WPF code-behind for a set of Petrofrac form pages and the view models behind them.
 * Each page constructor assigns ViewModelType to one view model type and then calls
 * InitializeComponent. Each view model registers static CxvPropertyDeclaration entries and exposes
 * each one through a getter that only calls GetValue, with no setters. There are four kinds of
 * entry: variables bound to "@main" data paths, named parameters, booleans that pair true and
 * false with keyword strings, and tab item entries that group other entries by their "@name" into
 * complete, accessible and entered lists.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// MMPetrofrac_Advanc_Diagno.xaml の相互作用ロジック
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_Advanc_Diagno")]
	public partial class MMPetrofrac_Advanc_Diagno : MMTabPage
	{
		/// <summary>
		/// Assigns ViewModelType before InitializeComponent, the same order every page constructor
		/// here follows, so the view model type is already set when the XAML content is built.
		/// </summary>
		public MMPetrofrac_Advanc_Diagno()
		{
			ViewModelType = typeof(MMPetrofrac_Advanc_Diagno_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// Holds tab state for the MMPetrofrac_Analys template, which selects it at its constructor.
	/// Seven CC Nodes variables feed the tab0, tab1 and tab2 entries below by name, and one
	/// parameter sits alongside them.
	/// </summary>
	public class MMPetrofrac_Analys_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Takes its value from the parameter keyed "rep_id". None of the tab lists in this class
		/// refer to it.
		/// </summary>
		public static readonly CxvPropertyDeclaration rep_id_Property = CxvPropertyDeclaration.Register("rep_id", typeof(MMPetrofrac_Analys_ViewModel), new CxvParameterProperty { Parameter = "rep_id" });
		public object rep_id
			{
			get { return GetValue(rep_id_Property); }
			}

		public static readonly CxvPropertyDeclaration TARG1_Property = CxvPropertyDeclaration.Register("TARG1", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TARG1" });
		public object TARG1
			{
			get { return GetValue(TARG1_Property); }
			}

		public static readonly CxvPropertyDeclaration TARG2_Property = CxvPropertyDeclaration.Register("TARG2", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TARG2" });
		public object TARG2
			{
			get { return GetValue(TARG2_Property); }
			}

		/// <summary>
		/// KEYOK is used only as the completion test of tab2, and KEYENT and KEYENT1 only as its
		/// entered flags.
		/// </summary>
		public static readonly CxvPropertyDeclaration KEYOK_Property = CxvPropertyDeclaration.Register("KEYOK", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KEYOK" });
		public object KEYOK
			{
			get { return GetValue(KEYOK_Property); }
			}

		public static readonly CxvPropertyDeclaration KEYENT_Property = CxvPropertyDeclaration.Register("KEYENT", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KEYENT" });
		public object KEYENT
			{
			get { return GetValue(KEYENT_Property); }
			}

		public static readonly CxvPropertyDeclaration TARGENT_Property = CxvPropertyDeclaration.Register("TARGENT", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TARGENT" });
		public object TARGENT
			{
			get { return GetValue(TARGENT_Property); }
			}

		public static readonly CxvPropertyDeclaration KEYENT1_Property = CxvPropertyDeclaration.Register("KEYENT1", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KEYENT1" });
		public object KEYENT1
			{
			get { return GetValue(KEYENT1_Property); }
			}

		public static readonly CxvPropertyDeclaration TARGREPENT_Property = CxvPropertyDeclaration.Register("TARGREPENT", typeof(MMPetrofrac_Analys_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TARGREPENT" });
		public object TARGREPENT
			{
			get { return GetValue(TARGREPENT_Property); }
			}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Analys_ViewModel),  new CxvTabItemProperty { EnteredDataPaths = { "@TARGREPENT" } });
		public object tab0_var
			{
			get { return GetValue(tab0_var_Property); }
			}

		/// <summary>
		/// Tab1 uses TARG1 as its accessible path and TARGENT as its entered path, and it declares
		/// no completion path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Analys_ViewModel),  new CxvTabItemProperty { AccessibleDataPaths = { "@TARG1" }, EnteredDataPaths = { "@TARGENT" } });
		public object tab1_var
			{
			get { return GetValue(tab1_var_Property); }
			}

		/// <summary>
		/// Tab2 is reachable only through its own TARG2 node, separate from the TARG1 gate of
		/// tab1. It alone has a completion test (KEYOK), and it lists two entered flags, KEYENT
		/// and KEYENT1. Change one of those paths and the others keep their effect.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_Analys_ViewModel),  new CxvTabItemProperty { CompleteDataPaths = { "@KEYOK" }, AccessibleDataPaths = { "@TARG2" }, EnteredDataPaths = { "@KEYENT", "@KEYENT1" } });
		public object tab2_var
			{
			get { return GetValue(tab2_var_Property); }
			}

		/// <summary>
		/// Empty constructor: all behaviour of this view model comes from the static declarations
		/// above.
		/// </summary>
		public MMPetrofrac_Analys_ViewModel()
		{
			}
		}

	/// <summary>
	/// MMPetrofrac_Analys.xaml の相互作用ロジック
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_Analys")]
	public partial class MMPetrofrac_Analys : MMTabTemplate
	{
		/// <summary>
		/// The template constructor follows the same order as the pages: it selects
		/// MMPetrofrac_Analys_ViewModel and then loads its XAML.
		/// </summary>
		public MMPetrofrac_Analys()
		{
			ViewModelType = typeof(MMPetrofrac_Analys_ViewModel);
			InitializeComponent();
		}
	}

	public class MMPetrofrac_Analys_Analys_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration chkhydanal_var1_Property = CxvPropertyDeclaration.Register("chkhydanal_var1", typeof(MMPetrofrac_Analys_Analys_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.HYDANAL", TrueValue = "HYDANAL", FalseValue = "NOHYDANAL", DefaultValue = false });
		public object chkhydanal_var1
			{
			get { return GetValue(chkhydanal_var1_Property); }
			}

		public static readonly CxvPropertyDeclaration chktarget_var1_Property = CxvPropertyDeclaration.Register("chktarget_var1", typeof(MMPetrofrac_Analys_Analys_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.TARGET", TrueValue = "TARGET", FalseValue = "NOTARGET", DefaultValue = false });
		public object chktarget_var1
			{
			get { return GetValue(chktarget_var1_Property); }
			}

		/// <summary>
		/// Empty constructor: both entries are static declarations.
		/// </summary>
		public MMPetrofrac_Analys_Analys_ViewModel()
		{
		}
		}

	/// <summary>
	/// MMPetrofrac_Analys_Analys.xaml の相互作用ロジック
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_Analys_Analys")]
	public partial class MMPetrofrac_Analys_Analys : MMTabPage
	{
		/// <summary>
		/// Selects MMPetrofrac_Analys_Analys_ViewModel before loading the page's XAML.
		/// </summary>
		public MMPetrofrac_Analys_Analys()
		{
			ViewModelType = typeof(MMPetrofrac_Analys_Analys_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// Tab state for the connection page. Four STRCON and two PACON CC Nodes variables together
	/// form the completion list of the single tab0 entry, and UENTCONNEC is its entered flag.
	/// Eleven parameters are exposed alongside them.
	/// </summary>
	public class MMPetrofrac_Connec_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// STRCON2 through STRCON5 and PACON2 through PACON3 follow the CC Nodes pattern. The
		/// numbering starts at 2, and every one of the six is listed in tab0's completion paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration STRCON2_Property = CxvPropertyDeclaration.Register("STRCON2", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRCON2" });
		public object STRCON2
			{
			get { return GetValue(STRCON2_Property); }
			}

		public static readonly CxvPropertyDeclaration STRCON3_Property = CxvPropertyDeclaration.Register("STRCON3", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRCON3" });
		public object STRCON3
			{
			get { return GetValue(STRCON3_Property); }
			}

		public static readonly CxvPropertyDeclaration STRCON4_Property = CxvPropertyDeclaration.Register("STRCON4", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRCON4" });
		public object STRCON4
			{
			get { return GetValue(STRCON4_Property); }
			}

		public static readonly CxvPropertyDeclaration STRCON5_Property = CxvPropertyDeclaration.Register("STRCON5", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRCON5" });
		public object STRCON5
			{
			get { return GetValue(STRCON5_Property); }
			}

		public static readonly CxvPropertyDeclaration PACON2_Property = CxvPropertyDeclaration.Register("PACON2", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PACON2" });
		public object PACON2
			{
			get { return GetValue(PACON2_Property); }
			}

		public static readonly CxvPropertyDeclaration PACON3_Property = CxvPropertyDeclaration.Register("PACON3", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PACON3" });
		public object PACON3
			{
			get { return GetValue(PACON3_Property); }
			}

		/// <summary>
		/// The feed and product id parameters, plain and h-prefixed, are each keyed by a parameter
		/// of the same name. None is referenced by the tab0 entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration feedsid_Property = CxvPropertyDeclaration.Register("feedsid", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "feedsid" });
		public object feedsid
			{
			get { return GetValue(feedsid_Property); }
			}

		public static readonly CxvPropertyDeclaration prodsid_Property = CxvPropertyDeclaration.Register("prodsid", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "prodsid" });
		public object prodsid
			{
			get { return GetValue(prodsid_Property); }
			}

		public static readonly CxvPropertyDeclaration hfeedsid_Property = CxvPropertyDeclaration.Register("hfeedsid", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "hfeedsid" });
		public object hfeedsid
			{
			get { return GetValue(hfeedsid_Property); }
			}

		public static readonly CxvPropertyDeclaration hprodsid_Property = CxvPropertyDeclaration.Register("hprodsid", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "hprodsid" });
		public object hprodsid
			{
			get { return GetValue(hprodsid_Property); }
			}

		/// <summary>
		/// The dm-prefixed parameters follow the same rule: the registered name equals the
		/// parameter key. They are exposed only through their getters.
		/// </summary>
		public static readonly CxvPropertyDeclaration dmpahi_Property = CxvPropertyDeclaration.Register("dmpahi", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmpahi" });
		public object dmpahi
			{
			get { return GetValue(dmpahi_Property); }
			}

		public static readonly CxvPropertyDeclaration dmpaho_Property = CxvPropertyDeclaration.Register("dmpaho", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmpaho" });
		public object dmpaho
			{
			get { return GetValue(dmpaho_Property); }
			}

		public static readonly CxvPropertyDeclaration dmstmi_Property = CxvPropertyDeclaration.Register("dmstmi", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmstmi" });
		public object dmstmi
			{
			get { return GetValue(dmstmi_Property); }
			}

		public static readonly CxvPropertyDeclaration dmstmo_Property = CxvPropertyDeclaration.Register("dmstmo", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmstmo" });
		public object dmstmo
			{
			get { return GetValue(dmstmo_Property); }
			}

		public static readonly CxvPropertyDeclaration dmsthi_Property = CxvPropertyDeclaration.Register("dmsthi", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmsthi" });
		public object dmsthi
			{
			get { return GetValue(dmsthi_Property); }
			}

		public static readonly CxvPropertyDeclaration dmstho_Property = CxvPropertyDeclaration.Register("dmstho", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmstho" });
		public object dmstho
			{
			get { return GetValue(dmstho_Property); }
			}

		public static readonly CxvPropertyDeclaration dmpseudo_Property = CxvPropertyDeclaration.Register("dmpseudo", typeof(MMPetrofrac_Connec_ViewModel), new CxvParameterProperty { Parameter = "dmpseudo" });
		public object dmpseudo
			{
			get { return GetValue(dmpseudo_Property); }
			}

		/// <summary>
		/// UENTCONNEC is the only entered path of tab0. It is read from the CC Nodes branch like
		/// the connection variables.
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTCONNEC_Property = CxvPropertyDeclaration.Register("UENTCONNEC", typeof(MMPetrofrac_Connec_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTCONNEC" });
		public object UENTCONNEC
			{
			get { return GetValue(UENTCONNEC_Property); }
			}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Connec_ViewModel),  new CxvTabItemProperty { CompleteDataPaths = { "@PACON2", "@PACON3", "@STRCON2", "@STRCON3", "@STRCON4", "@STRCON5" }, EnteredDataPaths = { "@UENTCONNEC" } });
		public object tab0_var
			{
			get { return GetValue(tab0_var_Property); }
			}

		/// <summary>
		/// Empty constructor: all state comes from the static declarations.
		/// </summary>
		public MMPetrofrac_Connec_ViewModel()
		{
			}
		}
}
