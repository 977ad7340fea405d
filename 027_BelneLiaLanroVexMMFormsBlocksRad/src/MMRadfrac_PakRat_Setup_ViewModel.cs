/*
 * Drives a setup template with eighteen variables and three tab descriptors that sort them into
 * groups. Every variable points at an @id entry under @main.CC Nodes except one, which points at
 * the node itself. The tabs name the variables by @ plus their registered name and split them into
 * complete and entered paths. Every variable appears in at least one tab list, and CPPRAB appears
 * in two. The third tab is shown only when a separate node test passes. A new field therefore
 * needs a declaration, a getter of the same name and, if it belongs on a tab, an entry in that
 * tab's list.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// RadFrac Packed Rategorical setup template class.
    /// </summary>
    public class MMRadfrac_PakRat_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// PRTROVEM, PRPSOVEM and PROVER all sit in the first tab's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration PRTROVEM_Property = CxvPropertyDeclaration.Register("PRTROVEM", typeof(MMRadfrac_PakRat_Setup_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PRTROVEM.@id" });

        public static readonly CxvPropertyDeclaration PRPSOVEM_Property = CxvPropertyDeclaration.Register("PRPSOVEM", typeof(MMRadfrac_PakRat_Setup_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PRPSOVEM.@id" });

        public static readonly CxvPropertyDeclaration PROVER_Property = CxvPropertyDeclaration.Register("PROVER", typeof(MMRadfrac_PakRat_Setup_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PROVER.@id" });
        /// <summary>
        /// PROK1, PROK2 and PROK3 are split one per tab, so each of the three tabs carries one
        /// member of this group.
        /// </summary>
        public static readonly CxvPropertyDeclaration PROK1_Property = CxvPropertyDeclaration.Register("PROK1", typeof(MMRadfrac_PakRat_Setup_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PROK1.@id" });
        public static readonly CxvPropertyDeclaration PROK2_Property = CxvPropertyDeclaration.Register("PROK2", typeof(MMRadfrac_PakRat_Setup_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PROK2.@id" });

        public static readonly CxvPropertyDeclaration PROK3_Property = CxvPropertyDeclaration.Register("PROK3", typeof(MMRadfrac_PakRat_Setup_ViewModel),
           new CxvVariableProperty { DataPath = "@main.CC Nodes.PROK3.@id" });

        /// <summary>
        /// The three UENTPRDP variables appear only as entered paths of the second tab, never as
        /// complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPRDP_Property = CxvPropertyDeclaration.Register("UENTPRDP", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTPRDP.@id" });

        public static readonly CxvPropertyDeclaration UENTPRDP2_Property = CxvPropertyDeclaration.Register("UENTPRDP2", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTPRDP2" });
        /// <summary>
        /// UENTPRSTCH is the third tab's only entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPRSTCH_Property = CxvPropertyDeclaration.Register("UENTPRSTCH", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTPRSTCH.@id" });
        /// <summary>
        /// CPPRAB is the only variable named in two tabs' complete lists, the first and the second.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPPRAB_Property = CxvPropertyDeclaration.Register("CPPRAB", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.CPPRAB.@id" });
        public static readonly CxvPropertyDeclaration UENTPRDP3_Property = CxvPropertyDeclaration.Register("UENTPRDP3", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTPRDP3.@id" });

        /// <summary>
        /// PRRBOVER and PTRBOVER join the first tab's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration PRRBOVER_Property = CxvPropertyDeclaration.Register("PRRBOVER", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.PRRBOVER.@id" });

        public static readonly CxvPropertyDeclaration PTRBOVER_Property = CxvPropertyDeclaration.Register("PTRBOVER", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.PTRBOVER.@id" });
        /// <summary>
        /// SURAREA, VOIDFRC, RSNEEDC123 and STICHLMR belong to the third tab, so they depend on
        /// that tab's visibility test.
        /// </summary>
        public static readonly CxvPropertyDeclaration SURAREA_Property = CxvPropertyDeclaration.Register("SURAREA", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.SURAREA.@id" });

        public static readonly CxvPropertyDeclaration VOIDFRC_Property = CxvPropertyDeclaration.Register("VOIDFRC", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.VOIDFRC.@id" });

        /// <summary>
        /// PKSIZE is declared among third-tab variables but belongs to the first tab. Declaration
        /// order does not follow tab grouping.
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSIZE_Property = CxvPropertyDeclaration.Register("PKSIZE", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.PKSIZE.@id" });

        public static readonly CxvPropertyDeclaration RSNEEDC123_Property = CxvPropertyDeclaration.Register("RSNEEDC123", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.RSNEEDC123.@id" });

        public static readonly CxvPropertyDeclaration STICHLMR_Property = CxvPropertyDeclaration.Register("STICHLMR", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvVariableProperty { DataPath = "@main.CC Nodes.STICHLMR.@id" });

        /// <summary>
        /// The list is in alphabetical order, not declaration order. Each entry is @ plus a name
        /// registered above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvTabItemProperty { CompleteDataPaths = { "@CPPRAB","@PKSIZE", "@PROK1", "@PROVER", "@PRPSOVEM", "@PRRBOVER", "@PRTROVEM", "@PTRBOVER"}});
        /// <summary>
        /// The paths are split between CompleteDataPaths and EnteredDataPaths. For example, PROK2
        /// is complete while UENTPRDP, UENTPRDP2 and UENTPRDP3 are entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvTabItemProperty { CompleteDataPaths = {"@CPPRAB", "@PROK2"}, EnteredDataPaths={"@UENTPRDP", "@UENTPRDP2","@UENTPRDP3"}});
        
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_PakRat_Setup_ViewModel),
          new CxvTabItemProperty
          {
              CompleteDataPaths = { "@PROK3", "@RSNEEDC123", "@SURAREA", "@VOIDFRC", "@STICHLMR" },
              EnteredDataPaths={ "@UENTPRSTCH"},
              IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEPRSTICHLM.@id" }
          });

        public MMRadfrac_PakRat_Setup_ViewModel()
            : base()
        {
        }

        /// <summary>
        /// Getters are read-only and typed object, and add nothing beyond the base GetValue lookup,
        /// so all mapping lives in the declarations above.
        /// </summary>
        public object PRTROVEM
        {
            get { return GetValue(PRTROVEM_Property); }
        }
        public object PRPSOVEM
        {
            get { return GetValue(PRPSOVEM_Property); }
        }
        public object PROVER
        {
            get { return GetValue(PROVER_Property); }
        }
        public object PROK1
        {
            get { return GetValue(PROK1_Property); }
        }
        public object PROK2
        {
            get { return GetValue(PROK2_Property); }
        }
        public object PROK3
        {
            get { return GetValue(PROK3_Property); }
        }
        public object UENTPRDP
        {
            get { return GetValue(UENTPRDP_Property); }
        }
        public object UENTPRDP2
        {
            get { return GetValue(UENTPRDP2_Property); }
        }
        public object UENTPRSTCH
        {
            get { return GetValue(UENTPRSTCH_Property); }
        }
        public object CPPRAB
        {
            get { return GetValue(CPPRAB_Property); }
        }
        public object UENTPRDP3
        {
            get { return GetValue(UENTPRDP3_Property); }
        }
        public object PRRBOVER
        {
            get { return GetValue(PRRBOVER_Property); }
        }
        public object PTRBOVER
        {
            get { return GetValue(PTRBOVER_Property); }
        }
        public object SURAREA
        {
            get { return GetValue(SURAREA_Property); }
        }
        public object VOIDFRC
        {
            get { return GetValue(VOIDFRC_Property); }
        }
        public object PKSIZE
        {
            get { return GetValue(PKSIZE_Property); }
        }
        public object RSNEEDC123
        {
            get { return GetValue(RSNEEDC123_Property); }
        }
        public object STICHLMR
        {
            get { return GetValue(STICHLMR_Property); }
        }
        /// <summary>
        /// The tab getters read their declarations through the same base GetValue as the variable
        /// getters.
        /// </summary>
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
    }
}
