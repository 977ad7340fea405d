/*
 * Declares the setup tab template's state. Eighteen scalar properties are each bound to one node
 * under @main.CC Nodes. Seven tab-item properties, tab0_var to tab6_var, refer back to those
 * scalars by their registered names. Each tab lists some scalars in CompleteDataPaths, and some
 * tabs also use AccessibleDataPaths and EnteredDataPaths. Every scalar appears in exactly one
 * tab's lists. All values are read through GetValue on the registered declarations, and no
 * property has a setter.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   using System;
   using System.Windows;
   using BelneLia.CydaRa.CxsViewModel;
   using BelneLia.LanroVex.MMControls;
   using BelneLia.LanroVex.MMControls.CompositeEvents;

   public class MMPetrofrac_Setup_ViewModel : MMTabPageViewModel
   {
   /// <summary>
   /// Each Register call pairs a property name with this owner type and a data path. The getters
   /// below look values up through these declarations. A renamed property must keep its
   /// declaration, its getter and every @-reference to it in the tab lists in step.
   /// </summary>
   public static readonly CxvPropertyDeclaration SETUPCOND_Property = CxvPropertyDeclaration.Register("SETUPCOND", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.SETUPCOND" });
   public static readonly CxvPropertyDeclaration PETCCMAIN_Property = CxvPropertyDeclaration.Register("PETCCMAIN", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.PETCCMAIN" });
   public static readonly CxvPropertyDeclaration FEED1_Property = CxvPropertyDeclaration.Register("FEED1", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.FEED1" });
   public static readonly CxvPropertyDeclaration FURN_Property = CxvPropertyDeclaration.Register("FURN", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.FURN" });
   public static readonly CxvPropertyDeclaration PRS1_Property = CxvPropertyDeclaration.Register("PRS1", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.PRS1" });
   public static readonly CxvPropertyDeclaration FEED5_Property = CxvPropertyDeclaration.Register("FEED5", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.FEED5" });
   /// <summary>
   /// UENTSETMCND, UENTSETMSTE and UENTFPSTRM here, and UENTSETMREB below, are referenced only from
   /// the EnteredDataPaths of tabs 4, 2, 1 and 6 respectively.
   /// </summary>
   public static readonly CxvPropertyDeclaration UENTSETMCND_Property = CxvPropertyDeclaration.Register("UENTSETMCND", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSETMCND" });
   public static readonly CxvPropertyDeclaration UENTSETMSTE_Property = CxvPropertyDeclaration.Register("UENTSETMSTE", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSETMSTE" });
   public static readonly CxvPropertyDeclaration UENTFPSTRM_Property = CxvPropertyDeclaration.Register("UENTFPSTRM", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTFPSTRM" });
   public static readonly CxvPropertyDeclaration CPMSTEAM_Property = CxvPropertyDeclaration.Register("CPMSTEAM", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.CPMSTEAM" });
   /// <summary>
   /// OPTCOND, GEFURNACE, THEMEFF7 and GEREBNONE are each used only in one tab's
   /// AccessibleDataPaths: tabs 4, 5, 2 and 6. THEMEFF1 and THEMEFF5 go in tab 1's
   /// CompleteDataPaths.
   /// </summary>
   public static readonly CxvPropertyDeclaration OPTCOND_Property = CxvPropertyDeclaration.Register("OPTCOND", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.OPTCOND" });
   public static readonly CxvPropertyDeclaration GEFURNACE_Property = CxvPropertyDeclaration.Register("GEFURNACE", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.GEFURNACE" });
   public static readonly CxvPropertyDeclaration THEMEFF7_Property = CxvPropertyDeclaration.Register("THEMEFF7", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF7" });
   public static readonly CxvPropertyDeclaration THEMEFF5_Property = CxvPropertyDeclaration.Register("THEMEFF5", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF5" });
   public static readonly CxvPropertyDeclaration THEMEFF1_Property = CxvPropertyDeclaration.Register("THEMEFF1", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF1" });
   public static readonly CxvPropertyDeclaration GEREBNONE_Property = CxvPropertyDeclaration.Register("GEREBNONE", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.GEREBNONE" });
   public static readonly CxvPropertyDeclaration UENTSETMREB_Property = CxvPropertyDeclaration.Register("UENTSETMREB", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSETMREB" });
   public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@PETCCMAIN" } });
   /// <summary>
   /// Tab 1 has the longest complete list, with four entries, plus UENTFPSTRM as its only entered
   /// entry.
   /// </summary>
   public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@FEED1" , "@FEED5" , "@THEMEFF1" , "@THEMEFF5" } , EnteredDataPaths = { "@UENTFPSTRM" } });
   /// <summary>
   /// Tabs 2, 4 and 6 each fill all three lists with one entry apiece. Tabs 0 and 3 use only
   /// CompleteDataPaths, and tab 5 has no entered entry.
   /// </summary>
   public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@CPMSTEAM" } , AccessibleDataPaths = { "@THEMEFF7" } , EnteredDataPaths = { "@UENTSETMSTE" } });
   public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@PRS1" } });
   public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@SETUPCOND" } , AccessibleDataPaths = { "@OPTCOND" } , EnteredDataPaths = { "@UENTSETMCND" } });
   public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@FURN" } , AccessibleDataPaths = { "@GEFURNACE" } });
   public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMPetrofrac_Setup_ViewModel),new CxvTabItemProperty { CompleteDataPaths = { "@rutlred" } , AccessibleDataPaths = { "@GEREBNONE" } , EnteredDataPaths = { "@UENTSETMREB" } });
   public static readonly CxvPropertyDeclaration rutlred_Property = CxvPropertyDeclaration.Register("rutlred", typeof(MMPetrofrac_Setup_ViewModel),new CxvVariableProperty { DataPath = "@main.CC Nodes.RUTLRED" });

   /// <summary>
   /// Every getter below returns GetValue for its own declaration; none has a setter on this class.
   /// </summary>
   public Object SETUPCOND
   {
      get { return GetValue(SETUPCOND_Property);}
   }
   public Object PETCCMAIN
   {
      get { return GetValue(PETCCMAIN_Property);}
   }
   public Object FEED1
   {
      get { return GetValue(FEED1_Property);}
   }
   public Object FURN
   {
      get { return GetValue(FURN_Property);}
   }
   public Object PRS1
   {
      get { return GetValue(PRS1_Property);}
   }
   public Object FEED5
   {
      get { return GetValue(FEED5_Property);}
   }
   public Object UENTSETMCND
   {
      get { return GetValue(UENTSETMCND_Property);}
   }
   public Object UENTSETMSTE
   {
      get { return GetValue(UENTSETMSTE_Property);}
   }
   public Object UENTFPSTRM
   {
      get { return GetValue(UENTFPSTRM_Property);}
   }
   public Object CPMSTEAM
   {
      get { return GetValue(CPMSTEAM_Property);}
   }
   public Object OPTCOND
   {
      get { return GetValue(OPTCOND_Property);}
   }
   public Object GEFURNACE
   {
      get { return GetValue(GEFURNACE_Property);}
   }
   public Object THEMEFF7
   {
      get { return GetValue(THEMEFF7_Property);}
   }
   public Object THEMEFF5
   {
      get { return GetValue(THEMEFF5_Property);}
   }
   public Object THEMEFF1
   {
      get { return GetValue(THEMEFF1_Property);}
   }
   public Object GEREBNONE
   {
      get { return GetValue(GEREBNONE_Property);}
   }
   public Object UENTSETMREB
   {
      get { return GetValue(UENTSETMREB_Property);}
   }
   /// <summary>
   /// The tab-item getters return whatever GetValue yields for a CxvTabItemProperty, and this class
   /// does not inspect that value further.
   /// </summary>
   public Object tab0_var
   {
      get { return GetValue(tab0_var_Property);}
   }
   public Object tab1_var
   {
      get { return GetValue(tab1_var_Property);}
   }
   public Object tab2_var
   {
      get { return GetValue(tab2_var_Property);}
   }
   public Object tab3_var
   {
      get { return GetValue(tab3_var_Property);}
   }
   public Object tab4_var
   {
      get { return GetValue(tab4_var_Property);}
   }
   public Object tab5_var
   {
      get { return GetValue(tab5_var_Property);}
   }
   public Object tab6_var
   {
      get { return GetValue(tab6_var_Property);}
   }
   public Object rutlred
   {
      get { return GetValue(rutlred_Property);}
   }

   }
}
