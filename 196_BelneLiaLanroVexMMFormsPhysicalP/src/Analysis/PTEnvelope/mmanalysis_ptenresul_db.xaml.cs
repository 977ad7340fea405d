using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	[ProgId("MMAnalysis_PTEn.MMAnalysis_PTEnResul_DB")]
	public class MMAnalysis_PTEnResul_DB : MMTabPage
	{
        public MMAnalysis_PTEnResul_DB()
        {
            this.ViewModelType = typeof(MMAnalysis_PTEnResul_DB_ViewModel);
            this.InitializeComponent();
        }
        /// <summary>
		/// InitializeComponent
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/ptenvelope/mmanalysis_ptenresul_db.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		internal MMGroupBox MMFrame1;

		internal MMScrollAreaMS grdResults;

		internal MMCmdButton cmdPlotwiz;

		internal MMCmdButton cmdClose;

		private bool _contentLoaded;
	}
}
