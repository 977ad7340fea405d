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
	[ProgId("MMAnalysis_PTEn.MMAnalysis_PTEnvelop_DB")]
	public class MMAnalysis_PTEnvelop_DB : MMTabPage
	{

		public MMAnalysis_PTEnvelop_DB()
		{
            this.ViewModelType = typeof(MMAnalysis_PTEnvelop_DB_ViewModel);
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
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/ptenvelope/mmanalysis_ptenvelop_db.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		internal MMLabel MMLBUText1_label;

		internal MMVariableEdit MMLBUText1;

		internal MMGroupBox MMFrame1;

		internal MMCheckBox MMCheckBox1;

		internal MMGroupBox MMFrame2;

		internal MMLabel MMSpinBox1_label;

		internal MMSpinBox MMSpinBox1;

		internal MMGroupBox fraVaporFractionBranches;

		internal MMScrollArea MMScrollArea1;

		internal MMCmdButton cmdSaveAsForm;

		internal MMCmdButton cmdGo;

		internal MMCmdButton cmdCancel;

		internal MMCmdButton cmdAdvanced;

		private bool _contentLoaded;
	}
}
