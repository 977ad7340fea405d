/*
 * Declares the view model for a crystallizer setup page. Most values are bound to nodes under
 * @main.CC Nodes, two come from named parameters, and seven tab-item declarations group those
 * values by tab. Every value is a static declaration registered once for the type, plus a
 * read-only getter that fetches it through GetValue. The tab declarations name the other
 * declarations by their registered names with an @ prefix, listing them as complete, accessible or
 * entered paths. No methods are defined; all behavior comes from the registrations and the
 * MMTabPageViewModel base.
 */
using System.CodeDom.Compiler;
using System.Windows.Controls;
using System.Windows.Markup;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	#region VIEWMODEL
	public partial class MMCryst_Setup_ViewModel : MMTabPageViewModel
	{

		#region Properties
		public static readonly CxvPropertyDeclaration spec_Property =
			CxvPropertyDeclaration.Register("spec", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.SPEC"
				}
			);
		public object spec { get { return GetValue(spec_Property);}}
		public static readonly CxvPropertyDeclaration cattr_Property =
			CxvPropertyDeclaration.Register("cattr", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.CATTR"
				}
			);
		public object cattr { get { return GetValue(cattr_Property);}}
		public static readonly CxvPropertyDeclaration chem_Property =
			CxvPropertyDeclaration.Register("chem", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.CHEM"
				}
			);
		public object chem { get { return GetValue(chem_Property);}}
		public static readonly CxvPropertyDeclaration reac_Property =
			CxvPropertyDeclaration.Register("reac", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.REAC"
				}
			);
		public object reac { get { return GetValue(reac_Property);}}
		/// <summary>
		/// Reads a named parameter instead of a data path. The parameter name equals the property
		/// name, here and for SUBATTRID further down.
		/// </summary>
		public static readonly CxvPropertyDeclaration SolType_Property =
			CxvPropertyDeclaration.Register("SolType", typeof(MMCryst_Setup_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "SolType"
				}
			);
		/// <summary>
		/// Like the other getters, this returns object from GetValue and has no setter, so the page
		/// cannot write this value back through this class.
		/// </summary>
		public object SolType { get { return GetValue(SolType_Property);}}
		public static readonly CxvPropertyDeclaration solub_Property =
			CxvPropertyDeclaration.Register("solub", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.SOLUB"
				}
			);
		public object solub { get { return GetValue(solub_Property);}}
		public static readonly CxvPropertyDeclaration solubil_Property =
			CxvPropertyDeclaration.Register("solubil", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.SOLUBIL"
				}
			);
		public object solubil { get { return GetValue(solubil_Property);}}
		public static readonly CxvPropertyDeclaration salt_Property =
			CxvPropertyDeclaration.Register("salt", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.SALT"
				}
			);
		public object salt { get { return GetValue(salt_Property);}}
		/// <summary>
		/// Each ent-named property is listed in exactly one tab's EnteredDataPaths: entfl by tab4,
		/// entreac by tab1, entsol by tab2, entrecir by tab3, entpsd by tab5 and entgrow by tab6.
		/// tab0 has no entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration entfl_Property =
			CxvPropertyDeclaration.Register("entfl", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.ENTFL"
				}
			);
		public object entfl { get { return GetValue(entfl_Property);}}
		public static readonly CxvPropertyDeclaration entreac_Property =
			CxvPropertyDeclaration.Register("entreac", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.ENTREAC"
				}
			);
		public object entreac { get { return GetValue(entreac_Property);}}
		public static readonly CxvPropertyDeclaration entsol_Property =
			CxvPropertyDeclaration.Register("entsol", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.ENTSOL"
				}
			);
		public object entsol { get { return GetValue(entsol_Property);}}
		public static readonly CxvPropertyDeclaration entrecir_Property =
			CxvPropertyDeclaration.Register("entrecir", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.ENTRECIR"
				}
			);
		public object entrecir { get { return GetValue(entrecir_Property);}}
		public static readonly CxvPropertyDeclaration reccom_Property =
			CxvPropertyDeclaration.Register("reccom", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.RECCOM"
				}
			);
		public object reccom { get { return GetValue(reccom_Property);}}
		/// <summary>
		/// nochem is the only name shared between tabs: both tab1 and tab2 list it under
		/// AccessibleDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration nochem_Property =
			CxvPropertyDeclaration.Register("nochem", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.NOCHEM"
				}
			);
		public object nochem { get { return GetValue(nochem_Property);}}
		public static readonly CxvPropertyDeclaration SUBATTRID_Property =
			CxvPropertyDeclaration.Register("SUBATTRID", typeof(MMCryst_Setup_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "SUBATTRID"
				}
			);
		public object SUBATTRID { get { return GetValue(SUBATTRID_Property);}}
		public static readonly CxvPropertyDeclaration psdcom_Property =
			CxvPropertyDeclaration.Register("psdcom", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.PSDCOM"
				}
			);
		public object psdcom { get { return GetValue(psdcom_Property);}}
		public static readonly CxvPropertyDeclaration psdcom1_Property =
			CxvPropertyDeclaration.Register("psdcom1", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.PSDCOM1"
				}
			);
		public object psdcom1 { get { return GetValue(psdcom1_Property);}}
		public static readonly CxvPropertyDeclaration SUBLOCC_Property =
			CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.SUBLOCC"
				}
			);
		public object SUBLOCC { get { return GetValue(SUBLOCC_Property);}}
		public static readonly CxvPropertyDeclaration psdovdist_Property =
			CxvPropertyDeclaration.Register("psdovdist", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.OVDISTC"
				}
			);
		public object psdovdist { get { return GetValue(psdovdist_Property);}}
		public static readonly CxvPropertyDeclaration psdsubdist_Property =
			CxvPropertyDeclaration.Register("psdsubdist", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.PSDCOMA"
				}
			);
		public object psdsubdist { get { return GetValue(psdsubdist_Property);}}
		public static readonly CxvPropertyDeclaration growcm_Property =
			CxvPropertyDeclaration.Register("growcm", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.GROWCM"
				}
			);
		public object growcm { get { return GetValue(growcm_Property);}}
		public static readonly CxvPropertyDeclaration growloc_Property =
			CxvPropertyDeclaration.Register("growloc", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.GROWLOC"
				}
			);
		public object growloc { get { return GetValue(growloc_Property);}}
		public static readonly CxvPropertyDeclaration entpsd_Property =
			CxvPropertyDeclaration.Register("entpsd", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.ENTPSD"
				}
			);
		public object entpsd { get { return GetValue(entpsd_Property);}}
		public static readonly CxvPropertyDeclaration entgrow_Property =
			CxvPropertyDeclaration.Register("entgrow", typeof(MMCryst_Setup_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.CC Nodes.ENTGROW"
				}
			);
		public object entgrow { get { return GetValue(entgrow_Property);}}

		/// <summary>
		/// Tab-item declarations come after every property they name, so in C# static field order
		/// those registrations have already run when these initializers execute. They are declared
		/// tab5, tab6, then tab0 to tab4. No tab refers to another tab, so the order among them
		/// does not change what each one lists.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property =
			CxvPropertyDeclaration.Register("tab5_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths = { "@psdcom", "@psdovdist", "@psdsubdist", "@SUBLOCC" },

					EnteredDataPaths = { "@entpsd" }
				}
			);
		/// <summary>
		/// tab6 is one of three tabs that use all three lists, each with a single name; tab1 and
		/// tab2 are the others.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property =
			CxvPropertyDeclaration.Register("tab6_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths = { "@growcm" },

					AccessibleDataPaths = { "@growloc" },

					EnteredDataPaths = { "@entgrow" }
				}
			);
		/// <summary>
		/// tab0 lists only spec as a complete path and is the only tab with no entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property =
			CxvPropertyDeclaration.Register("tab0_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths = { "@spec" }
				}
			);
		public static readonly CxvPropertyDeclaration tab1_var_Property =
			CxvPropertyDeclaration.Register("tab1_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths = { "@reac" },

					AccessibleDataPaths = { "@nochem" },

					EnteredDataPaths = { "@entreac" }
				}
			);
		public static readonly CxvPropertyDeclaration tab2_var_Property =
			CxvPropertyDeclaration.Register("tab2_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths = { "@solub" },

					AccessibleDataPaths = { "@nochem" },

					EnteredDataPaths = { "@entsol" }
				}
			);
		/// <summary>
		/// tab3 pairs reccom as its complete path with entrecir as its entered path, and has no
		/// accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property =
			CxvPropertyDeclaration.Register("tab3_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths = { "@reccom" },

					EnteredDataPaths = { "@entrecir" }
				}
			);
		/// <summary>
		/// tab4 has only an entered path, entfl, with no complete or accessible entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property =
			CxvPropertyDeclaration.Register("tab4_var", typeof(MMCryst_Setup_ViewModel),
				new CxvTabItemProperty
				{
					EnteredDataPaths = { "@entfl" }
				}
			);
		/// <summary>
		/// Getters follow the declaration order above, tab5 and tab6 first. Like the value getters,
		/// they return object straight from GetValue.
		/// </summary>
		public object tab5_var { get { return GetValue(tab5_var_Property);}}
		public object tab6_var { get { return GetValue(tab6_var_Property);}}
		public object tab0_var { get { return GetValue(tab0_var_Property);}}
		public object tab1_var { get { return GetValue(tab1_var_Property);}}
		public object tab2_var { get { return GetValue(tab2_var_Property);}}
		public object tab3_var { get { return GetValue(tab3_var_Property);}}
		public object tab4_var { get { return GetValue(tab4_var_Property);}}
		#endregion
				
		#region Methods

		#endregion
	}
	#endregion
}
