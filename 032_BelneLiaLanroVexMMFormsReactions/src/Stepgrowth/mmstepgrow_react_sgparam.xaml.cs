/*
 * Declares three WPF tab pages for step-growth reaction input, along with view models for the
 * species and summary pages. Each page constructor records its view model type and then loads its
 * XAML. The view models register every bound value as a static CxvPropertyDeclaration tied to a
 * path under "@main" or to a parameter, and each property getter reads its value back through
 * GetValue. A vector property yields one item per child of a data path. It registers an index name
 * (Oligom, Species, Group, Racno), and item paths write that name as "@Name" to address their own
 * child. The species grid nests a Group list inside each Species row, so its innermost cells
 * resolve a path indexed on two levels.
 */
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
	/// <summary>
	/// Interaction logic for MMStepgrow_React_SGParam.xaml
	/// </summary>
	[ProgId("MMStepgrow.MMStepgrow_React_SGParam")]
	public partial class MMStepgrow_React_SGParam : MMTabPage
	{
		public MMStepgrow_React_SGParam()
		{
			// The view model type is assigned before InitializeComponent; every page constructor
			// in this file uses that same order.
			this.ViewModelType = typeof(MMStepgrow_React_SGParam_ViewModel);
			this.InitializeComponent();
		}
	}
	/// <summary>
	/// View model for the species page. It holds a single polymer select value, one row per
	/// OLIGOMERS child, and one row per NUMBER child, and each of those rows holds its own nested
	/// group rows.
	/// </summary>
	public class MMStepgrow_React_Species_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// These static readonly fields are assigned in the static constructor below, which C# runs
		/// before any instance is created, so the getters never read an unassigned declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPolymer_var1_Property;
		public static readonly CxvPropertyDeclaration grdOligom_GridData_Property;
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		/// <summary>
		/// Getters are read-only pass-throughs to GetValue on the matching declaration, and this
		/// class exposes no setters.
		/// </summary>
		public object cboPolymer_var1
		{
			get { return this.GetValue(MMStepgrow_React_Species_ViewModel.cboPolymer_var1_Property); }
		}
		public object grdOligom_GridData
		{
			get { return this.GetValue(MMStepgrow_React_Species_ViewModel.grdOligom_GridData_Property); }
		}
		public object MMScrollArea1_GridData
		{
			get { return this.GetValue(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_Property); }
		}
		static MMStepgrow_React_Species_ViewModel()
		{
			// This value binds the POLYMER node with no index, so it is one value for the whole
			// page rather than one per row.
			cboPolymer_var1_Property = CxvPropertyDeclaration.Register("cboPolymer_var1", typeof(MMStepgrow_React_Species_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.POLYMER" });
			// The index is named "Oligom", the token the row template's path
			// @main.Input.OLIGOMERS.@Oligom resolves against, so each row reads its own child of
			// OLIGOMERS.
			grdOligom_GridData_Property = CxvPropertyDeclaration.Register("grdOligom_GridData", typeof(MMStepgrow_React_Species_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMStepgrow_React_Species_ViewModel.grdOligom_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "Oligom", DataPath = "@main.Input.OLIGOMERS", UseChildId = true } });
			// One row per child of NUMBER, indexed as "Species". The nested group list and the
			// species combo both resolve "@Species" against this index.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMStepgrow_React_Species_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "Species", DataPath = "@main.Input.NUMBER", UseChildId = true } });
		}
		/// <summary>
		/// Row template for the oligomer grid, with one instance per OLIGOMERS child.
		/// </summary>
		public class grdOligom_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboOligomer_var1_Property = CxvPropertyDeclaration.Register("cboOligomer_var1", typeof(MMStepgrow_React_Species_ViewModel.grdOligom_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.OLIGOMERS.@Oligom" });
			public object cboOligomer_var1
			{
				get { return this.GetValue(MMStepgrow_React_Species_ViewModel.grdOligom_GridData_ItemTemplate.cboOligomer_var1_Property); }
			}
		}
		/// <summary>
		/// Row template for the species list, with one instance per NUMBER child and the "Species"
		/// index in scope.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The nested list counts the children of TYPE, not of the current species entry, so
			/// every species row gets the same number of group rows. For example, with 3 children
			/// under TYPE and 2 under NUMBER, the page shows 2 species rows of 3 group rows each.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "Group", DataPath = "@main.Input.TYPE", UseChildId = true } });
			/// <summary>
			/// The species cell is a select list, like the others on this page.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboSpecies_var1_Property = CxvPropertyDeclaration.Register("cboSpecies_var1", typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.NUMBER.@Species" });
			public object inner
			{
				get { return this.GetValue(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate.inner_Property); }
			}
			public object cboSpecies_var1
			{
				get { return this.GetValue(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate.cboSpecies_var1_Property); }
			}
		}
		/// <summary>
		/// Innermost row template; it sees both the Species index from its enclosing row and the
		/// Group index from its own list.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The two-level path NUMBER.@Species.@Group selects the group entry under the current
			/// species, so the same Group index reads a different value in each species row.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnSpecGroup_var1_Property = CxvPropertyDeclaration.Register("spnSpecGroup_var1", typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.NUMBER.@Species.@Group" });
			/// <summary>
			/// var1 and var_textBox both bind TYPE.@Group, once as Select and once as ValueState.
			/// They depend only on Group, so they show the same values in every species row.
			/// </summary>
			public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.TYPE.@Group" });
			public static readonly CxvPropertyDeclaration var_textBox_Property = CxvPropertyDeclaration.Register("var_textBox", typeof(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ValueState, DataPath = "@main.Input.TYPE.@Group" });
			public object spnSpecGroup_var1
			{
				get { return this.GetValue(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate.spnSpecGroup_var1_Property); }
			}
			public object var1
			{
				get { return this.GetValue(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate.var1_Property); }
			}
			public object var_textBox
			{
				get { return this.GetValue(MMStepgrow_React_Species_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate.var_textBox_Property); }
			}
		}
	}
	/// <summary>
	/// Interaction logic for MMStepgrow_React_Species.xaml
	/// </summary>
	[ProgId("MMStepgrow.MMStepgrow_React_Species")]
	public partial class MMStepgrow_React_Species : MMTabPage
	{
		public MMStepgrow_React_Species()
		{
			// Same order as the other pages: the view model type is set first, then the XAML is
			// loaded.
			this.ViewModelType = typeof(MMStepgrow_React_Species_ViewModel);
			this.InitializeComponent();
		}
	}
	/// <summary>
	/// View model for the summary page: one parameter value, three unindexed input values, and a
	/// grid with one row per CAT_SPEC child.
	/// </summary>
	public class MMStepgrow_React_Sumtop_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration fraDum_RXNNO_Property;
		public static readonly CxvPropertyDeclaration lbtuRCTref_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuRCAct_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuRCPrex_var1_Property;
		public static readonly CxvPropertyDeclaration grdBRparams_GridData_Property;
		public object fraDum_RXNNO
		{
			get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.fraDum_RXNNO_Property); }
		}
		public object lbtuRCTref_var1
		{
			get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.lbtuRCTref_var1_Property); }
		}
		public object lbtuRCAct_var1
		{
			get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.lbtuRCAct_var1_Property); }
		}
		public object lbtuRCPrex_var1
		{
			get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.lbtuRCPrex_var1_Property); }
		}
		public object grdBRparams_GridData
		{
			get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_Property); }
		}
		static MMStepgrow_React_Sumtop_ViewModel()
		{
			// This declaration reads the parameter named RXNNO rather than an input path, unlike
			// every other declaration in this file.
			fraDum_RXNNO_Property = CxvPropertyDeclaration.Register("fraDum_RXNNO", typeof(MMStepgrow_React_Sumtop_ViewModel), new CxvParameterProperty() { Parameter = "RXNNO" });
			// These three bind the SGT_REF, SGACT_ENERGY and SGPRE_EXP nodes with no index, while
			// the grid rows below bind the same nodes per @Racno.
			lbtuRCTref_var1_Property = CxvPropertyDeclaration.Register("lbtuRCTref_var1", typeof(MMStepgrow_React_Sumtop_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SGT_REF" });
			lbtuRCAct_var1_Property = CxvPropertyDeclaration.Register("lbtuRCAct_var1", typeof(MMStepgrow_React_Sumtop_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SGACT_ENERGY" });
			lbtuRCPrex_var1_Property = CxvPropertyDeclaration.Register("lbtuRCPrex_var1", typeof(MMStepgrow_React_Sumtop_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SGPRE_EXP" });
			// The row count follows the children of CAT_SPEC. Each row then reads CATALYST_GRP,
			// URATECON, SGT_REF, SGT_EXP, SGPRE_EXP and SGACT_ENERGY with that same Racno index,
			// so those nodes are addressed by CAT_SPEC's children, not by their own.
			grdBRparams_GridData_Property = CxvPropertyDeclaration.Register("grdBRparams_GridData", typeof(MMStepgrow_React_Sumtop_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "Racno", DataPath = "@main.Input.CAT_SPEC", UseChildId = true } });
		}
		/// <summary>
		/// Row template for the summary grid, with one instance per CAT_SPEC child and the "Racno"
		/// index in scope.
		/// </summary>
		public class grdBRparams_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Exposed as Select over CATALYST_GRP at the row's Racno.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCatGrp_var1_Property = CxvPropertyDeclaration.Register("cboCatGrp_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.CATALYST_GRP.@Racno" });
			public static readonly CxvPropertyDeclaration txtRCufl_var1_Property = CxvPropertyDeclaration.Register("txtRCufl_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.URATECON.@Racno", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.UFLAG" } });
			/// <summary>
			/// Per-row SGT_REF, which is distinct from the unindexed SGT_REF bound by
			/// lbtuRCTref_var1 at the page level.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRCTref_var1_Property = CxvPropertyDeclaration.Register("txtRCTref_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SGT_REF.@Racno" });
			public static readonly CxvPropertyDeclaration txtRCTexp_var1_Property = CxvPropertyDeclaration.Register("txtRCTexp_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SGT_EXP.@Racno" });
			public static readonly CxvPropertyDeclaration txtRCPrex_var1_Property = CxvPropertyDeclaration.Register("txtRCPrex_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SGPRE_EXP.@Racno" });
			public static readonly CxvPropertyDeclaration txtRCact_var1_Property = CxvPropertyDeclaration.Register("txtRCact_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SGACT_ENERGY.@Racno" });
			/// <summary>
			/// cboCatSpec_var1 and txtRCNo_var1 both bind CAT_SPEC.@Racno, the same node whose
			/// children set the row count. One exposes it as Select, the other as ValueState with
			/// its displayed case set to lower.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCatSpec_var1_Property = CxvPropertyDeclaration.Register("cboCatSpec_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.CAT_SPEC.@Racno" });
			public static readonly CxvPropertyDeclaration txtRCNo_var1_Property = CxvPropertyDeclaration.Register("txtRCNo_var1", typeof(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ValueState, DataPath = "@main.Input.CAT_SPEC.@Racno", DisplayedCase = CxsDisplayedCase.Lower });
			public object cboCatGrp_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.cboCatGrp_var1_Property); }
			}
			public object txtRCufl_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.txtRCufl_var1_Property); }
			}
			public object txtRCTref_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.txtRCTref_var1_Property); }
			}
			public object txtRCTexp_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.txtRCTexp_var1_Property); }
			}
			public object txtRCPrex_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.txtRCPrex_var1_Property); }
			}
			public object txtRCact_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.txtRCact_var1_Property); }
			}
			public object cboCatSpec_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.cboCatSpec_var1_Property); }
			}
			public object txtRCNo_var1
			{
				get { return this.GetValue(MMStepgrow_React_Sumtop_ViewModel.grdBRparams_GridData_ItemTemplate.txtRCNo_var1_Property); }
			}
		}
	}
	/// <summary>
	/// Interaction logic for MMStepgrow_React_Sumtop.xaml
	/// </summary>
	[ProgId("MMStepgrow.MMStepgrow_React_Sumtop")]
	public partial class MMStepgrow_React_Sumtop : MMTabPage
	{
		public MMStepgrow_React_Sumtop()
		{
			// The view model type is assigned before InitializeComponent, matching the other two
			// page constructors.
			this.ViewModelType = typeof(MMStepgrow_React_Sumtop_ViewModel);
			this.InitializeComponent();
		}
	}
}
