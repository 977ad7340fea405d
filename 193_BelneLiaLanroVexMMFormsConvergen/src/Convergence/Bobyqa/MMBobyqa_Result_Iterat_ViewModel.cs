/*
 * Binds a two-level grid. Outer rows come from the children of @main.Output.VAR_VAL3 (index y).
 * Each row holds an inner vector over the children of @main.Output.LINE7 (index x), whose cells
 * read VAR_VAL3.@y.@x. Label builds multi-line header text from LINE7 through LINE12, moving to
 * the next LINE7 child id on every read. OnUpdateData reloads the id list and resets the shared
 * counter, so each refresh starts again at the first id.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    public class MMBobyqa_Result_Iterat_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBobyqa_Result_Iterat_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.VAR_VAL3", UseChildId = true }, ItemType = typeof(MMScrollArea1_GridData_ItemTemplate) });
		public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The inner vector has one column for each LINE7 child. The same column count holds
            /// for every row, whatever that row's data contains.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Output.LINE7", UseChildId = true }, ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate) });
		    public object inner { get { return GetValue(inner_Property); } }

            /// <summary>
            /// ExposeAs Integer presents the row's value as an integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL3.@y", ExposeAs = CxvVariableTypeCode.Integer });
		    public object txtItNo_display { get { return GetValue(txtItNo_display_Property); } }

        }

        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtMaxErr_display_Property = CxvPropertyDeclaration.Register("txtMaxErr_display", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL3.@y.@x" });
		    public object txtMaxErr_display { get { return GetValue(txtMaxErr_display_Property); } }

        }

        /// <summary>
        /// These are the LINE7 child ids and the position of the next id that Label will use. Both
        /// are shared between OnUpdateData and Label.
        /// </summary>
        private string[] _ids;
        private int count;
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The base update runs first, then the ids are reread and count goes back to 0, so
            // headers line up with the new data.
            _ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
            count = 0;
        }
        public string Label
        {
            get
            {
                // When the ids run out, the list is reloaded and count starts over. For example,
                // with 3 ids, reads one to three use ids[0] to ids[2], and the fourth read
                // refetches and uses ids[0].
                if (_ids == null || count >= _ids.Length)
                {
                    _ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
                    count = 0;
                }
                if (_ids == null)
                {
                    return null;
                }
                // Fetches the same child id from six parallel paths in a single batch call.
                var requestData = new CxsBatchRequestData(
                    new CxsBatchRequest(ExpandDataPath("@main.Output.LINE7." + _ids[count]), "value"),
                    new CxsBatchRequest(ExpandDataPath("@main.Output.LINE8." + _ids[count]), "value"),
                    new CxsBatchRequest(ExpandDataPath("@main.Output.LINE9." + _ids[count]), "value"),
                     new CxsBatchRequest(ExpandDataPath("@main.Output.LINE10." + _ids[count]), "value"),
                     new CxsBatchRequest(ExpandDataPath("@main.Output.LINE11." + _ids[count]), "value"),
                     new CxsBatchRequest(ExpandDataPath("@main.Output.LINE12." + _ids[count]), "value")
                    );
				// count moves forward before the fetch, so an id is used up even when the call
				// below returns null.
				count += 1;
                var labelValues = (object[])ResolvedCxsProvider.BatchGet(requestData);
                if (labelValues == null || labelValues.Length == 0)
                {
                    return null;
                }
                string labelText = "";
                foreach (object value in labelValues)
                {
                    string valueString = CxsConverter.ValueToString(value);
                    if (!String.IsNullOrEmpty(valueString))
                    {
					    // Empty values are skipped, so only fields that have text become lines.
					    labelText = labelText + valueString + "\n";
                    }
                }

                // This drops the trailing newline. For example, values "a", "" and "b" give
                // "a\nb\n" and then "a\nb". If every value is empty, the result is null rather
                // than an empty string.
                return labelText.EndsWith("\n", StringComparison.Ordinal) ? labelText.Substring(0, labelText.Length-1) : null;
            }
        }
    }
}
