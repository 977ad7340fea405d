/*
 * Exposes read-only results for a tab page. Six declarations bind directly to nodes under
 * @main.Output, and six more show those same values by referring to the first six by name. A
 * vector property builds one grid row for each child of the node behind TOPoutp. Each row's item
 * template reads the matching child of each output through the row index y, so the columns of a
 * row line up by child id.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    public class MMMultifrac_PacSiz_Profil_ViewModel : MMTabPageViewModel {
public static readonly CxvPropertyDeclaration TOPoutp_Property = CxvPropertyDeclaration.Register("TOPoutp", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Output.HT_FROM_TOP2.@id"
});

public object TOPoutp { get { return this.GetValue(TOPoutp_Property); } }

public static readonly CxvPropertyDeclaration HETP2outp_Property = CxvPropertyDeclaration.Register("HETP2outp", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Output.HETP2.@id"
});

public object HETP2outp { get { return this.GetValue(HETP2outp_Property); } }

public static readonly CxvPropertyDeclaration PDROP2outp_Property = CxvPropertyDeclaration.Register("PDROP2outp", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Output.PDROP2.@id"
});

public object PDROP2outp { get { return this.GetValue(PDROP2outp_Property); } }

public static readonly CxvPropertyDeclaration HToutp_Property = CxvPropertyDeclaration.Register("HToutp", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Output.AVGDP_HT3.@id"
});

public object HToutp { get { return this.GetValue(HToutp_Property); } }

public static readonly CxvPropertyDeclaration HOLDUP3outp_Property = CxvPropertyDeclaration.Register("HOLDUP3outp", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Output.HOLDUP3.@id"
});

public object HOLDUP3outp { get { return this.GetValue(HOLDUP3outp_Property); } }

public static readonly CxvPropertyDeclaration LUoutp_Property = CxvPropertyDeclaration.Register("LUoutp", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@main.Output.LU_PS.@id"
});

public object LUoutp { get { return this.GetValue(LUoutp_Property); } }

public static readonly CxvPropertyDeclaration lbtuVTIME_4_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_4_var1", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@LUoutp"
});

public object lbtuVTIME_4_var1 { get { return this.GetValue(lbtuVTIME_4_var1_Property); } }

public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_0_var1", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@HOLDUP3outp"
});

public object lbtuVTIME_0_var1 { get { return this.GetValue(lbtuVTIME_0_var1_Property); } }

public static readonly CxvPropertyDeclaration lbtuDrop_var1_Property = CxvPropertyDeclaration.Register("lbtuDrop_var1", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@PDROP2outp"
});

public object lbtuDrop_var1 { get { return this.GetValue(lbtuDrop_var1_Property); } }

public static readonly CxvPropertyDeclaration lbtuHetp_1_var1_Property = CxvPropertyDeclaration.Register("lbtuHetp_1_var1", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@HETP2outp"
});

public object lbtuHetp_1_var1 { get { return this.GetValue(lbtuHetp_1_var1_Property); } }

public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@TOPoutp"
});

public object lbtuLTIME_var1 { get { return this.GetValue(lbtuLTIME_var1_Property); } }

public static readonly CxvPropertyDeclaration lbtuHeight_var1_Property = CxvPropertyDeclaration.Register("lbtuHeight_var1", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVariableProperty() {
DataPath = "@HToutp"
});

public object lbtuHeight_var1 { get { return this.GetValue(lbtuHeight_var1_Property); } }

/// <summary>
/// The row count comes from the children of the node behind TOPoutp, and UseChildId makes the index
/// y take each child's id. For example, if that node has children with ids 1, 2 and 5, the grid
/// gets three rows with y equal to 1, 2 and 5.
/// </summary>
public static readonly CxvPropertyDeclaration grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMMultifrac_PacSiz_Profil_ViewModel), new CxvVectorProperty() {
ItemType = typeof(grdTime_GridData_ItemTemplate)
, IndexBasis = new CxvChildCountIndexBasis(){
DataPath = "@TOPoutp"
, UseChildId = true
, Name = "y"
}
});

public object grdTime_GridData { get { return this.GetValue(grdTime_GridData_Property); } }

/// <summary>
/// One instance backs each grid row. Every path here ends in .@y, so all columns of a row read the
/// child with the same id from their own output node.
/// </summary>
public class grdTime_GridData_ItemTemplate : MMViewModel {
public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_6_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@LUoutp.@y"
});

public object txtVTIME_6_var1 { get { return this.GetValue(txtVTIME_6_var1_Property); } }

public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_5_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@HOLDUP3outp.@y"
});

public object txtVTIME_5_var1 { get { return this.GetValue(txtVTIME_5_var1_Property); } }

public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@PDROP2outp.@y"
});

public object txtVTIME_2_var1 { get { return this.GetValue(txtVTIME_2_var1_Property); } }

public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@HETP2outp.@y"
});

public object txtVTIME_1_var1 { get { return this.GetValue(txtVTIME_1_var1_Property); } }

/// <summary>
/// Unlike the other columns, this one goes straight to the FLOOD_FAC3 output node instead of
/// through a declared name, because no top-level property here covers that node. Its children line
/// up in the row only where they share ids with the TOPoutp children.
/// </summary>
public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@main.Output.FLOOD_FAC3.@id.@y"
});

public object txtVTIME_0_var1 { get { return this.GetValue(txtVTIME_0_var1_Property); } }

public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@TOPoutp.@y"
});

public object txtLTIME_var1 { get { return this.GetValue(txtLTIME_var1_Property); } }

public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
DataPath = "@HToutp.@y"
});

public object txtVTIME_4_var1 { get { return this.GetValue(txtVTIME_4_var1_Property); } }

/// <summary>
/// Reads the same child as txtLTIME_var1 above, but exposes it as a display string with
/// DisplayedCase Upper, so the shown text is upper-cased.
/// </summary>
public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() {
ExposeAs = CxvVariableTypeCode.TypeDisplayString
, DataPath = "@TOPoutp.@y"
, DisplayedCase = (CxsDisplayedCase.Upper)
});

public object txtVTIME_3_var1 { get { return this.GetValue(txtVTIME_3_var1_Property); } }

}
    }
}
