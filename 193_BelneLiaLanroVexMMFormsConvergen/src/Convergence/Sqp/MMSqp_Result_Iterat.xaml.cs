/*
 * Supplies the data for a tab page that lays out @main.Output as a two-level grid, plus a text
 * Label property that yields one column caption per read. Rows come from the children of
 * @main.Output.VAR_VAL3 and bind y; inside each row, cells come from the children of
 * @main.Output.LINE7 and bind x, so each cell reads VAR_VAL3.@y.@x. Each row also shows ROWSTAT2
 * and ID_CMAX at its own y. Label reads the child ids of LINE7 in order and shares the _ids array
 * and the count cursor with OnUpdateData, which restarts that sequence.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    public class MMSqp_Result_Iterat_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        /// <summary>
        /// Outer vector: one row item per child of VAR_VAL3, with the child id bound as y.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMSqp_Result_Iterat_ViewModel), new CxvVectorProperty{ ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name="y", DataPath="@main.Output.VAR_VAL3",UseChildId=true}});
        public object MMScrollArea1_GridData {get{return GetValue(MMScrollArea1_GridData_Property);}}
        public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
        
            /// <summary>
            /// Inner vector per row: one cell per child of LINE7, with the child id bound as x.
            /// Every row therefore has as many cells as LINE7 has children.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVectorProperty{ ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name="x", DataPath="@main.Output.LINE7",UseChildId=true}});
            public object inner {get{return GetValue(inner_Property);}}
            public static readonly CxvPropertyDeclaration txtItNo_display_Property = CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.ROWSTAT2.@y"});
            public object txtItNo_display {get{return GetValue(txtItNo_display_Property);}}
            public static readonly CxvPropertyDeclaration txtConst_display_Property = CxvPropertyDeclaration.Register("txtConst_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.ID_CMAX.@y"});
            public object txtConst_display {get{return GetValue(txtConst_display_Property);}}
        }
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
        
            /// <summary>
            /// Uses both indices, so the cell for row y and column x shows VAR_VAL3.@y.@x.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMaxErr_display_Property = CxvPropertyDeclaration.Register("txtMaxErr_display", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.VAR_VAL3.@y.@x"});
            public object txtMaxErr_display {get{return GetValue(txtMaxErr_display_Property);}}
        }
        private string[] _ids;
        /// <summary>
        /// Index into _ids of the caption that the next Label read will build.
        /// </summary>
        private int count;
        /// <summary>
        /// Reloads the ids and resets the cursor on a data update, so that the next Label read
        /// starts again from the first id.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            _ids = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
            count = 0;
        }
        public string Label
        {
            get
            {
                // A missing array or a spent cursor causes the ids to be reloaded and the cursor
                // to restart. With 3 ids, reads one to three use ids 0, 1 and 2, and the fourth
                // read starts again at id 0.
                if ((object.ReferenceEquals(_ids, null)) ||
                    count >= _ids.Length)
                {
                    _ids = BelneLia.CydaRa.CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Output.LINE7", "child_ids"));
                    count = 0;
                }
                // Returns null without moving the cursor when no ids could be read.
                if (object.ReferenceEquals(_ids, null))
                    return null;
                    // A single batch call fetches the value at the same child id from each of the
                    // six outputs LINE7 to LINE12.
                    CxsBatchRequestData request = new CxsBatchRequestData(
                new CxsBatchRequest(this.ExpandDataPath("@main.Output.LINE7." + _ids[count]),"value"),
                new CxsBatchRequest(this.ExpandDataPath("@main.Output.LINE8." + _ids[count]),"value"),
                new CxsBatchRequest(this.ExpandDataPath("@main.Output.LINE9." + _ids[count]),"value"),
                new CxsBatchRequest(this.ExpandDataPath("@main.Output.LINE10." + _ids[count]),"value"),
                new CxsBatchRequest(this.ExpandDataPath("@main.Output.LINE11." + _ids[count]),"value"),
                new CxsBatchRequest(this.ExpandDataPath("@main.Output.LINE12." + _ids[count]),"value")
                );
                // The cursor advances before the fetch, so a read that returns null still uses up
                // its id.
                count++;
                object[] ret = this.ResolvedCxsProvider.BatchGet(request);
                if (ret == null || ret.Length == 0) return null;
                string temp = "";
                foreach(object o in ret)
                {
                    string sRet = BelneLia.CydaRa.CxsConverter.ValueToString(o);
                    // Empty values are skipped. For example, LINE7 "A", LINE8 empty, LINE9 "B" and
                    // the rest empty gives "A\nB\n", which is then trimmed to "A\nB".
                    if(!string.IsNullOrEmpty(sRet))
                        temp += sRet + "\n";
                }
                // The text ends with a newline only when at least one value was non-empty; if all
                // six are empty, the result is null.
                if(temp.EndsWith("\n", StringComparison.Ordinal))
                     return temp.Substring(0,temp.Length - 1);
                return null;
            }
        }
    }
	///<summary>
	///Interaction logic for MMSqp_Result_Iterat.xaml
	///</summary>
	[System.Runtime.InteropServices.ProgId("MMSqp.MMSqp_Result_Iterat")]
	public partial class MMSqp_Result_Iterat : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMSqp_Result_Iterat()
		{
			// The view model type is set before InitializeComponent, the same order as the other
			// tab pages here.
			this.ViewModelType = typeof(MMSqp_Result_Iterat_ViewModel);
			InitializeComponent();
		}
	}
}
