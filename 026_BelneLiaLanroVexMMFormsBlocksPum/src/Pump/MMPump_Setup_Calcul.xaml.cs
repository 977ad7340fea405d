using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	[ProgId("MMPump.MMPump_Setup_Calcul")]
	public class MMPump_Setup_Calcul: MMTabPage, IComponentConnector
	{
		public MMPump_Setup_Calcul()
		{
			this.ViewModelType = typeof(MMPump_Setup_Calcul_ViewModel);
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
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/pump/mmpump_setup_calcul.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.MMFrame2 = (MMGroupBox)target;
				return;
			case 2:
				this.MMLBUText17_label = (MMLabel)target;
				return;
			case 3:
				this.MMLBUText17 = (MMVariableEdit)target;
				return;
			case 4:
				this.MMLBUText8_label = (MMLabel)target;
				return;
			case 5:
				this.MMLBUText8 = (MMVariableEdit)target;
				return;
			case 6:
				this.MMFrame3 = (MMGroupBox)target;
				return;
			case 7:
				this.MMComboBox2_0_label = (MMLabel)target;
				return;
			case 8:
				this.MMComboBox2_0 = (MMComboEdit)target;
				return;
			case 9:
				this.MMLBUText7_label = (MMLabel)target;
				return;
			case 10:
				this.MMLBUText7 = (MMVariableEdit)target;
				return;
			case 11:
				this.MMLBUText6_label = (MMLabel)target;
				return;
			case 12:
				this.MMLBUText6 = (MMVariableEdit)target;
				return;
			case 13:
				this.MMFrame4 = (MMGroupBox)target;
				return;
			case 14:
				this.MMLabel2 = (MMLabel)target;
				return;
			case 15:
				this.MMComboBox2_1 = (MMComboEdit)target;
				return;
			case 16:
				this.MMLBUText1_label = (MMLabel)target;
				return;
			case 17:
				this.MMLBUText1 = (MMVariableEdit)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}

		internal MMGroupBox MMFrame2;

		internal MMLabel MMLBUText17_label;

		internal MMVariableEdit MMLBUText17;

		internal MMLabel MMLBUText8_label;

		internal MMVariableEdit MMLBUText8;

		internal MMGroupBox MMFrame3;

		internal MMLabel MMComboBox2_0_label;

		internal MMComboEdit MMComboBox2_0;

		internal MMLabel MMLBUText7_label;

		internal MMVariableEdit MMLBUText7;

		internal MMLabel MMLBUText6_label;

		internal MMVariableEdit MMLBUText6;

		internal MMGroupBox MMFrame4;

		internal MMLabel MMLabel2;

		internal MMComboEdit MMComboBox2_1;

		internal MMLabel MMLBUText1_label;

		internal MMVariableEdit MMLBUText1;

		private bool _contentLoaded;
	}
}
