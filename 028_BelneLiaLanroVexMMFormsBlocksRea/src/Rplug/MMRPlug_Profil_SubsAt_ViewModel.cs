/*
 * Shows attribute values for one selected substream in a grid. AdvCboSubstr_select exposes the
 * _sel_substr3 parameter, and the AdvCboSubstr_list combo sets it through its selection. That same
 * parameter keys both the LENGTH_SAT path and the SUBS-ATTR path. Rows come from the children of
 * the selected length node and columns from the children of the selected attribute node. Each cell
 * combines colid and rowid to find its value, so changing the selection moves every row and cell
 * to the new substream.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	public class MMRPlug_Profil_SubsAt_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// One row per child of LENGTHoutp. It shows the length entry for its rowid and one cell
		/// per attribute column.
		/// </summary>
		public class grdSubsAttr_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtLength_length_Property = CxvPropertyDeclaration.Register(
				"txtLength_length", typeof(grdSubsAttr_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@LENGTHoutp.@rowid"
				});

			/// <summary>
			/// One cell per child of SUBSoutp, named by child id as colid. ProxyRow and
			/// AllowCollectionChange are both false for this inner vector.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
				"inner", typeof(grdSubsAttr_GridData_ItemTemplate),
				new CxvVectorProperty
				{
					ItemType = typeof(grdSubsAttr_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						DataPath = "@SUBSoutp",
						UseChildId = true,
						Name = "colid",
						ProxyRow = false
					},
                    AllowCollectionChange = false
				});

			public object txtLength_length => GetValue(txtLength_length_Property);

			public object inner => GetValue(inner_Property);
		}

		/// <summary>
		/// One attribute cell where its row's rowid meets its own colid.
		/// </summary>
		public class grdSubsAttr_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The value sits two levels below the column's row entry, at the first child of its
			/// first child.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtValue_value_Property = CxvPropertyDeclaration.Register(
				"txtValue_value", typeof(grdSubsAttr_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@SUBSoutp.@colid.@rowid.#0.#0"
				});

			public object txtValue_value => GetValue(txtValue_value_Property);

			/// <summary>
			/// Builds a new CxvVariableData on every access instead of using a registered
			/// declaration. The path #0.#0.#0 under the column does not use rowid, so every cell in
			/// a column shows the same units.
			/// </summary>
			public object MMLBUText_unitsHeader => new CxvVariableData(this, new CxvVariableProperty
			{
				DataPath = "@SUBSoutp.@colid.#0.#0.#0",
				ExposeAs = CxvVariableTypeCode.Units
			});

			/// <summary>
			/// Same path as txtValue_value, but created fresh on every get instead of through
			/// GetValue.
			/// </summary>
			public object MMLBUText_value => new CxvVariableData(this, new CxvVariableProperty
			{
				DataPath = "@SUBSoutp.@colid.@rowid.#0.#0"
			});
		}

		public static readonly CxvPropertyDeclaration LENGTHoutp_Property = CxvPropertyDeclaration.Register(
			"LENGTHoutp", typeof(MMRPlug_Profil_SubsAt_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.LENGTH_SAT.@_sel_substr3"
			});

		/// <summary>
		/// Keyed by the same selection as LENGTHoutp, so lengths and attributes refer to the same
		/// substream.
		/// </summary>
		public static readonly CxvPropertyDeclaration SUBSoutp_Property = CxvPropertyDeclaration.Register(
			"SUBSoutp", typeof(MMRPlug_Profil_SubsAt_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.SUBS-ATTR.@_sel_substr3"
			});

		/// <summary>
		/// The row count follows the children of the selected length node, reached through the
		/// LENGTHoutp property.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdSubsAttr_GridData_Property = CxvPropertyDeclaration.Register(
			"grdSubsAttr_GridData", typeof(MMRPlug_Profil_SubsAt_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(grdSubsAttr_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@LENGTHoutp",
					UseChildId = true,
					Name = "rowid"
				}
			});

		/// <summary>
		/// Holds the substream selection in the _sel_substr3 parameter that the LENGTH_SAT and
		/// SUBS-ATTR paths both use.
		/// </summary>
		public static readonly CxvPropertyDeclaration AdvCboSubstr_select_Property = CxvPropertyDeclaration.Register(
			"AdvCboSubstr_select", typeof(MMRPlug_Profil_SubsAt_ViewModel),
			new CxvParameterProperty { Parameter = "_sel_substr3" });

		/// <summary>
		/// Lists the children of SUBS-ATTR for the substream combo, and binds the selected item to
		/// AdvCboSubstr_select.Value. The create-new prompt text is also looked up by its resource
		/// key.
		/// </summary>
		public static readonly CxvPropertyDeclaration AdvCboSubstr_list_Property = CxvPropertyDeclaration.Register(
			"AdvCboSubstr_list", typeof(MMRPlug_Profil_SubsAt_ViewModel),
			new CxvAdvCollectionProperty
			{
				DataPath = "@main.Output.SUBS-ATTR",
				SelectedItemBinding = "AdvCboSubstr_select.Value",
				CreateNewPrompt = "Substream:",
				CreateNewPromptResourceKey = "MMRPlug_Profil_SubsAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_"
			});

        /// <summary>
        /// Units are read from the length variable of the selected substream.
        /// </summary>
        public static CxvPropertyDeclaration txtLengthUnits_Property = CxvPropertyDeclaration.Register(
            "txtLengthUnits", typeof(MMRPlug_Profil_SubsAt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.LENGTH_SAT.@_sel_substr3"
            });

        public object LENGTHoutp => GetValue(LENGTHoutp_Property);

		public object SUBSoutp => GetValue(SUBSoutp_Property);

		public object grdSubsAttr_GridData => GetValue(grdSubsAttr_GridData_Property);

		public object AdvCboSubstr_select => GetValue(AdvCboSubstr_select_Property);

		public object AdvCboSubstr_list => GetValue(AdvCboSubstr_list_Property);

        /// <summary>
        /// Uses the same path as LENGTHoutp, so its value follows the substream selection.
        /// </summary>
        public object txtLengthUnits => GetValue(txtLengthUnits_Property);
    }
}
