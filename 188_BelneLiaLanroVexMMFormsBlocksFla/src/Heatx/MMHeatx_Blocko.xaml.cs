/*
 * Declares a view model and a tab template for a heat-exchanger block form. The view model
 * registers fourteen variable properties, each bound through a DataPath to a node under "@main.CC
 * Nodes". It also registers six tab-item properties whose path lists point back to those variables
 * by their registered names with an "@" prefix. The template page sets the view-model type and
 * then builds its layout. CS1591 missing-doc warnings are off from here to the restore at the end.
 */
#pragma warning disable CS1591
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Each public property is paired with a static CxvPropertyDeclaration, and its getter reads
    /// this.GetValue with that declaration, typed only as object. Names are registered with nameof,
    /// so the registered name always equals the C# property name that the "@" entries below refer
    /// to.
    /// </summary>
    public class MMHeatx_Blocko_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration PROP_Property =
            CxvPropertyDeclaration.Register(
                nameof(PROP),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.PROP"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'PROP' property.</summary>
        public object PROP => this.GetValue(PROP_Property);

        /// <summary>
        /// ENTPRO is tab0's entered path, paired with PROP as its complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTPRO_Property =
            CxvPropertyDeclaration.Register(
                nameof(ENTPRO),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTPRO"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'ENTPRO' property.</summary>
        public object ENTPRO => this.GetValue(ENTPRO_Property);

        public static readonly CxvPropertyDeclaration ENTBLKSIM_Property =
            CxvPropertyDeclaration.Register(
                nameof(ENTBLKSIM),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTBLKSI"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'ENTBLKSIM' property.</summary>
        public object ENTBLKSIM => this.GetValue(ENTBLKSIM_Property);

        /// <summary>
        /// ENTBLKDG is the only path that tab2 lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTBLKDG_Property =
            CxvPropertyDeclaration.Register(
                nameof(ENTBLKDG),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTBLKDG"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'ENTBLKDG' property.</summary>
        public object ENTBLKDG => this.GetValue(ENTBLKDG_Property);

        /// <summary>
        /// ENTBLKRP is the only path that tab5 lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTBLKRP_Property =
            CxvPropertyDeclaration.Register(
                nameof(ENTBLKRP),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTBLKRP"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'ENTBLKRP' property.</summary>
        public object ENTBLKRP => this.GetValue(ENTBLKRP_Property);

        public static readonly CxvPropertyDeclaration entitp_Property =
            CxvPropertyDeclaration.Register(
                nameof(entitp),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTIPT"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'entitp' property.</summary>
        public object entitp => this.GetValue(entitp_Property);

        /// <summary>
        /// entadd is one of tab3's five entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration entadd_Property =
            CxvPropertyDeclaration.Register(
                nameof(entadd),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTADD"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'entadd' property.</summary>
        public object entadd => this.GetValue(entadd_Property);

        /// <summary>
        /// entmod reads the node ENTEOMOD, and tab3 lists it as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration entmod_Property =
            CxvPropertyDeclaration.Register(
                nameof(entmod),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTEOMOD"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'entmod' property.</summary>
        public object entmod => this.GetValue(entmod_Property);

        /// <summary>
        /// ENTOPOPT keeps its upper-case name and is the only upper-case entry in tab3's entered
        /// list.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTOPOPT_Property =
            CxvPropertyDeclaration.Register(
                nameof(ENTOPOPT),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.ENTOPOPT"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'ENTOPOPT' property.</summary>
        public object ENTOPOPT => this.GetValue(ENTOPOPT_Property);

        /// <summary>
        /// eodef and the following eoent belong to tab4: eodef is listed as its complete path and
        /// eoent as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration eodef_Property =
            CxvPropertyDeclaration.Register(
                nameof(eodef),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.EODEF"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'eodef' property.</summary>
        public object eodef => this.GetValue(eodef_Property);

        public static readonly CxvPropertyDeclaration eoent_Property =
            CxvPropertyDeclaration.Register(
                nameof(eoent),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.EOENT"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'eoent' property.</summary>
        public object eoent => this.GetValue(eoent_Property);

        /// <summary>
        /// l2cp2 and smspec are the two complete paths of tab3.
        /// </summary>
        public static readonly CxvPropertyDeclaration l2cp2_Property =
            CxvPropertyDeclaration.Register(
                nameof(l2cp2),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.L2CP2"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'l2cp2' property.</summary>
        public object l2cp2 => this.GetValue(l2cp2_Property);

        /// <summary>
        /// sment is the last of tab3's five entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration sment_Property =
            CxvPropertyDeclaration.Register(
                nameof(sment),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.SMENT"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'sment' property.</summary>
        public object sment => this.GetValue(sment_Property);

        public static readonly CxvPropertyDeclaration smspec_Property =
            CxvPropertyDeclaration.Register(
                nameof(smspec),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.SMSPEC"
                }
            );

        /// <summary>Gets the underlying VBC variable for the 'smspec' property.</summary>
        public object smspec => this.GetValue(smspec_Property);




        /// <summary>
        /// Tab-item declarations use CxvTabItemProperty instead of a DataPath. Each "@" entry names
        /// a variable property registered above, and each of the fourteen variables appears in
        /// exactly one tab's lists. Renaming a variable property therefore also means editing the
        /// matching string here.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
                nameof(tab0_var),
                typeof(MMHeatx_Blocko_ViewModel),

                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@PROP" },
                    EnteredDataPaths = { "@ENTPRO" }
                }
            );

        /// <summary>
        /// Returns whatever GetValue yields for the tab0 declaration; nothing in this class
        /// computes it.
        /// </summary>
        public object tab0_var => this.GetValue(tab0_var_Property);

        /// <summary>
        /// tab1, tab2 and tab5 set only EnteredDataPaths and leave CompleteDataPaths unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
          CxvPropertyDeclaration.Register(
           nameof(tab1_var),
           typeof(MMHeatx_Blocko_ViewModel),

           new CxvTabItemProperty
           {
               EnteredDataPaths = { "@ENTBLKSIM" },
           }
       );

        /// <summary>
        /// The tab getters expose only the registered values; the lists that feed them live in the
        /// declarations.
        /// </summary>
        public object tab1_var => this.GetValue(tab1_var_Property);

        public static readonly CxvPropertyDeclaration tab2_var_Property =
          CxvPropertyDeclaration.Register(
              nameof(tab2_var),
              typeof(MMHeatx_Blocko_ViewModel),

              new CxvTabItemProperty
              {
                    EnteredDataPaths = { "@ENTBLKDG" },
              }
          );

        public object tab2_var => this.GetValue(tab2_var_Property);

        /// <summary>
        /// tab3 has the longest lists, two complete paths and five entered ones, drawn from seven
        /// of the fourteen variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
      CxvPropertyDeclaration.Register(
         nameof(tab3_var),
         typeof(MMHeatx_Blocko_ViewModel),

         new CxvTabItemProperty
         {
             CompleteDataPaths = { "@l2cp2", "@smspec" },
             EnteredDataPaths = { "@entadd", "@entitp", "@entmod", "@ENTOPOPT", "@sment" }
         }
     );

        /// <summary>
        /// Like the other tab getters, this returns the value GetValue produces for tab3's
        /// declaration.
        /// </summary>
        public object tab3_var => this.GetValue(tab3_var_Property);


        /// <summary>
        /// tab4 pairs one complete path with one entered path, the same shape as tab0.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
              CxvPropertyDeclaration.Register(
                  nameof(tab4_var),
                  typeof(MMHeatx_Blocko_ViewModel),

                  new CxvTabItemProperty
                  {
                      CompleteDataPaths = { "@eodef" },
                      EnteredDataPaths = { "@eoent" },
                  }
              );

        /// <summary>
        /// Returns the registered value for tab4, typed as object.
        /// </summary>
        public object tab4_var => this.GetValue(tab4_var_Property);

        /// <summary>
        /// tab5 is the last tab declaration and, like tab1 and tab2, has a single entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
              CxvPropertyDeclaration.Register(
                  nameof(tab5_var),
                  typeof(MMHeatx_Blocko_ViewModel),
                  new CxvTabItemProperty
                  {
                      EnteredDataPaths = { "@ENTBLKRP" }

                  }
              );

        /// <summary>
        /// Returns the registered value for tab5, typed as object.
        /// </summary>
        public object tab5_var => this.GetValue(tab5_var_Property);




    }

    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Blocko")]
    public partial class MMHeatx_Blocko : MMTabTemplate
    {
        /// <summary>
        /// The base MMTabTemplate is handed the view-model type rather than an instance, and the
        /// designer-generated content is built after that, the same order used by the tube layout
        /// tab page.
        /// </summary>
        public MMHeatx_Blocko()
        {
            this.ViewModelType = typeof(MMHeatx_Blocko_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore CS1591
