/*
 * Drives the parameter tab of the scalar binary-parameter form. The "choice" parameter picks one
 * child of @main.Input.VALUE, seen as @VALUEoutp, and also picks the matching UNITLABEL and SETNO
 * entries. Grid rows follow the children of @VALUEoutp, while both the value cells in each row and
 * the column headers follow the children of the first row, @VALUEoutp.#0. The static constructor
 * registers the search-enable test and the column vector; the lazily built search command opens a
 * search form, reads back a row and column and selects that cell, and OnViewChanged sets help on
 * the record-type field for one particular record set.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// View Model for MMParam_Bi_Sca_Inp_Param_ViewModel.
    /// </summary>
    public class MMParam_Bi_Sca_Inp_Param_ViewModel : MMTabPageViewModel
    {
        #region Value Holders

        public object VALUEoutp { get { return GetValue(VALUEoutp_Property); } }
	public object grdBinaryParameters_GridData { get { return GetValue(grdBinaryParameters_GridData_Property); } }
	/// <summary>
	/// Units entry of UNITLABEL picked by the same "choice" parameter, exposed as a mixed list.
	/// </summary>
	public object cboPropertyUnits_var1 { get { return GetValue(cboPropertyUnits_var1_Property); } }
	/// <summary>
	/// Tag of the first SETNO child, shown in lower case; OnViewChanged reads the id of this same
	/// node to decide the help topic.
	/// </summary>
	public object txtRecordType_recordtype { get { return GetValue(txtRecordType_recordtype_Property); } }
	/// <summary>
	/// SETNO entry picked by "choice", so the dataset field and the grid change together when the
	/// parameter changes.
	/// </summary>
	public object txtDataset_var1 { get { return GetValue(txtDataset_var1_Property); } }
	public object mnuValue_var2 { get { return GetValue(mnuValue_var2_Property); } }
	public object mnuValue_var1 { get { return GetValue(mnuValue_var1_Property); } }


        #endregion // Value Holders

        #region Variables


        #endregion // Variables

        #region Property Declarations

        /// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.VALUEoutp property.</summary>
        public static readonly CxvPropertyDeclaration VALUEoutp_Property
            = CxvPropertyDeclaration.Register("VALUEoutp", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.VALUE.@choice"
            });

	/// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.grdBinaryParameters_GridData property.</summary>
        public static readonly CxvPropertyDeclaration grdBinaryParameters_GridData_Property
            = CxvPropertyDeclaration.Register("grdBinaryParameters_GridData", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvVectorProperty
            { ItemType = typeof(grdBinaryParameters_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y", DataPath = "@VALUEoutp", UseChildId = true
            }}
			);

	/// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.cboPropertyUnits_var1 property.</summary>
        public static readonly CxvPropertyDeclaration cboPropertyUnits_var1_Property
            = CxvPropertyDeclaration.Register("cboPropertyUnits_var1", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.MixedList,
                DataPath="@main.Input.UNITLABEL.@choice"
            });

	/// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.txtRecordType_recordtype property.</summary>
        public static readonly CxvPropertyDeclaration txtRecordType_recordtype_Property
            = CxvPropertyDeclaration.Register("txtRecordType_recordtype", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.TaggedItem,
                DataPath="@main.Input.SETNO.#0",
DisplayedCase = CxsDisplayedCase.Lower
            });

	/// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.txtDataset_var1 property.</summary>
        public static readonly CxvPropertyDeclaration txtDataset_var1_Property
            = CxvPropertyDeclaration.Register("txtDataset_var1", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.SETNO.@choice"
            });

	/// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.mnuValue_var2 property.</summary>
        public static readonly CxvPropertyDeclaration mnuValue_var2_Property
            = CxvPropertyDeclaration.Register("mnuValue_var2", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "choice"
            });

	/// <summary>MMParam_Bi_Sca_Inp_Param_ViewModel.mnuValue_var1 property.</summary>
        public static readonly CxvPropertyDeclaration mnuValue_var1_Property
            = CxvPropertyDeclaration.Register("mnuValue_var1", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath="@main.Input.VALUE", SelectedItemBinding="mnuValue_var2.Value", CreateNewPrompt="parameter", CreateNewPromptResourceKey="MMParam_Bi_Sca_Inp_Param_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_parameter",
});


        #endregion // Property Declarations

        public class grdBinaryParameters_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property
                = CxvPropertyDeclaration.Register("inner", typeof(grdBinaryParameters_GridData_ItemTemplate),
                new CxvVectorProperty
            { ItemType = typeof(grdBinaryParameters_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "z", DataPath = "@VALUEoutp.#0", UseChildId = true
            }}
			);

	public static readonly CxvPropertyDeclaration cboCompI_cidi_Property
                = CxvPropertyDeclaration.Register("cboCompI_cidi", typeof(grdBinaryParameters_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath="@VALUEoutp.@y", ExposeAs = CxvVariableTypeCode.IdList});


            public object inner { get { return GetValue(inner_Property); } }
	public object cboCompI_cidi { get { return GetValue(cboCompI_cidi_Property); } }


        }
        public class grdBinaryParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboValue_value_Property
                = CxvPropertyDeclaration.Register("cboValue_value", typeof(grdBinaryParameters_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath="@VALUEoutp.@y.@z", ExposeAs = CxvVariableTypeCode.MixedList, AllowNew = false
                , AllowEmptyOptions = true
                , Converter = typeof(DiaplayTextToValueConverter)});


            public object cboValue_value { get { return GetValue(cboValue_value_Property); } }

        }
	
        /// <summary>
        /// Template for one column header: Var1 reads the child of the first row selected by colid,
        /// as an id list.
        /// </summary>
        public class GridData_Column_VM : MMViewModel
        {
            public static readonly CxvPropertyDeclaration Var1_Property
                = CxvPropertyDeclaration.Register("Var1", typeof(GridData_Column_VM),
                new CxvVariableProperty
                {
                    DataPath="@VALUEoutp.#0.@colid", ExposeAs = CxvVariableTypeCode.IdList});


            public object Var1 { get { return GetValue(Var1_Property); } }



        }

	/// <summary>
	/// Not readonly, because it is assigned in the static constructor; it stays null until that
	/// body runs, after all field-initialized declarations above.
	/// </summary>
	public static CxvPropertyDeclaration GridData_Column_Property;

	static MMParam_Bi_Sca_Inp_Param_ViewModel()
        {
            cmdSearchCanExecuteProperty
                = CxvPropertyDeclaration.Register("cmdSearchCanExecute", typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
                new CxvLogicalProperty
                {
                    Operator = CxvLogicalOperator.And,
                    Tests =
                    {
                        new CxvLogicalTest
                        {
                            // Search is enabled only while the selected VALUE child has at least
                            // one child; a parameter with no rows gives child_count 0 and the test
                            // fails.
                            DataPath = "@VALUEoutp", DataAttribute = "child_count", Operator = CxvLogicalOperator.GreaterThan, Value = "0"
                        }
                    }
                });

		// The vector is registered as GridData_Column, the same declaration the GridData_Column
		// getter reads.
		string idColumnPropertyName = "GridData_Column";

            // Headers come from the first row's children, the same count the inner cell vector
            // uses, so headers and cells line up only while each row has as many children as row
            // #0. UseChildId is false here, unlike the row and cell vectors.
            GridData_Column_Property
                = CxvPropertyDeclaration.Register(idColumnPropertyName, typeof(MMParam_Bi_Sca_Inp_Param_ViewModel),
                new CxvVectorProperty
                { IndexBasis = new CxvChildCountIndexBasis { Name="colid", DataPath = "@VALUEoutp.#0", UseChildId = false } , ItemType = typeof(GridData_Column_VM)}
			);
	}		

        #region Button Clicks

	/// <summary>
	/// Created on the first read of cmdSearch_Command and reused afterwards.
	/// </summary>
	private System.Windows.Input.ICommand _cmdSearch_Command;
/// <summary>
/// Assigned in the static constructor; its Name with ".Value" appended is the path the command
/// watches to enable or disable itself.
/// </summary>
public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cmdSearchCanExecuteProperty;


	public System.Windows.Input.ICommand cmdSearch_Command
	{
		get
		{
			if (_cmdSearch_Command == null)
			{
				    // cmdSearchCanExecuteProperty is set before any instance exists, so its Name
				    // is available here.
				    _cmdSearch_Command = new CxvDelegateCommand<Object>(cmdSearch_CommandExecute, this, cmdSearchCanExecuteProperty.Name + ".Value");
			 }

			return _cmdSearch_Command;
		}
	}

	/// <summary>
	/// Current result of the search-enable test, or null when GetValue returns something other than
	/// CxvLogicalPropertyData.
	/// </summary>
	public BelneLia.CydaRa.CxsViewModel.ViewData.CxvLogicalPropertyData cmdSearchCanExecute
	{
		get { return GetValue(cmdSearchCanExecuteProperty) as BelneLia.CydaRa.CxsViewModel.ViewData.CxvLogicalPropertyData; }
	}


	/// <summary>
	/// Opens the search form with the current "choice" value and an empty list under "result", then
	/// reads the list back after DisplayForm returns. Only a result of exactly two non-negative
	/// numbers selects a grid cell; an empty list, a list of another length or a negative entry
	/// leaves the grid as it is.
	/// </summary>
	private void cmdSearch_CommandExecute(Object parameter)
	{
	    // The search form receives the same "choice" value this page resolves, with prompts turned
	    // off and a localized short name.
	    var args = new DisplayFormEventArgs
	    {
	        FormProgId = "MMParam_Bi_Sca.MMParam_Bi_Sca_Search",
	        LegacyFlags = 2,
	        ShowPrompts = false,
	        ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Select_Components,
	        Parameters = {{"choice", ResolveParameter("choice")}}
	    };

	    // The list is handed over by reference and read after DisplayForm returns; its contents
	    // are whatever the search form placed there.
	    var components = new List<int>();
        args.Parameters.Add("result", components);
        DisplayForm(args);

	    // First entry is the row, second the column; any other shape is ignored.
	    if (components.Count != 2 || components[0] < 0 || components[1] < 0)
	        return;

        // View may be absent or of another type; then there is no grid to select in.
        var view = View as MMParam_Bi_Sca_Inp_Param;
	    if (view == null) 
            return;

        // The column is shifted up by one before selection: a result of [3, 0] selects row 3,
        // column 1. The pre-increment also changes the list, which is not read afterwards.
        view.grdBinaryParameters.SelectCell(components[0], ++components[1]);
	}

	
		public object GridData_Column { get { return GetValue(GridData_Column_Property); } }

    /// <summary>
    /// Runs after the base handling each time the view changes; nothing happens unless an
    /// MMParam_Bi_Sca_Inp_Param view with a txtRecordType is attached.
    /// </summary>
    protected override void OnViewChanged()
    {
        base.OnViewChanged();
        var view = View as MMParam_Bi_Sca_Inp_Param;
        if (view != null && view.txtRecordType != null)
        {

            // Reads the id attribute of the first SETNO child; a null or non-string result skips
            // the help assignment.
            var setno = ExpandDataPathAndGet("@main.Input.SETNO.#0", "id") as string;
            // The id is upper-cased before comparing with a fixed identifier, so lower-case and
            // mixed-case ids match too.
            if (setno != null && setno.ToUpperInvariant() == "MLQKIJ")
            {
                // Help file and topic are set only for that record set; for other record sets
                // txtRecordType keeps whatever help it already has.
                view.txtRecordType.SetValue(MMHelp.HelpFileProperty, "PROPERTYMODELS.chm");
                view.txtRecordType.SetValue(MMHelp.HelpIdProperty, 1077);
            }
        }
    }
        #endregion // Button Clicks
    }
}
