/*
 * Supplies a scrolling grid of rows indexed by y with its basis at @main.Output.VARID, where each
 * row's declared properties read the @y entry of VARID, VAR_UNIT, LOWER_B, UPPER_B, VAR_VAL,
 * OLD_VAR and BNY_STAT. Each row also builds a label in code: OnUpdateData reloads the child ids
 * under @main.Output.LINE7 and raises a change for label_display, whose getter calls
 * VariableLabel. VariableLabel picks the child id at position y - 1, fetches the values under
 * LINE8 to LINE11 for that id in one batch, and joins them into one string. _ids is shared by
 * both, and VariableLabel loads it itself if no update has run yet.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    public class MMComplex_Result_Manipu_ViewModel : MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMComplex_Result_Manipu_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = "y", DataPath = "@main.Output.VARID", UseChildId = true}});

        public MMComplex_Result_Manipu_ViewModel()
        {
        }

        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }

        public class MMScrollArea1_GridData_ItemTemplate : MMControls.MMViewModel
        {
            /// <summary>
            /// Both this and txtVar_display read VARID.@y: this one exposes the value as numeric,
            /// the next shows it in title case.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID.@y", ExposeAs = CxvVariableTypeCode.Numeric});

            public static readonly CxvPropertyDeclaration txtVar_display_Property = CxvPropertyDeclaration.Register("txtVar_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID.@y", DisplayedCase = CxsDisplayedCase.TitleCase});

            public static readonly CxvPropertyDeclaration txtVarUnit_display_Property = CxvPropertyDeclaration.Register("txtVarUnit_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_UNIT.@y", DisplayedCase = CxsDisplayedCase.TitleCase});

            public static readonly CxvPropertyDeclaration LowerBound_display_Property = CxvPropertyDeclaration.Register("LowerBound_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.LOWER_B.@y"});

            public static readonly CxvPropertyDeclaration UpperBound_display_Property = CxvPropertyDeclaration.Register("UpperBound_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.UPPER_B.@y"});

            public static readonly CxvPropertyDeclaration txtVarVal_display_Property = CxvPropertyDeclaration.Register("txtVarVal_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL.@y"});

            public static readonly CxvPropertyDeclaration txtOldVar_display_Property = CxvPropertyDeclaration.Register("txtOldVar_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.OLD_VAR.@y"});

            /// <summary>
            /// Status codes map to labels: LB Lower bound, UB Upper bound, and an empty value OK.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboStat_var1", DataPath = "@main.Output.BNY_STAT.@y"}}, Options = { new CxvMultiMapOption { Display = "Lower bound", Value = "cboStat_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "LB"}}}, new CxvMultiMapOption { Display = "Upper bound", Value = "cboStat_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "UB"}}}, new CxvMultiMapOption { Display = "OK", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = ""}}}}});

            /// <summary>
            /// _ids holds the child ids under LINE7; OnUpdateData fills it, or the first
            /// VariableLabel read does if it is still null.
            /// </summary>
            private string[] _ids;
            /// <summary>
            /// count and num keep the index last computed by VariableLabel, which overwrites both
            /// on every read, so the reset to 0 in OnUpdateData does not carry into the next label.
            /// </summary>
            private int count;
            private Int32 num;
            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        
            /// <summary>
            /// The base update runs first, then the ids are reloaded so later labels use the
            /// current LINE7 children; the change notice comes last so the view rereads the label
            /// only after _ids is refreshed.
            /// </summary>
            protected override void OnUpdateData()
            {
                base.OnUpdateData();

                _ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
                count = 0;

                OnPropertyChanged("label_display");
            }

            public object txtItNo_display
            {
                get
                {
                    return GetValue(txtItNo_display_Property);
                }
            }
            /// <summary>
            /// Built on each read rather than registered, wrapping the VariableLabel text as
            /// read-only data; a null label passes through as a null value.
            /// </summary>
            public object label_display
            {
                get
                {
                    return new CxvManualVariableData {IsReadOnly = true, Value = this.VariableLabel};
                }
            }
            public string VariableLabel
            {
                get
                {
                    // Covers a read before any OnUpdateData; if LINE7 still yields no array, the
                    // next line returns a null label.
                    if (_ids == null) _ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
                    if (_ids == null) return null;
                    // y is treated as 1-based: for y = 3, count is 2 and the third child id is
                    // used, so y must lie from 1 to _ids.Length.
                    num = (Int32)CxsConverter.ValueToInt32(ResolveParameter("y"));
                    count = (int) (num - 1);

                    // The requests go in order LINE8, LINE9, LINE10, LINE11, each for the value of
                    // the same child id; the joining below depends on that order because it
                    // singles out the third result.
                    var req = new CxsBatchRequestData(new CxsBatchRequest(ExpandDataPath("@main.Output.LINE8." + _ids[count]), "value"),
                            new CxsBatchRequest(ExpandDataPath("@main.Output.LINE9." + _ids[count]), "value"),
                            new CxsBatchRequest(ExpandDataPath("@main.Output.LINE10." + _ids[count]), "value"),
                            new CxsBatchRequest(ExpandDataPath("@main.Output.LINE11." + _ids[count]), "value"));

                    var ls = ResolvedCxsProvider.BatchGet(req);
                    // A null or empty batch result gives a null label, the same as a missing id
                    // list.
                    if (ls == null || ls.Length == 0) return null;

                    var sb = "";
                    var index = 0;
                    // Empty values are skipped but still advance index, so index 2 is always the
                    // third result (LINE10). Every kept value gets a trailing space except that
                    // one: values A, B, C, D give "A B CD ", and with C empty they give "A B D ".
                    foreach (var item in ls)
                    {
                        var n = CxsConverter.ValueToString(item);
                        if (!String.IsNullOrEmpty(n))
                        {
                            if (index != 2)
                            {
                                sb += n + " ";
                            }
                            else
                            {
                                sb += n;
                            }
                        }

                        index++;
                    }

                    return sb;
                }
            }
            public object txtVar_display
            {
                get
                {
                    return GetValue(txtVar_display_Property);
                }
            }
            public object txtVarUnit_display
            {
                get
                {
                    return GetValue(txtVarUnit_display_Property);
                }
            }
            public object LowerBound_display
            {
                get
                {
                    return GetValue(LowerBound_display_Property);
                }
            }
            public object UpperBound_display
            {
                get
                {
                    return GetValue(UpperBound_display_Property);
                }
            }
            public object txtVarVal_display
            {
                get
                {
                    return GetValue(txtVarVal_display_Property);
                }
            }
            public object txtOldVar_display
            {
                get
                {
                    return GetValue(txtOldVar_display_Property);
                }
            }
            public object cboStat_MultiMap
            {
                get
                {
                    return GetValue(cboStat_MultiMap_Property);
                }
            }
        }
    }
}
