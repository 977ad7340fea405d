/*
 * Backs a parameter tab whose grid shows the values stored under "@main.Input.VALUE" for the entry
 * chosen by the choice parameter. The view model exposes the record type, the dataset, the unit
 * label and a VALUE menu whose selection is tied to choice. It then builds the grid from nested
 * vectors: rows indexed y, cells per row indexed z, and column headers indexed colid. Row labels,
 * cell values and headers read through VALUEoutp, while the row and cell counts spell out the same
 * path in full, so both must change together or y and z will index nodes the counts were not taken
 * from.
 */
using System;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_UNIFAC_Group.Scalar
{
    public class MMBiUNI_Sca_Inp_Param_ViewModel : MMTabPageViewModel
    {

       /// <summary>
       /// Exposed as a record type in machine-friendly case, and read from the #0 node of SETNO
       /// instead of the node chosen by choice.
       /// </summary>
       public static readonly CxvPropertyDeclaration txtRecordType_recordtype_Property = CxvPropertyDeclaration.Register("txtRecordType_recordtype", typeof(MMBiUNI_Sca_Inp_Param_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.RecordType, DataPath = "@main.Input.SETNO.#0",DisplayedCase=CxsDisplayedCase.MachineFriendly });
	
		public object txtRecordType_recordtype
		{
get
{
	return this.GetValue(txtRecordType_recordtype_Property);
}
		}


       /// <summary>
       /// Despite its menu-like name this is the choice parameter itself; mnuValue_var1 binds its
       /// selected item to this property's Value.
       /// </summary>
       public static readonly CxvPropertyDeclaration mnuValue_var2_Property = CxvPropertyDeclaration.Register("mnuValue_var2", typeof(MMBiUNI_Sca_Inp_Param_ViewModel), new CxvParameterProperty { Parameter = "choice"});
	
		public object mnuValue_var2
		{
get
{
	return this.GetValue(mnuValue_var2_Property);
}
		}


       /// <summary>
       /// The selection is bound through the string "mnuValue_var2.Value", so renaming
       /// mnuValue_var2 without updating this string breaks the link between the menu and choice.
       /// </summary>
       public static readonly CxvPropertyDeclaration mnuValue_var1_Property = CxvPropertyDeclaration.Register("mnuValue_var1", typeof(MMBiUNI_Sca_Inp_Param_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.VALUE", SelectedItemBinding = "mnuValue_var2.Value"
});
	
		public object mnuValue_var1
		{
get
{
	return this.GetValue(mnuValue_var1_Property);
}
		}


       /// <summary>
       /// Same SETNO node as the record type above, but here the entry is picked by choice instead
       /// of #0.
       /// </summary>
       public static readonly CxvPropertyDeclaration txtDataset_var1_Property = CxvPropertyDeclaration.Register("txtDataset_var1", typeof(MMBiUNI_Sca_Inp_Param_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SETNO.@choice" });
	
		public object txtDataset_var1
		{
get
{
	return this.GetValue(txtDataset_var1_Property);
}
		}


       public static readonly CxvPropertyDeclaration VALUEoutp_Property = CxvPropertyDeclaration.Register("VALUEoutp", typeof(MMBiUNI_Sca_Inp_Param_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VALUE.@choice" });
	
		public object VALUEoutp
		{
get
{
	return this.GetValue(VALUEoutp_Property);
}
		}


/// <summary>
/// One row for each child of the chosen VALUE node, with the child's id used as the index y.
/// Example: if that node has children A and B, the grid gets two rows, with y taken from A and then
/// B.
/// </summary>
public static readonly CxvPropertyDeclaration  grdBinaryParameters_GridData_Property = CxvPropertyDeclaration.Register("grdBinaryParameters_GridData", typeof(MMBiUNI_Sca_Inp_Param_ViewModel),
            new CxvVectorProperty
            {
ItemType = typeof(grdBinaryParameters_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
{
  Name = "y",
  DataPath = "@main.Input.VALUE.@choice",
  UseChildId = true
}
}
            );
public object grdBinaryParameters_GridData
		{
			get
			{
				return this.GetValue(grdBinaryParameters_GridData_Property);
			}
		}


       public static readonly CxvPropertyDeclaration cboPropertyUnits_var1_Property = CxvPropertyDeclaration.Register("cboPropertyUnits_var1", typeof(MMBiUNI_Sca_Inp_Param_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.VarVariant, DataPath = "@main.Input.UNITLABEL.@choice" });
	
		public object cboPropertyUnits_var1
		{
get
{
	return this.GetValue(cboPropertyUnits_var1_Property);
}
		}



	
    public class grdBinaryParameters_GridData_ItemTemplate : MMViewModel
	{

       /// <summary>
       /// Cells are counted from the #0 node under the chosen VALUE node, not from the current row.
       /// Every row therefore gets the same number of cells, all taken from that one node.
       /// </summary>
       public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMBiUNI_Sca_Inp_Param_ViewModel.grdBinaryParameters_GridData_ItemTemplate), new CxvVectorProperty 
            { 
ItemType = typeof(grdBinaryParameters_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
{
  Name = "z",
  DataPath = "@main.Input.VALUE.@choice.#0",
  UseChildId = true
}
});
	
		public object inner
		{
get
{
	return this.GetValue(inner_Property);
}
		}


       /// <summary>
       /// Row label: the node under VALUEoutp picked by this row's y, exposed as a setup alias.
       /// </summary>
       public static readonly CxvPropertyDeclaration cboCompI_cidi_Property = CxvPropertyDeclaration.Register("cboCompI_cidi", typeof(MMBiUNI_Sca_Inp_Param_ViewModel.grdBinaryParameters_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@VALUEoutp.@y", ExposeAs = CxvVariableTypeCode.SetupAlias});
	
		public object cboCompI_cidi
		{
get
{
	return this.GetValue(cboCompI_cidi_Property);
}
		}




	}


    public class grdBinaryParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
	{

       /// <summary>
       /// Cell value at VALUEoutp, row y, child z. Values pass through the converter, empty options
       /// are allowed, and new entries are not.
       /// </summary>
       public static readonly CxvPropertyDeclaration cboValue_value_Property = CxvPropertyDeclaration.Register("cboValue_value", typeof(MMBiUNI_Sca_Inp_Param_ViewModel.grdBinaryParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { Converter = typeof(DiaplayTextToValueConverter), ExposeAs = CxvVariableTypeCode.VarVariant, DataPath = "@VALUEoutp.@y.@z",AllowEmptyOptions = true,AllowNew = false });
	
		public object cboValue_value
		{
get
{
	return this.GetValue(cboValue_value_Property);
}
		}



	}


/// <summary>
/// Columns are counted from the same #0 node that the inner cell vector uses, so the number of
/// headers matches the cells in each row. Example: if that node has three children, each row has
/// three cells and there are three headers.
/// </summary>
public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMBiUNI_Sca_Inp_Param_ViewModel),
            new CxvVectorProperty { 
IndexBasis = new CxvChildCountIndexBasis
{
  Name = "colid",
  DataPath = "@VALUEoutp.#0",
  UseChildId = true
}
,
ItemType = typeof(GridData_Column_VM)}
            );
	
		public object GridData_Column
		{
get
{
	return this.GetValue(GridData_Column_Property);
}
		}



	
    public class GridData_Column_VM : MMViewModel
	{

       /// <summary>
       /// Header text is the child of the #0 node chosen by colid, exposed as a setup alias.
       /// </summary>
       public static readonly CxvPropertyDeclaration Var1_Property = CxvPropertyDeclaration.Register("Var1", typeof(MMBiUNI_Sca_Inp_Param_ViewModel.GridData_Column_VM), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.SetupAlias, DataPath = "@VALUEoutp.#0.@colid" });
	
		public object Var1
		{
get
{
	return this.GetValue(Var1_Property);
}
		}



	}
    }
 

	//@VISIBLE@ProgID@MMBiUni_Sca.MMBiUNI_Sca_Inp_Param
    //@ViewModelType	Form
    [ProgId("MMBiUni_Sca.MMBiUNI_Sca_Inp_Param")]
    public partial class MMBiUNI_Sca_Inp_Param : MMTabPage
    {
        /// <summary>
        /// Links the page to the view model above; ViewModelType is set before InitializeComponent
        /// runs.
        /// </summary>
        public MMBiUNI_Sca_Inp_Param()
        {
			this.ViewModelType = typeof(MMBiUNI_Sca_Inp_Param_ViewModel);
            InitializeComponent();
        }
	}
}
