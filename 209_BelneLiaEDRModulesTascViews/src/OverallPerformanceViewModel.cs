/*
 * Shows a summary of message counts after a calculation run: InitViewModel subscribes to the
 * application's RunFinished event and also calls the handler at once, so the six text properties
 * are filled even before any run completes. The handler asks EDRMessageTabsViewModel for this
 * application's message lists and rewrites each bound string, raising a change notification per
 * property.
 */
namespace BelneLia.EDR.Modules.TascViews
{
	using System.Windows;
	using System.Windows.Controls;
	using Infrastructure;
	using Infrastructure.CommonControls.DataGrids;
	using Infrastructure.CommonViewModel;
	using Infrastructure.BasicDataTypes;
	using Microsoft.Practices.Unity;
	
	
	#region "OverallPerformance"
	public class OverallPerformanceViewModel : FixedReportViewModel
	{
		public OverallPerformanceViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			// tab caption
			TabCaptionDefault = "Overall Performance";
		}

		public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
			this.App = pApp;
			App.RunFinished += App_RunFinished;
			// Fills the counts now instead of waiting for the first run to finish.
			App_RunFinished();
		}

		/// <summary>
		/// These backing fields hold display text, not numbers, with the label already prefixed.
		/// </summary>
		private string _Allnumber;
		private string _Errorsnumber;
		private string _Inputnumber;
		private string _Resultsnumber;
		private string _Operationsnumber;
		private string _Notesnumber;

		public string Allnumber
		{
			get { return _Allnumber; }
			set { _Allnumber = value; Notify("Allnumber"); }
		}
		public string Errorsnumber
		{
			get { return _Errorsnumber;}
			set { _Errorsnumber = value; Notify("Errorsnumber"); }
		}
		public string Inputnumber
		{
			get { return _Inputnumber; }
			set { _Inputnumber = value; Notify("Inputnumber"); }
		}
		public string Resultsnumber
		{
			get { return _Resultsnumber; }
			set { _Resultsnumber = value; Notify("Resultsnumber"); }
		}
		public string Operationsnumber
		{
			get { return _Operationsnumber; }
			set { _Operationsnumber = value; Notify("Operationsnumber");}
		}
		public string Notesnumber
		{
			get { return _Notesnumber; }
			set { _Notesnumber = value; Notify("Notesnumber"); }
		}

		public void App_RunFinished()
		{
			EDRPropertyBag tmpbag = new EDRPropertyBag();
			tmpbag.WriteProperty("TabViewModel", null);
			tmpbag.WriteProperty("Variable", this.App.Name + "Msg");
			tmpbag.WriteProperty("IsResult", true);
			tmpbag.WriteProperty("OneTabOnly", false);
			tmpbag.WriteProperty("IsConsole", false);
			// The property bag passes settings to the factory; the variable name is the
			// application name plus "Msg", and IsResult is true.
			EDRMessageTabsViewModel _EDRMessageTabsViewModel = EDRMessageTabsViewModel.GetEDRMessageTabsViewModel(this.App, tmpbag);

			// Sums all five lists; for example, 2 errors, 3 results, 0 operations, 1 note and 4
			// input give 10.
			int Allnumbernumber = _EDRMessageTabsViewModel.RecordsError.Count + _EDRMessageTabsViewModel.RecordsResults.Count + _EDRMessageTabsViewModel.RecordsOperation.Count + _EDRMessageTabsViewModel.RecordsNotes.Count + _EDRMessageTabsViewModel.RecordsInput.Count;
			// Each setter raises Notify, so bound labels refresh right after every run.
			Allnumber = "Total Messages: " + Allnumbernumber + "" ?? "";
			Errorsnumber = "Errors: " + _EDRMessageTabsViewModel.RecordsError.Count;
			Inputnumber = "Input: " + _EDRMessageTabsViewModel.RecordsInput.Count;
			Resultsnumber = "Results: " + _EDRMessageTabsViewModel.RecordsResults.Count;
			Operationsnumber = "Operations: " + _EDRMessageTabsViewModel.RecordsOperation.Count;
			Notesnumber = "Notes & Advisory: " + _EDRMessageTabsViewModel.RecordsNotes.Count;
		}
	}
	#endregion
}
