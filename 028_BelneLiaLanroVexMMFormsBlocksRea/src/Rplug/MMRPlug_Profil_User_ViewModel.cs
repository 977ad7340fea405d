/*
 * Binds user profile output to a two-level grid. The outer rows come from the LENGTHoutp data and
 * the inner cells of each row come from USERoutp. Data paths starting with '@' name another
 * registered property or an index name: "rowid" is set by the outer grid's index basis, and
 * "colid" by the inner one. Each getter calls GetValue with the static declaration registered
 * against its owning type.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	public class MMRPlug_Profil_User_ViewModel : MMTabPageViewModel
	{
		public class grdUserVar_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtLength_length_Property = CxvPropertyDeclaration.Register("txtLength_length", typeof(grdUserVar_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@LENGTHoutp.@rowid"
			});

			/// <summary>
			/// Vector of cells within one row, with one index per child of USERoutp, named "colid".
			/// AllowCollectionChange is false, so the cell list cannot be changed through this
			/// property.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdUserVar_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(grdUserVar_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@USERoutp",
					UseChildId = true,
					Name = "colid",
					ProxyRow = false
				},
				AllowCollectionChange = false
			});

			public object txtLength_length => GetValue(txtLength_length_Property);

			public object inner => GetValue(inner_Property);
		}

		public class grdUserVar_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdUserVar_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@USERoutp.@colid.@rowid.#0.#0"
			});

            public object txtValue_var1
            {
                get { return GetValue(txtValue_var1_Property); }
            }


            public object MMLBUText_unitsHeader => new CxvVariableData(this, new CxvVariableProperty
			{
				DataPath = "@USERoutp.@colid.#0.#0.#0",
				ExposeAs = CxvVariableTypeCode.Unit
			});

			public object MMLBUText_value => new CxvVariableData(this, new CxvVariableProperty
			{
				DataPath = "@USERoutp.@colid.@rowid.#0.#0"
			});
		}

		public static readonly CxvPropertyDeclaration LENGTHoutp_Property = CxvPropertyDeclaration.Register("LENGTHoutp", typeof(MMRPlug_Profil_User_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LENGTH_USR"
		});

		public static readonly CxvPropertyDeclaration USERoutp_Property = CxvPropertyDeclaration.Register("USERoutp", typeof(MMRPlug_Profil_User_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.USER"
		});

		/// <summary>
		/// Outer grid: each child of LENGTHoutp gives one row index, named "rowid". The item
		/// templates depend on that name.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdUserVar_GridData_Property = CxvPropertyDeclaration.Register("grdUserVar_GridData", typeof(MMRPlug_Profil_User_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdUserVar_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@LENGTHoutp",
				UseChildId = true,
				Name = "rowid"
			}
		});

		/// <summary>
		/// Reads LENGTHoutp as a whole, without a row index.
		/// </summary>
		public static CxvPropertyDeclaration txtLengthUnits_Property = CxvPropertyDeclaration.Register("txtLengthUnits", typeof(MMRPlug_Profil_User_ViewModel), new CxvVariableProperty
		{
			DataPath = "@LENGTHoutp"
		});

		public object LENGTHoutp => GetValue(LENGTHoutp_Property);

		public object USERoutp => GetValue(USERoutp_Property);

		public object grdUserVar_GridData => GetValue(grdUserVar_GridData_Property);

		public object txtLengthUnits => GetValue(txtLengthUnits_Property);
	}
}
