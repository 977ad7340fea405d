using Microsoft.Practices.Composite.Events;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	[ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_In")]
	public class MMAnalysis_PTEn_In : MMTabTemplate
	{

		public MMAnalysis_PTEn_In()
		{
            this.ViewModelType = typeof(MMAnalysis_PTEn_In_ViewModel);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/ptenvelope/mmanalysis_pten_in.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		internal MMTabStrip tabAnalysisBinary;

		internal MMTabItem tab0;

		internal MMTabItem tab2;

		internal MMTabItem tab3;

		internal MMTabItem tab4;

		internal MMTabItem tab5;

		internal MMTabItem tabInfo;

		internal MMTabItem tabStatus;

		private bool _contentLoaded;
	}
}
