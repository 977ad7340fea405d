/*
 * View model for a two-component search form, plus the page class that binds to it. OnUpdateData
 * reads the current COMSEARCH1 and COMSEARCH2 values under the "choice" key and writes the
 * CmdSearchEnable parameter, which CmdSearch_Enable tests against "1". On Search, the view model
 * first publishes a "SelectComponents" request through the event aggregator. Only if no response
 * comes back does it scan the VAL1 records for a matching pair. A match index is added to the
 * caller's "result" collection and the form closes; otherwise a message box is shown and the form
 * stays open.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
public class MMParam_Bi_Cor_Search_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
		/// <summary>
		/// Created on first read, so every later get returns the same command instance.
		/// </summary>
		private System.Windows.Input.ICommand _cmdSearch_Command;
		public System.Windows.Input.ICommand cmdSearch_Command
		{
			get
			{
				if(_cmdSearch_Command == null) {
					_cmdSearch_Command = new CxvDelegateCommand<object>(cmdSearch_CommandExecute);
				}
					return _cmdSearch_Command;
			}
		}
		private System.Windows.Input.ICommand _cmdCancel_Command;
		public System.Windows.Input.ICommand cmdCancel_Command
		{
			get
			{
				if(_cmdCancel_Command == null) {
					_cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
				}
					return _cmdCancel_Command;
			}
		}

		#region ======== THE PROPERTIES START ======================
		/// <summary>
		/// The two combo boxes are exposed as global variables: MMComboBox1 maps to COMSEARCH2 and
		/// cboCID1 to COMSEARCH1.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_cid1_Property = CxvPropertyDeclaration.Register("MMComboBox1_cid1",
          typeof(MMParam_Bi_Cor_Search_ViewModel ),
          new CxvVariableProperty
            {
				ExposeAs = CxvVariableTypeCode.Global,
			   DataPath = "@main.Input.COMSEARCH2.@choice"
                    }
            );

		public object MMComboBox1_cid1 => this.GetValue(MMComboBox1_cid1_Property);
		public static readonly CxvPropertyDeclaration cboCID1_cid1_Property = CxvPropertyDeclaration.Register("cboCID1_cid1",
          typeof(MMParam_Bi_Cor_Search_ViewModel ),
          new CxvVariableProperty
            {
				ExposeAs = CxvVariableTypeCode.Global,
			   DataPath = "@main.Input.COMSEARCH1.@choice"
                    }
            );

		public object cboCID1_cid1 => this.GetValue(cboCID1_cid1_Property);
		/// <summary>
		/// This test compares the CmdSearchEnable parameter with "1"; OnUpdateData writes that
		/// parameter on every update.
		/// </summary>
		public static CxvPropertyDeclaration CmdSearch_Enable_Property = CxvPropertyDeclaration.Register(
	"CmdSearch_Enable",
	typeof(MMParam_Bi_Cor_Search_ViewModel),
	new CxvLogicalProperty()
	{
				Value = true,
				Tests = 
					{
						new CxvLogicalTest()
						{
									 Parameter = "CmdSearchEnable",
									 Value = @"1",
									 Operator = CxvLogicalOperator.Equal
									 },
					}
				}
	);
	public object CmdSearch_Enable => this.GetValue(CmdSearch_Enable_Property);

		#endregion ======== THE PROPERTIES END     ======================
		private void cmdSearch_CommandExecute(object parameter)
		{
			// The "choice" parameter names the child node read under each data root, so all three
			// lookups below use the same key.
			string scheme_pn = CxsConverter.ValueToString(ResolveParameter("choice"));
			string compi = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.COMSEARCH1." + scheme_pn, "value"));
			string compj = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.COMSEARCH2." + scheme_pn, "value"));
			// A null child count becomes 0, so the scan below runs no iterations and returns -1.
			int count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VAL1." + scheme_pn, "child_count")) ?? 0;
			int? record_pn = SearchMatchedRecord(scheme_pn, compi, compj, count);
			// Null comes from an external response whose content was not an int, and -1 comes from
			// a local scan that found nothing; both cases show the same message.
			if (record_pn == null || record_pn.Value == -1)
			{
				ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
					{
						Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message37,
						MsgBoxButton = MessageBoxButton.OK,
						Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Interaction
					});
			}
			else
			{
				(ResolveParameter("result") as System.Collections.ObjectModel.ObservableCollection<int>).Add(record_pn.Value);
				// The caller gets the matched record index through the "result" collection, which
				// is filled before the form closes.
				this.CloseForm();
			}
		}
		/// <summary>
		/// An external answer always takes precedence and is returned as is, even when it is null.
		/// Otherwise the scan returns the first record whose pair matches in either order; for
		/// components "A" and "B", a record with id "A" and child id "B" matches, and so does "B"
		/// with "A".
		/// </summary>
		private int? SearchMatchedRecord(string pname, string scompi, string scompj, int count)
		{
			int? externalResult;
			if (TrySearchByExternal(scompi, scompj, out externalResult))
			{
				return externalResult;
			}
			int record_pn = -1;
			for (int ii = 0; ii < count; ii++)
			{
				// str_i is the record's own id and str_j is the id of its first child, #0.
				string str_i = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + pname + ".#" + ii.ToString(), "id"));
				string str_j = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + pname + ".#" + ii.ToString() + ".#0", "id"));
				if ((scompi == str_i && scompj == str_j) ||
					(scompj == str_i && scompi == str_j))
				{
					record_pn = ii;
					break;
				}
			}
			return record_pn;
		}

		/// <summary>
		/// Returns false when there is no UnityContainer or no response. Returns true whenever any
		/// response exists, even one whose content is not an int, in which case result stays null
		/// and the caller skips the local scan.
		/// </summary>
		private bool TrySearchByExternal(string scompi, string scompj, out int? result)
		{
			result = null;
			
			if (UnityContainer != null)
            {
				var SelectComponentsRequest = new BelneLia.LanroVex.MMControls.CompositeEvents.CommonMessageExchangeEventArgs(this, "SelectComponents", (scompi, scompj));
				var container = UnityContainer.TryResolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
				if (container == null)
                {
					System.Diagnostics.Debug.Assert(false);
                }
				else
                {
					container.GetEvent<BelneLia.LanroVex.MMControls.CompositeEvents.CommonMessageExchangeEvent>().Publish(SelectComponentsRequest);
				}
				
				// LatestResponse is read right after Publish, so only handlers that respond during
				// the publish call are seen here.
				if (SelectComponentsRequest.LatestResponse != null)
				{
					object content = SelectComponentsRequest.LatestResponse.Content;
					if(content is int)
                    {
						result = (int)content;
                    }
					return true;
				}
			}
			return false;
		}
		private void cmdCancel_CommandExecute(object parameter)
		{
			this.CloseForm();
		}

		/// <summary>
		/// The enable flag is written before base.OnUpdateData runs, so the base update already
		/// sees the new value; the flag is "0" if either component string is empty.
		/// </summary>
		protected override void OnUpdateData()
		{
			string scheme_pn = CxsConverter.ValueToString(ResolveParameter("choice"));
			var ci = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.COMSEARCH1." + scheme_pn, "value"));
			var cj = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.COMSEARCH2." + scheme_pn, "value"));
			if (ci == "" || cj == "")
			{
				this.ResolveUpdateParameter("CmdSearchEnable", "0");
			}
			else
			{
				this.ResolveUpdateParameter("CmdSearchEnable", "1");
			}
			base.OnUpdateData();
		}
	}


public partial class MMParam_Bi_Cor_Search : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent loads the markup.
		/// </summary>
		public MMParam_Bi_Cor_Search()
		{
			this.ViewModelType = typeof(MMParam_Bi_Cor_Search_ViewModel);
			this.InitializeComponent();
		}
	}
}
