using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
	[ProgId("MMPropEsti.MMPropEsti_Out_Tdep")]
	public class MMPropEsti_Out_Tdep : MMTabPage, IComponentConnector
	{
		internal MMLabel mbComponentID_label;
		internal MMComboEdit mbComponentID;
		internal MMLabel MMLBUText1_label;
		internal MMVariableEdit MMLBUText1;
		internal MMGroupBox fraMethods;
		internal MMScrollArea grdPure;
		private bool _contentLoaded;

		public MMPropEsti_Out_Tdep()
		{
			ViewModelType = typeof(MMPropEsti_Out_Tdep_ViewModel);
			InitializeComponent();
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/estimation/mmpropesti_out_tdep.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				mbComponentID_label = (MMLabel)target;
				return;
			case 2:
				mbComponentID = (MMComboEdit)target;
				return;
			case 3:
				MMLBUText1_label = (MMLabel)target;
				return;
			case 4:
				MMLBUText1 = (MMVariableEdit)target;
				return;
			case 5:
				fraMethods = (MMGroupBox)target;
				return;
			case 6:
				grdPure = (MMScrollArea)target;
				return;
			default:
				_contentLoaded = true;
				return;
			}
		}
	}
}
