/*
 * Holds the bindable state behind this tab page. Each static CxvPropertyDeclaration ties a named
 * view property to an input data path, and the instance getters read those values back through
 * GetValue. Three combo boxes turn display choices into stored strings through multi-map option
 * tables. A spin box and a text field bind straight to their paths, and an advanced combo pairs a
 * collection path with a mode parameter. The reset command clears five of these values by writing
 * null through their ".Value" paths.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
  using BelneLia.CydaRa.CxsViewModel;
  using System.Resources;
  using System.Windows.Input;
  
  public class MMEOConv_LSSAdv_Alg2_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
  {
    
    /// <summary>
    /// Backing field for CmdReset_Command; it stays null until the getter first runs.
    /// </summary>
    private ICommand _CmdReset_Command;
    /// <summary>
    /// Parameter-backed property named after "mode"; its Value is the target of the advanced
    /// combo's SelectedItemBinding below, so the two declarations work as a pair.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvParameterProperty {Parameter = "mode", });
    
    /// <summary>
    /// The advanced combo reads its collection from the MAXITER_L path and routes the chosen item
    /// into MMAdvCombo1_var2.Value; EnteredPaths adds one more path, ENTLSQ10, to this property.
    /// The reset command touches neither this property nor MMAdvCombo1_var2.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.MAXITER_L", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = {"ENTLSQ10",}, });
    
    /// <summary>
    /// Four options map one to one onto the MSFREQ path: picking display "2" writes the string "2"
    /// there. Option Value strings such as "MMComboBox3_MultiMapOption_3" are identifiers, separate
    /// from the value that is stored.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvMultiMapProperty
{
Variables = 
{
new CxvMultiMapVariable {Name = "MMComboBox3_var1", DataPath = "@main.Input.MSFREQ.@mode", },
},
Options = 
{
new CxvMultiMapOption {Display = "0", Value = "MMComboBox3_MultiMapOption_1", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox3_var1", Value = "0", },
},
},
new CxvMultiMapOption {Display = "1", Value = "MMComboBox3_MultiMapOption_2", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox3_var1", Value = "1", },
},
},
new CxvMultiMapOption {Display = "2", Value = "MMComboBox3_MultiMapOption_3", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox3_var1", Value = "2", },
},
},
new CxvMultiMapOption {Display = "3", Value = "MMComboBox3_MultiMapOption_4", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox3_var1", Value = "3", },
},
},
},
});
    
    /// <summary>
    /// Same pattern with three options, so this combo can only write "0", "1" or "2" to the MSMETH
    /// path.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvMultiMapProperty
{
Variables = 
{
new CxvMultiMapVariable {Name = "MMComboBox2_var1", DataPath = "@main.Input.MSMETH.@mode", },
},
Options = 
{
new CxvMultiMapOption {Display = "0", Value = "MMComboBox2_MultiMapOption_1", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox2_var1", Value = "0", },
},
},
new CxvMultiMapOption {Display = "1", Value = "MMComboBox2_MultiMapOption_2", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox2_var1", Value = "1", },
},
},
new CxvMultiMapOption {Display = "2", Value = "MMComboBox2_MultiMapOption_3", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox2_var1", Value = "2", },
},
},
},
});
    
    /// <summary>
    /// Text field bound directly to the BASFLP path, with no option table in between.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.BASFLP.@mode", });
    
    /// <summary>
    /// Each display text has a resource key for localization, while the stored value is uppercase:
    /// choosing "Yes" writes "YES" to the LCHBAS path.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvMultiMapProperty
{
Variables = 
{
new CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Input.LCHBAS.@mode", },
},
Options = 
{
new CxvMultiMapOption {Display = "Yes", DisplayResourceKey = "MMEOConv_LSSAdv_Alg2_ViewModel__CxvMultiMapOption_Display_Yes", Value = "MMComboBox1_MultiMapOption_1", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "YES", },
},
},
new CxvMultiMapOption {Display = "No", DisplayResourceKey = "MMEOConv_LSSAdv_Alg2_ViewModel__CxvMultiMapOption_Display_No", Value = "MMComboBox1_MultiMapOption_2", Values = 
{
new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value = "NO", },
},
},
},
});
    
    /// <summary>
    /// Spin box bound directly to the NBDBAS path, with no option table.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMEOConv_LSSAdv_Alg2_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NBDBAS.@mode", });
    
    /// <summary>
    /// Created on first read and cached, so every later read returns the same command instance
    /// wired to CmdReset_CommandExecute.
    /// </summary>
    public ICommand CmdReset_Command
    {
      get {
        if ((this._CmdReset_Command == null)) {
          this._CmdReset_Command = new CxvDelegateCommand<object>(this.CmdReset_CommandExecute);
        }
        return this._CmdReset_Command;
      }
    }
    
    /// <summary>
    /// The getters are read-only and fetch the current value from the property store by its
    /// declaration; values are written through view property paths instead, as the reset method
    /// does.
    /// </summary>
    public object MMAdvCombo1_var2
    {
      get {
        return this.GetValue(MMAdvCombo1_var2_Property);
      }
    }
    
    public object MMAdvCombo1_var1
    {
      get {
        return this.GetValue(MMAdvCombo1_var1_Property);
      }
    }
    
    public object MMComboBox3_MultiMap
    {
      get {
        return this.GetValue(MMComboBox3_MultiMap_Property);
      }
    }
    
    public object MMComboBox2_MultiMap
    {
      get {
        return this.GetValue(MMComboBox2_MultiMap_Property);
      }
    }
    
    public object MMLBUText1_var1
    {
      get {
        return this.GetValue(MMLBUText1_var1_Property);
      }
    }
    
    public object MMComboBox1_MultiMap
    {
      get {
        return this.GetValue(MMComboBox1_MultiMap_Property);
      }
    }
    
    public object MMSpinBox2_var1
    {
      get {
        return this.GetValue(MMSpinBox2_var1_Property);
      }
    }
    
    /// <summary>
    /// Sets the Value of five bound properties to null, one call after another, and ignores the
    /// command parameter.
    /// </summary>
    private void CmdReset_CommandExecute(object parameter)
    {
      this.ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
      this.ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
      this.ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
      this.ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
      this.ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
    }
  }
}
