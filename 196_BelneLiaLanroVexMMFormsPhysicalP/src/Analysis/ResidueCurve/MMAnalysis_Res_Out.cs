/*
 * Provides an output tab container. Its view model binds accres to @main.Output.Prop Data.RESD and
 * declares a tab-item property, tab0_var, whose accessible data paths refer back to accres by its
 * registered name. The MMTabTemplate subclass loads its markup once and receives a tab strip and
 * two tab items through Connect.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
	public class MMAnalysis_Res_Out_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Res_Out_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.RESD"
		});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Res_Out_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@accres"
			}
		});
		public object accres
		{
			get
			{
				return this.GetValue(accres_Property);
			}
		}
		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}
	}
	[ProgId("MMAnalysis_Res.MMAnalysis_Res_Out")]
	public class MMAnalysis_Res_Out : MMTabTemplate, IComponentConnector
	{
		internal MMTabStrip tabAnalysisBinaryResults;
		internal MMTabItem tab0;
		internal MMTabItem tabStatus;
		private bool _contentLoaded;
		public MMAnalysis_Res_Out()
		{
			this.ViewModelType = typeof(MMAnalysis_Res_Out_ViewModel);
			this.InitializeComponent();
		}
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/residuecurve/mmanalysis_res_out.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		/// <summary>
		/// Ids 1 to 3 fill the tab strip and the two tab-item fields; any other id only sets
		/// _contentLoaded.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.tabAnalysisBinaryResults = (MMTabStrip)target;
				return;
			case 2:
				this.tab0 = (MMTabItem)target;
				return;
			case 3:
				this.tabStatus = (MMTabItem)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
