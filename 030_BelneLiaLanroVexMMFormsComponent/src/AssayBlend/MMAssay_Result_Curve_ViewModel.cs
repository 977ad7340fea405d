/*
 * Builds the tab's view model for assay result curves: static declarations bind each property
 * either to a fixed output data path, to an update parameter, or to a grid whose rows follow the
 * children of DIST_RATIO. On each data update, OnUpdateData checks eight candidate curve variables
 * in a fixed order and uses SetField to pack the ones that have children into column slots col0,
 * col1 and so on. Each packed slot gets a variable name, a label and a Used flag. The slot
 * parameters then steer the grid cell paths and the column unit paths, so the grid shows only the
 * curves that carry data, with no gaps between columns.
 */
namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    
    
    // MMAssay_Result_Curve_ViewModel
    public class MMAssay_Result_Curve_ViewModel : MMTabPageViewModel
    {
		#region Variable Properties
        
        /// <summary>
        /// Yields the "col1" parameter, which holds the variable name SetField placed in the second
        /// packed slot, not a fixed variable; it stays unset when fewer than two candidates had
        /// children.
        /// </summary>
        public object fraCurve_col1
        {
            get
            {
                return GetValue(fraCurve_col1_Property);
            }
        }
        public object fraCurve_col2
        {
            get
            {
                return GetValue(fraCurve_col2_Property);
            }
        }
        public object fraCurve_col3
        {
            get
            {
                return GetValue(fraCurve_col3_Property);
            }
        }
        /// <summary>
        /// Slot 0 is filled by the first candidate in OnUpdateData's order that has children, so it
        /// is not always TBPLV.
        /// </summary>
        public object fraCurve_col0
        {
            get
            {
                return GetValue(fraCurve_col0_Property);
            }
        }
        public object fraCurve_col4
        {
            get
            {
                return GetValue(fraCurve_col4_Property);
            }
        }
        public object fraCurve_col5
        {
            get
            {
                return GetValue(fraCurve_col5_Property);
            }
        }
        public object lbtuDensity_DENSITY
        {
            get
            {
                return GetValue(lbtuDensity_DENSITY_Property);
            }
        }
        public object lbtuMW_MW
        {
            get
            {
                return GetValue(lbtuMW_MW_Property);
            }
        }
        public object grdResults_GridData
        {
            get
            {
                return GetValue(grdResults_GridData_Property);
            }
        }
        /// <summary>
        /// One grid row; the vector property gives each instance its row's child id under the name
        /// "y", and every cell path below uses it.
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtCol_5_var1_Property = CxvPropertyDeclaration.Register("txtCol_5_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.@col5.@y"});

            public static readonly CxvPropertyDeclaration txtCol_4_var1_Property = CxvPropertyDeclaration.Register("txtCol_4_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.@col4.@y"});

            public static readonly CxvPropertyDeclaration txtCol_3_var1_Property = CxvPropertyDeclaration.Register("txtCol_3_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.@col3.@y"});

            public static readonly CxvPropertyDeclaration txtCol_2_var1_Property = CxvPropertyDeclaration.Register("txtCol_2_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.@col2.@y"});

            public static readonly CxvPropertyDeclaration txtCol_1_var1_Property = CxvPropertyDeclaration.Register("txtCol_1_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.@col1.@y"});

            public static readonly CxvPropertyDeclaration txtCol_0_var1_Property = CxvPropertyDeclaration.Register("txtCol_0_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.@col0.@y"});

            /// <summary>
            /// The only cell with a fixed variable: it reads child y of DIST_RATIO, the same
            /// variable whose child count sets the number of rows, so this column always lines up
            /// with the row set.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDistilled_DIST_RATIO_Property = CxvPropertyDeclaration.Register("txtDistilled_DIST_RATIO", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Output.DIST_RATIO.@y"});

            /// <summary>
            /// No setup is needed because all cell values come from the static declarations and the
            /// row's "y" id.
            /// </summary>
            public grdResults_GridData_ItemTemplate()
            {
            }

            public object txtCol_5_var1
            {
                get
                {
                    return GetValue(txtCol_5_var1_Property);
                }
            }

            public object txtCol_4_var1
            {
                get
                {
                    return GetValue(txtCol_4_var1_Property);
                }
            }

            public object txtCol_3_var1
            {
                get
                {
                    return GetValue(txtCol_3_var1_Property);
                }
            }

            public object txtCol_2_var1
            {
                get
                {
                    return GetValue(txtCol_2_var1_Property);
                }
            }

            public object txtCol_1_var1
            {
                get
                {
                    return GetValue(txtCol_1_var1_Property);
                }
            }

            public object txtCol_0_var1
            {
                get
                {
                    return GetValue(txtCol_0_var1_Property);
                }
            }

            public object txtDistilled_DIST_RATIO
            {
                get
                {
                    return GetValue(txtDistilled_DIST_RATIO_Property);
                }
            }
        }

        public object lbtuAPI_API
        {
            get
            {
                return GetValue(lbtuAPI_API_Property);
            }
        }
        public object lbtuSG_SG
        {
            get
            {
                return GetValue(lbtuSG_SG_Property);
            }
        }
		/// <summary>
		/// Recomputes the column layout each time data is updated, so the packed slots follow the
		/// current output rather than what the output held when the view model was built.
		/// </summary>
		protected override void OnUpdateData()
		{
            // The base update runs first, so the base class has done its own update work before
            // the slot parameters are written.
            base.OnUpdateData();
            // Shared slot counter passed by reference through every SetField call; after the last
            // call it equals the number of candidates that had children.
            int k = 0;
            // The order of these calls sets the column order: earlier candidates take lower slots.
            // Example: if only TBPWT and D86LV have children, TBPWT goes to col0 and D86LV to
            // col1, and k ends at 2.
            this.SetField("TBPLV", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_TBPLV);
            this.SetField("TBPWT", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_TBPWT);
            this.SetField("D86LV", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_D86LV);
            this.SetField("D1160LV", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_D1160LV);
            this.SetField("VACLV", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_VACLV);
            this.SetField("VACWT", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_VACWT);
            this.SetField("D86ELV", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_D86ELV);
            // With eight candidates, k can grow past 5, but the properties declared here only read
            // slots col0 through col5.
            this.SetField("D2887LV", ref k, Resources.MMAssay_Result_Curve_ViewModel__FieldLable_D2887LV);
            // The first column header comes from a formatted resource string that takes the unit
            // text; ToString is called on the resolved value of lblPresUnit_VAR_UNIT, so that path
            // must resolve to a non-null object here.
            base.ResolveUpdateParameter("FirstColLabel", string.Format(Resources.MMAssay_Result_Curve_ViewModel__FirstColLabel, this.ResolveViewPropertyPath("lblPresUnit_VAR_UNIT.Value").ToString()));
		}

        
        /// <summary>
        /// Packs one candidate variable into the next free slot if it has data. The counter is
        /// shared through ref, so the outcome of earlier calls decides which slot this one lands
        /// in.
        /// </summary>
        private void SetField(string var, ref int counter, string label)
        {
            // The data's "child_count" attribute, read under @main.Output.<var>, is the number of
            // points in that curve, and it decides whether the variable gets a column at all.
            int num = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.Output." + var, "child_count")).Value;
            // Candidates with zero children take no slot and leave the counter unchanged, so later
            // candidates move up and the columns never have gaps.
            if (num > 0)
            {
                // Sets "colN" to the variable name; the grid cell paths (@colN.@y) and the
                // ColN_Units path (@colN) are resolved through this parameter.
                base.ResolveUpdateParameter("col" + counter, var);
                // The label and Used parameter names use a capital "Col" prefix, unlike the
                // lowercase "col" slot parameter; they must match the parameter names declared
                // below.
                base.ResolveUpdateParameter("Col" + counter.ToString() + "Label", label);
                base.ResolveUpdateParameter("Col" + counter.ToString() + "Used", true);
                // Incremented only after all three parameters are set, so the next variable to be
                // packed goes into the following slot.
                counter++;
            }
        }
		#endregion
        /// <summary>
        /// Header text for the first grid column, taken from the "FirstColLabel" parameter that
        /// OnUpdateData formats with the unit text.
        /// </summary>
        public object FirstCol_Label
        {
            get
            {
                return GetValue(FirstCol_Label_Property);
            }
        }
        /// <summary>
        /// Reads the fixed output TBP_PRES. Unlike the slot-driven properties, this path is fixed
        /// per slot number and does not follow the packing done in SetField.
        /// </summary>
        public object Col0_PRES
        {
            get
            {
                return GetValue(Col0_PRES_Property);
            }
        }
        /// <summary>
        /// Reads the variable named by the col0 parameter, so it follows whichever variable was
        /// packed into slot 0.
        /// </summary>
        public object Col0_Units
        {
            get
            {
                return GetValue(Col0_Units_Property);
            }
        }
        /// <summary>
        /// Label that SetField sets for slot 0, taken from the resource string passed along with
        /// the variable that filled the slot.
        /// </summary>
        public object Col0_Label
        {
            get
            {
                return GetValue(Col0_Label_Property);
            }
        }
        /// <summary>
        /// False by default from its declaration; only SetField sets it to true, when a variable
        /// fills slot 0.
        /// </summary>
        public object Col0_Used
        {
            get
            {
                return GetValue(Col0_Used_Property);
            }
        }
        /// <summary>
        /// Slot 1 equivalent of Col0_PRES, bound to the fixed output D86_PRES.
        /// </summary>
        public object Col1_PRES
        {
            get
            {
                return GetValue(Col1_PRES_Property);
            }
        }
        public object Col1_Units
        {
            get
            {
                return GetValue(Col1_Units_Property);
            }
        }
        public object Col1_Label
        {
            get
            {
                return GetValue(Col1_Label_Property);
            }
        }
        public object Col1_Used
        {
            get
            {
                return GetValue(Col1_Used_Property);
            }
        }
        public object Col2_PRES
        {
            get
            {
                return GetValue(Col2_PRES_Property);
            }
        }
        public object Col2_Units
        {
            get
            {
                return GetValue(Col2_Units_Property);
            }
        }
        public object Col2_Label
        {
            get
            {
                return GetValue(Col2_Label_Property);
            }
        }
        public object Col2_Used
        {
            get
            {
                return GetValue(Col2_Used_Property);
            }
        }
        /// <summary>
        /// Slot 3 equivalent of Col0_PRES, bound to the fixed output VAC_PRES.
        /// </summary>
        public object Col3_PRES
        {
            get
            {
                return GetValue(Col3_PRES_Property);
            }
        }
        public object Col3_Units
        {
            get
            {
                return GetValue(Col3_Units_Property);
            }
        }
        public object Col3_Label
        {
            get
            {
                return GetValue(Col3_Label_Property);
            }
        }
        public object Col3_Used
        {
            get
            {
                return GetValue(Col3_Used_Property);
            }
        }
        public object Col4_PRES
        {
            get
            {
                return GetValue(Col4_PRES_Property);
            }
        }
        public object Col4_Units
        {
            get
            {
                return GetValue(Col4_Units_Property);
            }
        }
        public object Col4_Label
        {
            get
            {
                return GetValue(Col4_Label_Property);
            }
        }
        public object Col4_Used
        {
            get
            {
                return GetValue(Col4_Used_Property);
            }
        }
        /// <summary>
        /// Slot 5 is the last slot with declared properties, bound to the fixed output D2887_PRES.
        /// </summary>
        public object Col5_PRES
        {
            get
            {
                return GetValue(Col5_PRES_Property);
            }
        }
        public object Col5_Units
        {
            get
            {
                return GetValue(Col5_Units_Property);
            }
        }
        public object Col5_Label
        {
            get
            {
                return GetValue(Col5_Label_Property);
            }
        }
        /// <summary>
        /// True only when at least six candidates had children on the latest update.
        /// </summary>
        public object Col5_Used
        {
            get
            {
                return GetValue(Col5_Used_Property);
            }
        }
        /// <summary>
        /// Unit text that OnUpdateData reads through the view property path
        /// "lblPresUnit_VAR_UNIT.Value" to build the first column header.
        /// </summary>
        public object lblPresUnit_VAR_UNIT
        {
            get
            {
                return GetValue(lblPresUnit_VAR_UNIT_Property);
            }
        }

        /// <summary>
        /// A parameter property: its value is whatever ResolveUpdateParameter last stored under
        /// "col1", not a value read from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraCurve_col1_Property = CxvPropertyDeclaration.Register("fraCurve_col1", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "col1"});

        public static readonly CxvPropertyDeclaration fraCurve_col2_Property = CxvPropertyDeclaration.Register("fraCurve_col2", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "col2"});

        public static readonly CxvPropertyDeclaration fraCurve_col3_Property = CxvPropertyDeclaration.Register("fraCurve_col3", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "col3"});

        public static readonly CxvPropertyDeclaration fraCurve_col0_Property = CxvPropertyDeclaration.Register("fraCurve_col0", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "col0"});

        public static readonly CxvPropertyDeclaration fraCurve_col4_Property = CxvPropertyDeclaration.Register("fraCurve_col4", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "col4"});

        public static readonly CxvPropertyDeclaration fraCurve_col5_Property = CxvPropertyDeclaration.Register("fraCurve_col5", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "col5"});

        /// <summary>
        /// A variable property, bound to a fixed output data path rather than to an update
        /// parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDensity_DENSITY_Property = CxvPropertyDeclaration.Register("lbtuDensity_DENSITY", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.DENSITY"});

        public static readonly CxvPropertyDeclaration lbtuMW_MW_Property = CxvPropertyDeclaration.Register("lbtuMW_MW", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.MW"});

        /// <summary>
        /// The grid's row count and row ids come from the children of DIST_RATIO; UseChildId gives
        /// each row its child's id rather than a running index, under the name "y" that the item
        /// template paths use.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAssay_Result_Curve_ViewModel), new CxvVectorProperty() {ItemType = typeof(grdResults_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Output.DIST_RATIO", UseChildId = true, Name = "y"}});

        public static readonly CxvPropertyDeclaration lbtuAPI_API_Property = CxvPropertyDeclaration.Register("lbtuAPI_API", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.API"});

        public static readonly CxvPropertyDeclaration lbtuSG_SG_Property = CxvPropertyDeclaration.Register("lbtuSG_SG", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.SG"});

        /// <summary>
        /// Filled only by OnUpdateData through the "FirstColLabel" parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration FirstCol_Label_Property = CxvPropertyDeclaration.Register("FirstCol_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "FirstColLabel"});

        /// <summary>
        /// Fixed path per slot: TBP_PRES for slot 0, D86_PRES, D1160_PRES, VAC_PRES, D86E_PRES and
        /// D2887_PRES for slots 1 to 5.
        /// </summary>
        public static readonly CxvPropertyDeclaration Col0_PRES_Property = CxvPropertyDeclaration.Register("Col0_PRES", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.TBP_PRES"});

        public static readonly CxvPropertyDeclaration Col0_Units_Property = CxvPropertyDeclaration.Register("Col0_Units", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.@col0"});

        public static readonly CxvPropertyDeclaration Col0_Label_Property = CxvPropertyDeclaration.Register("Col0_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col0Label"});

        /// <summary>
        /// Value = false is the starting state of the flag until SetField sets the matching
        /// parameter to true.
        /// </summary>
        public static readonly CxvPropertyDeclaration Col0_Used_Property = CxvPropertyDeclaration.Register("Col0_Used", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col0Used", Value = false});

        public static readonly CxvPropertyDeclaration Col1_PRES_Property = CxvPropertyDeclaration.Register("Col1_PRES", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.D86_PRES"});

        public static readonly CxvPropertyDeclaration Col1_Units_Property = CxvPropertyDeclaration.Register("Col1_Units", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.@col1"});

        public static readonly CxvPropertyDeclaration Col1_Label_Property = CxvPropertyDeclaration.Register("Col1_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col1Label"});

        public static readonly CxvPropertyDeclaration Col1_Used_Property = CxvPropertyDeclaration.Register("Col1_Used", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col1Used", Value = false});

        public static readonly CxvPropertyDeclaration Col2_PRES_Property = CxvPropertyDeclaration.Register("Col2_PRES", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.D1160_PRES"});

        public static readonly CxvPropertyDeclaration Col2_Units_Property = CxvPropertyDeclaration.Register("Col2_Units", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.@col2"});

        public static readonly CxvPropertyDeclaration Col2_Label_Property = CxvPropertyDeclaration.Register("Col2_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col2Label"});

        public static readonly CxvPropertyDeclaration Col2_Used_Property = CxvPropertyDeclaration.Register("Col2_Used", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col2Used", Value = false});

        public static readonly CxvPropertyDeclaration Col3_PRES_Property = CxvPropertyDeclaration.Register("Col3_PRES", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.VAC_PRES"});

        public static readonly CxvPropertyDeclaration Col3_Units_Property = CxvPropertyDeclaration.Register("Col3_Units", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.@col3"});

        public static readonly CxvPropertyDeclaration Col3_Label_Property = CxvPropertyDeclaration.Register("Col3_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col3Label"});

        public static readonly CxvPropertyDeclaration Col3_Used_Property = CxvPropertyDeclaration.Register("Col3_Used", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col3Used", Value = false});

        public static readonly CxvPropertyDeclaration Col4_PRES_Property = CxvPropertyDeclaration.Register("Col4_PRES", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.D86E_PRES"});

        public static readonly CxvPropertyDeclaration Col4_Units_Property = CxvPropertyDeclaration.Register("Col4_Units", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.@col4"});

        public static readonly CxvPropertyDeclaration Col4_Label_Property = CxvPropertyDeclaration.Register("Col4_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col4Label"});

        public static readonly CxvPropertyDeclaration Col4_Used_Property = CxvPropertyDeclaration.Register("Col4_Used", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col4Used", Value = false});

        /// <summary>
        /// Fixed to D2887_PRES regardless of which variable SetField placed in slot 5.
        /// </summary>
        public static readonly CxvPropertyDeclaration Col5_PRES_Property = CxvPropertyDeclaration.Register("Col5_PRES", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.D2887_PRES"});

        public static readonly CxvPropertyDeclaration Col5_Units_Property = CxvPropertyDeclaration.Register("Col5_Units", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.@col5"});

        public static readonly CxvPropertyDeclaration Col5_Label_Property = CxvPropertyDeclaration.Register("Col5_Label", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col5Label"});

        /// <summary>
        /// The last Used flag; it becomes true only when the sixth variable with data is packed.
        /// </summary>
        public static readonly CxvPropertyDeclaration Col5_Used_Property = CxvPropertyDeclaration.Register("Col5_Used", typeof(MMAssay_Result_Curve_ViewModel), new CxvParameterProperty() {Parameter = "Col5Used", Value = false});

        /// <summary>
        /// Source of the unit text that OnUpdateData places in the first column header.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblPresUnit_VAR_UNIT_Property = CxvPropertyDeclaration.Register("lblPresUnit_VAR_UNIT", typeof(MMAssay_Result_Curve_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.VAR_UNIT"});

        /// <summary>
        /// No setup is needed here because the properties are bound by the static declarations, and
        /// the slot parameters are filled later in OnUpdateData.
        /// </summary>
        public MMAssay_Result_Curve_ViewModel()
        {
        }
    }
}
