/*
 * Exposes a set of named values to a tabbed form page by registering one static declaration per
 * value and reading each one through the inherited GetValue. Most declarations bind a name to a
 * path under "@main.CC Nodes", one binds to a parameter, and nine tab declarations (tab0_var to
 * tab8_var) group those names into complete, accessible and entered path lists. The tab lists
 * refer back to the registered name strings with an "@" prefix, so the strings passed to Register
 * and the entries inside the tab lists must stay in step. Every property is a getter only, and
 * nothing in the class writes a value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// The class adds no constructor or methods of its own. What it contributes is the static
    /// declarations and the getters that read them. Reading is done by the GetValue it inherits
    /// from MMTabPageViewModel.
    /// </summary>
    public class MMcompr_perfcu_ViewModel : MMTabPageViewModel
    {
        #region cdat1
		/// <summary>
		/// Every property here follows the same two-part pattern: a public object getter that
		/// returns GetValue for its declaration, and a Register call whose first argument repeats
		/// the property name. The tab lists match on that string, not on the C# identifier, so
		/// renaming one without the other separates them.
		/// </summary>
		public object cdat1
		{
			// GetValue hands the value back as object, so whatever reads cdat1 gets it untyped and
			// has to convert it itself.
			get { return GetValue(cdat1_Property); }
		}
		
		/// <summary>
		/// cdat1 reads CDCM1, cdat2 reads CDCM, cdat3 reads CDCM2 and cdcm3 reads CDCM3. All four
		/// sit in tab2_var's complete list and again in tab8_var's.
		/// </summary>
		public static readonly CxvPropertyDeclaration cdat1_Property =
		    CxvPropertyDeclaration.Register("cdat1", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CDCM1" });
		#endregion
		#region cdat2
		public object cdat2
		{
			get { return GetValue(cdat2_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat2_Property =
		    CxvPropertyDeclaration.Register("cdat2", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CDCM" });
		#endregion
		#region cset
		public object cset
		{
			get { return GetValue(cset_Property); }
		}
		
		/// <summary>
		/// The property name does not match the node it reads: cset is registered with CURV, while
		/// the CSET node is read by aset and aopt. Go by DataPath, not by name, when tracing which
		/// node a property reads.
		/// </summary>
		public static readonly CxvPropertyDeclaration cset_Property =
		    CxvPropertyDeclaration.Register("cset", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CURV" });
		#endregion
		#region ceff1
		public object ceff1
		{
			get { return GetValue(ceff1_Property); }
		}
		
		public static readonly CxvPropertyDeclaration ceff1_Property =
		    CxvPropertyDeclaration.Register("ceff1", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EFCM" });
		#endregion
		#region copt
		public object copt
		{
			get { return GetValue(copt_Property); }
		}
		
		/// <summary>
		/// copt reads SYS4 and is the only complete path of tab6_var. It is not repeated in
		/// tab8_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration copt_Property =
		    CxvPropertyDeclaration.Register("copt", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SYS4" });
		#endregion
		#region aset
		public object aset
		{
			get { return GetValue(aset_Property); }
		}
		
		/// <summary>
		/// aset is the accessible path for tab0_var, tab1_var and tab3_var, and it appears in
		/// tab8_var's accessible list.
		/// </summary>
		public static readonly CxvPropertyDeclaration aset_Property =
		    CxvPropertyDeclaration.Register("aset", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CSET" });
		#endregion
		#region adat
		public object adat
		{
			get { return GetValue(adat_Property); }
		}
		
		/// <summary>
		/// adat and aeff are both registered with the CFMAT path, so they name the same node under
		/// two property names. Only adat is listed in a tab declaration (tab2_var and tab8_var).
		/// </summary>
		public static readonly CxvPropertyDeclaration adat_Property =
		    CxvPropertyDeclaration.Register("adat", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CFMAT" });
		#endregion
		#region aeff
		public object aeff
		{
			get { return GetValue(aeff_Property); }
		}
		
		public static readonly CxvPropertyDeclaration aeff_Property =
		    CxvPropertyDeclaration.Register("aeff", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CFMAT" });
		#endregion
		#region aopt
		public object aopt
		{
			get { return GetValue(aopt_Property); }
		}
		
		/// <summary>
		/// aopt is registered with the same CSET path as aset. The tab lists use aopt only for
		/// tab6_var and tab7_var, and aset for the others.
		/// </summary>
		public static readonly CxvPropertyDeclaration aopt_Property =
		    CxvPropertyDeclaration.Register("aopt", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CSET" });
		#endregion
		#region enteff
		public object enteff
		{
			get { return GetValue(enteff_Property); }
		}
		
		public static readonly CxvPropertyDeclaration enteff_Property =
		    CxvPropertyDeclaration.Register("enteff", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTEFF" });
		#endregion
		#region entopt
		public object entopt
		{
			get { return GetValue(entopt_Property); }
		}
		
		/// <summary>
		/// entopt is the entered path of tab6_var, which is not folded into tab8_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration entopt_Property =
		    CxvPropertyDeclaration.Register("entopt", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTOPT" });
		#endregion
		#region cdat3
		public object cdat3
		{
			get { return GetValue(cdat3_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat3_Property =
		    CxvPropertyDeclaration.Register("cdat3", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CDCM2" });
		#endregion
		#region cdat4
		public object cdat4
		{
			get { return GetValue(cdat4_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat4_Property =
		    CxvPropertyDeclaration.Register("cdat4", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.HTCM" });
		#endregion
		#region cdat5
		public object cdat5
		{
			get { return GetValue(cdat5_Property); }
		}
		
		/// <summary>
		/// cdat4 to cdat9 read HTCM, HCTM, PWTM, PCTM, DPCM and PRCM. Their numbering follows the
		/// order they are listed in tab2_var and tab8_var, not the node names.
		/// </summary>
		public static readonly CxvPropertyDeclaration cdat5_Property =
		    CxvPropertyDeclaration.Register("cdat5", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.HCTM" });
		#endregion
		#region cdat6
		public object cdat6
		{
			get { return GetValue(cdat6_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat6_Property =
		    CxvPropertyDeclaration.Register("cdat6", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PWTM" });
		#endregion
		#region cdat7
		public object cdat7
		{
			get { return GetValue(cdat7_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat7_Property =
		    CxvPropertyDeclaration.Register("cdat7", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PCTM" });
		#endregion
		#region cdat8
		public object cdat8
		{
			get { return GetValue(cdat8_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat8_Property =
		    CxvPropertyDeclaration.Register("cdat8", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DPCM" });
		#endregion
		#region cdat9
		public object cdat9
		{
			get { return GetValue(cdat9_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdat9_Property =
		    CxvPropertyDeclaration.Register("cdat9", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PRCM" });
		#endregion
		#region entcurv
		public object entcurv
		{
			get { return GetValue(entcurv_Property); }
		}
		
		/// <summary>
		/// entcurv is the entered path of tab2_var and the first of tab8_var's entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration entcurv_Property =
		    CxvPropertyDeclaration.Register("entcurv", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCURV" });
		#endregion
		#region onecc
		public object onecc
		{
			get { return GetValue(onecc_Property); }
		}
		
		public static readonly CxvPropertyDeclaration onecc_Property =
		    CxvPropertyDeclaration.Register("onecc", typeof(MMcompr_perfcu_ViewModel), new CxvParameterProperty { Parameter = "onecc" });
		#endregion
		#region cdcm3
		public object cdcm3
		{
			get { return GetValue(cdcm3_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cdcm3_Property =
		    CxvPropertyDeclaration.Register("cdcm3", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CDCM3" });
		#endregion
		#region descm1
		public object descm1
		{
			get { return GetValue(descm1_Property); }
		}
		
		public static readonly CxvPropertyDeclaration descm1_Property =
		    CxvPropertyDeclaration.Register("descm1", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DESCM1" });
		#endregion
		#region entsurg
		public object entsurg
		{
			get { return GetValue(entsurg_Property); }
		}
		
		/// <summary>
		/// entsurg and surgloc are used only by tab5_var, as its entered and accessible paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration entsurg_Property =
		    CxvPropertyDeclaration.Register("entsurg", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSURG" });
		#endregion
		#region entoff
		public object entoff
		{
			get { return GetValue(entoff_Property); }
		}
		
		/// <summary>
		/// entoff is the entered path of tab7_var, which shares its accessible path aopt with
		/// tab6_var but enters a different value.
		/// </summary>
		public static readonly CxvPropertyDeclaration entoff_Property =
		    CxvPropertyDeclaration.Register("entoff", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTOFF" });
		#endregion
		#region surgloc
		public object surgloc
		{
			get { return GetValue(surgloc_Property); }
		}
		
		public static readonly CxvPropertyDeclaration surgloc_Property =
		    CxvPropertyDeclaration.Register("surgloc", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SURGLOC" });
		#endregion
		#region offsloc
		public object offsloc
		{
			get { return GetValue(offsloc_Property); }
		}
		
		public static readonly CxvPropertyDeclaration offsloc_Property =
		    CxvPropertyDeclaration.Register("offsloc", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OFFSLOC" });
		#endregion
		#region hcorm
		public object hcorm
		{
			get { return GetValue(hcorm_Property); }
		}
		
		/// <summary>
		/// hcorm reads HCORM and closes tab2_var's complete list, directly after cdcm3.
		/// </summary>
		public static readonly CxvPropertyDeclaration hcorm_Property =
		    CxvPropertyDeclaration.Register("hcorm", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.HCORM" });
		#endregion
		#region chead2
		public object chead2
		{
			get { return GetValue(chead2_Property); }
		}
		
		public static readonly CxvPropertyDeclaration chead2_Property =
		    CxvPropertyDeclaration.Register("chead2", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CHEAD2" });
		#endregion
		#region entdes
		public object entdes
		{
			get { return GetValue(entdes_Property); }
		}
		
		/// <summary>
		/// entdes is the entered path of tab1_var, and descm is its complete path. Neither is
		/// carried into tab8_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration entdes_Property =
		    CxvPropertyDeclaration.Register("entdes", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDES" });
		#endregion
		#region desloc
		public object desloc
		{
			get { return GetValue(desloc_Property); }
		}
		
		public static readonly CxvPropertyDeclaration desloc_Property =
		    CxvPropertyDeclaration.Register("desloc", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DESLOC" });
		#endregion
		#region descm
		public object descm
		{
			get { return GetValue(descm_Property); }
		}
		
		public static readonly CxvPropertyDeclaration descm_Property =
		    CxvPropertyDeclaration.Register("descm", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DESCM" });
		#endregion
		#region all
		public object all
		{
			get { return GetValue(all_Property); }
		}
		
		public static readonly CxvPropertyDeclaration all_Property =
		    CxvPropertyDeclaration.Register("all", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ALL" });
		#endregion
		#region effshloc
		public object effshloc
		{
			get { return GetValue(effshloc_Property); }
		}
		
		public static readonly CxvPropertyDeclaration effshloc_Property =
		    CxvPropertyDeclaration.Register("effshloc", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EFFSHLOC" });
		#endregion
		#region CPOWE
		public object CPOWE
		{
			get { return GetValue(CPOWE_Property); }
		}
		
		/// <summary>
		/// CPOWE is registered with OPTCURV2 and CPOWER with DATAREG2, the same paths used by
		/// optcurv2 and datareg2 below. The tab lists name only the lower-case pair, so editing the
		/// path of one pair leaves the other pair's path as it was.
		/// </summary>
		public static readonly CxvPropertyDeclaration CPOWE_Property =
		    CxvPropertyDeclaration.Register("CPOWE", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OPTCURV2" });
		#endregion
		#region CPOWER
		public object CPOWER
		{
			get { return GetValue(CPOWER_Property); }
		}
		
		public static readonly CxvPropertyDeclaration CPOWER_Property =
		    CxvPropertyDeclaration.Register("CPOWER", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DATAREG2" });
		#endregion
		#region cpower2
		public object cpower2
		{
			get { return GetValue(cpower2_Property); }
		}
		
		/// <summary>
		/// cpower2 reads CPOWER2 and is the accessible path of tab4_var, where the other
		/// power-related tabs would otherwise have used aset.
		/// </summary>
		public static readonly CxvPropertyDeclaration cpower2_Property =
		    CxvPropertyDeclaration.Register("cpower2", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOWER2" });
		#endregion
		#region entpow
		public object entpow
		{
			get { return GetValue(entpow_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entpow_Property =
		    CxvPropertyDeclaration.Register("entpow", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPOW" });
		#endregion
		#region optcurv2
		public object optcurv2
		{
			get { return GetValue(optcurv2_Property); }
		}
		
		/// <summary>
		/// optcurv2 and datareg2 sit in tab0_var's complete list next to cset, and in the same
		/// order at the head of tab8_var's list.
		/// </summary>
		public static readonly CxvPropertyDeclaration optcurv2_Property =
		    CxvPropertyDeclaration.Register("optcurv2", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OPTCURV2" });
		#endregion
		#region datareg2
		public object datareg2
		{
			get { return GetValue(datareg2_Property); }
		}
		
		public static readonly CxvPropertyDeclaration datareg2_Property =
		    CxvPropertyDeclaration.Register("datareg2", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DATAREG2" });
		#endregion
		#region POWCV
		public object POWCV
		{
			get { return GetValue(POWCV_Property); }
		}
		
		/// <summary>
		/// POWCV and PWTM3 form tab4_var's complete list, together with cpower2 as its accessible
		/// path and entpow as its entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration POWCV_Property =
		    CxvPropertyDeclaration.Register("POWCV", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.POWCV" });
		#endregion
		#region PWTM3
		public object PWTM3
		{
			get { return GetValue(PWTM3_Property); }
		}
		
		public static readonly CxvPropertyDeclaration PWTM3_Property =
		    CxvPropertyDeclaration.Register("PWTM3", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PWTM3" });
		#endregion
		#region cpower1
		public object cpower1
		{
			get { return GetValue(cpower1_Property); }
		}
		
		public static readonly CxvPropertyDeclaration cpower1_Property =
		    CxvPropertyDeclaration.Register("cpower1", typeof(MMcompr_perfcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOWER1" });
		#endregion
		#region tab0_var
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab0_var_Property =
		    CxvPropertyDeclaration.Register("tab0_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@cset", "@datareg2", "@optcurv2" }, AccessibleDataPaths = { "@aset" } });
		#endregion
		#region tab1_var
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
		
		/// <summary>
		/// tab1_var has one entry in each of its three lists: descm as complete, aset as accessible
		/// and entdes as entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property =
		    CxvPropertyDeclaration.Register("tab1_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@descm" }, AccessibleDataPaths = { "@aset" }, EnteredDataPaths = { "@entdes" } });
		#endregion
		#region tab2_var
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// tab2_var is the largest single tab. Its complete list has twelve entries: descm1, cdat1
		/// to cdat9, cdcm3 and hcorm. Its accessible path is adat and its entered path is entcurv.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property =
		    CxvPropertyDeclaration.Register("tab2_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@descm1", "@cdat1", "@cdat2", "@cdat3", "@cdat4", "@cdat5", "@cdat6", "@cdat7", "@cdat8", "@cdat9", "@cdcm3", "@hcorm" }, AccessibleDataPaths = { "@adat" }, EnteredDataPaths = { "@entcurv" } });
		#endregion
		#region tab3_var
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
		
		/// <summary>
		/// tab3_var pairs a single complete path, ceff1 (EFCM), with aset as its accessible path
		/// and enteff as its entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property =
		    CxvPropertyDeclaration.Register("tab3_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@ceff1" }, AccessibleDataPaths = { "@aset" }, EnteredDataPaths = { "@enteff" } });
		#endregion
		#region tab4_var
		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}
		
		/// <summary>
		/// tab4_var is the only tab whose accessible path is cpower2. Here the complete, accessible
		/// and entered roles are filled by POWCV and PWTM3, cpower2 and entpow.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property =
		    CxvPropertyDeclaration.Register("tab4_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@POWCV", "@PWTM3" }, AccessibleDataPaths = { "@cpower2" }, EnteredDataPaths = { "@entpow" } });
		#endregion
		#region tab5_var
		public object tab5_var
		{
			get { return GetValue(tab5_var_Property); }
		}
		
		/// <summary>
		/// tab5_var sets no CompleteDataPaths at all. Only its accessible list (surgloc) and
		/// entered list (entsurg) are filled.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property =
		    CxvPropertyDeclaration.Register("tab5_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@surgloc" }, EnteredDataPaths = { "@entsurg" } });
		#endregion
		#region tab6_var
		public object tab6_var
		{
			get { return GetValue(tab6_var_Property); }
		}
		
		/// <summary>
		/// tab6_var and tab7_var share the accessible path aopt. Only tab6_var has a complete path,
		/// copt.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property =
		    CxvPropertyDeclaration.Register("tab6_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@copt" }, AccessibleDataPaths = { "@aopt" }, EnteredDataPaths = { "@entopt" } });
		#endregion
		#region tab7_var
		public object tab7_var
		{
			get { return GetValue(tab7_var_Property); }
		}
		
		/// <summary>
		/// Like tab5_var, tab7_var leaves CompleteDataPaths unset and relies on aopt and entoff
		/// alone.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab7_var_Property =
		    CxvPropertyDeclaration.Register("tab7_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@aopt" }, EnteredDataPaths = { "@entoff" } });
		#endregion
		#region tab8_var
		public object tab8_var
		{
			get { return GetValue(tab8_var_Property); }
		}

		/// <summary>
		/// tab8_var writes out the lists of tab0, tab2, tab3 and tab4 in that order. Its complete
		/// list has 3 + 12 + 1 + 2 = 18 entries. Its accessible list has aset, adat, aset and
		/// cpower2, one per source tab, so aset appears twice. Its entered list has entcurv, enteff
		/// and entpow, since tab0 has no entered path. Because the lists are spelled out rather
		/// than derived, a path added to one of those four tabs is not picked up here unless it is
		/// added to this declaration as well.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab8_var_Property =
		    CxvPropertyDeclaration.Register("tab8_var", typeof(MMcompr_perfcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@cset", "@datareg2", "@optcurv2", "@descm1", "@cdat1", "@cdat2", "@cdat3", "@cdat4", "@cdat5", "@cdat6", "@cdat7", "@cdat8", "@cdat9", "@cdcm3", "@hcorm", "@ceff1", "@POWCV", "@PWTM3" }, AccessibleDataPaths = { "@aset", "@adat", "@aset", "@cpower2" }, EnteredDataPaths = { "@entcurv", "@enteff", "@entpow" } });
		#endregion
	}
}
