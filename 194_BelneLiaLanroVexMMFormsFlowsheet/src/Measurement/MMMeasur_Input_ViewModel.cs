/*
 * Provides the view model for the tabbed measurement input form. It registers getter-only
 * properties over @main.CC Nodes and a varid parameter, plus three tab-item declarations that
 * refer to those properties by name. Each entry in CompleteDataPaths and EnteredDataPaths, after
 * its @, matches a property name registered in this class, so renaming a property means updating
 * those lists as well. OnUpdateData adds two update parameters, but only during the first update.
 */
using System.Dynamic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
    /// <summary>
    /// All members except OnUpdateData are read through GetValue with their static declarations;
    /// there is no mutable state of its own.
    /// </summary>
    public class MMMeasur_Input_ViewModel : MMTabPageViewModel
    {

public object def1
        {
            get {
                return this.GetValue(def1_Property);}
        }


 /// <summary>
 /// def1 reads the whole DEF1 node. def3 below reads the same node indexed by the varid parameter.
 /// </summary>
 public static readonly CxvPropertyDeclaration def1_Property = CxvPropertyDeclaration.Register("def1", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.DEF1"});

 public object varid
        {
            get {
                return this.GetValue(varid_Property);}
        }


 /// <summary>
 /// The parameter name "varid" is the one used as the .@varid segment in def3's path.
 /// </summary>
 public static readonly CxvPropertyDeclaration varid_Property = CxvPropertyDeclaration.Register("varid", typeof(MMMeasur_Input_ViewModel), new CxvParameterProperty{
				 Parameter = "varid"});

 public object def3
        {
            get {
                return this.GetValue(def3_Property);}
        }


 public static readonly CxvPropertyDeclaration def3_Property = CxvPropertyDeclaration.Register("def3", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.DEF1.@varid"});

 public object entfig
        {
            get {
                return this.GetValue(entfig_Property);}
        }


 /// <summary>
 /// entfig, entval and entcon are listed together as tab0's entered paths.
 /// </summary>
 public static readonly CxvPropertyDeclaration entfig_Property = CxvPropertyDeclaration.Register("entfig", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.ENTFIG"});

 public object entval
        {
            get {
                return this.GetValue(entval_Property);}
        }


 public static readonly CxvPropertyDeclaration entval_Property = CxvPropertyDeclaration.Register("entval", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.ENTVAL"});

 public object entopt
        {
            get {
                return this.GetValue(entopt_Property);}
        }


 public static readonly CxvPropertyDeclaration entopt_Property = CxvPropertyDeclaration.Register("entopt", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.ENTOPT"});

 public object name
        {
            get {
                return this.GetValue(name_Property);}
        }


 /// <summary>
 /// Together with opti, name makes up tab0's completion paths.
 /// </summary>
 public static readonly CxvPropertyDeclaration name_Property = CxvPropertyDeclaration.Register("name", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.NAME"});

 public object entcon
        {
            get {
                return this.GetValue(entcon_Property);}
        }


 public static readonly CxvPropertyDeclaration entcon_Property = CxvPropertyDeclaration.Register("entcon", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.ENTCON"});

 /// <summary>
 /// def2 is tab1's only entered path, paired with def1 as that tab's completion path.
 /// </summary>
 public object def2
        {
            get {
                return this.GetValue(def2_Property);}
        }


 public static readonly CxvPropertyDeclaration def2_Property = CxvPropertyDeclaration.Register("def2", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.DEF2"});

 public object opti
        {
            get {
                return this.GetValue(opti_Property);}
        }


 public static readonly CxvPropertyDeclaration opti_Property = CxvPropertyDeclaration.Register("opti", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.OPTI"});

 public object enteomod
        {
            get {
                return this.GetValue(enteomod_Property);}
        }


 /// <summary>
 /// enteomod is referenced only by tab2.
 /// </summary>
 public static readonly CxvPropertyDeclaration enteomod_Property = CxvPropertyDeclaration.Register("enteomod", typeof(MMMeasur_Input_ViewModel), new CxvVariableProperty{
				 DataPath = "@main.CC Nodes.ENTEOMOD"});

 public object tab0_var
        {
            get {
                return this.GetValue(tab0_var_Property);}
        }


 /// <summary>
 /// For tab0, name and opti are listed as completion paths, and entcon, entfig and entval as
 /// entered paths.
 /// </summary>
 public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMeasur_Input_ViewModel), new CxvTabItemProperty{
				 CompleteDataPaths= {"@name","@opti"},
				 EnteredDataPaths= {"@entcon","@entfig","@entval"}});

 public object tab1_var
        {
            get {
                return this.GetValue(tab1_var_Property);}
        }


 /// <summary>
 /// tab1 uses def1 as its completion path and def2 as its entered path.
 /// </summary>
 public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMeasur_Input_ViewModel), new CxvTabItemProperty{
				 CompleteDataPaths= {"@def1"},
				 EnteredDataPaths= {"@def2"}});

 public object tab2_var
        {
            get {
                return this.GetValue(tab2_var_Property);}
        }


 /// <summary>
 /// tab2 lists entered paths only and has no CompleteDataPaths.
 /// </summary>
 public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMeasur_Input_ViewModel), new CxvTabItemProperty{
				 EnteredDataPaths= {"@enteomod"}});

        protected override void OnUpdateData()
        {
            // The base update runs first, so the parameters below are added after the base work
            // rather than before it.
            base.OnUpdateData();
            // This is true only on the first update, so later updates do not resolve the two
            // parameters again.
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
                // The value passed is the relative path "Input.NAME", given as an object.
                this.ResolveUpdateParameter("extraDescription_path", (object)"Input.NAME");
            }
        }
    }
}
