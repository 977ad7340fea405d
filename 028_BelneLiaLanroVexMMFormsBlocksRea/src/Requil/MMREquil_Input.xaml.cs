/*
 * Declares the view model and the page class for a tabbed input form. The view model registers
 * twelve read-only properties, and each binds a data path under "@main.CC Nodes.". It also
 * registers six tab properties that point to those properties by their registered names with an
 * "@" prefix, sorting them into complete, entered and accessible lists. The page class derives
 * from MMTabTemplate and carries a COM ProgId attribute; its constructor names the view model by
 * type and then loads its markup. All registration happens in static field initializers, so it
 * runs once for the type, in textual order.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
   public class MMREquil_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
   {
      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration specif_c_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("specif_c", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.MAIN", });

      /// <summary>specif_c Property</summary>
      public object specif_c { get { return GetValue(specif_c_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration reac_c_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("reac_c", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.REAC", });

      /// <summary>reac_c Property</summary>
      public object reac_c { get { return GetValue(reac_c_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration flash_e_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("flash_e", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.ENTFLS", });

      /// <summary>flash_e Property</summary>
      public object flash_e { get { return GetValue(flash_e_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entr_c_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entr_c", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.SLID1", });

      /// <summary>entr_c Property</summary>
      public object entr_c { get { return GetValue(entr_c_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entr_e_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entr_e", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.ENTENT", });

      /// <summary>entr_e Property</summary>
      public object entr_e { get { return GetValue(entr_e_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entr_a_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entr_a", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.ENTACC", });

      /// <summary>entr_a Property</summary>
      public object entr_a { get { return GetValue(entr_a_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entutl_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entutl", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.ENTUTL", });

      /// <summary>entutl Property</summary>
      public object entutl { get { return GetValue(entutl_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration entpsd_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("entpsd", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.ENTPSD", });

      /// <summary>entpsd Property</summary>
      public object entpsd { get { return GetValue(entpsd_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SUBLOCC_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.SUBLOCC", });

      /// <summary>SUBLOCC Property</summary>
      public object SUBLOCC { get { return GetValue(SUBLOCC_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration psdovdist_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("psdovdist", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.OVDISTC", });

      /// <summary>psdovdist Property</summary>
      public object psdovdist { get { return GetValue(psdovdist_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration psdsubdist_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("psdsubdist", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.PSDCOMA", });

      /// <summary>psdsubdist Property</summary>
      public object psdsubdist { get { return GetValue(psdsubdist_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths = {"@specif_c",}, });

      /// <summary>tab0_var Property</summary>
      public object tab0_var { get { return GetValue(tab0_var_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths = {"@reac_c",}, });

      /// <summary>tab1_var Property</summary>
      public object tab1_var { get { return GetValue(tab1_var_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {EnteredDataPaths = {"@flash_e",}, });

      /// <summary>tab2_var Property</summary>
      public object tab2_var { get { return GetValue(tab2_var_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths = {"@entr_c",}, AccessibleDataPaths = {"@entr_a",}, EnteredDataPaths = {"@entr_e",}, });

      /// <summary>tab3_var Property</summary>
      public object tab3_var { get { return GetValue(tab3_var_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab4_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab4_var", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths = {"@utlred",}, EnteredDataPaths = {"@entutl",}, });

      /// <summary>tab4_var Property</summary>
      public object tab4_var { get { return GetValue(tab4_var_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab5_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab5_var", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty {CompleteDataPaths = {"@psdovdist","@psdsubdist","@SUBLOCC",}, EnteredDataPaths = {"@entpsd",}, });

      /// <summary>tab5_var Property</summary>
      public object tab5_var { get { return GetValue(tab5_var_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration utlred_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("utlred", typeof(MMREquil_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.CC Nodes.UTLRED", });

      /// <summary>utlred Property</summary>
      public object utlred { get { return GetValue(utlred_Property); } }
   }

   [System.Runtime.InteropServices.ProgId("MMREquil.MMREquil_Input")]
   public partial class MMREquil_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
   {
      /// <summary>
      /// Builds the page in two steps: it assigns ViewModelType, then calls InitializeComponent.
      /// The view model is given as a Type, not as an instance, so this constructor creates no
      /// MMREquil_Input_ViewModel itself. The base class is MMTabTemplate, while the other page in
      /// this namespace derives from MMTabPage. That fits a view model whose declarations include
      /// whole-tab descriptors (CxvTabItemProperty) rather than only single values.
      /// </summary>
      public MMREquil_Input()
      {
         // The assigned type is MMREquil_Input_ViewModel, which is the same type passed as the
         // owner to each Register call above, so the page and its declarations refer to one class.
         // This line comes before InitializeComponent, so the property is already set when the
         // markup for this partial class is loaded. Pointing it at another class would change
         // which declarations the page's view model carries.
         ViewModelType = typeof(MMREquil_Input_ViewModel);
         // InitializeComponent is the method generated from the XAML file paired with this partial
         // class, and it creates the controls declared there. Calling it last keeps the view model
         // type assignment ahead of control creation.
         InitializeComponent();
      }
   }
}
