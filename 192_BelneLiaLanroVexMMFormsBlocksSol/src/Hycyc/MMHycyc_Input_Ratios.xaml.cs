using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
	/// <summary>This user interface is used to define Hydrocyclone internal dimensions using Ratios Form.</summary>
	[ProgId("MMHycyc.MMHycyc_Input_Ratios")]
	public class MMHycyc_Input_Ratios : MMTabPage, IComponentConnector
	{
		internal MMGroupBox MMFrame0;
		internal MMLabel cboConfiginlet_label;
		internal MMComboEdit cboConfiginlet;
		internal MMGroupBox MMFrame1;
		internal MMLabel MMLBUText1_label;
		internal MMVariableEdit MMLBUText1;
		internal MMLabel MMLBUText3_label;
		internal MMVariableEdit MMLBUText3;
		internal MMLabel MMLBUText4_label;
		internal MMVariableEdit MMLBUText4;
		internal MMLabel MMLBUText5_label;
		internal MMVariableEdit MMLBUText5;
		internal MMLabel MMLBUText6_label;
		internal MMVariableEdit MMLBUText6;
		internal MMLabel MMLBUText7_label;
		internal MMVariableEdit MMLBUText7;
		internal MMLabel MMLBUText10_label;
		internal MMVariableEdit MMLBUText10;
		internal MMGroupBox MMFrame2;
		internal MMLabel cboConeangle_label;
		internal MMVariableEdit cboConeangle;
		private bool _contentLoaded;
		public MMHycyc_Input_Ratios()
		{
			base.ViewModelType = typeof(MMHycyc_Input_Ratios_ViewModel);
			InitializeComponent();
		}
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/hycyc/mmhycyc_input_ratios.xaml", System.UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				MMFrame0 = (MMGroupBox)target;
				return;
			case 2:
				cboConfiginlet_label = (MMLabel)target;
				return;
			case 3:
				cboConfiginlet = (MMComboEdit)target;
				return;
			case 4:
				MMFrame1 = (MMGroupBox)target;
				return;
			case 5:
				MMLBUText1_label = (MMLabel)target;
				return;
			case 6:
				MMLBUText1 = (MMVariableEdit)target;
				return;
			case 7:
				MMLBUText3_label = (MMLabel)target;
				return;
			case 8:
				MMLBUText3 = (MMVariableEdit)target;
				return;
			case 9:
				MMLBUText4_label = (MMLabel)target;
				return;
			case 10:
				MMLBUText4 = (MMVariableEdit)target;
				return;
			case 11:
				MMLBUText5_label = (MMLabel)target;
				return;
			case 12:
				MMLBUText5 = (MMVariableEdit)target;
				return;
			case 13:
				MMLBUText6_label = (MMLabel)target;
				return;
			case 14:
				MMLBUText6 = (MMVariableEdit)target;
				return;
			case 15:
				MMLBUText7_label = (MMLabel)target;
				return;
			case 16:
				MMLBUText7 = (MMVariableEdit)target;
				return;
			case 17:
				MMLBUText10_label = (MMLabel)target;
				return;
			case 18:
				MMLBUText10 = (MMVariableEdit)target;
				return;
			case 19:
				MMFrame2 = (MMGroupBox)target;
				return;
			case 20:
				cboConeangle_label = (MMLabel)target;
				return;
			case 21:
				cboConeangle = (MMVariableEdit)target;
				return;
			}
			this._contentLoaded = true;
		}
	}
}
