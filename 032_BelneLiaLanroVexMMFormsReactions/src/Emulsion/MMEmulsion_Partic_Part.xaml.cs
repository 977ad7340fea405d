using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	[ProgId("MMEmulsion.MMEmulsion_Partic_Part")]
	public class MMEmulsion_Partic_Part : MMTabPage, IComponentConnector
	{
		public MMEmulsion_Partic_Part()
		{
			base.ViewModelType = typeof(MMEmulsion_Partic_Part_ViewModel);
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
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Reactions;component/reactions/emulsion/mmemulsion_partic_part.xaml", UriKind.Relative);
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
				this.fraRadExch = (MMGroupBox)target;
				return;
			case 2:
				this.MMScrollArea1 = (MMScrollAreaManualLayout)target;
				return;
			case 3:
				this.fraNucParam = (MMGroupBox)target;
				return;
			case 4:
				this.grdEmulsif = (MMScrollArea)target;
				return;
			case 5:
				this.fraHomNuc = (MMGroupBox)target;
				return;
			case 6:
				this.lbtuAggno_label = (MMLabel)target;
				return;
			case 7:
				this.lbtuAggno = (MMVariableEdit)target;
				return;
			case 8:
				this.lbtuCritcl_label = (MMLabel)target;
				return;
			case 9:
				this.lbtuCritcl = (MMVariableEdit)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}

		internal MMGroupBox fraRadExch;

		internal MMScrollAreaManualLayout MMScrollArea1;

		internal MMGroupBox fraNucParam;

		internal MMScrollArea grdEmulsif;

		internal MMGroupBox fraHomNuc;

		internal MMLabel lbtuAggno_label;

		internal MMVariableEdit lbtuAggno;

		internal MMLabel lbtuCritcl_label;

		internal MMVariableEdit lbtuCritcl;

		private bool _contentLoaded;
	}
}
