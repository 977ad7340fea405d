/*
 * Code-behind for a WPF tab page holding three group boxes of label/editor pairs: three pairs in
 * the first, five in the second and three in the third. The constructor names the companion view
 * model type, then loads the page's markup. While that markup loads, WPF calls Connect once per
 * named element with an id, and Connect stores each element in its field.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	/// <summary>
	/// Gives the class this COM ProgID if it is registered with COM.
	/// </summary>
	[ProgId("MMBatchOp.MMBatchOp_Setup_Contro")]
	public class MMBatchOp_Setup_Contro : MMControls.MMTabPage, IComponentConnector
	{
		/// <summary>
		/// These fields are null until Connect fills them during InitializeComponent. They are
		/// listed in the same order as the ids in Connect: each group box, then its label/editor
		/// pairs.
		/// </summary>
		internal MMGroupBox fraTemp;
		internal MMLabel lbtuGain_label;
		internal MMVariableEdit lbtuGain;
		internal MMLabel lbtuIntTime_label;
		internal MMVariableEdit lbtuIntTime;
		internal MMLabel lbtuDerTime_label;
		internal MMVariableEdit lbtuDerTime;
		internal MMGroupBox fraPres;
		internal MMLabel lbtuPSetPoint_label;
		internal MMVariableEdit lbtuPSetPoint;
		internal MMLabel lbtuPgain_label;
		internal MMVariableEdit lbtuPgain;
		internal MMLabel lbtuPIntTime_label;
		internal MMVariableEdit lbtuPIntTime;
		internal MMLabel lbtuPDerTime_label;
		internal MMVariableEdit lbtuPDerTime;
		internal MMLabel lbtuPMaxOut_label;
		internal MMVariableEdit lbtuPMaxOut;
		internal MMGroupBox fraVF;
		internal MMLabel lbtuSetPoint_label;
		internal MMVariableEdit lbtuSetPoint;
		internal MMLabel lbtuPropGain_label;
		internal MMVariableEdit lbtuPropGain;
		internal MMLabel lbtuMaxVentFlow_label;
		internal MMVariableEdit lbtuMaxVentFlow;
		/// <summary>
		/// Lets a second InitializeComponent call return early instead of loading the markup again.
		/// </summary>
		private bool _contentLoaded;
		public MMBatchOp_Setup_Contro()
		{
			// Assigned before the markup loads, and ties the page to the view model class declared
			// alongside it.
			base.ViewModelType = typeof(MMBatchOp_Setup_Contro_ViewModel);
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
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.BatchOp;component/mmbatchop_setup_contro.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			// Ids run from 1 to 25. Each group box comes first, at ids 1, 8 and 19, and each label
			// comes just before its editor: for example, id 2 is lbtuGain_label and id 3 is
			// lbtuGain. A cast throws InvalidCastException if the element sent with an id is of
			// another type.
			switch (connectionId)
			{
			case 1:
				this.fraTemp = (MMGroupBox)target;
				return;
			case 2:
				this.lbtuGain_label = (MMLabel)target;
				return;
			case 3:
				this.lbtuGain = (MMVariableEdit)target;
				return;
			case 4:
				this.lbtuIntTime_label = (MMLabel)target;
				return;
			case 5:
				this.lbtuIntTime = (MMVariableEdit)target;
				return;
			case 6:
				this.lbtuDerTime_label = (MMLabel)target;
				return;
			case 7:
				this.lbtuDerTime = (MMVariableEdit)target;
				return;
			case 8:
				this.fraPres = (MMGroupBox)target;
				return;
			case 9:
				this.lbtuPSetPoint_label = (MMLabel)target;
				return;
			case 10:
				this.lbtuPSetPoint = (MMVariableEdit)target;
				return;
			case 11:
				this.lbtuPgain_label = (MMLabel)target;
				return;
			case 12:
				this.lbtuPgain = (MMVariableEdit)target;
				return;
			case 13:
				this.lbtuPIntTime_label = (MMLabel)target;
				return;
			case 14:
				this.lbtuPIntTime = (MMVariableEdit)target;
				return;
			case 15:
				this.lbtuPDerTime_label = (MMLabel)target;
				return;
			case 16:
				this.lbtuPDerTime = (MMVariableEdit)target;
				return;
			case 17:
				this.lbtuPMaxOut_label = (MMLabel)target;
				return;
			case 18:
				this.lbtuPMaxOut = (MMVariableEdit)target;
				return;
			case 19:
				this.fraVF = (MMGroupBox)target;
				return;
			case 20:
				this.lbtuSetPoint_label = (MMLabel)target;
				return;
			case 21:
				this.lbtuSetPoint = (MMVariableEdit)target;
				return;
			case 22:
				this.lbtuPropGain_label = (MMLabel)target;
				return;
			case 23:
				this.lbtuPropGain = (MMVariableEdit)target;
				return;
			case 24:
				this.lbtuMaxVentFlow_label = (MMLabel)target;
				return;
			case 25:
				this.lbtuMaxVentFlow = (MMVariableEdit)target;
				return;
			// Any id outside 1–25 assigns no field and only sets the loaded flag.
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
