/*
 * Builds the view model for a batch feed profile page, where parameter properties hold the chosen
 * view and substream and variable properties point at time and feed output data. A two-level
 * vector turns this data into a grid, with one row per entry of the time output and one column per
 * entry of the selected feed output. Picking a view changes Advcob_view, and the
 * OnSubPropertyDataChanged override then rewrites the selection parameter. That parameter and
 * _sel_substrFeed together form MAFLOWoutp's data path, so the grid columns follow the chosen view
 * and substream.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    public class MMBatchOp_Profil_Feed_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// The selection parameter exposed here is the one the view override rewrites and the one
		/// MAFLOWoutp's path reads.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraFeed_select_Property
			= CxvPropertyDeclaration.Register(
				"fraFeed_select",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvParameterProperty() { Parameter = "select" });

		
		public static readonly CxvPropertyDeclaration fraFeed_select1_Property
			= CxvPropertyDeclaration.Register(
				"fraFeed_select1",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvParameterProperty() { Parameter = "select1" });

		
		public static readonly CxvPropertyDeclaration fraFeed_selection_Property
			= CxvPropertyDeclaration.Register(
				"fraFeed_selection",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvParameterProperty() { Parameter = "selection" });

		/// <summary>
		/// Reads the same select1 parameter as fraFeed_select1, and Advcob_AdvCollection binds its
		/// selected item to this property's Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration Advcob_view_Property
			= CxvPropertyDeclaration.Register(
				"Advcob_view",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvParameterProperty() { Parameter = "select1" });

		
		/// <summary>
		/// The two view choices are given inline, with no DataPath, and each has a resource key for
		/// localized display; the override below accepts either the English Display text or the
		/// localized resource.
		/// </summary>
		public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property
			= CxvPropertyDeclaration.Register(
				"Advcob_AdvCollection",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvAdvCollectionProperty() { 
					UseItemsCollection = true, 
					Items = {
						new CxvAdvCollectionItem() { 
							Display = "Mass flow", 
							DisplayResourceKey = "MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow"},
						new CxvAdvCollectionItem() { 
							Display = "Cumulative mass", 
							DisplayResourceKey = "MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass"}},
					SelectedItemBinding = "Advcob_view.Value", 
					CreateNewPrompt = "View:",
					CreateNewPromptResourceKey = "MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"});

		/// <summary>
		/// Holds the chosen substream in the _sel_substrFeed parameter, which becomes the last
		/// segment of MAFLOWoutp's path.
		/// </summary>
		public static readonly CxvPropertyDeclaration _AdCboSubstr_substr_sel_Property
			= CxvPropertyDeclaration.Register(
				"_AdCboSubstr_substr_sel",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvParameterProperty() { Parameter = "_sel_substrFeed" });

		/// <summary>
		/// Offers entries from MA_FLOW_FEED whichever view is chosen, and writes the choice to
		/// _AdCboSubstr_substr_sel.Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration _AdCboSubstr_substr_lis_Property
			= CxvPropertyDeclaration.Register(
				"_AdCboSubstr_substr_lis",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvAdvCollectionProperty() { 
					DataPath = "@main.Output.MA_FLOW_FEED", 
					SelectedItemBinding = "_AdCboSubstr_substr_sel.Value", 
					CreateNewPrompt = "Substream:",
					CreateNewPromptResourceKey = "MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_"});

		public static readonly CxvPropertyDeclaration TIMEoutp_Property
			= CxvPropertyDeclaration.Register(
				"TIMEoutp",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvVariableProperty() { DataPath = "@main.Output.TIME_FEED" });

		public static readonly CxvPropertyDeclaration MAFLOWoutp_Property
			= CxvPropertyDeclaration.Register(
				"MAFLOWoutp",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvVariableProperty() { DataPath = "@main.Output.@selection.@_sel_substrFeed" });
		
		/// <summary>
		/// One grid row is made per child counted under TIMEoutp, and each row carries its child id
		/// under the name rowid for the paths in the row template.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdFeed_GridData_Property
			= CxvPropertyDeclaration.Register(
				"grdFeed_GridData",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvVectorProperty() { 
					IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@TIMEoutp", UseChildId = true},
					ItemType = typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate)
				});				

		/// <summary>
		/// Points at the same data as TIMEoutp and serves the time units label.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTime_units_Property
			= CxvPropertyDeclaration.Register(
				"lbtuTime_units",
				typeof(MMBatchOp_Profil_Feed_ViewModel),
				new CxvVariableProperty() { DataPath = "@TIMEoutp" });	
		/// <summary>
		/// Each getter only returns the stored value for its declaration; none of these properties
		/// has a setter.
		/// </summary>
		public object fraFeed_select
		{
			get
			{
				return GetValue(fraFeed_select_Property);
			}
		}
		public object fraFeed_select1
		{
			get
			{
				return GetValue(fraFeed_select1_Property);
			}
		}
		
		public object fraFeed_selection
		{
			get
			{
				return GetValue(fraFeed_selection_Property);
			}
		}
		public object Advcob_view
		{
			get
			{
				return GetValue(Advcob_view_Property);
			}
		}

		public object Advcob_AdvCollection
		{
			get
			{
				return GetValue(Advcob_AdvCollection_Property);
			}
		}

		public object _AdCboSubstr_substr_sel
		{
			get
			{
				return GetValue(_AdCboSubstr_substr_sel_Property);
			}
		}

		public object _AdCboSubstr_substr_lis
		{
			get
			{
				return GetValue(_AdCboSubstr_substr_lis_Property);
			}
		}

		public object TIMEoutp
		{
			get
			{
				return GetValue(TIMEoutp_Property);
			}
		}

		public object MAFLOWoutp
		{
			get
			{
				return GetValue(MAFLOWoutp_Property);
			}
		}

		public object grdFeed_GridData
		{
			get
			{
				return GetValue(grdFeed_GridData_Property);
			}
		}

		public object lbtuTime_units
		{
			get
			{
				return GetValue(lbtuTime_units_Property);
			}
		}

		/// <summary>
		/// Row template: lbtuTime_var1 resolves to the time entry for this row's rowid, and inner
		/// spreads the row into columns.
		/// </summary>
		public class grdFeed_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration lbtuTime_var1_Property
				= CxvPropertyDeclaration.Register(
					"lbtuTime_var1",
					typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@TIMEoutp.@rowid" });	
					
			/// <summary>
			/// One column is made per child counted under MAFLOWoutp, named colid, so a change of
			/// view or substream changes the column set.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property
				= CxvPropertyDeclaration.Register(
					"inner",
				typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate),
				new CxvVectorProperty()
				{
					IndexBasis = new CxvChildCountIndexBasis() { Name = "colid", DataPath = "@MAFLOWoutp", UseChildId = true },
					ItemType = typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate)
				});


			public object lbtuTime_var1
			{
				get
				{
					return GetValue(lbtuTime_var1_Property);
				}
			}
			
			
			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
			}

		/// <summary>
		/// Cell template, which resolves against both the colid of its column and the rowid of its
		/// row.
		/// </summary>
		public class grdFeed_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The text box value and lbtuInst_var1 share one path, the MAFLOWoutp entry at this
			/// column and row.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtInst_instval_Property
				= CxvPropertyDeclaration.Register(
					"txtInst_instval",
					typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@MAFLOWoutp.@colid.@rowid" });	

			/// <summary>
			/// Shows the column's own id as the stream identifier.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtStreamID_strid_Property
				= CxvPropertyDeclaration.Register(
					"txtStreamID_strid",
					typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvParameterProperty() { Parameter = "colid" });	

			public static readonly CxvPropertyDeclaration lbtuInst_var1_Property
				= CxvPropertyDeclaration.Register(
					"lbtuInst_var1",
					typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@MAFLOWoutp.@colid.@rowid" });	

			/// <summary>
			/// Stops at the column level, without rowid, so the whole column shares one source for
			/// its units.
			/// </summary>
			public static readonly CxvPropertyDeclaration lbtuInst_units_Property
				= CxvPropertyDeclaration.Register(
					"lbtuInst_units",
					typeof(MMBatchOp_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate),
					new CxvVariableProperty() { DataPath = "@MAFLOWoutp.@colid" });	



			public object txtInst_instval
			{
				get
				{
					return GetValue(txtInst_instval_Property);
				}
			}			
			public object txtStreamID_strid
			{
				get
				{
					return GetValue(txtStreamID_strid_Property);
				}
			}			
			public object lbtuInst_var1
			{
				get
				{
					return GetValue(lbtuInst_var1_Property);
				}
			}			
			public object lbtuInst_units
			{
				get
				{
					return GetValue(lbtuInst_units_Property);
				}
			}			
			}
        #region overrides
        /// <summary>
        /// Maps the view choice to the output data the grid reads by rewriting the selection
        /// parameter.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to Advcob_view's Value triggers the remapping; every other property or
            // sub-property goes straight to the base call.
            if (pd.Name == "Advcob_view" && subPropertyName == "Value")
            {
                // If the collection data is not a CxvAdvCollectionPropertyData, the as-cast yields
                // null and the selection stays unchanged.
                CxvAdvCollectionPropertyData cp = Advcob_AdvCollection as CxvAdvCollectionPropertyData;
                if (cp != null)
                {
                    // Both the English literal and the localized resource text are compared, so
                    // the match still works when the list shows translated items; any other item
                    // leaves the selection as it was.
                    if (cp.SelectedItem == "Mass flow" || cp.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow)
                    {
                        // Mass flow maps to MA_FLOW_FEED, the same node the substream list reads.
                        ResolveUpdateParameter("selection", "MA_FLOW_FEED");
                    }
                    else if (cp.SelectedItem == "Cumulative mass" || cp.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass)
                    {
                        // Cumulative mass maps to MA_CUMU_FEED, so MAFLOWoutp's path and the grid
                        // columns move to that node.
                        ResolveUpdateParameter("selection", "MA_CUMU_FEED");
                    }
                }
            }
            
            // Runs after the remapping, so base handling sees the updated selection parameter.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #endregion
    }
}
