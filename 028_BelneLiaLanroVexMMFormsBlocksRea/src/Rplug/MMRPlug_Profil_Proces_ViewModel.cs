/*
 * Declares the bindable properties of a tab page that shows profile data read from @main.Output,
 * plus the logic that switches between three grid layouts. A seven-item view combo writes its
 * choice into AdvCboView_ProcessView. OnSubPropertyDataChanged reacts when that property's Value
 * changes by setting string parameters: visibility flags for the Summary, MolMas and XYT grids and
 * for the AdvCboSubstr combo, and the names depvar1, depvar2 and indvar2. Those names appear as
 * @-segments inside the DataPath strings, so changing them redirects which output vectors the
 * grids and labels read. The AdvCboSubstr combo sets _sel_substr, another segment shared by most
 * paths, and each grid is a vector of row view models, two of them nesting a column vector per
 * row.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Every property here follows one pattern: a static CxvPropertyDeclaration registered against
    /// its owning type, and a read-only object accessor returning GetValue of that declaration. The
    /// behavior therefore lives in each declaration's descriptor, not in the accessor.
    /// </summary>
    public class MMRPlug_Profil_Proces_ViewModel : MMTabPageViewModel
    {
    /// <summary>
    /// Tied to the parameter ProfProcess. Its Value sub-property is what the view combo below binds
    /// its selection to, and a change there is what triggers the switching in
    /// OnSubPropertyDataChanged.
    /// </summary>
    public static readonly CxvPropertyDeclaration AdvCboView_ProcessView_Property = CxvPropertyDeclaration.Register("AdvCboView_ProcessView", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvParameterProperty() { Parameter = "ProfProcess" });
    public object AdvCboView_ProcessView
    {
        get { return GetValue(AdvCboView_ProcessView_Property); }
    }

    /// <summary>
    /// The seven Display strings are the same literals OnSubPropertyDataChanged compares against,
    /// and that method also compares the localized text behind each resource key. Renaming an item
    /// or its key therefore means updating both places. The selection is bound to
    /// AdvCboView_ProcessView.Value.
    /// </summary>
    public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = {
    new CxvAdvCollectionItem() { Display = "Summary", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Summary" },
    new CxvAdvCollectionItem() { Display = "Molar composition", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Molar_composition" },
    new CxvAdvCollectionItem() { Display = "Mass composition", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Mass_composition" },
    new CxvAdvCollectionItem() { Display = "Liquid phase molar composition", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_molar_composition" },
    new CxvAdvCollectionItem() { Display = "Vapor phase molar composition", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_molar_composition" },
    new CxvAdvCollectionItem() { Display = "Liquid phase mass composition", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_mass_composition" },
    new CxvAdvCollectionItem() { Display = "Vapor phase mass composition", DisplayResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_mass_composition" }
}, SelectedItemBinding = "AdvCboView_ProcessView.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", IsCalculated = true });
    public object AdvCboView_AdvCollection
    {
        get { return GetValue(AdvCboView_AdvCollection_Property); }
    }

    public static readonly CxvPropertyDeclaration AdvCboSubstr_select_Property = CxvPropertyDeclaration.Register("AdvCboSubstr_select", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvParameterProperty() { Parameter = "_sel_substr" });
    public object AdvCboSubstr_select
    {
        get { return GetValue(AdvCboSubstr_select_Property); }
    }

    public static readonly CxvPropertyDeclaration INDVARoutp_Property = CxvPropertyDeclaration.Register("INDVARoutp", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.@indvar2.@_sel_substr", });
    public object INDVARoutp
    {
        get { return GetValue(INDVARoutp_Property); }
    }

    /// <summary>
    /// Same shape, but driven by depvar2. Summary sets it to B_TEMP, Molar composition to
    /// B_MOLEFRAC and Mass composition to B_MASSFRAC, so this property follows the view combo.
    /// </summary>
    public static readonly CxvPropertyDeclaration DEPVARoutp_Property = CxvPropertyDeclaration.Register("DEPVARoutp", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.@depvar2.@_sel_substr", });
    public object DEPVARoutp
    {
        get { return GetValue(DEPVARoutp_Property); }
    }


    /// <summary>
    /// The row count is the child count of INDVARoutp, and each row gets its child id as rowid.
    /// Per-row paths use that id to index LengthUnits and DEPVARoutp.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdMolMas_GridData_Property = CxvPropertyDeclaration.Register("grdMolMas_GridData", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdMolMas_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@INDVARoutp", UseChildId = true, }, });
    public object grdMolMas_GridData
    {
        get { return GetValue(grdMolMas_GridData_Property); }
    }
    
        public class grdMolMas_GridData_ItemTemplate : MMViewModel
        {
    /// <summary>
    /// Reads this row's entry of LengthUnits, which itself points at INDVARoutp. The first column
    /// therefore shows the values selected through indvar2.
    /// </summary>
    public static CxvPropertyDeclaration LengthCell_Property = CxvPropertyDeclaration.Register("LengthCell", typeof(grdMolMas_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@LengthUnits.@rowid", });
    public object LengthCell
    {
        get { return GetValue(LengthCell_Property); }
    }

    public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdMolMas_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdMolMas_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "colid", DataPath = "@DEPVARoutp.@rowid", UseChildId = true, }, });
    public object inner
    {
        get { return GetValue(inner_Property); }
    }
        }
    
            /// <summary>
            /// One cell of the MolMas grid, addressed by both rowid and colid.
            /// </summary>
            public class grdMolMas_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
            {
    /// <summary>
    /// Reads the depvar2 output for this row and column, at DEPVARoutp.rowid.colid.
    /// </summary>
    public static readonly CxvPropertyDeclaration _txtMolMas_mole_mass_Property = CxvPropertyDeclaration.Register("_txtMolMas_mole_mass", typeof(grdMolMas_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@DEPVARoutp.@rowid.@colid", });
    public object _txtMolMas_mole_mass
    {
        get { return GetValue(_txtMolMas_mole_mass_Property); }
    }

    /// <summary>
    /// Shows the column's own child id through the colid parameter, rather than a value taken from
    /// the data.
    /// </summary>
    public static CxvPropertyDeclaration txtComp2ID_comp_Property = CxvPropertyDeclaration.Register("txtComp2ID_comp", typeof(grdMolMas_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "colid", });
    public object txtComp2ID_comp
    {
        get { return GetValue(txtComp2ID_comp_Property); }
    }

    /// <summary>
    /// Reads the same path as _txtMolMas_mole_mass, so two bindings on this cell point at one data
    /// item.
    /// </summary>
    public static CxvPropertyDeclaration txtComp2ID_comp_var2_Property = CxvPropertyDeclaration.Register("txtComp2ID_comp_var2", typeof(grdMolMas_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@DEPVARoutp.@rowid.@colid", });
    public object txtComp2ID_comp_var2
    {
        get { return GetValue(txtComp2ID_comp_var2_Property); }
    }

            }

    /// <summary>
    /// Unlike the grid cells, these label properties stop at the _sel_substr segment, so each reads
    /// the whole vector for the selected entry rather than one row's element. Their vector names
    /// are fixed and do not depend on the depvar or indvar parameters.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.QCALC3.@_sel_substr", });
    public object MMLBUText1_var1
    {
        get { return GetValue(MMLBUText1_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuRTime_var1_Property = CxvPropertyDeclaration.Register("lbtuRTime_var1", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TIME.@_sel_substr", });
    public object lbtuRTime_var1
    {
        get { return GetValue(lbtuRTime_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP.@_sel_substr", });
    public object lbtuTemp_var1
    {
        get { return GetValue(lbtuTemp_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_PRES.@_sel_substr", });
    public object lbtuPres_var1
    {
        get { return GetValue(lbtuPres_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuLength_var1_Property = CxvPropertyDeclaration.Register("lbtuLength_var1", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LENGTH_PZ.@_sel_substr", });
    public object lbtuLength_var1
    {
        get { return GetValue(lbtuLength_var1_Property); }
    }


    /// <summary>
    /// Rows are counted from LENGTH_PZ under the selected entry. The Summary grid's row count is
    /// therefore independent of indvar2, even when indvar2 is LENGTH_PMS.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdSummary_GridData_Property = CxvPropertyDeclaration.Register("grdSummary_GridData", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdSummary_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@main.Output.LENGTH_PZ.@_sel_substr", UseChildId = true, }, });
    public object grdSummary_GridData
    {
        get { return GetValue(grdSummary_GridData_Property); }
    }
    
        /// <summary>
        /// One Summary row. Each cell reads its own fixed output vector, and all cells share the
        /// rowid taken from the LENGTH_PZ child count.
        /// </summary>
        public class grdSummary_GridData_ItemTemplate : MMViewModel
        {
    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.QCALC3.@_sel_substr.@rowid", });
    public object MMTextBox1_var1
    {
        get { return GetValue(MMTextBox1_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtHoldup_var1_Property = CxvPropertyDeclaration.Register("txtHoldup_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.HLD_OUT.@rowid", });
    public object txtHoldup_var1
    {
        get { return GetValue(txtHoldup_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtRTime_var1_Property = CxvPropertyDeclaration.Register("txtRTime_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.TIME.@_sel_substr.@rowid", });
    public object txtRTime_var1
    {
        get { return GetValue(txtRTime_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtVFrac_var1_Property = CxvPropertyDeclaration.Register("txtVFrac_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.B_VFRAC.@_sel_substr.@rowid", });
    public object txtVFrac_var1
    {
        get { return GetValue(txtVFrac_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtTemp_var1_Property = CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP.@_sel_substr.@rowid", });
    public object txtTemp_var1
    {
        get { return GetValue(txtTemp_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtPres_var1_Property = CxvPropertyDeclaration.Register("txtPres_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.B_PRES.@_sel_substr.@rowid", });
    public object txtPres_var1
    {
        get { return GetValue(txtPres_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtLength_var1_Property = CxvPropertyDeclaration.Register("txtLength_var1", typeof(grdSummary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.LENGTH_PZ.@_sel_substr.@rowid", });
    public object txtLength_var1
    {
        get { return GetValue(txtLength_var1_Property); }
    }

        }

    /// <summary>
    /// Items come from the children of the output named by depvar2, so the choices follow the view
    /// combo. The pick is written to AdvCboSubstr_select.Value and from there to _sel_substr. The
    /// combo is shown only while ParamSubStrVisible is "1", which the Summary and composition
    /// branches set and the phase branch clears.
    /// </summary>
    public static readonly CxvPropertyDeclaration AdvCboSubstr_substr_Property = CxvPropertyDeclaration.Register("AdvCboSubstr_substr", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Output.@depvar2", SelectedItemBinding = "AdvCboSubstr_select.Value", IsVisibleCondition = new CxvLogicalTest() { Parameter = "ParamSubStrVisible", Value = "1" }, });
    public object AdvCboSubstr_substr
    {
        get { return GetValue(AdvCboSubstr_substr_Property); }
    }

    /// <summary>
    /// The three grid flags share one shape: a logical property with a test that its
    /// Param...Visible parameter equals "1". Each run of OnSubPropertyDataChanged that gets past
    /// its type check sets exactly one of the three parameters to "1" and the other two to "0".
    /// </summary>
    public static CxvPropertyDeclaration grdSummary_Visible_Property = CxvPropertyDeclaration.Register("grdSummary_Visible", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvLogicalProperty() { Value = true, Tests = {
    new CxvLogicalTest() { Parameter = "ParamSummaryVisible", Operator = CxvLogicalOperator.Equal, Value = "1" }
} });
    public object grdSummary_Visible
    {
        get { return GetValue(grdSummary_Visible_Property); }
    }

    public static CxvPropertyDeclaration grdXYT_Visible_Property = CxvPropertyDeclaration.Register("grdXYT_Visible", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvLogicalProperty() { Value = true, Tests = {
    new CxvLogicalTest() { Parameter = "ParamXYTVisible", Operator = CxvLogicalOperator.Equal, Value = "1" }
} });
    public object grdXYT_Visible
    {
        get { return GetValue(grdXYT_Visible_Property); }
    }

    public static CxvPropertyDeclaration grdMolMas_Visible_Property = CxvPropertyDeclaration.Register("grdMolMas_Visible", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvLogicalProperty() { Value = true, Tests = {
    new CxvLogicalTest() { Parameter = "ParamMolMasVisible", Operator = CxvLogicalOperator.Equal, Value = "1" }
} });
    public object grdMolMas_Visible
    {
        get { return GetValue(grdMolMas_Visible_Property); }
    }

    public static CxvPropertyDeclaration LengthUnits_Property = CxvPropertyDeclaration.Register("LengthUnits", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@INDVARoutp", });
    public object LengthUnits
    {
        get { return GetValue(LengthUnits_Property); }
    }

    /// <summary>
    /// The whole LENGTH_PXY vector. The XYT grid takes its row count from this same path, so this
    /// vector and the row count come from one source.
    /// </summary>
    public static CxvPropertyDeclaration XYT_LengthUnits_Property = CxvPropertyDeclaration.Register("XYT_LengthUnits", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LENGTH_PXY", });
    public object XYT_LengthUnits
    {
        get { return GetValue(XYT_LengthUnits_Property); }
    }


    /// <summary>
    /// Rows come from the children of LENGTH_PXY, so the row count does not change when depvar1
    /// changes.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdXYT_GridData_Property = CxvPropertyDeclaration.Register("grdXYT_GridData", typeof(MMRPlug_Profil_Proces_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdXYT_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@main.Output.LENGTH_PXY", UseChildId = true, }, });
    public object grdXYT_GridData
    {
        get { return GetValue(grdXYT_GridData_Property); }
    }
    
        /// <summary>
        /// One XYT row. Its first cell is the LENGTH_PXY entry at rowid.
        /// </summary>
        public class grdXYT_GridData_ItemTemplate : MMViewModel
        {
    public static CxvPropertyDeclaration XYT_LengthCell_Property = CxvPropertyDeclaration.Register("XYT_LengthCell", typeof(grdXYT_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.LENGTH_PXY.@rowid", });
    public object XYT_LengthCell
    {
        get { return GetValue(XYT_LengthCell_Property); }
    }

    /// <summary>
    /// The columns of each row are the children of the output named by depvar1 at this rowid, so
    /// the column set follows whichever name depvar1 holds.
    /// </summary>
    public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdXYT_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "colid", DataPath = "@main.Output.@depvar1.@rowid", UseChildId = true, }, });
    public object inner
    {
        get { return GetValue(inner_Property); }
    }
        }
    
            /// <summary>
            /// One XYT cell. Like the MolMas cell, it pairs a value binding with a colid label and
            /// a second binding onto the same value path.
            /// </summary>
            public class grdXYT_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
            {
    public static readonly CxvPropertyDeclaration _txtLiqVap_x_y_t_Property = CxvPropertyDeclaration.Register("_txtLiqVap_x_y_t", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.@depvar1.@rowid.@colid", });
    public object _txtLiqVap_x_y_t
    {
        get { return GetValue(_txtLiqVap_x_y_t_Property); }
    }

    public static CxvPropertyDeclaration _txtComp1ID_cid_ssid_Property = CxvPropertyDeclaration.Register("_txtComp1ID_cid_ssid", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "colid", });
    public object _txtComp1ID_cid_ssid
    {
        get { return GetValue(_txtComp1ID_cid_ssid_Property); }
    }

    public static CxvPropertyDeclaration _txtComp1ID_cid_ssid_var2_Property = CxvPropertyDeclaration.Register("_txtComp1ID_cid_ssid_var2", typeof(grdXYT_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.@depvar1.@rowid.@colid", });
    public object _txtComp1ID_cid_ssid_var2
    {
        get { return GetValue(_txtComp1ID_cid_ssid_var2_Property); }
    }

            }

        /// <summary>
        /// Overrides the base change notification. Only the Value sub-property of
        /// AdvCboView_ProcessView is handled here; every other property and sub-property
        /// combination gets the base handling only.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling runs first, before any of the parameter updates below.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            switch (pd.Name)
            {
                case "AdvCboView_ProcessView":
                    switch (subPropertyName)
                    {
                        case "Value":
                            // The view combo's data is read back through its accessor. If it is
                            // not a CxvAdvCollectionPropertyData, the cast yields null and no
                            // parameter is updated.
                            var AdvCboView_AdvCollection_resolvedValue = AdvCboView_AdvCollection as CxvAdvCollectionPropertyData;
                            if (AdvCboView_AdvCollection_resolvedValue != null)
                            {
                            // Each test compares SelectedItem with both the English Display text
                            // and the localized resource text, so a match works whichever form the
                            // selection holds. Summary shows the AdvCboSubstr combo and the
                            // Summary grid and hides the other two grids. It leaves indvar2 and
                            // depvar1 at whatever values they already had.
                            if(AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Summary" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Summary)
							{
							ResolveUpdateParameter("ParamSubStrVisible", "1");
							// With depvar2 set to B_TEMP, the AdvCboSubstr combo lists the
							// children of @main.Output.B_TEMP, the same vector txtTemp_var1 reads
							// per row.
							ResolveUpdateParameter("depvar2", "B_TEMP");
							ResolveUpdateParameter("ParamSummaryVisible", "1");
							ResolveUpdateParameter("ParamXYTVisible", "0");
							ResolveUpdateParameter("ParamMolMasVisible", "0");
							return;
							}
							
							// Both flags are computed up front because the two compositions share
							// the same visibility settings and differ only in the depvar2 and
							// indvar2 names.
							bool isMolar = AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Molar composition" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Molar_composition;
							bool isMass = AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Mass composition" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Mass_composition;
                            if(isMolar || isMass)
							{
							ResolveUpdateParameter("ParamSubStrVisible", "1");
							ResolveUpdateParameter("ParamSummaryVisible", "0");
							ResolveUpdateParameter("ParamXYTVisible", "0");
							ResolveUpdateParameter("ParamMolMasVisible", "1");
							// Worked case: for Molar composition, the MolMas grid takes its rows
							// from @main.Output.LENGTH_PZ and its cells from
							// @main.Output.B_MOLEFRAC, each narrowed by _sel_substr. For Mass
							// composition, the same grid uses LENGTH_PMS and B_MASSFRAC.
							if(isMolar)
							{
							ResolveUpdateParameter("depvar2", "B_MOLEFRAC");
							ResolveUpdateParameter("indvar2", "LENGTH_PZ");
							}
							else
							{
							ResolveUpdateParameter("depvar2", "B_MASSFRAC");
							ResolveUpdateParameter("indvar2", "LENGTH_PMS");
							}
							return;
							}
							
							// Every selection not returned above reaches this point, so the XYT
							// grid is shown and the AdvCboSubstr combo hidden before the item is
							// identified. If none of the four tests below matches, these flags
							// stay set and depvar1 keeps its previous value.
							ResolveUpdateParameter("ParamSubStrVisible", "0");
							ResolveUpdateParameter("ParamSummaryVisible", "0");
							ResolveUpdateParameter("ParamXYTVisible", "1");
							ResolveUpdateParameter("ParamMolMasVisible", "0");
							
                            // The four phase views differ only in the depvar1 name they set. The
                            // XYT rows always come from LENGTH_PXY.
                            if(AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Liquid phase molar composition" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_molar_composition)
							{
							ResolveUpdateParameter("depvar1", "X_PROC");
							return;
							}
							
                            if(AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Vapor phase molar composition" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_molar_composition)
							{
							ResolveUpdateParameter("depvar1", "Y_PROC");
							return;
							}
							
                            if(AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Liquid phase mass composition" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Liquid_phase_mass_composition)
							{
							ResolveUpdateParameter("depvar1", "XM_PROC");
							return;
							}
							
                            // This last test needs no return, because nothing follows it inside
                            // the block.
                            if(AdvCboView_AdvCollection_resolvedValue.SelectedItem == "Vapor phase mass composition" || AdvCboView_AdvCollection_resolvedValue.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Display_Vapor_phase_mass_composition)
							{
							ResolveUpdateParameter("depvar1", "YM_PROC");
							}
							
                            }
                            break;
                    }
                    break;
            }
        }
    }

}
