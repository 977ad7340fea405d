/*
 * Declares the view model behind this result tab. Each property is registered once as a static
 * CxvPropertyDeclaration and is read through GetValue, with no setter. Values are addressed by
 * data-path strings under @main.Output. Every path except the combo's list path contains the
 * @_utl_id_strutl segment, which is the same name the two parameter properties use, so all of
 * those values depend on that one parameter. Grid rows come from a nested item template whose
 * paths add a further @y segment.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac{
public class MMPetrofrac_Result_StrUtl_ViewModel : MMTabPageViewModel {
    /// <summary>
    /// The combo's list is the whole UTL_STRUSG table rather than a per-id entry. Its
    /// SelectedItemBinding names MMAdvCombo1_ref.Value, and MMAdvCombo1_ref is declared below on
    /// the _utl_id_strutl parameter, so the combo's choice is tied to the segment the other paths
    /// use. CreateNewPrompt pairs a literal text with a resource key.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMAdvCombo1_utlno_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_utlno", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvAdvCollectionProperty{
    DataPath = "@main.Output.UTL_STRUSG", SelectedItemBinding = "MMAdvCombo1_ref.Value", CreateNewPrompt = "Utility:", CreateNewPromptResourceKey = "MMPetrofrac_Result_StrUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_"});
	public object MMAdvCombo1_utlno {
		get { return GetValue(MMAdvCombo1_utlno_Property); }
		
	}
	/// <summary>
	/// Exposes the _utl_id_strutl parameter under a second name; this property and MMAdvCombo1_ref
	/// are declared identically, so both read the same parameter.
	/// </summary>
	public static readonly CxvPropertyDeclaration _MMFrame1_utl_id_Property = CxvPropertyDeclaration.Register("_MMFrame1_utl_id", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvParameterProperty{
    Parameter = "_utl_id_strutl"});
	public object _MMFrame1_utl_id {
		get { return GetValue(_MMFrame1_utl_id_Property); }
		
	}
	/// <summary>
	/// The four MMLBUText properties point at the same id-keyed entry in four output tables (CO2RA,
	/// USG, COST, DUTY), one property per table. The grid rows below go one level deeper into the
	/// same tables.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRCO2RA.@_utl_id_strutl"});
	public object MMLBUText4_var1 {
		get { return GetValue(MMLBUText4_var1_Property); }
		
	}
	public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRUSG.@_utl_id_strutl"});
	public object MMLBUText3_var1 {
		get { return GetValue(MMLBUText3_var1_Property); }
		
	}
	public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRCOST.@_utl_id_strutl"});
	public object MMLBUText1_var1 {
		get { return GetValue(MMLBUText1_var1_Property); }
		
	}
	public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRDUTY.@_utl_id_strutl"});
	public object MMLBUText2_var1 {
		get { return GetValue(MMLBUText2_var1_Property); }
		
	}
	public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvVectorProperty{
    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), 
	IndexBasis = new CxvChildCountIndexBasis{ 
    DataPath = "@main.Output.UTL_STRUSG.@_utl_id_strutl", UseChildId = true, Name = "y"}});
	public object MMScrollArea1_GridData {
		get { return GetValue(MMScrollArea1_GridData_Property); }
		
	}
	public static readonly CxvPropertyDeclaration MMAdvCombo1_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_ref", typeof(MMPetrofrac_Result_StrUtl_ViewModel),new CxvParameterProperty{
    Parameter = "_utl_id_strutl"});
	public object MMAdvCombo1_ref {
		get { return GetValue(MMAdvCombo1_ref_Property); }
		
	}
	public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
		public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRCO2RA.@_utl_id_strutl.@y"});
		public object MMTextBox5_var1 {
			get { return GetValue(MMTextBox5_var1_Property); }
			
		}
		public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRUSG.@_utl_id_strutl.@y"});
		public object MMTextBox4_var1 {
			get { return GetValue(MMTextBox4_var1_Property); }
			
		}
		public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRCOST.@_utl_id_strutl.@y"});
		public object MMTextBox3_var1 {
			get { return GetValue(MMTextBox3_var1_Property); }
			
		}
		/// <summary>
		/// Uses the same path as MMTextBox4_var1 and differs only by ExposeAs set to
		/// CxvVariableTypeCode.Value, the only ExposeAs setting in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty{
    ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Output.UTL_STRUSG.@_utl_id_strutl.@y"});
		public object MMTextBox1_var1 {
			get { return GetValue(MMTextBox1_var1_Property); }
			
		}
		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate),new CxvVariableProperty{
    DataPath = "@main.Output.UTL_STRDUTY.@_utl_id_strutl.@y"});
		public object MMTextBox2_var1 {
			get { return GetValue(MMTextBox2_var1_Property); }
			
		}
	}
}
}
