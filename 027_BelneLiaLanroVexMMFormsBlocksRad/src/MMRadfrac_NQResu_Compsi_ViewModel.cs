/*
 * Backs a tab page that shows per-component composition results read from an output data tree.
 * Three fixed choice lists write their selections into the _2phase, _3phase and compbs parameters,
 * and a case selector over the children of NQTEMP writes compcase. UpdateGrid reads these
 * parameters and maps the phase and basis to an output node name, which it stores in the propcomp
 * parameter. Data paths containing @propcomp then resolve against that node and fill a two-level
 * grid of rows y and inner items x. UpdateGrid runs on every data refresh and whenever a phase or
 * basis Value changes, and it also switches which phase list is visible.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Each static CxvPropertyDeclaration registers a named property with its data source, and the
    /// matching instance property reads it through GetValue. SelectedItemBinding strings refer to
    /// these names, such as "MMAdvCombo1_var2.Value", so renaming a property means editing those
    /// strings too.
    /// </summary>
    public class MMRadfrac_NQResu_Compsi_ViewModel : MMTabPageViewModel
    {
        #region Properties
        public static readonly CxvPropertyDeclaration frmComp_compoutp_Property = CxvPropertyDeclaration.Register("frmComp_compoutp", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.@propcomp.@id" });
        
        public object frmComp_compoutp
        {
            get { return GetValue(frmComp_compoutp_Property); }
        }
        /// <summary>
        /// Three-phase choice, read by Compadv2; a change to its Value makes
        /// OnSubPropertyDataChanged run UpdateGrid.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboPhase3_var1_Property = CxvPropertyDeclaration.Register("advcboPhase3_var1", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvParameterProperty() { Parameter = "_3phase" });
        
        public object advcboPhase3_var1
        {
            get { return GetValue(advcboPhase3_var1_Property); }
        }
        /// <summary>
        /// Basis choice, read as compbs by both Compadv1 and Compadv2 and compared against the
        /// Mole, Mass and StdVol resource strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_var1_Property = CxvPropertyDeclaration.Register("advcboBasis_var1", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvParameterProperty() { Parameter = "compbs" });
        
        public object advcboBasis_var1
        {
            get { return GetValue(advcboBasis_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvParameterProperty() { Parameter = "compcase" });
        
        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvAdvCollectionProperty() { DataPath = @"@main.Output.NQTEMP.@id",
        SelectedItemBinding = @"MMAdvCombo1_var2.Value",
        CreateNewPrompt = @"Case no.:",
        CreateNewPromptResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no__", });
        
        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration advcboPhase2_var1_Property = CxvPropertyDeclaration.Register("advcboPhase2_var1", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvParameterProperty() { Parameter = "_2phase" });
        
        public object advcboPhase2_var1
        {
            get { return GetValue(advcboPhase2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.NQFEED.@id.@compcase" });
        
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.NQNT.@id.@compcase" });
        
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        /// <summary>
        /// UpdateAdv2Parameter matches the chosen item by its localized text, not by its position.
        /// Each DisplayResourceKey here must stay equal to the resource name compared there; the
        /// Vapor and Liquid keys here differ from the two-phase list's keys ending in _1.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboPhase3_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboPhase3_AdvCollection", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = @"Vapor", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Vapor"}, new CxvAdvCollectionItem() { Display = @"Liquid", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Liquid"}, new CxvAdvCollectionItem() { Display = @"1st liquid", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_1st_liquid"}, new CxvAdvCollectionItem() { Display = @"2nd liquid", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid"}}, SelectedItemBinding = @"advcboPhase3_var1.Value", CreateNewPrompt = @"Phase:", CreateNewPromptResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_", IsCalculated = true });
        
        public object advcboPhase3_AdvCollection
        {
            get { return GetValue(advcboPhase3_AdvCollection_Property); }
        }
        /// <summary>
        /// These keys, Mole, Mass and StdVol, are the three resource strings that each phase branch
        /// compares compbs against. A new basis therefore needs a branch in both update methods.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = @"Mole", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mole"}, new CxvAdvCollectionItem() { Display = @"Mass", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mass"}, new CxvAdvCollectionItem() { Display = @"StdVol", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_StdVol"}}, SelectedItemBinding = @"advcboBasis_var1.Value", CreateNewPrompt = @"Basis:", CreateNewPromptResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", IsCalculated = true });
        
        public object advcboBasis_AdvCollection
        {
            get { return GetValue(advcboBasis_AdvCollection_Property); }
        }
        /// <summary>
        /// Two-phase list, shown when NQL1COMP has no children; its keys end in _1, matching the
        /// strings that UpdateAdv1Parameter tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboPhase2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboPhase2_AdvCollection", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = @"Vapor", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Vapor_1"}, new CxvAdvCollectionItem() { Display = @"Liquid", DisplayResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Liquid_1"}}, SelectedItemBinding = @"advcboPhase2_var1.Value", CreateNewPrompt = @"Phase:", CreateNewPromptResourceKey = @"MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase__1", IsCalculated = true });
        
        public object advcboPhase2_AdvCollection
        {
            get { return GetValue(advcboPhase2_AdvCollection_Property); }
        }
        public static readonly CxvPropertyDeclaration grdComp_GridData_Property = CxvPropertyDeclaration.Register("grdComp_GridData", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new  CxvVectorProperty() { ItemType = typeof(grdComp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.@propcomp.@id.@compcase", UseChildId = true, Name = @"y" }});
        
        public object grdComp_GridData
        {
            get { return GetValue(grdComp_GridData_Property); }
        }
        /// <summary>
        /// Row template: txtX5_2_var1 reads the row node itself, and inner lists that row's
        /// children as x.
        /// </summary>
        public class grdComp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(grdComp_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.variable, DataPath = @"@main.Output.@propcomp.@id.@compcase.@y" });
            
            public object txtX5_2_var1
            {
                get { return GetValue(txtX5_2_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdComp_GridData_ItemTemplate), new  CxvVectorProperty() { ItemType = typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.@propcomp.@id.@compcase.@y", UseChildId = true, Name = @"x" }});
            
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }
        /// <summary>
        /// Cell template inside a row: txtX5_0_var1 shows the x parameter, and txtX5_1_var1 shows
        /// the value at the matching y/x node.
        /// </summary>
        public class grdComp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "x" });
            
            public object txtX5_0_var1
            {
                get { return GetValue(txtX5_0_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Output.@propcomp.@id.@compcase.@y.@x" });
            
            public object txtX5_1_var1
            {
                get { return GetValue(txtX5_1_var1_Property); }
            }
        }
        #endregion Properties

        /// <summary>
        /// Sets propcomp and the phase-list visibility first, so the base refresh runs after they
        /// are updated.
        /// </summary>
        protected override void OnUpdateData()
        {
            UpdateGrid();

            base.OnUpdateData();
        }

        /// <summary>
        /// Only the Value sub-property of the two phase parameters and the basis parameter re-runs
        /// UpdateGrid. The base handler is called for every change, whether it matched or not.
        /// </summary>
        protected override void  OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd == advcboPhase3_var1_Property && subPropertyName == "Value")
            {
                UpdateGrid();
            }
            else if (pd == advcboPhase2_var1_Property && subPropertyName == "Value")
            {
                UpdateGrid();
            }
            else if (pd == advcboBasis_var1_Property && subPropertyName == "Value")
            {
                UpdateGrid();
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        private void UpdateGrid()
        {
            int? rowNum;
            rowNum = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.Output.NQL1COMP", "child_count"));
            // A null count, meaning it could not be read as an integer, changes nothing, so
            // propcomp and the visibility parameters keep their previous values.
            if (rowNum.HasValue)
            {
                // Zero or any negative count takes the two-phase branch below.
                if (rowNum.Value > 0)
                {
                    Compadv2();
                    ResolveUpdateParameter("cboPhase2Visible", "0");
                    ResolveUpdateParameter("cboPhase3Visible", "1");
                }
                else
                {
                    Compadv1();
                    ResolveUpdateParameter("cboPhase2Visible", "1");
                    ResolveUpdateParameter("cboPhase3Visible", "0");
                }
            }
        }
        /// <summary>
        /// True only while the cboPhase2Visible parameter equals "1", the value UpdateGrid writes
        /// for the two-phase case.
        /// </summary>
        public static CxvPropertyDeclaration cboPhase2_Visible_Property = CxvPropertyDeclaration.Register("cboPhase2_Visible", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "cboPhase2Visible", Value = "1", Operator = CxvLogicalOperator.EqualTo }} });
        public object cboPhase2_Visible
        {
            get { return GetValue(cboPhase2_Visible_Property); }
        }
        /// <summary>
        /// True only while cboPhase3Visible equals "1", which UpdateGrid writes when NQL1COMP has
        /// children.
        /// </summary>
        public static CxvPropertyDeclaration cboPhase3_Visible_Property = CxvPropertyDeclaration.Register("cboPhase3_Visible", typeof(MMRadfrac_NQResu_Compsi_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "cboPhase3Visible", Value = "1", Operator = CxvLogicalOperator.EqualTo }} });
        public object cboPhase3_Visible
        {
            get { return GetValue(cboPhase3_Visible_Property); }
        }
        /// <summary>
        /// Two-phase mapping: reads compbs and _2phase as strings and passes them on; an unmatched
        /// value leaves propcomp unchanged.
        /// </summary>
        private void Compadv1()
        {
            string compbasis = CxsConverter.ValueToString(ResolveParameter("compbs"));
            string Phase = CxsConverter.ValueToString(ResolveParameter(@"_2phase"));
            UpdateAdv1Parameter(compbasis, Phase);
        }
        /// <summary>
        /// Three-phase mapping, the same as Compadv1 except that it reads _3phase.
        /// </summary>
        private void Compadv2()

        {
            string compbasis = CxsConverter.ValueToString(ResolveParameter("compbs"));
            string Phase = CxsConverter.ValueToString(ResolveParameter(@"_3phase"));
            UpdateAdv2Parameter(compbasis, Phase);
        }
        /// <summary>
        /// Maps the phase and basis display texts to an output node name and writes it into
        /// propcomp. Example: the Liquid_1 text with the Mass text gives NQLIQMCMP. Both strings
        /// are compared with ==, so they must equal the localized resource text exactly; if nothing
        /// matches, propcomp keeps its old value.
        /// </summary>
        private void UpdateAdv1Parameter(string basis, string phase)
        {
            if (phase == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Vapor_1)
            {
                if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mole)
                {
                    ResolveUpdateParameter("propcomp", "NQVAPCOMP");

                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mass)
                {
                    ResolveUpdateParameter("propcomp", "NQVAPMCMP");

                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                {
                    ResolveUpdateParameter("propcomp", "NQVAPVCMP");
                }
            }
            else if (phase == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Liquid_1)
            {
                if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mole)
                {
                    ResolveUpdateParameter("propcomp", "NQLIQCOMP");

                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mass)
                {
                    ResolveUpdateParameter("propcomp", "NQLIQMCMP");

                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                {
                    ResolveUpdateParameter("propcomp", "NQLIQVCMP");

                }
            }
        }
        private void UpdateAdv2Parameter(string basis, string phase)
        {
            // Runs the two-phase comparisons first. A 1st-liquid or 2nd-liquid match below then
            // sets propcomp, and a phase that matches neither set leaves it unchanged.
            UpdateAdv1Parameter(basis, phase);
            // Example: 2nd liquid with StdVol gives NQL2VCMP, and 1st liquid with Mole gives
            // NQL1COMP.
            if (phase == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_1st_liquid)
            {
                if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mole)
                {
                    ResolveUpdateParameter("propcomp", "NQL1COMP");

                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mass)
                {
                    ResolveUpdateParameter("propcomp", "NQL1MCMP");

                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                {
                    ResolveUpdateParameter("propcomp", "NQL1VCMP");
                }
            }
            else if (phase == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid)
            {
                if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mole)
                {
                    ResolveUpdateParameter("propcomp", "NQL2COMP");
                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_Mass)
                {
                    ResolveUpdateParameter("propcomp", "NQL2MCMP");
                }
                else if (basis == Localization.Properties.Resources.MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                {
                    ResolveUpdateParameter("propcomp", "NQL2VCMP");
                }
            }
        }
    }
}
