/*
 * Builds a results grid with one row for each child of the output VARID node, showing the child's
 * id, value, unit, bounds, current and old values, and a status drop-down. Each row also computes
 * a label. It picks one child id from the output LINE7 node using the constraint count, the VARID
 * child count and the row index. It then joins the values stored under LINE8 to LINE11 for that
 * id, which are read in one batch call. The data update caches the ids and counts, and the label
 * getter fills that cache itself if it is still empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Convergence;


namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    public class MMBobyqa_Result_Manipu_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBobyqa_Result_Manipu_ViewModel), new CxvVectorProperty { 
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.VARID", UseChildId = true, Name = "y" }
        });
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Ids of the LINE7 children in the order returned; the label indexes into this array.
            /// </summary>
            private string[] _ids;
            /// <summary>
            /// Index into _ids chosen for the current row; it is reset on each update and
            /// recomputed on every label read.
            /// </summary>
            private int count;
            private int num;
            /// <summary>
            /// Number of VARID children, compared against the length of _ids to choose how the
            /// label index is computed.
            /// </summary>
            private int NumberofVary;
            /// <summary>
            /// Number of ERR children; any positive value selects the offset branch of the label
            /// index.
            /// </summary>
            private int NumberofConstrains;

            /// <summary>
            /// Refreshes the cached ids and counts, then raises a change for label_display so that
            /// bindings read the label again against the new data.
            /// </summary>
            protected override void OnUpdateData()
            {
                base.OnUpdateData();
                this._ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
                NumberofConstrains = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.ERR", "child_count")).Value;
                NumberofVary = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VARID", "child_count")).Value;
                count = 0;
                OnPropertyChanged("label_display");

            }
            public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID.@y", ExposeAs = CxvVariableTypeCode.ChildIdValue });
            public object txtItNo_display
            {
                get { return GetValue(txtItNo_display_Property); }
            }
            /// <summary>
            /// Wraps VariableLabel in a new read-only manual variable on every read, so the label
            /// is recomputed each time it is bound.
            /// </summary>
            public object label_display
            {
                get { return new CxvManualVariableData { IsReadOnly = true, Value = VariableLabel }; }
            }
            public string VariableLabel
            {
                get {
                  // Fills the cache here as well, so a label read before the first data update
                  // still has ids and counts.
                  if (_ids == null)
                  {  this._ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
                    NumberofConstrains = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.ERR", "child_count")).Value;
                NumberofVary = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VARID", "child_count")).Value;
                  }

                // With no LINE7 ids there is nothing to index, so the label is null.
                if (_ids == null) { return null; }


                num = CxsConverter.ValueToInt32(ResolveParameter("y")).Value;

                    count = 0;

                    // Chooses the LINE7 entry. When there are constraints, or when LINE7 is longer
                    // than VARID by more than one, the index skips three entries plus the
                    // constraint count; otherwise the row index is used directly. Example: 2
                    // constraints and row 1 give count 6. No constraints, 10 ids and 4 variables
                    // give 3 + 0 + 1 = 4. No constraints, 5 ids and 4 variables give 1.
                    if (NumberofConstrains  > 0)
                    {
                        count = 3 + NumberofConstrains + num;
                    }
                    else if ((_ids.Length - NumberofVary ) > 1)
                    {
                        count = 3 + NumberofConstrains + num;
                    }
                    else
                    {
                        count = num;
                    }

                    // Reads the value of the chosen id under LINE8, LINE9, LINE10 and LINE11, in
                    // that order, through one batch request.
                    var list = new CxsBatchRequest[] {
                        new CxsBatchRequest( ExpandDataPath("@main.Output.LINE8." + _ids[count]),"value"),
                        new CxsBatchRequest( ExpandDataPath("@main.Output.LINE9." + _ids[count]), "value"),
                        new CxsBatchRequest( ExpandDataPath( "@main.Output.LINE10." + _ids[count]),"value"),
                        new CxsBatchRequest( ExpandDataPath(  "@main.Output.LINE11." + _ids[count]),"value") 
                    };

                    object[] result = base.ResolvedCxsProvider.BatchGet(new CxsBatchRequestData(list));

                    // A null or empty batch result gives a null label.
                    if (result != null && result.Length > 0)
                    {
                        string temp = "";
                        int lines = result.Length;
                        int j = 0;
                        // Joins every result except the last with single spaces, skipping empty
                        // ones, and then appends the last one with no separator. Example: results
                        // A, B, empty, D give "A B ", trimmed to "A B", then "A BD".
                        for (j = 0; j < lines - 1; j++)
                        {
                            string s = CxsConverter.ValueToString(result[j]);
                            if (!string.IsNullOrEmpty(s))
                            { temp += s + " "; }
                        }
                        temp = temp.TrimEnd(' ');

                        // After the loop, j points at the last result, and its raw object is
                        // appended rather than the converted string.
                        if (!string.IsNullOrEmpty(CxsConverter.ValueToString(result[j])))
                        {
                            temp += result[j]; }
                        return temp;
                    }
                    else
                    { return null; }
                }

            }


            /// <summary>
            /// Reads the same VARID child as txtItNo_display, but as its value with
            /// DisplayedCase.Natural rather than as the child id.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVar_display_Property = CxvPropertyDeclaration.Register("txtVar_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID.@y", DisplayedCase = CxsDisplayedCase.Natural });
            public object txtVar_display
            {
                get { return GetValue(txtVar_display_Property); }
            }
            public static readonly CxvPropertyDeclaration txtVarUnit_display_Property = CxvPropertyDeclaration.Register("txtVarUnit_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_UNIT.@y", DisplayedCase = CxsDisplayedCase.Natural });
            public object txtVarUnit_display
            {
                get { return GetValue(txtVarUnit_display_Property); }
            }
            public static readonly CxvPropertyDeclaration LowerBound_display_Property = CxvPropertyDeclaration.Register("LowerBound_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.LOWER_B.@y" });
            public object LowerBound_display
            {
                get { return GetValue(LowerBound_display_Property); }
            }
            public static readonly CxvPropertyDeclaration UpperBound_display_Property = CxvPropertyDeclaration.Register("UpperBound_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.UPPER_B.@y" });
            public object UpperBound_display
            {
                get { return GetValue(UpperBound_display_Property); }
            }
            public static readonly CxvPropertyDeclaration txtVarVal_display_Property = CxvPropertyDeclaration.Register("txtVarVal_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL.@y" });
            public object txtVarVal_display
            {
                get { return GetValue(txtVarVal_display_Property); }
            }
            public static readonly CxvPropertyDeclaration txtOldVar_display_Property = CxvPropertyDeclaration.Register("txtOldVar_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.OLD_VAR.@y" });
            public object txtOldVar_display
            {
                get { return GetValue(txtOldVar_display_Property); }
            }
            /// <summary>
            /// Maps the row's BNY_STAT value to a drop-down: "LB" shows Lower bound, "UB" shows
            /// Upper bound, and an empty value shows OK, which has no option value of its own.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty {
                Variables = { new CxvMultiMapVariable { Name = "cboStat_var1",  DataPath = "@main.Output.BNY_STAT.@y" } },
                Options = {
                    new CxvMultiMapOption { Display = "Lower bound", Value = "cboStat_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "LB" } } },
                    new CxvMultiMapOption { Display = "Upper bound", Value = "cboStat_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "UB" } } },
                    new CxvMultiMapOption { Display = "OK", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "" } } },
                }
            });
            public object cboStat_MultiMap
            {
                get { return GetValue(cboStat_MultiMap_Property); }
            }

        }
    }

    [ProgId("MMBobyqa.MMBobyqa_Result_Manipu")]
    public partial class MMBobyqa_Result_Manipu : MMTabPage
    {
        public MMBobyqa_Result_Manipu()
        {
            this.ViewModelType = typeof(MMBobyqa_Result_Manipu_ViewModel);
            this.InitializeComponent();
        }
    }
}
