using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
	/// <summary>This user interface is used to define Hydrocyclone separator efficiency and method of interpolation.</summary>
	public partial class MMHycyc_Input_Effici : MMTabPage, IComponentConnector
	{
		internal MMGroupBox MMFrame1;
		internal MMGroupBox GroupBox_Interpolation;
		internal MMLabel MMComboBox_Interpolate_Label;
		internal MMComboEdit MMComboBox_Interpolate;
		internal MMCheckBox MMCheckBox_Plitt;
		internal MMCheckBox MMCheckBox_Rogers;
		internal MMCheckBox MMCheckBox_Whiten;
		internal MMCheckBox MMCheckBox_Molerus;
		internal MMScrollArea MMScrollArea1;
		private bool _contentLoaded;
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/hycyc/mmhycyc_input_effici.xaml", System.UriKind.Relative);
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
				MMFrame1 = (MMGroupBox)target;
				return;
			case 2:
				GroupBox_Interpolation = (MMGroupBox)target;
				return;
			case 3:
				MMComboBox_Interpolate_Label = (MMLabel)target;
				return;
			case 4:
				MMComboBox_Interpolate = (MMComboEdit)target;
				return;
			case 5:
				MMCheckBox_Plitt = (MMCheckBox)target;
				return;
			case 6:
				MMCheckBox_Rogers = (MMCheckBox)target;
				return;
			case 7:
				MMCheckBox_Whiten = (MMCheckBox)target;
				return;
			case 8:
				MMCheckBox_Molerus = (MMCheckBox)target;
				return;
			case 9:
				MMScrollArea1 = (MMScrollArea)target;
				return;
			}
			this._contentLoaded = true;
		}
	}
}
