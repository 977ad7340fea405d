/*
 * Declares the bound values behind the advanced assay tab, all under the main Assay Procedures
 * input. Each static declaration registers a named property on this view-model type, and the
 * matching read-only instance property returns its current value through GetValue. One entry binds
 * a plain variable and one shows a variable as a combo box. The last maps two display choices onto
 * stored values of one variable.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
  public class MMADAset_Analys_Advanc_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Binds MW_INTGR_H with no display options, so the control shows the stored value as it is.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_MW_INTGR_H_Property = CxvPropertyDeclaration.Register("MMLBUText1_MW_INTGR_H", typeof(MMADAset_Analys_Advanc_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Assay Procedures.Input.MW_INTGR_H" });
    public object MMLBUText1_MW_INTGR_H { get { return this.GetValue(MMLBUText1_MW_INTGR_H_Property); } }
    
    /// <summary>
    /// ExposeAs shows SPLINE_FIT as a drop-down, and DisplayedCase set to Capitalized affects only
    /// how the values are shown.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMADAset_Analys_Advanc_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ComboBox, DataPath = @"@main.Assay Procedures.Input.SPLINE_FIT", DisplayedCase = CxsDisplayedCase.Capitalized });
    public object MMComboBox4_var1 { get { return this.GetValue(MMComboBox4_var1_Property); } }
    
    /// <summary>
    /// Maps display names to stored TBP_GEN values: LanroVex stores ASPEN and RefSYS stores REFSYS.
    /// A value not in this list matches no option.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMADAset_Analys_Advanc_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBox1_TBP_GEN", DataPath = @"@main.Assay Procedures.Input.TBP_GEN" }, }, Options = { new CxvMultiMapOption() { Display="LanroVex", DisplayResourceKey="MMADAset_Analys_Advanc_ViewModel__CxvMultiMapOption_Display_LanroVex",Value="MMComboBox1_MultiMapOption_1",Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_TBP_GEN", Value = "ASPEN" }, } }, new CxvMultiMapOption() { Display="RefSYS", DisplayResourceKey="MMADAset_Analys_Advanc_ViewModel__CxvMultiMapOption_Display_RefSYS",Value="MMComboBox1_MultiMapOption_2",Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_TBP_GEN", Value = "REFSYS" }, } }, } });
    /// <summary>
    /// Returns the current mapped option. Each option is identified by its Value string, for
    /// example MMComboBox1_MultiMapOption_1 when TBP_GEN holds ASPEN.
    /// </summary>
    public object MMComboBox1_MultiMap { get { return this.GetValue(MMComboBox1_MultiMap_Property); } }
  }
}
