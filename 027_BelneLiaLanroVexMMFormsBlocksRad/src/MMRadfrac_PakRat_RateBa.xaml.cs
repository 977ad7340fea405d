using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[ProgId("MMRadfrac.MMRadfrac_PakRat_RateBa")]
	public class MMRadfrac_PakRat_RateBa : MMTabPage, IComponentConnector
	{
		internal MMCheckBox MMCheckBox1;

		internal MMGroupBox MMFrame2;

		internal MMLabel MMComboBox5_label;

		internal MMComboEdit MMComboBox5;

		internal MMLabel MMLBUText2_label;

		internal MMVariableEdit MMLBUText2;

		internal MMLabel MMLBUText12_label;

		internal MMVariableEdit MMLBUText12;

		internal MMLabel MMLBUText1_label;

		internal MMVariableEdit MMLBUText1;

		internal MMLabel lbtuKLFactor_label;

		internal MMVariableEdit lbtuKLFactor;

		internal MMLabel lbtuKVFactor_label;

		internal MMVariableEdit lbtuKVFactor;

		internal MMGroupBox MMFrame1;

		internal MMLabel MMComboBox1_label;

		internal MMComboEdit MMComboBox1;

		internal MMLabel MMComboBox2_label;

		internal MMComboEdit MMComboBox2;

		internal MMGroupBox MMFrame3;

		internal MMLabel MMComboBox3_label;

		internal MMComboEdit MMComboBox3;

		internal MMLabel MMComboBox4_label;

		internal MMComboEdit MMComboBox4;

		private bool _contentLoaded;

		public MMRadfrac_PakRat_RateBa()
		{
			base.ViewModelType = typeof(MMRadfrac_PakRat_RateBa_ViewModel);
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
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_pakrat_rateba.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			default:
				_contentLoaded = true;
				break;
			case 1:
				MMCheckBox1 = (MMCheckBox)target;
				break;
			case 2:
				MMFrame2 = (MMGroupBox)target;
				break;
			case 3:
				MMComboBox5_label = (MMLabel)target;
				break;
			case 4:
				MMComboBox5 = (MMComboEdit)target;
				break;
			case 5:
				MMLBUText2_label = (MMLabel)target;
				break;
			case 6:
				MMLBUText2 = (MMVariableEdit)target;
				break;
			case 7:
				MMLBUText12_label = (MMLabel)target;
				break;
			case 8:
				MMLBUText12 = (MMVariableEdit)target;
				break;
			case 9:
				MMLBUText1_label = (MMLabel)target;
				break;
			case 10:
				MMLBUText1 = (MMVariableEdit)target;
				break;
			case 11:
				lbtuKLFactor_label = (MMLabel)target;
				break;
			case 12:
				lbtuKLFactor = (MMVariableEdit)target;
				break;
			case 13:
				lbtuKVFactor_label = (MMLabel)target;
				break;
			case 14:
				lbtuKVFactor = (MMVariableEdit)target;
				break;
			case 15:
				MMFrame1 = (MMGroupBox)target;
				break;
			case 16:
				MMComboBox1_label = (MMLabel)target;
				break;
			case 17:
				MMComboBox1 = (MMComboEdit)target;
				break;
			case 18:
				MMComboBox2_label = (MMLabel)target;
				break;
			case 19:
				MMComboBox2 = (MMComboEdit)target;
				break;
			case 20:
				MMFrame3 = (MMGroupBox)target;
				break;
			case 21:
				MMComboBox3_label = (MMLabel)target;
				break;
			case 22:
				MMComboBox3 = (MMComboEdit)target;
				break;
			case 23:
				MMComboBox4_label = (MMLabel)target;
				break;
			case 24:
				MMComboBox4 = (MMComboEdit)target;
				break;
			}
		}
	}
}
