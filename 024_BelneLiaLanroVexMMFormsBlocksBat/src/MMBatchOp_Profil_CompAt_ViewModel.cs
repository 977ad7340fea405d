using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	/// <summary>
	/// View model for the component-attribute profile tab. Every property reads simulation output,
	/// so none has a setter and the tab never writes back to the results.
	/// </summary>
	public class MMBatchOp_Profil_CompAt_ViewModel : MMTabPageViewModel
	{
		///<summary>
		///Gets or sets TIMEoutp
		///</summary>
		public static readonly CxvPropertyDeclaration TIMEoutp_Property =
						CxvPropertyDeclaration.Register(
							"TIMEoutp",
							typeof(MMBatchOp_Profil_CompAt_ViewModel),
							new CxvVariableProperty
							{
								DataPath = "@main.Output.TIME_CATTR.@_sel_substrCompat",
							});
		/// <summary>
		/// Gets or sets <see cref="TIMEoutp"/>.
		/// </summary>
		public Object TIMEoutp
		{
			// Time points for the selected substream. The grid's row count comes from the children
			// of this node, so an empty node gives an empty grid.
			get { return GetValue(TIMEoutp_Property); }
		}

		///<summary>
		///Gets or sets COMPoutp
		///</summary>
		public static readonly CxvPropertyDeclaration COMPoutp_Property =
						CxvPropertyDeclaration.Register(
							"COMPoutp",
							typeof(MMBatchOp_Profil_CompAt_ViewModel),
							new CxvVariableProperty
							{
								DataPath = "@main.Output.COMP-ATTR.@_sel_substrCompat",
							});
		/// <summary>
		/// Gets or sets <see cref="COMPoutp"/>.
		/// </summary>
		public Object COMPoutp
		{
			// Same data path as CATTRoutp. Here it only supplies the column count for each row's
			// inner vector.
			get { return GetValue(COMPoutp_Property); }
		}

		///<summary>
		///Gets or sets grdCompAttr_GridData
		///</summary>
		public static readonly CxvPropertyDeclaration grdCompAttr_GridData_Property =
						CxvPropertyDeclaration.Register(
							"grdCompAttr_GridData",
							typeof(MMBatchOp_Profil_CompAt_ViewModel),
							new CxvVectorProperty
							{
								ItemType = typeof(grdCompAttr_GridData_ItemTemplate),
								IndexBasis = new CxvChildCountIndexBasis { DataPath = "@TIMEoutp", Name = "rowid", UseChildId = true, },
							});
		/// <summary>
		/// Gets or sets <see cref="grdCompAttr_GridData"/>.
		/// </summary>
		public Object grdCompAttr_GridData
		{
			// One row per child of TIMEoutp. Each row takes its child id as "rowid", and the row
			// templates use that id to pick their time value and cell values.
			get { return GetValue(grdCompAttr_GridData_Property); }
		}

		///<summary>
		///Gets or sets AdvCboSUbstr_select
		///</summary>
		public static readonly CxvPropertyDeclaration AdvCboSUbstr_select_Property =
						CxvPropertyDeclaration.Register(
							"AdvCboSUbstr_select",
							typeof(MMBatchOp_Profil_CompAt_ViewModel),
							new CxvParameterProperty
							{
								Parameter = "_sel_substrCompat",
							});
		/// <summary>
		/// Gets or sets <see cref="AdvCboSUbstr_select"/>.
		/// </summary>
		public Object AdvCboSUbstr_select
		{
			// Bound to the "_sel_substrCompat" parameter, which appears in the TIMEoutp, COMPoutp
			// and CATTRoutp data paths. Changing the selection re-targets all three.
			get { return GetValue(AdvCboSUbstr_select_Property); }
		}

		///<summary>
		///Gets or sets AdvCboSUbstr_list
		///</summary>
		public static readonly CxvPropertyDeclaration AdvCboSUbstr_list_Property =
						CxvPropertyDeclaration.Register(
							"AdvCboSUbstr_list",
							typeof(MMBatchOp_Profil_CompAt_ViewModel),
							new CxvAdvCollectionProperty
							{
								DataPath = "@main.Output.COMP-ATTR",
								SelectedItemBinding = "AdvCboSUbstr_select.Value",	// Owner is MMTabPageViewModel
								CreateNewPrompt = "Substream:",
								CreateNewPromptResourceKey = "MMBatchOp_Profil_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_",
							});
		/// <summary>
		/// Gets or sets <see cref="AdvCboSUbstr_list"/>.
		/// </summary>
		public Object AdvCboSUbstr_list
		{
			// The combo lists the children of COMP-ATTR and writes the chosen one through
			// AdvCboSUbstr_select.Value. The list and the data paths that depend on the selection
			// therefore always agree.
			get { return GetValue(AdvCboSUbstr_list_Property); }
		}

		///<summary>
		///Gets or sets CATTRoutp
		///</summary>
		public static readonly CxvPropertyDeclaration CATTRoutp_Property =
						CxvPropertyDeclaration.Register(
							"CATTRoutp",
							typeof(MMBatchOp_Profil_CompAt_ViewModel),
							new CxvVariableProperty
							{
								DataPath = "@main.Output.COMP-ATTR.@_sel_substrCompat",
							});
		/// <summary>
		/// Gets or sets <see cref="CATTRoutp"/>.
		/// </summary>
		public Object CATTRoutp
		{
			get { return GetValue(CATTRoutp_Property); }
		}

		///<summary>
		///Gets or sets txtLengthUnits
		///</summary>
		public static CxvPropertyDeclaration txtLengthUnits_Property =
						CxvPropertyDeclaration.Register(
							 "txtLengthUnits",
							 typeof(MMBatchOp_Profil_CompAt_ViewModel),
							 new CxvVariableProperty
							 {
								 DataPath = "@main.Output.TIME_CATTR",
							 });
		/// <summary>
		/// Gets or sets <see cref="txtLengthUnits"/>.
		/// </summary>
		public Object txtLengthUnits
		{
			// Points at the whole TIME_CATTR node rather than the selected substream's entry.
			get { return GetValue(txtLengthUnits_Property); }
		}
		/// <summary>
		/// One grid row. Its inner vector holds one cell per child of COMPoutp.
		/// </summary>
		public class grdCompAttr_GridData_ItemTemplate : MMViewModel
		{
			///<summary>
			///Gets or sets txtLength_length
			///</summary>
			public static readonly CxvPropertyDeclaration txtLength_length_Property =
							CxvPropertyDeclaration.Register(
								"txtLength_length",
								typeof(grdCompAttr_GridData_ItemTemplate),
								new CxvVariableProperty
								{
									DataPath = "@TIMEoutp.@rowid",
								});
			/// <summary>
			/// Gets or sets <see cref="txtLength_length"/>.
			/// </summary>
			public Object txtLength_length
			{
				// The time value for this row, found by the row's own rowid.
				get { return GetValue(txtLength_length_Property); }
			}
			///<summary>
			///Gets or sets inner
			///</summary>
			public static readonly CxvPropertyDeclaration inner_Property =
							CxvPropertyDeclaration.Register(
								"inner",
								typeof(grdCompAttr_GridData_ItemTemplate),
								new CxvVectorProperty
								{
									ItemType = typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate),
									IndexBasis = new CxvChildCountIndexBasis { DataPath = "@COMPoutp", Name = "colid", UseChildId = true, ProxyRow = false, },
									AllowCollectionChange = false,
								});
			/// <summary>
			/// Gets or sets <see cref="inner"/>.
			/// </summary>
			public Object inner
			{
				// AllowCollectionChange is false, so columns follow the result data and cannot be
				// added or removed from the view.
				get { return GetValue(inner_Property); }
			}
		}
		/// <summary>
		/// One grid cell. It resolves both colid from its own vector and rowid from the enclosing
		/// row.
		/// </summary>
		public class grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			///<summary>
			///Gets or sets txtValue_value
			///</summary>
			public static readonly CxvPropertyDeclaration txtValue_value_Property =
							CxvPropertyDeclaration.Register(
								"txtValue_value",
								typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate),
								new CxvVariableProperty
								{
									DataPath = "@CATTRoutp.@colid.@rowid.#0.#0.#0",
								});
			/// <summary>
			/// Gets or sets <see cref="txtValue_value"/>.
			/// </summary>
			public Object txtValue_value
			{
				// The path goes attribute by colid, then time by rowid, then takes the first child
				// three levels deep. If any level is missing, no value is found.
				get { return GetValue(txtValue_value_Property); }
			}
			///<summary>
			///Gets or sets MMLBUText_units
			///</summary>
			public Object MMLBUText_units
			{
				get
				{
					CxvVariableProperty variableDeclaration = new CxvVariableProperty
					{
						DataPath = "@CATTRoutp.@colid",
					};
					// A new CxvVariableData is built on every get. Callers should not rely on
					// getting the same instance back.
					return new CxvVariableData(this, variableDeclaration);
				}
			}
			///<summary>
			///Gets or sets MMLBUText_unitsHeader
			///</summary>
			public Object MMLBUText_unitsHeader
			{
				get
				{
					// The header unit comes from the first time point of the column's attribute.
					// The whole column is shown in that unit.
					string dataPath = "@CATTRoutp.@colid.#0.#0.#0.#0";
					CxvVariableProperty variableDeclaration = new CxvVariableProperty
					{
						DataPath = dataPath,
						ExposeAs = CxvVariableTypeCode.Unit,
					};
					// ExposeAs Unit returns the unit of the variable at the path rather than its
					// value.
					return new CxvVariableData(this, variableDeclaration);
				}
			}
			///<summary>
			///Gets or sets MMLBUText_value
			///</summary>
			public Object MMLBUText_value
			{
				get
				{
					CxvVariableProperty variableDeclaration = new CxvVariableProperty
					{
						DataPath = "@CATTRoutp.@colid.@rowid.#0.#0.#0",
					};
					// Same path as txtValue_value, but built fresh on each get.
					return new CxvVariableData(this, variableDeclaration);
				}
			}
		}
	}
}
